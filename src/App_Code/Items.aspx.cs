/*
 * Sets up one item's detail page on every request, postbacks included. It tells the comment list
 * to use item comments. When the detail control exposes an item, it passes that item's shop id to
 * the shopping cart and decides whether the cart is shown.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using TuanStu.Model;
using TuanStu.Web;

    public partial class Items : System.Web.UI.Page
    {
        /// <summary>
        /// ItemDetail控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::Controls_ItemDetail ItemDetail;

        /// <summary>
        /// CommentList控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::Controls_CommentbyItem CommentList;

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
        
    private ItemInfo itemInfo;
    public bool showShoppingCart = false;
    protected void Page_Load(object sender, EventArgs e)
    {
        CommentList.commentType = "item";
        // ItemDetail.Item is read during Page_Load, so the value it holds at that moment decides
        // the cart settings.
        itemInfo = ItemDetail.Item;
        if (itemInfo != null)
        {
            ShoppingCart.shopId = itemInfo.ShopId;
            // The match ignores case through ToLower, so "Shop", "MARKET" and "life" all turn
            // showShoppingCart on. Any other type leaves it false.
            if (itemInfo.ShopType.ToLower().Equals("shop") || itemInfo.ShopType.ToLower().Equals("market") ||
                itemInfo.ShopType.ToLower().Equals("life"))
                showShoppingCart = true;
        }
    }
    }
