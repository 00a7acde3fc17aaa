/*
 * Checks the shop detail pages against the seeded database. It covers what each kind of page
 * shows, how comments are ordered and posted, and where bad ids send the visitor. Each test drives
 * the running site through a Browser, whose Post reuses the hidden fields and address from that
 * same instance's last Get. The "site" collection shares one fixture and one database, so the
 * comment posted here stays there for every later test.
 */
using Xunit;

namespace TuanStu.Tests
{
    [Collection("site")]
    public class DetailTests
    {
        [Fact]
        public void ShopPageShowsTheShopItsItemsAdsCouponAndCart()
        {
            string html = new Browser().Get("Shop.aspx?id=1");
            Assert.Contains("<h2>川味小馆</h2>", html);
            Assert.Contains("送餐时间：10:00-21:00", html);
            Assert.Contains("领取优惠券", html);
            Assert.Contains("/Ad.aspx?id=1", html);
            Assert.Contains("Items.aspx?id=1", html);
            Assert.DoesNotContain("Items.aspx?id=2", html);
            Assert.Contains("加入购物车", html);
            Assert.Contains("购物车是空的", html);
            // The page writes its own absolute address, on the site's fixed host and port, into an
            // input value.
            Assert.Contains("value=\"http://127.0.0.1:8080/Shop.aspx?id=1\"", html);
        }

        [Theory]
        [InlineData("Hotel.aspx?id=6", "Items.aspx?id=6", "/Ad.aspx?id=2", false)]
        [InlineData("Life.aspx?id=5", "Items.aspx?id=5", null, true)]
        [InlineData("Medium.aspx?id=4", "Items.aspx?id=4", "/Ad.aspx?id=4", false)]
        public void DetailPageShowsTheShopAndTheItemsThePageHandsIn(string page, string item, string ad, bool canBuy)
        {
            string html = new Browser().Get(page);
            Assert.Contains(item, html);
            Assert.DoesNotContain("Items.aspx?id=7", html);
            Assert.DoesNotContain("Ad.aspx?id=3", html);
            if (ad != null)
                Assert.Contains(ad, html);
            // Comparing against the flag checks both ways: the Life case must offer the
            // add-to-cart button, and the other two must not.
            Assert.Equal(canBuy, html.Contains("加入购物车"));
            Assert.DoesNotContain("送餐时间", html);
            Assert.DoesNotContain("领取优惠券", html);
        }

        [Fact]
        public void HotelPageListsShopCommentsNewestFirst()
        {
            string html = new Browser().Get("Hotel.aspx?id=6");
            Assert.True(html.IndexOf("很方便") < html.IndexOf("房间干净"));
        }

        [Fact]
        public void CommentShowsOnTheShopPageAndInItsListingScore()
        {
            Browser browser = new Browser();
            browser.Get("Life.aspx?id=10");
            // Field and button names are matched by their ending, so these short names resolve to
            // the full control names on the page just loaded.
            string html = browser.Post("CommentSubmit", "CommentUser", "小赵", "CommentContent", "打印很快", "CommentScore", "3");
            Assert.Contains("<b>小赵</b> 3星", html);
            Assert.Contains("打印很快", html);
            // A separate visitor with the SchoolId cookie set to 2 must see the new score in that
            // school's Lifes listing.
            Assert.Contains("3星", new Browser("SchoolId", "2").Get("Lifes.aspx"));
        }

        [Theory]
        [InlineData("Shop.aspx?id=6")]
        [InlineData("Hotel.aspx?id=abc")]
        [InlineData("Life.aspx?id=99")]
        [InlineData("Medium.aspx")]
        public void BadShopIdGoesToErrorOperate(string page)
        {
            Browser browser = new Browser();
            browser.Get(page);
            // Url is the address of the last response, after any redirects the client followed.
            Assert.EndsWith("/ErrorPage/ErrorOperate.aspx", browser.Url.AbsolutePath);
        }
    }
}
