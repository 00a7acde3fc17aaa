/*
 * Checks the item page, favourites, the cart and the order it becomes, and the purchase
 * confirmation page. These tests write favourites and an order into the shared database. The order
 * check reads the Orders table directly through SiteFixture.Sqlite.
 */
using System.Net;
using Xunit;

namespace TuanStu.Tests
{
    [Collection("site")]
    public class ShoppingTests
    {
        [Fact]
        public void ItemPageShowsTheItemItsCommentsAndItsShopsCart()
        {
            string html = new Browser().Get("Items.aspx?id=1");
            Assert.Contains("<h2>宫保鸡丁</h2>", html);
            Assert.Contains("价格：￥18", html);
            Assert.Contains("href=\"/Shop.aspx?id=1\"", html);
            Assert.Contains("好吃", html);
            Assert.Contains("购物车", html);
            // Item 6 shows no cart, and an unknown id renders a not-found message instead of
            // redirecting.
            Assert.DoesNotContain("购物车", new Browser().Get("Items.aspx?id=6"));
            html = new Browser().Get("Items.aspx?id=999");
            Assert.Contains("商品不存在", html);
            Assert.DoesNotContain("购物车", html);
        }

        [Fact]
        public void FavouritesAreAddedOnceListedAndDeleted()
        {
            Browser browser = new Browser();
            browser.Get("Items.aspx?id=1");
            browser.Post("FavoriteButton");
            // Pressing the button twice must still leave one favourite for item 1.
            browser.Post("FavoriteButton");
            browser.Get("Items.aspx?id=3");
            browser.Post("FavoriteButton");

            string html = browser.Get("Favorites.aspx");
            // The trailing quote keeps a link such as Items.aspx?id=10' from counting as item 1.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(html, "Items.aspx\\?id=1'"));
            Assert.Contains("Items.aspx?id=3", html);

            // Each post presses the first 删除 button on the page: item 1 goes first, then item 3,
            // which leaves the empty tip.
            html = browser.Post(browser.Button("删除"));
            Assert.DoesNotContain("Items.aspx?id=1", html);
            Assert.Contains("Items.aspx?id=3", html);
            html = browser.Post(browser.Button("删除"));
            Assert.Contains("LabelEmptyTip", html);
        }

        [Fact]
        public void CartOrderIsStoredAndLeadsBackToTheShop()
        {
            Browser browser = new Browser();
            browser.Get("Shop.aspx?id=1");
            browser.Post(browser.Button("加入购物车"));
            string html = browser.Post(browser.Button("加入购物车"));
            Assert.Contains("宫保鸡丁 ￥18 × 2", html);
            // Two presses on the first add button give quantity 2, so the total is 18 × 2 = 36.
            Assert.Contains("合计：￥36", html);

            html = browser.Post("SubmitOrder");
            Assert.EndsWith("/BuySuccess.aspx", browser.Url.AbsolutePath);
            Assert.Contains("href=\"/Shop.aspx?id=1\"", html);
            Assert.Equal("", browser.Cookies.GetCookies(browser.Url)["buysuccess"].Value);
            // sqlite3 prints each row on its own line with columns joined by |, so exactly one
            // order row is expected; another test that submits an order would change this.
            Assert.Equal("1|1|2|18\n", SiteFixture.Sqlite("SELECT ShopId, ItemId, Quantity, Price FROM Orders;"));

            html = browser.Get("Shop.aspx?id=1");
            Assert.Contains("购物车是空的", html);
            Assert.DoesNotContain("提交订单", html);
        }

        [Fact]
        public void BuySuccessKeepsItsLinkForAnotherHost()
        {
            string html = new Browser("returnUrl", WebUtility.UrlEncode("//other.example/x")).Get("BuySuccess.aspx");
            // A returnUrl cookie that points at another host is not used, and the back link stays
            // on FastEat.aspx.
            Assert.Contains("id=\"ctl00_MainContent_backtoshoppage\" href=\"FastEat.aspx\"", html);
        }
    }
}
