/*
 * Checks the listing pages and the ad page, and how the SchoolId cookie picks which school's shops
 * are listed. Each test uses a fresh Browser, sometimes seeded with cookies given as name-value
 * pairs. The tests only read pages, so nothing here writes to the shared database.
 */
using Xunit;

namespace TuanStu.Tests
{
    [Collection("site")]
    public class ListingTests
    {
        [Fact]
        public void FastEatShowsRunningAdsByPriorityAndTheSchoolsRestaurants()
        {
            string html = new Browser().Get("FastEat.aspx");
            // Ad 2 must come before ad 1, and ads 3 and 4 must not show at all.
            Assert.True(html.IndexOf("href=\"Ad.aspx?id=2\"") < html.IndexOf("href=\"Ad.aspx?id=1\""));
            Assert.DoesNotContain("Ad.aspx?id=3", html);
            Assert.DoesNotContain("Ad.aspx?id=4", html);
            Assert.Contains("Shop.aspx?id=1", html);
            Assert.Contains("Shop.aspx?id=2", html);

            // A cookie set to school 2 drops shop 1 but keeps shop 2.
            html = new Browser("schoolId", "2").Get("FastEat.aspx");
            Assert.DoesNotContain("Shop.aspx?id=1", html);
            Assert.Contains("Shop.aspx?id=2", html);
        }

        [Theory]
        [InlineData("Hotels.aspx", "Hotel.aspx?id=6", "4.5星", "width:104px")]
        [InlineData("Lifes.aspx", "Life.aspx?id=5", "0星", "width:0px")]
        [InlineData("Mediums.aspx", "Medium.aspx?id=4", "0星", "width:0px")]
        public void ListingShowsTheSchoolsShopsWithTheirScore(string page, string link, string score, string width)
        {
            string html = new Browser().Get(page);
            Assert.Contains("href='" + link + "'", html);
            Assert.Contains(score, html);
            // The style width is rendered with the score, so a zero score gives a zero width.
            Assert.Contains(width, html);
            Assert.Contains("href=\"Ad.aspx?id=2\"", html);
            Assert.DoesNotContain("暂无商家", html);
        }

        [Fact]
        public void ListingLeavesOutDisabledShopsAndFallsBackToSchoolOne()
        {
            Assert.DoesNotContain("Hotel.aspx?id=7", new Browser().Get("Hotels.aspx"));
            Assert.Contains("Hotel.aspx?id=8", new Browser("SchoolId", "2").Get("Hotels.aspx"));
            // A non-numeric SchoolId is treated as school one. An unknown number, such as 9 below,
            // lists nothing and shows the empty message.
            string html = new Browser("SchoolId", "abc").Get("Hotels.aspx");
            Assert.Contains("Hotel.aspx?id=6", html);
            Assert.DoesNotContain("Hotel.aspx?id=8", html);
            Assert.Contains("暂无商家", new Browser("SchoolId", "9").Get("Hotels.aspx"));
        }

        [Fact]
        public void AdLinksToItsShopsDetailPage()
        {
            string html = new Browser().Get("Ad.aspx?id=2");
            // The ctl00_MainContent_ prefix is how WebForms renders the ids of controls inside the
            // master page's content area. Both the text link and the image link must point at the
            // hotel page.
            Assert.Contains("id=\"ctl00_MainContent_LINK_TO\" href=\"Hotel.aspx?id=6\">如家酒店</a>", html);
            Assert.Contains("id=\"ctl00_MainContent_Link_to_byimg\" href=\"Hotel.aspx?id=6\"", html);
            Assert.Contains("如家酒店周末特价", html);
            Assert.Contains("2020/1/1", html);
            Assert.Contains("2099/12/31", html);
        }

        [Fact]
        public void AdWithAnUnknownIdGoesToPageNotFound()
        {
            Browser browser = new Browser();
            browser.Get("Ad.aspx?id=99");
            Assert.EndsWith("/ErrorPage/PageNotFound.aspx", browser.Url.AbsolutePath);
        }
    }
}
