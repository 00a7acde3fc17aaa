using System;
using System.Web;

namespace TuanStu.Web
{
    /// <summary>
    /// Cookie and redirect helpers shared by the pages. Cookie values are URL-encoded so that
    /// addresses and Chinese text survive the Cookie header.
    /// </summary>
    public static class WebUtility
    {
        /// <summary>
        /// The request's cookie of that name, or null when it has none.
        /// </summary>
        public static string GetCookies(HttpContext context, string name)
        {
            HttpCookie cookie = context.Request.Cookies[name];
            return cookie == null ? null : HttpUtility.UrlDecode(cookie.Value);
        }

        public static void SetCookies(HttpContext context, string name, string value, int days)
        {
            HttpCookie cookie = new HttpCookie(name, HttpUtility.UrlEncode(value));
            cookie.Expires = DateTime.Now.AddDays(days);
            context.Response.Cookies.Set(cookie);
        }

        /// <summary>
        /// Sends the visitor to the error page. Response.Redirect ends the request, so nothing
        /// after this call runs.
        /// </summary>
        public static void ReDirectToErrorOperate(HttpContext context)
        {
            context.Response.Redirect("~/ErrorPage/ErrorOperate.aspx");
        }
    }
}
