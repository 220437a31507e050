/*
 * One news item with its title, tag-stripped description, link and source site; the fields default
 * to empty.
 */
namespace TelopNewsReader2
{
    /// <summary>
    /// RSSのニュース１件
    /// </summary>
    public class RssInfo
    {
        public string Title = "";
        public string Description = "";
        public string Url = "";
        public RssSiteSetting RssSiteSetting = new RssSiteSetting();
    }
}
