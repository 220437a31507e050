/*
 * Runs Program.Main end to end against saved settings and the local feed server, then checks what
 * the ticker shows. Each test saves its sites and queues callbacks for FormMain and for any box
 * before calling Main. Main blocks until its last form closes, so values are collected inside the
 * callbacks and asserted afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelopNewsReader2.Tests
{
    public class ProgramTests : UiTest
    {
        private static void RunMain()
        {
            Ui.Call(typeof(Program), "Main");
        }

        [Fact]
        public void Start_OpensTickerWithItemsOfShownSitesInListOrder()
        {
            // The sites are saved out of index order, with one hidden and one broken. The expected
            // titles show items ordered by Index, the hidden site skipped and the broken site
            // giving only an error message.
            SaveSites(Site(1, "RDF", "rss1.xml"), Site(0, "RSS2", "rss2.xml"), Site(2, "Hidden", "rss2.xml?hidden", showTarget: false), Site(3, "Broken", "missing.xml"));
            var messages = new List<string>();
            Ui.WhenMessage(messages);
            List<string> titles = null;
            string shown = null;
            Ui.WhenShown<FormMain>(form =>
            {
                titles = form.allRssList.Select(x => x.Title).ToList();
                shown = form.LabelTitle.Text;
                // A refetch after the start's error message still reads the feeds.
                Ui.WhenMessage(messages);
                // Three advances pass both RSS2 items and the RDF item, so the ticker wraps round
                // and refetches. The wait then expects a second error message and the first
                // headline again, which is why rss2.xml is hit twice.
                Advance(form);
                Advance(form);
                Advance(form);
                Ui.PumpUntil(() => messages.Count == 2 && form.LabelTitle.Text == "First headline");
                form.Close();
            });

            RunMain();

            Assert.Equal(new[] { "First headline", "Second headline", "RDF headline" }, titles);
            Assert.Equal("First headline", shown);
            Assert.Contains("Broken（", messages[0]);
            Assert.Equal(2, Server.HitCount("rss2.xml"));
        }

        [Fact]
        public void MiniSwitch_RebuildsTickerWithoutBorderOnOneLine()
        {
            SaveSites(Site(0, "RSS2", "rss2.xml"));
            FormMain first = null;
            List<RssInfo> firstItems = null;
            // Each flag is seeded opposite to its expected value, so an assertion fails if its
            // callback never ran.
            bool border = true, titleBar = false, titleLine = true, sameItems = false;
            string line = null;
            Ui.WhenShown<FormMain>(form =>
            {
                first = form;
                firstItems = form.allRssList;
                Ui.WhenShown<FormSettingMain>(dialog =>
                {
                    Ui.Get<CheckBox>(dialog, "CheckBoxMini").Checked = true;
                    Ui.Get<Button>(dialog, "ButtonOK").PerformClick();
                });
                Ui.WhenShown<FormMain>(second =>
                {
                    // Reads the 0x00800000 bit of the window style through the non-public
                    // CreateParams property.
                    border = (Ui.Get<CreateParams>(second, "CreateParams").Style & 0x00800000) != 0;
                    titleBar = Ui.Get<Panel>(second, "PanelTitleBar").Visible;
                    titleLine = second.LabelTitle.Visible;
                    line = second.LabelDescription.Text;
                    // The rebuilt ticker is expected to hold the same list object as the first
                    // one.
                    sameItems = ReferenceEquals(firstItems, second.allRssList);
                    second.Close();
                }, x => x != first);
                Ui.Click(form, "ButtonSetting_Click");
            });

            RunMain();

            Assert.True(Tool.ReadSetting().Mini);
            Assert.True(sameItems);
            Assert.False(border);
            Assert.True(titleBar);
            Assert.False(titleLine);
            // In mini mode the title label is hidden, and the strip shows title and description on
            // one line, joined by a space.
            Assert.Equal("First headline First story text", line);
        }
    }
}
