/// <summary>
/// The page's own address, for the visitor to copy and share; the markup writes it.
/// </summary>
public partial class Controls_SharePanel : System.Web.UI.UserControl
{
}
