/// <summary>
/// Life.aspx's services, with cart buttons.
/// </summary>
public partial class Controls_LifeList : TuanStu.Web.ItemListHost
{
}
