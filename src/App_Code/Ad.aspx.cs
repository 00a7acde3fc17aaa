/*
 * Shows one advertisement chosen by the id query-string value. Page_Load parses the id into the
 * adId field. On the first request, AdDataBind loads the record and fills in the shop links, the
 * dates, the body text and the image. A missing or non-numeric id, or an id with no record, sends
 * the browser to the not-found page. An id of 0 leaves the controls unfilled.
 */
using System;

public partial class Ad : System.Web.UI.Page {

    /// <summary>
    /// LINK_TO控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.HyperLink LINK_TO;

    /// <summary>
    /// LabelStartTime控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label LabelStartTime;

    /// <summary>
    /// LabelEndTime控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label LabelEndTime;

    /// <summary>
    /// ADPageImage控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Image ADPageImage;

    /// <summary>
    /// Link_to_byimg控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.HyperLink Link_to_byimg;

    /// <summary>
    /// LabelBody控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label LabelBody;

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
/// Maps a shop type id to the page name used in links, by index: 1 and 2 give "Shop", 3 gives
/// "Medium", 4 gives "Life" and 5 gives "Hotel". An id outside 0 to 5 throws
/// IndexOutOfRangeException.
/// </summary>
private string[] shopFlagName =
    new string[6] { "none", "Shop", "Shop", "Medium", "Life", "Hotel" };

TuanStu.BLL.Advertisement advert = new TuanStu.BLL.Advertisement();

protected void Page_Load(object sender, EventArgs e)
{
    try
    {
        // int.Parse throws on a missing, empty or non-numeric id. Response.Redirect in the catch
        // then ends the request, so binding never runs with a bad id.
        adId = int.Parse(Request.QueryString["id"]);
    }
    catch
    {
        Response.Redirect("~/ErrorPage/PageNotFound.aspx");
    }

    if (!IsPostBack)
    {
        AdDataBind();
    }
}

private int adId;

private void AdDataBind()
{
    if (adId != 0)
    {
        TuanStu.Model.AdvertisementInfo ad = advert.GetAdvertisement(adId);
        // Response.Redirect ends the response here, so a null record is never read by the lines
        // below.
        if (ad == null)
            Response.Redirect("~/ErrorPage/PageNotFound.aspx");

        string shopFlag = shopFlagName[ad.ShopTypeId];
        // Both links point at the shop's own page; for example, ShopTypeId 5 and ShopId 12 give
        // "~/Hotel.aspx?id=12".
        LINK_TO.NavigateUrl = string.Format("~/{0}.aspx?id={1}", shopFlag, ad.ShopId);
        Link_to_byimg.NavigateUrl = string.Format("~/{0}.aspx?id={1}", shopFlag, ad.ShopId);
        LINK_TO.Text = ad.ShopName;
        LabelBody.Text = ad.Detail;
        LabelStartTime.Text = ad.Datetime.ToShortDateString();
        LabelEndTime.Text = ad.EndDatetime.ToShortDateString();
        ADPageImage.ImageUrl = ad.Image;
    }
}
}
