/// <summary>
/// A link to the shop's coupon, or nothing when the shop has none.
/// </summary>
public partial class Controls_CouponPanel : System.Web.UI.UserControl
{
    /// <summary>
    /// Kept in view state: Hotel, Life and Medium set it on the first request only.
    /// </summary>
    public string CouponUrl
    {
        get { return (string)ViewState["CouponUrl"]; }
        set { ViewState["CouponUrl"] = value; }
    }
}
