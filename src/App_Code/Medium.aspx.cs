/*
 * Shows one shop of type 3, which is "Medium" in the flag tables, with its listed items for the
 * shop id in the query string. On the first request, Validate sets the coupon URL and sends the
 * visitor to the error page unless the type matches. RoomsDataBind then gives the medium list only
 * the items whose Status is true.
 */
using System;
using TuanStu.Model;
using TuanStu.Web;

  public partial class Medium : System.Web.UI.Page 
  {
    /// <summary>
    /// ShopDetail控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::Controls_ShopDetail ShopDetail;

    /// <summary>
    /// ShopAdvert控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::Controls_ShopAdvert ShopAdvert;

    /// <summary>
    /// MediumList控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::Controls_MediumList MediumList;

    /// <summary>
    /// Comment控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::Controls_CommentbyItem Comment;

    /// <summary>
    /// SharePanel控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::Controls_SharePanel SharePanel;

    /// <summary>
    /// CouponPanel控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::Controls_CouponPanel CouponPanel;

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
   
protected void Page_Load(object sender, EventArgs e)
{
    if (!IsPostBack)
    {
        Validate();
        RoomsDataBind();
    }
}

public void Validate()
{
    try
    {
        // A missing id, a non-numeric id or a null shop throws here. The throw below sends a shop
        // of the wrong type into the same catch and error page.
        int shopId = int.Parse(Request.QueryString["id"].Trim());
        ShopInfo shop = new TuanStu.BLL.Shop().GetShop(shopId);
        this.CouponPanel.CouponUrl = shop.CouponUrl;
        if (shop.ShopTypeId != 3)
        {
            throw new Exception();
        }
    }
    catch
    {
        WebUtility.ReDirectToErrorOperate(this.Context);
    }
}

public void RoomsDataBind()
{
    // The id is parsed a second time here, after Validate has run.
    int shopId = int.Parse(Request.QueryString["id"].Trim());
    TuanStu.BLL.Item itemBLL = new TuanStu.BLL.Item();
    System.Collections.Generic.IList<ItemInfo> items = itemBLL.GetItemsByShop(shopId);
    System.Collections.Generic.List<ItemInfo> listedItems = new System.Collections.Generic.List<ItemInfo>();
    foreach (ItemInfo item in items)
    {
        // Items with Status false are left out, so the list can be empty.
        if (item.Status)
        {
            listedItems.Add(item);

        }
    }
    // Only DataSource is set; this page makes no DataBind call.
    this.MediumList.DataSource = listedItems;

}
  }
