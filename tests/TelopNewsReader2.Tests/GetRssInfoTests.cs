/*
 * Reads feeds from UiTest's local server through GetRssInfo.ReadRSS, covering RSS 2.0, RSS 1.0 and
 * failure. ReadRSS returns a task of items and leaves its error text in the static ErrMsg, which
 * is empty after a good read. With false as its second argument, a failure also raises a message
 * box.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace TelopNewsReader2.Tests
{
    public class GetRssInfoTests : UiTest
    {
        [Fact]
        public void ReadRSS_ReadsRss2AndRss1ItemsInFeedOrder()
        {
            RssSiteSetting rss2 = Site(0, "RSS2", "rss2.xml");
            List<RssInfo> items = GetRssInfo.ReadRSS(rss2, true).Result;
            Assert.Equal("", GetRssInfo.ErrMsg);
            Assert.Equal(new[] { "First headline|First story text|http://127.0.0.1/news/1", "Second headline||http://127.0.0.1/news/2" },
                         items.Select(x => x.Title + "|" + x.Description + "|" + x.Url));
            // Each item keeps a reference to the same site object it was read from.
            Assert.All(items, x => Assert.Same(rss2, x.RssSiteSetting));

            RssInfo rdf = GetRssInfo.ReadRSS(Site(1, "RDF", "rss1.xml"), true).Result.Single();
            Assert.Equal("RDF headline|RDF story|http://127.0.0.1/rdf/1", rdf.Title + "|" + rdf.Description + "|" + rdf.Url);
        }

        [Fact]
        public void ReadRSS_FailureGivesNoItemsAndErrMsgNamingTheSite_ShownAtOnceWhenAsked()
        {
            Assert.Empty(GetRssInfo.ReadRSS(Site(0, "Broken", "missing.xml"), true).Result);
            // ErrMsg starts with the site name and its URL in full-width parentheses, then the
            // error. For a missing file, the error includes the 404 status.
            Assert.StartsWith("Broken（" + Server.Url("missing.xml") + "）：", GetRssInfo.ErrMsg);
            Assert.Contains("404", GetRssInfo.ErrMsg);

            var messages = new List<string>();
            Ui.WhenMessage(messages);
            Task<List<RssInfo>> read = GetRssInfo.ReadRSS(Site(0, "NotXml", "notxml.txt"), false);
            // The test pumps messages instead of blocking on Result, so the failure's box can be
            // shown and answered.
            Ui.PumpUntil(() => read.IsCompleted);
            Assert.Empty(read.Result);
            Assert.Equal(new[] { "RSS取得に失敗しました。設定を確認してください。\r\n" + GetRssInfo.ErrMsg }, messages);
            Assert.StartsWith("NotXml（", GetRssInfo.ErrMsg);
        }
    }
}
