/*
 * One feed entry. Index sets its order in ReadAllRss, and a new entry defaults to shown and not
 * English.
 */
using System;

namespace TelopNewsReader2
{
    /// <summary>
    /// RSSサイト設定情報
    /// </summary>
    [Serializable]
    public class RssSiteSetting
    {
        public int Index;
        public string SiteName = "";
        public string Url = "";
        public bool ShowTarget = true;
        public bool EnglishSite = false;
    }
}
