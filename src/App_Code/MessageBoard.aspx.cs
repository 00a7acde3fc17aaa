/*
 * Shows every site message in a repeater and hosts the control for adding a new one. Page_Load
 * binds GetAllMessage on every request, postbacks included. SiteMessages_ItemDataBound hands each
 * row's record to the display control in that row.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

    public partial class MessageBoard_MessageBoard : System.Web.UI.Page
    {
        /// <summary>
        /// SiteMessages控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Repeater SiteMessages;

        /// <summary>
        /// AddSiteMessage控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::Controls_AddSiteMessage AddSiteMessage;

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
            TuanStu.BLL.SiteMessage siteMessage = new TuanStu.BLL.SiteMessage();

            this.SiteMessages.DataSource = siteMessage.GetAllMessage();
            this.SiteMessages.DataBind();
        }


        /// <summary>
        /// 讨论贴列表DataBinding
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void SiteMessages_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // FindControl returns null in rows without a SiteMessage1 control, such as header or
            // footer rows, and the as cast also yields null for a control of another type; such
            // rows are skipped. Otherwise DataItem must be a SiteMessageInfo, or the cast throws.
            Controls_SiteMessageDisplay siteMessage = e.Item.FindControl("SiteMessage1") as Controls_SiteMessageDisplay;

            if (siteMessage != null)
                siteMessage.SiteMessageInfo = (TuanStu.Model.SiteMessageInfo)e.Item.DataItem;
        }
    }
