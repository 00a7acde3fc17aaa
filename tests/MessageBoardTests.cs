/*
 * Checks posting to the message board: a new message is HTML-encoded and listed newest first, and
 * whitespace-only content is dropped.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace TuanStu.Tests
{
    [Collection("site")]
    public class MessageBoardTests
    {
        private const string Board = "MessageBoard/MessageBoard.aspx";

        [Fact]
        public void PostedMessageShowsFirstFromTheNextLoad()
        {
            Browser browser = new Browser();
            browser.Get(Board);
            // The reply to the post itself must not list the message yet; it appears only on the
            // next Get.
            Assert.DoesNotContain("求推荐理发店", browser.Post("MessageSubmit", "MessageUser", "小周", "MessageContent", "求推荐理发店 & 谢谢"));
            string html = browser.Get(Board);
            Assert.Matches("<div><b>小周</b> [^<]+<br />求推荐理发店 &amp; 谢谢</div>", html);
            Assert.True(html.IndexOf("小周") < html.IndexOf("希望多些商家"));
        }

        [Fact]
        public void EmptyMessageAddsNothing()
        {
            Browser browser = new Browser();
            // Each listed message starts with <div><b>, so counting these before and after the
            // post measures what the post added.
            int before = Regex.Matches(browser.Get(Board), "<div><b>").Count;
            browser.Post("MessageSubmit", "MessageUser", "小周", "MessageContent", "  ");
            Assert.Equal(before, Regex.Matches(browser.Get(Board), "<div><b>").Count);
        }
    }
}
