using System;
using System.Collections.Generic;
using TuanStu.Model;

/// <summary>
/// The running ads of the query string's shop, each linking to Ad.aspx.
/// </summary>
public partial class Controls_ShopAdvert : System.Web.UI.UserControl
{
    protected IList<AdvertisementInfo> adverts;

    protected void Page_Load(object sender, EventArgs e)
    {
        adverts = new TuanStu.BLL.Advertisement().GetAdvertisementsByShop(int.Parse(Request.QueryString["id"]));
    }
}
