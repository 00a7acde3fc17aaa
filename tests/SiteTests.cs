/*
 * Checks that a plain page renders through the master page, and that the ad page sends a
 * non-numeric id to PageNotFound.
 */
using Xunit;

namespace TuanStu.Tests
{
    [Collection("site")]
    public class SiteTests
    {
        [Fact]
        public void ContactRendersThroughTheMasterPage()
        {
            string html = new Browser().Get("Contact.aspx");
            Assert.Contains("<h2>联系我们</h2>", html);
            Assert.Contains("href=\"MessageBoard/MessageBoard.aspx\"", html);
            Assert.Contains("手机版", html);
        }

        [Fact]
        public void AdWithANonNumericIdGoesToPageNotFound()
        {
            Browser browser = new Browser();
            // Together with the unknown-id case in ListingTests, both a non-numeric and an unknown
            // id must end on this same page.
            browser.Get("Ad.aspx?id=abc");
            Assert.EndsWith("/ErrorPage/PageNotFound.aspx", browser.Url.AbsolutePath);
        }
    }
}
