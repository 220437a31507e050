/*
 * Downloads an RSS feed and turns each item element into an RssInfo, recording any failure in the
 * static ErrMsg. ReadRSS fetches the bytes and parses them as XML. It matches item, title,
 * description and link by local name only, so RSS 2.0 and namespaced RSS 1.0 feeds are read the
 * same way. Any exception gives an empty list instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace TelopNewsReader2
{
    /// <summary>
    /// RSS取得クラス
    /// </summary>
    public static class GetRssInfo
    {
        /// <summary>
        /// 直前の取得のエラー内容（成功時は空文字）
        /// </summary>
        public static string ErrMsg = "";

        ///--------------------------------------------------------------
        /// <summary>
        ///     RSSを読み込む（RSS 2.0 / RSS 1.0） </summary>
        /// <param name="site">読み込むサイト</param>
        /// <param name="callerShowsErr">true：エラーはErrMsgに残すだけで、表示は呼び出し元が行う</param>
        ///--------------------------------------------------------------
        public static async Task<List<RssInfo>> ReadRSS(RssSiteSetting site, bool callerShowsErr)
        {
            // Cleared first, so that ErrMsg after this call holds only this call's error.
            ErrMsg = "";
            try
            {
                byte[] data;
                using (var client = new HttpClient())
                {
                    // ConfigureAwait(false) lets the rest of the method run on a pool thread,
                    // which Program.ReadAllRss relies on when it blocks on Result.
                    data = await client.GetByteArrayAsync(site.Url).ConfigureAwait(false);
                }

                XDocument doc = XDocument.Load(new MemoryStream(data));

                //RSS 2.0 は channel/item、RSS 1.0 は rdf:RDF/item
                return doc.Descendants().Where(x => x.Name.LocalName == "item").Select(x => new RssInfo
                {
                    Title = ChildValue(x, "title"),
                    Description = ChildValue(x, "description").RemoveHtmlTag(),
                    Url = ChildValue(x, "link"),
                    RssSiteSetting = site,
                }).ToList();
            }
            catch (Exception ex)
            {
                ErrMsg = site.SiteName + "（" + site.Url + "）：" + ex.Message;
                if (!callerShowsErr)
                {
                    ("RSS取得に失敗しました。設定を確認してください。\r\n" + ErrMsg).MsgBoxErr();
                    //スレッドプール上でメッセージを出すと同期コンテキストが残り、このスレッドで後に待つ処理が戻れなくなるので外す
                    SynchronizationContext.SetSynchronizationContext(null);
                }
                return new List<RssInfo>();
            }
        }

        private static string ChildValue(XElement item, string name)
        {
            XElement element = item.Elements().FirstOrDefault(x => x.Name.LocalName == name);
            // A missing child gives an empty string, so an item with no description still yields
            // an entry whose Description is empty.
            return element == null ? "" : element.Value.Trim();
        }
    }
}
