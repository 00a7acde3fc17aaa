using System;
using TuanStu.Model;

/// <summary>
/// The form that adds a message to the board.
/// </summary>
public partial class Controls_AddSiteMessage : System.Web.UI.UserControl
{
    protected global::System.Web.UI.WebControls.TextBox MessageUser;
    protected global::System.Web.UI.WebControls.TextBox MessageContent;

    /// <summary>
    /// Empty text adds nothing.
    /// </summary>
    protected void MessageSubmit_Click(object sender, EventArgs e)
    {
        if (MessageContent.Text.Trim().Length == 0)
            return;
        new TuanStu.BLL.SiteMessage().AddMessage(new SiteMessageInfo { UserName = MessageUser.Text, Content = MessageContent.Text, Datetime = DateTime.Now });
        MessageContent.Text = "";
    }
}
