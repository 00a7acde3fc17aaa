/*
 * Backs the contact page, which has no server-side logic. Page_Load does nothing, and the class
 * adds only typed Profile and ApplicationInstance accessors over the current context.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

  public partial class Contact : System.Web.UI.Page 
  {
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
   
protected void Page_Load(object sender, EventArgs e) {

}
  }
