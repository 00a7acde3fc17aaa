/*
 * Shows the purchase-finished page. The back link takes the returnUrl cookie only when IsLocalUrl
 * accepts it. A buysuccess cookie holding "success" is overwritten with an empty value, so the
 * flag is read only once.
 */
using System;
using TuanStu.Web;

    public partial class BuySuccess : System.Web.UI.Page
    {
        /// <summary>
        /// backtoshoppage控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HyperLink backtoshoppage;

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
            string buysuccess = WebUtility.GetCookies(Context, "buysuccess");
            string returnUrl = WebUtility.GetCookies(Context, "returnUrl");
            if (!string.IsNullOrEmpty(returnUrl) && IsLocalUrl(returnUrl))
            {
                this.backtoshoppage.NavigateUrl = returnUrl;
            }

            if (!string.IsNullOrEmpty(buysuccess) && buysuccess == "success")
            {
                WebUtility.SetCookies(Context, "buysuccess", "", 7);
            }
        }

        /// <summary>
        /// Accepts relative URLs, and absolute http or https URLs whose host matches the current
        /// request's host, ignoring case. The port is not part of the comparison.
        /// </summary>
        private bool IsLocalUrl(string url)
        {
            string u = url.Trim();
            // These prefixes are rejected up front because browsers can read them as a path to
            // another host.
            if (u.StartsWith("//") || u.StartsWith("\\") || u.StartsWith("/\\"))
                return false;
            Uri uri;
            if (!Uri.TryCreate(u, UriKind.RelativeOrAbsolute, out uri))
                return false;
            // Because && binds tighter than ||, a relative URL passes when it has no colon, or
            // when its first colon comes after a '/', '?' or '#'. For example, "a:b/c" has its
            // colon at index 1, before the '/' at index 3, and fails, while "cart.aspx?t=1:2"
            // passes.
            if (!uri.IsAbsoluteUri)
                return u.IndexOf(':') < 0 || u.IndexOf(':') > u.IndexOfAny(new char[] { '/', '?', '#' }) && u.IndexOfAny(new char[] { '/', '?', '#' }) >= 0;
            return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }
    }
