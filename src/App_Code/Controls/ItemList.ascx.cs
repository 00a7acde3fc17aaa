using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using TuanStu.Model;

/// <summary>
/// Rows of items, each linking to Items.aspx, with an add-to-cart button when canBuy.
/// </summary>
public partial class Controls_ItemList : System.Web.UI.UserControl
{
    protected global::System.Web.UI.WebControls.Repeater ItemRepeater;

    /// <summary>
    /// The items that a page hands in during its Load. Shop.aspx hands in none, and then the
    /// items with Status true of the query string's shop are listed.
    /// </summary>
    public object DataSource;

    public bool canBuy = true;

    /// <summary>
    /// Bound on the first request only, so that a postback keeps the rows whose button it came
    /// from.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (DataSource == null)
            {
                List<ItemInfo> items = new List<ItemInfo>(new TuanStu.BLL.Item().GetItemsByShop(int.Parse(Request.QueryString["id"])));
                DataSource = items.FindAll(i => i.Status);
            }
            ItemRepeater.DataSource = DataSource;
            ItemRepeater.DataBind();
        }
    }

    protected void ItemRepeater_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
        ProfileCommon profile = (ProfileCommon)Context.Profile;
        profile.ShoppingCart.Add(new TuanStu.BLL.Item().GetItem(int.Parse((string)e.CommandArgument)));
        profile.Save();
    }
}
