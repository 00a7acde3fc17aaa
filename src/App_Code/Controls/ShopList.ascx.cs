using System;
using System.Collections.Generic;
using TuanStu.Model;

/// <summary>
/// FastEat.aspx's enabled shops of one type at one school, each linking to Shop.aspx. The page
/// sets SchoolId (negative for every school) and ShopTypeId in its Load, before this one's.
/// </summary>
public partial class Controls_ShopList : System.Web.UI.UserControl
{
    protected global::System.Web.UI.WebControls.Repeater ShopRepeater;

    public int SchoolId;
    public int ShopTypeId;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            List<ShopInfo> shops = new List<ShopInfo>(new TuanStu.BLL.Shop().GetShopByServiceAreaAndType(SchoolId, ShopTypeId));
            ShopRepeater.DataSource = shops.FindAll(s => s.Enable);
            ShopRepeater.DataBind();
        }
    }
}
