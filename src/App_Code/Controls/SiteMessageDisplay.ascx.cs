using TuanStu.Model;

/// <summary>
/// One message of the board; MessageBoard.aspx sets it for each row.
/// </summary>
public partial class Controls_SiteMessageDisplay : System.Web.UI.UserControl
{
    public SiteMessageInfo SiteMessageInfo;
}
