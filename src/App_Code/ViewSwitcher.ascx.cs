/// <summary>
/// The site has only its mobile master, so this names the current view and switches nothing.
/// </summary>
public partial class ViewSwitcher : System.Web.UI.UserControl
{
}
