/*
 * Lists the favorites stored in the current user's profile and lets each one be removed. On the
 * first request, RepDataBind binds FavoriteList.FavoriteItems, or shows the empty-list link when
 * there are none. A repeater command removes an item, saves the profile and redirects back to the
 * same URL.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

    public partial class Favorites : System.Web.UI.Page
    {
        /// <summary>
        /// LabelEmptyTip控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink LabelEmptyTip;

        /// <summary>
        /// RepFavoriteList控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Repeater RepFavoriteList;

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
                RepDataBind();
            }
        }

        private void RepDataBind()
        {
            ICollection<TuanStu.Model.FavoriteInfo> items = this.Profile.FavoriteList.FavoriteItems;
            // With no items, the repeater is left unbound and only the empty tip is shown.
            if (items.Count > 0)
            {
                this.RepFavoriteList.DataSource = items;
                this.RepFavoriteList.DataBind();
            }
            else
            {
                LabelEmptyTip.Visible = true;
            }
        }


        protected void CartItem_Command(object sender, CommandEventArgs e)
        {
            // CommandArgument carries the favorite's id; a non-numeric value makes int.Parse
            // throw.
            int id = int.Parse(e.CommandArgument.ToString());

            switch (e.CommandName)
            {
                case "Del":
                    this.Profile.FavoriteList.Remove(id);
                    break;
            }


            // Every command name reaches the save and the redirect, including names the switch
            // ignores. The redirect turns the postback into a GET, so refreshing the page does not
            // resend the command.
            this.Profile.Save();
            RepDataBind();
            Response.Redirect(Request.Url.ToString());
        }
    }
