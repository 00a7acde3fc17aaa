/*
 * Sets up the page for a shop of type 1 or 2, both of which map to "Shop" in the flag tables.
 * Page_Load runs on every request, postbacks included. It loads the shop named by the id query
 * string, sets the coupon URL, and sends other types or any failure to the error page. It then
 * switches the comment control to shop comments and turns on shipping times in the detail control.
 */
using System;
using TuanStu.Model;
using TuanStu.Web;

    public partial class Shop : System.Web.UI.Page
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
        /// ItemList控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::Controls_ItemList ItemList;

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

        /// <summary>
        /// ShoppingCart控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::Controls_ShoppingCart ShoppingCart;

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
    /// The local variable shop in Page_Load hides this field, so the code reaches the field through
    /// this.shop.
    /// </summary>
    TuanStu.BLL.Shop shop = new TuanStu.BLL.Shop();

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // A missing id makes Trim throw, a non-numeric id makes int.Parse throw, and a null
            // shop makes the CouponUrl read throw; all of these land in the catch.
            int shopId = int.Parse(Request.QueryString["id"].Trim());
            ShopInfo shop = this.shop.GetShop(shopId);
            this.CouponPanel.CouponUrl = shop.CouponUrl;
            if (shop.ShopTypeId != 1&&shop.ShopTypeId!=2)
            {
                WebUtility.ReDirectToErrorOperate(this.Context);
            }
        }
        catch { WebUtility.ReDirectToErrorOperate(this.Context); return; }
        // The catch returns first, so these settings are applied only when the try block did not
        // throw.
        this.Comment.commentType = "shop";
        this.ShopDetail.showShippingTime = true;
    }
    }
