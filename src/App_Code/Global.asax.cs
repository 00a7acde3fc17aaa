namespace ASP
{
    /// <summary>
    /// The application class that the pages' ApplicationInstance names. App_Code compiles before
    /// Global.asax, so it is declared here and Global.asax inherits it.
    /// </summary>
    public class global_asax : System.Web.HttpApplication
    {
    }
}
