using System;
using System.Collections.Generic;
using TuanStu.Model;

/// <summary>
/// The comments on the query string's id, newest first, and a form that adds one.
/// </summary>
public partial class Controls_CommentbyItem : System.Web.UI.UserControl
{
    protected global::System.Web.UI.WebControls.TextBox CommentUser;
    protected global::System.Web.UI.WebControls.DropDownList CommentScore;
    protected global::System.Web.UI.WebControls.TextBox CommentContent;

    /// <summary>
    /// "shop" or "item": what kind of target the query string's id names.
    /// </summary>
    public string commentType;

    protected IList<CommentInfo> comments;

    private int TargetId
    {
        get
        {
            int id;
            int.TryParse(Request.QueryString["id"], out id);
            return id;
        }
    }

    protected void CommentSubmit_Click(object sender, EventArgs e)
    {
        new TuanStu.BLL.Comment().AddComment(new CommentInfo
        {
            TargetId = TargetId,
            Type = commentType,
            UserName = CommentUser.Text,
            Content = CommentContent.Text,
            Score = int.Parse(CommentScore.SelectedValue),
            Datetime = DateTime.Now
        });
        CommentContent.Text = "";
    }

    /// <summary>
    /// Loaded after the click handlers, so that a comment added by this request shows.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
        comments = new TuanStu.BLL.Comment().GetComments(TargetId, commentType);
    }
}
