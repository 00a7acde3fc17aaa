/// <summary>
/// Medium.aspx's services, without cart buttons.
/// </summary>
public partial class Controls_MediumList : TuanStu.Web.ItemListHost
{
}
