/*
 * UI tests that drive FormMain against a local feed server and check what the ticker shows,
 * fetches, speaks, saves and opens. Each test saves site settings, starts the ticker, steps it
 * with Advance and pumps messages until a condition holds. The server counts hits per file, so a
 * count of 2 marks one refetch after the start-up read. Dialogs and message boxes are answered
 * through Ui hooks that are registered before the action that opens them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace TelopNewsReader2.Tests
{
    public class FormMainTests : UiTest
    {
        [Fact]
        public void Ticker_ShowsEachItemThenRefetchesAfterTheLast()
        {
            // rss2.xml holds two items, the second with no description, as the asserts below show.
            FormMain form = StartTicker(SaveSites(Site(0, "RSS2", "rss2.xml")));
            Assert.Equal("First headline", form.LabelTitle.Text);
            Assert.Equal("First story text", form.LabelDescription.Text);

            // An item with no description shows its title alone on the lower line.
            Advance(form);
            Assert.False(form.LabelTitle.Visible);
            Assert.Equal("Second headline", form.LabelDescription.Text);

            // The "fetching" placeholder is shown while the feed is read again, and is not an item.
            Advance(form);
            Assert.Equal("新しいニュースを取得中です...", form.LabelTitle.Text);
            // Two hits means the start-up read plus one refetch, and the list afterwards still
            // holds each item once.
            Ui.PumpUntil(() => Server.HitCount("rss2.xml") == 2 && form.LabelTitle.Text == "First headline");
            Assert.True(form.LabelTitle.Visible);
            Assert.Equal(new[] { "First headline", "Second headline" }, form.allRssList.Select(x => x.Title));
        }

        [Fact]
        public void SettingsSavedDuringARefetch_LeaveEachItemOnce()
        {
            FormMain form = StartTicker(SaveSites(Site(0, "RSS2", "rss2.xml")));
            // Slowing the responses keeps the refetch running while the settings dialog is saved,
            // so the two reloads overlap.
            Server.DelayMs = 1000;
            Ui.WhenShown<FormSettingMain>(dialog => Ui.Get<Button>(dialog, "ButtonOK").PerformClick());

            Advance(form);
            Advance(form);
            Ui.Click(form, "ButtonSetting_Click");
            // Three hits are the start-up read, the refetch after the last item, and the reload
            // after saving. The wait that follows lets any late result arrive before the check.
            Ui.PumpUntil(() => Server.HitCount("rss2.xml") == 3);
            Ui.PumpUntil(() => false, 2500, ignoreTimeout: true);

            Assert.Equal(new[] { "First headline", "Second headline" }, form.allRssList.Select(x => x.Title));
        }

        [Fact]
        public void Refetch_NamesEachFailedSiteInOneMessage_AndShowsTheOthers()
        {
            FormMain form = StartTicker(SaveSites(Site(0, "RDF", "rss1.xml")));
            // These two sites are added after start-up, so they are read only at the refetch.
            form.setting.RssSiteSetting.Add(Site(1, "Broken", "missing.xml"));
            form.setting.RssSiteSetting.Add(Site(2, "NotXml", "notxml.txt"));
            var messages = new List<string>();
            var ownerOnTop = new List<bool>();
            Ui.WhenMessage(messages, ownerOnTop: ownerOnTop);

            Advance(form);
            // The message names only the failed sites, with their URLs, while the working RDF site
            // still shows its headline.
            Ui.PumpUntil(() => messages.Count == 1 && form.LabelTitle.Text == "RDF headline");

            Assert.StartsWith("RSS取得に失敗したサイトがあります。", messages[0]);
            Assert.Contains("Broken（" + Server.Url("missing.xml") + "）", messages[0]);
            Assert.Contains("NotXml（" + Server.Url("notxml.txt") + "）", messages[0]);
            Assert.DoesNotContain("RDF", messages[0]);
            // The box is owned by a top-most form, so it is not hidden behind other windows.
            Assert.Equal(new[] { true }, ownerOnTop);
        }

        [Fact]
        public void NothingFetched_SaysSoAndStopsRefetching()
        {
            // The only site is hidden, so nothing is read at start-up or on Advance, and the list
            // still holds a single entry.
            FormMain form = StartTicker(SaveSites(Site(0, "Broken", "missing.xml", showTarget: false)));
            Assert.Equal("ニュースを取得できませんでした", form.LabelTitle.Text);

            Advance(form);
            Ui.PumpUntil(() => form.LabelTitle.Text == "ニュースを取得できませんでした");
            Assert.Equal(0, Server.HitCount("missing.xml"));
            Assert.Single(form.allRssList);
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int unshare(int flags);

        [DllImport("libc", SetLastError = true)]
        private static extern int setns(IntPtr fd, int nstype);

        [Fact]
        public void NoNetwork_RefetchSaysSoInsteadOfReadingTheFeeds()
        {
            FormMain form = StartTicker(SaveSites(Site(0, "RSS2", "rss2.xml")));
            var messages = new List<string>();
            Ui.WhenMessage(messages);

            // The ticker's thread moves to a network namespace of its own, which holds only a
            // loopback interface that is down (as root), and back afterwards.
            using (var network = File.OpenRead("/proc/thread-self/ns/net"))
            {
                // The assert checks that unshare succeeded, which needs root. setns in finally
                // returns the thread to the namespace saved above, even if the pump times out.
                Assert.Equal(0, unshare(0x40000000));
                try
                {
                    // Two steps reach the refetch, which finds no interface up and shows the
                    // notice instead of making a request.
                    Advance(form);
                    Advance(form);
                    Ui.PumpUntil(() => messages.Count == 1 && form.LabelTitle.Text == "ニュースを取得できませんでした");
                }
                finally
                {
                    Assert.Equal(0, setns(network.SafeFileHandle.DangerousGetHandle(), 0x40000000));
                }
            }

            Assert.Equal("インターネットに接続されていません。接続してからこのアプリをご利用ください。", messages[0]);
            // The single hit is the start-up read, so the refetch made no request.
            Assert.Equal(1, Server.HitCount("rss2.xml"));
        }

        [Fact]
        public void Speech_ReadsTitleThenDescription_InTheSitesVoice_AtTheSpeedsRate()
        {
            Setting setting = SaveSites(Site(0, "RSS2", "rss2.xml"), Site(1, "RDF", "rss1.xml", englishSite: true));
            // Speed 3 appears as rate 1 in the log, and the second site, marked English, is spoken
            // in the English voice.
            setting.MoveSpeed = 3M;
            Tool.WriteSetting(setting);
            FormMain form = StartTicker(setting);
            // At start, the Japanese voice speaks the first item's title and then its description.
            Assert.Contains("rate 1\nSpeechSynthesizer: voice Stand-in Japanese\nSpeechSynthesizer: speak [Stand-in Japanese] First headline\nSpeechSynthesizer: speak [Stand-in Japanese] First story text\n", Speech.ToString().Replace("\r", ""));

            Advance(form);
            Advance(form);
            Assert.EndsWith("speak [Stand-in English] RDF headline\nSpeechSynthesizer: speak [Stand-in English] RDF story\n", Speech.ToString().Replace("\r", ""));

            Advance(form);
            Ui.PumpUntil(() => Server.HitCount("rss1.xml") == 2 && form.LabelTitle.Text == "First headline");
            Assert.DoesNotContain("新しいニュースを取得中です", Speech.ToString());
        }

        [Fact]
        public void SoundPicture_TogglesSpeechAndSavesIt()
        {
            FormMain form = StartTicker(SaveSites());

            // Each click flips Speech, saves it, and pauses or resumes the synthesizer.
            Ui.Click(form, "PictureBoxSound_Click");
            Assert.False(Tool.ReadSetting().Speech);
            Assert.EndsWith("pause\n", Speech.ToString().Replace("\r", ""));

            Ui.Click(form, "PictureBoxSound_Click");
            Assert.True(Tool.ReadSetting().Speech);
            Assert.EndsWith("resume\n", Speech.ToString().Replace("\r", ""));
        }

        [Fact]
        public void ClickOnTitleOrDescription_OpensTheItemsHttpLinkOnly()
        {
            FormMain form = StartTicker(SaveSites(Site(0, "RSS2", "rss2.xml")));
            using (var browser = new FakeBrowser())
            {
                // Expect returns a path, and the test takes that file's appearance to mean the URL
                // was opened.
                string first = browser.Expect("http://127.0.0.1/news/1");
                Ui.Click(form, "LabelTitle_Click");
                Ui.PumpUntil(() => File.Exists(first));

                string again = browser.Expect("http://127.0.0.1/news/1");
                Ui.Click(form, "PictureBoxDescription_Click");
                Ui.PumpUntil(() => File.Exists(again));

                // A link that is not http is not opened, so the wait below ends by timeout and no
                // file appears.
                form.allRssList[0].Url = "file:///127.0.0.1/news/1";
                string notOpened = browser.Expect("file:///127.0.0.1/news/1");
                Ui.Click(form, "LabelDescription_Click");
                Ui.PumpUntil(() => false, 1000, ignoreTimeout: true);
                Assert.False(File.Exists(notOpened));
            }
        }

        [Fact]
        public void TitleBar_MovesAndCloses_AndLayoutFollowsHeight()
        {
            FormMain form = StartTicker(SaveSites());
            var splitContainer = Ui.Get<SplitContainer>(form, "splitContainer音声ボタン");
            var titleBar = Ui.Get<Panel>(form, "PanelTitleBar");

            // A height of 100 gives a vertical split and 200 a horizontal one, with the title bar
            // hidden at 200.
            form.Height = 100;
            Assert.Equal(Orientation.Vertical, splitContainer.Orientation);
            form.Height = 200;
            Assert.Equal(Orientation.Horizontal, splitContainer.Orientation);
            Assert.False(titleBar.Visible);

            int left = form.Left, top = form.Top;
            // Pressing the left button at (10,5) and moving to (40,25) shifts the form by (30,20).
            Ui.Call(form, "PanelTitleBar_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
            Ui.Call(form, "PanelTitleBar_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 40, 25, 0));
            Assert.Equal(new[] { left + 30, top + 20 }, new[] { form.Left, form.Top });

            Ui.Click(form, "LabelClose_Click");
            // Closing may either dispose the form or only hide it; both pass.
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void SettingDialog_SavesWhatWasSetAndTheTickerAppliesIt()
        {
            FormMain form = StartTicker(SaveSites(Site(0, "RSS2", "rss2.xml")));
            Ui.WhenShown<FormSettingMain>(dialog =>
            {
                Ui.Get<CheckBox>(dialog, "CheckBoxTopMost").Checked = true;
                Ui.Get<CheckBox>(dialog, "CheckBoxSpeech").Checked = false;
                // A speed of 0.5 shows up below as moveSpeed 5 and rate -2.
                Ui.Get<ComboBox>(dialog, "ComboBoxMoveSpeed").Text = "0.5";
                dialog.setting.FontTitle = Tool.CreateFontSetting(new System.Drawing.Font("DejaVu Sans", 20F), System.Drawing.Color.Red);
                Ui.Get<Button>(dialog, "ButtonOK").PerformClick();
            });

            Ui.Click(form, "設定ToolStripMenuItem_Click");
            // Saving triggers a refetch, after which the news timer restarts.
            Ui.PumpUntil(() => Server.HitCount("rss2.xml") == 2 && Ui.Get<Timer>(form, "TimerNews").Enabled);

            Setting saved = Tool.ReadSetting();
            Assert.True(saved.TopMost && !saved.Speech && saved.MoveSpeed == 0.5M);
            Assert.True(form.TopMost);
            Assert.Equal(5, Ui.Get<int>(form, "moveSpeed"));
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), form.LabelTitle.ForeColor.ToArgb());
            Assert.Equal(20F, form.LabelTitle.Font.Size);
            // The form height follows the resized description label plus 50 pixels.
            Assert.Equal(form.LabelDescription.Bottom + 50, form.Height);
            string speech = Speech.ToString().Replace("\r", "");
            Assert.Contains("rate -2\nSpeechSynthesizer: voice Stand-in Japanese\nSpeechSynthesizer: speak [Stand-in Japanese] First headline\n", speech);
            Assert.EndsWith("pause\n", speech);
        }

        [Fact]
        public void SettingDialog_CancelChangesNothing()
        {
            FormMain form = StartTicker(SaveSites(Site(0, "RSS2", "rss2.xml")));
            Ui.WhenShown<FormSettingMain>(dialog =>
            {
                Ui.Get<CheckBox>(dialog, "CheckBoxTopMost").Checked = true;
                // Cancel must leave the saved file, the form and the feed untouched, so the single
                // hit is the start-up read.
                Ui.Get<Button>(dialog, "ButtonCancel").PerformClick();
            });

            Ui.Click(form, "ButtonSetting_Click");
            Ui.PumpUntil(() => Ui.Get<Timer>(form, "TimerNews").Enabled);

            Assert.False(Tool.ReadSetting().TopMost);
            Assert.False(form.TopMost);
            Assert.Equal(1, Server.HitCount("rss2.xml"));
        }
    }
}
