using System;
using TuanStu.Model;

/// <summary>
/// The shop of the query string's id. The pages send a bad id to the error page before this
/// control loads.
/// </summary>
public partial class Controls_ShopDetail : System.Web.UI.UserControl
{
    /// <summary>
    /// Shop.aspx turns it on; the other detail pages leave the shipping time out.
    /// </summary>
    public bool showShippingTime;

    protected ShopInfo shop;

    protected void Page_Load(object sender, EventArgs e)
    {
        shop = new TuanStu.BLL.Shop().GetShop(int.Parse(Request.QueryString["id"]));
    }
}
