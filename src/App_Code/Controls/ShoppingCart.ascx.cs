using System;
using System.Collections.Generic;
using TuanStu.Model;
using TuanStu.Web;

/// <summary>
/// One shop's lines of the visitor's cart, and the button that orders them.
/// </summary>
public partial class Controls_ShoppingCart : System.Web.UI.UserControl
{
    protected global::System.Web.UI.WebControls.Button SubmitOrder;

    /// <summary>
    /// Items.aspx sets it to the item's shop. Shop.aspx and Life.aspx leave it 0, and then the
    /// query string's id, their shop's, is taken.
    /// </summary>
    public int shopId;

    protected List<CartItemInfo> lines;
    protected decimal total;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (shopId == 0)
            int.TryParse(Request.QueryString["id"], out shopId);
    }

    protected void SubmitOrder_Click(object sender, EventArgs e)
    {
        ProfileCommon profile = (ProfileCommon)Context.Profile;
        profile.ShoppingCart.SubmitOrder(profile.UserName, shopId);
        profile.Save();
        WebUtility.SetCookies(Context, "buysuccess", "success", 7);
        WebUtility.SetCookies(Context, "returnUrl", Request.RawUrl, 7);
        Response.Redirect("~/BuySuccess.aspx");
    }

    /// <summary>
    /// Bound after the click handlers, so that a line added by this request shows.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
        lines = ((ProfileCommon)Context.Profile).ShoppingCart.CartItems.FindAll(c => c.ShopId == shopId);
        total = 0;
        foreach (CartItemInfo line in lines)
            total += line.Price * line.Quantity;
        SubmitOrder.Visible = lines.Count > 0;
    }
}
