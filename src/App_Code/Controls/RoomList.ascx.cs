namespace TuanStu
{
    /// <summary>
    /// Hotel.aspx's rooms, without cart buttons.
    /// </summary>
    public partial class Controls_RoomList : TuanStu.Web.ItemListHost
    {
    }
}
