/*
 * Builds the fast-food listing page. On the first request it binds a repeater of prioritized
 * advertisements and gives the shop list control a school id and shop type 1.
 * RepAdvertList_ItemDataBound then sets each advertisement row's link and stores that row's flag
 * name in shopType. Postbacks rebind nothing.
 */
using System;
using System.Web.UI.WebControls;
using TuanStu.Model;
using TuanStu.Web;

  public partial class FastEat : System.Web.UI.Page 
  {
    /// <summary>
    /// PlaceHolder1控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.PlaceHolder PlaceHolder1;

    /// <summary>
    /// RepAdvertList控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Repeater RepAdvertList;

    /// <summary>
    /// ShopList控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::Controls_ShopList ShopList;

    protected new ProfileCommon Profile {
        get {
            return ((ProfileCommon)(this.Context.Profile));
        }
    }
    
    protected new global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
/// <summary>
/// Shop type id passed to the shop list; it is index 1 of shopFlagName, which is "Shop".
/// </summary>
const int SHOP_CANYIN_ID = 1;
private string[] shopFlagName =
    new string[6] { "none", "Shop", "Shop", "Medium", "Life", "Hotel" };


public string shopType = "";
TuanStu.BLL.Advertisement advert = new TuanStu.BLL.Advertisement();

protected void Page_Load(object sender, EventArgs e)
{
    if (!IsPostBack)
    {
        AdvertDataBind();
        SetShopListInfo();
    }
}

private void SetShopListInfo()
{
    string schoolIdStr = WebUtility.GetCookies(Context, "schoolId");
    // A missing or empty schoolId cookie gives -1. A value that is not a number makes int.Parse
    // throw.
    int schoolId = string.IsNullOrEmpty(schoolIdStr) ? -1 : int.Parse(schoolIdStr);
    ShopList.SchoolId = schoolId;
    ShopList.ShopTypeId = SHOP_CANYIN_ID;
}

private void AdvertDataBind()
{
    if (this.advert == null)
        advert = new TuanStu.BLL.Advertisement();
    
    // The third argument is the flag table's length, which is 6.
    this.RepAdvertList.DataSource = advert.GetAdvertisementsByPriority(10, 10, shopFlagName.Length, false);
    this.RepAdvertList.DataBind();
}

protected void RepAdvertList_ItemDataBound(object sender, RepeaterItemEventArgs e) {
if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem) {
System.Web.UI.WebControls.HyperLink  LINK_TO = (System.Web.UI.WebControls.HyperLink )e.Item.FindControl("LINK_TO");
TuanStu.Model.AdvertisementInfo ad = (TuanStu.Model.AdvertisementInfo)e.Item.DataItem;

// Looks up the flag by ShopTypeId, so advertisement types must lie in 0 to 5. After binding,
// shopType holds the last row's flag.
this.shopType = this.shopFlagName[ad.ShopTypeId];
  LINK_TO.NavigateUrl = string.Format("~/{0}.aspx?id={1}", this.shopType, ad.ShopId);

  LINK_TO.NavigateUrl = string.Format("~/Ad.aspx?id={0}", ad.Id);
}
}
  }
