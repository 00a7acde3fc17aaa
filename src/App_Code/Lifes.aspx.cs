/*
 * Lists life-service shops (type 4) for the visitor's school, alongside a repeater of prioritized
 * advertisements. On the first request, AdvertDataBind and HotelDataBind fill the two repeaters.
 * Each HotelsRepeater row gets a star bar and a score label from the shop's average comment score,
 * and each advertisement row gets its link. itemScore and shopType are rewritten for every row, so
 * after binding they hold the last row's values.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using TuanStu.Model;
using TuanStu.Web;

  public partial class Lifes : System.Web.UI.Page 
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
    /// HotelsRepeater控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Repeater HotelsRepeater;

    /// <summary>
    /// PanelItemIsNull控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel PanelItemIsNull;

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
    
public float itemScore = 50;
TuanStu.BLL.Comment comment = new TuanStu.BLL.Comment();

private string[] shopFlagName =
    new string[6] { "none", "Shop", "Shop", "Medium", "Life", "Hotel" };


public string shopType = "";
TuanStu.BLL.Advertisement advert = new TuanStu.BLL.Advertisement();

protected void Page_Load(object sender, EventArgs e)
{
    if (!IsPostBack)
    {
        AdvertDataBind();
        HotelDataBind();
    }
    
}

TuanStu.BLL.Shop shop = new TuanStu.BLL.Shop();

private void AdvertDataBind()
{
    if (this.advert == null)
        advert = new TuanStu.BLL.Advertisement();
    
    // The third argument is the flag table's length, which is 6.
    this.RepAdvertList.DataSource = advert.GetAdvertisementsByPriority(10, 10, shopFlagName.Length, false);
    this.RepAdvertList.DataBind();
}

private void HotelDataBind()
{

    int schoolId = 0;
    try
    {
        // A missing or non-numeric SchoolId cookie makes int.Parse throw, and the catch uses
        // school 1.
        schoolId = int.Parse(TuanStu.Web.WebUtility.GetCookies(this.Context, "SchoolId"));

    }
    catch
    {
        schoolId = 1;//默认学校
    }
    // Type 4 matches "Life" in shopFlagName. Only shops with Enable true are kept below.
    IList<ShopInfo> shops = shop.GetShopByServiceAreaAndType(schoolId, 4);
    List<ShopInfo> enabledShops = new List<ShopInfo>();
    foreach (ShopInfo shopInfo in shops)
    {
        if (shopInfo.Enable == true)
        {
            enabledShops.Add(shopInfo);
        }
    }
    // With no enabled shops, the repeater stays unbound and PanelItemIsNull keeps the visibility
    // set in markup.
    if (enabledShops.Count > 0)
    {
        PanelItemIsNull.Visible = false;
        this.HotelsRepeater.DataSource = enabledShops;
        this.HotelsRepeater.DataBind();
    }
}

protected void HotelsRepeater_ItemDataBound(object sender, RepeaterItemEventArgs e)
{
    if (this.comment == null)
        comment = new TuanStu.BLL.Comment();


    if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
    {
        System.Web.UI.WebControls.Label scoreLabel = e.Item.FindControl("Label_Shop_Score") as System.Web.UI.WebControls.Label;
        Panel starLabel = e.Item.FindControl("Label_Shop_Star") as Panel;
        ShopInfo shop = (ShopInfo)e.Item.DataItem;
        // GetAvgScore is called once per row, with "shop" as the comment type.
        itemScore = comment.GetAvgScore(shop.ShopId, "shop");
        // The width is 115 at a full score of 5. A score of 2 gives 46, and 3.6 gives 82.8, which
        // is written as "83" and parsed as 83 pixels.
        float starWidth = itemScore / 5 * 115;
        starLabel.Width = Unit.Parse(starWidth.ToString("0"));
        // At most one decimal is shown; for example, 4 becomes "4星" and 3.6 becomes "3.6星".
        scoreLabel.Text = string.Format("{0}星", itemScore.ToString("0.#"));
    }
}

protected void RepAdvertList_ItemDataBound(object sender, RepeaterItemEventArgs e)
{
    if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
    {
        System.Web.UI.WebControls.HyperLink LINK_TO = (System.Web.UI.WebControls.HyperLink)e.Item.FindControl("LINK_TO");
        TuanStu.Model.AdvertisementInfo ad = (TuanStu.Model.AdvertisementInfo)e.Item.DataItem;

        // ShopTypeId indexes shopFlagName, so advertisement types must be 0 to 5, or
        // IndexOutOfRangeException is thrown.
        this.shopType = this.shopFlagName[ad.ShopTypeId];
        LINK_TO.NavigateUrl = string.Format("~/{0}.aspx?id={1}", this.shopType, ad.ShopId);

        LINK_TO.NavigateUrl = string.Format("~/Ad.aspx?id={0}", ad.Id);
    }
}
  }
