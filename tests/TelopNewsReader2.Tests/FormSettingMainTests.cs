/*
 * Drives the settings dialog through its private handlers and checks four things: the site list,
 * the site editor's cancel and refusal paths, the font dialog and the registration button. Each
 * test opens the dialog with OpenSettings. It then queues a callback with WhenSiteDialog,
 * Ui.WhenShown or Ui.WhenMessage before the click that opens a modal window, because that click
 * only returns once the window is closed. Rows and Select read and set the DataGridViewSite grid,
 * and EditSite fakes a click on its second column to open the editor for one row.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelopNewsReader2.Tests
{
    public class FormSettingMainTests : UiTest
    {
        /// <summary>
        /// Show is non-modal, so the dialog is pumped until setting is non-null, failing after
        /// PumpUntil's default 15 seconds. Every later step reads or changes that object.
        /// </summary>
        private static FormSettingMain OpenSettings()
        {
            var dialog = new FormSettingMain();
            dialog.Show();
            Ui.PumpUntil(() => dialog.setting != null);
            return dialog;
        }

        /// <summary>
        /// Returns each grid row's first cell as text, in display order, for comparison with site
        /// names.
        /// </summary>
        private static string[] Rows(FormSettingMain dialog)
        {
            return Ui.Get<DataGridView>(dialog, "DataGridViewSite").Rows.Cast<DataGridViewRow>().Select(x => (string)x.Cells[0].Value).ToArray();
        }

        private static void Select(FormSettingMain dialog, int row)
        {
            Ui.Get<DataGridView>(dialog, "DataGridViewSite").Rows[row].Selected = true;
        }

        /// <summary>
        /// Selects the row, then invokes the content-click handler with column index 1 and that
        /// row, as a real click on that cell would.
        /// </summary>
        private static void EditSite(FormSettingMain dialog, int row)
        {
            Select(dialog, row);
            Ui.Call(dialog, "DataGridViewSite_CellContentClick", null, new DataGridViewCellEventArgs(1, row));
        }

        /// <summary>
        /// Fills the next site dialog and presses one of its buttons.
        /// </summary>
        private static void WhenSiteDialog(string siteName, string url, string button, bool englishSite = false)
        {
            // A null siteName leaves the editor's fields as they are. The delete step relies on
            // this and only presses a button.
            Ui.WhenShown<FormSettingSite>(site =>
            {
                if (siteName != null)
                {
                    Ui.Get<TextBox>(site, "TextBoxSiteName").Text = siteName;
                    Ui.Get<TextBox>(site, "TextBoxUrl").Text = url;
                    Ui.Get<CheckBox>(site, "CheckBoxEnglishSite").Checked = englishSite;
                }
                Ui.Get<Button>(site, button).PerformClick();
            });
        }

        [Fact]
        public void SiteList_AddEditMoveAndDelete_AndSaveInListOrder()
        {
            FormSettingMain dialog = OpenSettings();
            // Each WhenSiteDialog is used up by the next dialog it sees, so queuing and clicking
            // must alternate.
            WhenSiteDialog("A", "http://127.0.0.1/a", "ButtonOK");
            Ui.Click(dialog, "ButtonSiteAdd_Click");
            WhenSiteDialog("B", "http://127.0.0.1/b", "ButtonOK");
            Ui.Click(dialog, "ButtonSiteAdd_Click");
            Assert.Equal(new[] { "A", "B" }, Rows(dialog));
            // Index follows insertion order, so A gets 0 and B gets 1. Ordering by name first
            // keeps this check apart from the list's order.
            Assert.Equal(new[] { 0, 1 }, dialog.setting.RssSiteSetting.OrderBy(x => x.SiteName).Select(x => x.Index));

            // The edit replaces name and URL and turns EnglishSite on. The saved record checks
            // that flag at the end.
            WhenSiteDialog("B2", "http://127.0.0.1/b2", "ButtonOK", englishSite: true);
            EditSite(dialog, 1);
            Assert.Equal(new[] { "A", "B2" }, Rows(dialog));

            // Up on row 1, then Down on row 0, swaps twice and returns to A, B2. Both handlers act
            // on the selected row.
            Select(dialog, 1);
            Ui.Click(dialog, "ButtonUp_Click");
            Assert.Equal(new[] { "B2", "A" }, Rows(dialog));
            Select(dialog, 0);
            Ui.Click(dialog, "ButtonDown_Click");
            Assert.Equal(new[] { "A", "B2" }, Rows(dialog));

            // Delete goes through the editor's ButtonDelete and then a confirmation box.
            // WhenMessage answers that box with OK and records its text, which names site A.
            var messages = new List<string>();
            Ui.WhenMessage(messages);
            WhenSiteDialog(null, null, "ButtonDelete");
            EditSite(dialog, 0);
            Assert.Equal(new[] { "Aを削除しますか？" }, messages);
            Assert.Equal(new[] { "B2" }, Rows(dialog));

            // After A is deleted, the one site left is expected to be saved with Index 0, and with
            // ShowTarget true even though the editor never set it.
            Ui.Get<Button>(dialog, "ButtonOK").PerformClick();
            RssSiteSetting saved = Tool.ReadSetting().RssSiteSetting.Single();
            Assert.Equal(new object[] { 0, "B2", "http://127.0.0.1/b2", true, true }, new object[] { saved.Index, saved.SiteName, saved.Url, saved.ShowTarget, saved.EnglishSite });
        }

        [Fact]
        public void SiteDialog_CancelAndRefusedInputLeaveTheListAsItWas()
        {
            FormSettingMain dialog = OpenSettings();
            WhenSiteDialog("A", "http://127.0.0.1/a", "ButtonOK");
            Ui.Click(dialog, "ButtonSiteAdd_Click");

            // A cancelled edit must leave the stored URL at its old value.
            WhenSiteDialog("Changed", "http://127.0.0.1/changed", "ButtonCancel");
            EditSite(dialog, 0);
            Assert.Equal("http://127.0.0.1/a", dialog.setting.RssSiteSetting.Single().Url);

            var messages = new List<string>();
            // Seeded with OK, so the assertion fails unless the refused click leaves DialogResult
            // at None.
            DialogResult afterRefusal = DialogResult.OK;
            Ui.WhenShown<FormSettingSite>(site =>
            {
                Ui.Get<TextBox>(site, "TextBoxSiteName").Text = "Changed";
                Ui.Get<TextBox>(site, "TextBoxUrl").Text = "";
                // Queued inside the callback just before the click, because the validation box is
                // modal and holds this callback until it is answered.
                Ui.WhenMessage(messages);
                Ui.Get<Button>(site, "ButtonOK").PerformClick();
                afterRefusal = site.DialogResult;
                // The refused editor is still open, so Cancel closes it and lets EditSite return.
                Ui.Get<Button>(site, "ButtonCancel").PerformClick();
            });
            EditSite(dialog, 0);
            Assert.Equal(new[] { "RSSのURLを入力してください" }, messages);
            Assert.Equal(DialogResult.None, afterRefusal);
            Assert.Equal(new[] { "A" }, Rows(dialog));
            Assert.Equal("http://127.0.0.1/a", dialog.setting.RssSiteSetting.Single().Url);
        }

        [Fact]
        public void FontDialog_ListsTheMachinesFonts_AndReturnsTheChosenFontAndColour()
        {
            // fc-list prints each font's comma-separated family names on one line. Keeping the
            // first name per line lists the installed families, and the test needs DejaVu Sans
            // among them.
            var fcList = Process.Start(new ProcessStartInfo("fc-list", ": family") { RedirectStandardOutput = true, UseShellExecute = false });
            string[] families = fcList.StandardOutput.ReadToEnd().Split('\n').Select(x => x.Split(',')[0]).ToArray();
            Assert.Contains("DejaVu Sans", families);

            FormSettingMain dialog = OpenSettings();
            var fontNames = new List<string>();
            var messages = new List<string>();
            string belowAfterArrow = null;
            Ui.WhenShown<FormFontDialog>(font =>
            {
                var fontList = Ui.Get<ListBox>(font, "ListBoxFontName");
                fontNames.AddRange(fontList.Items.Cast<Font>().Select(x => x.Name));
                var name = Ui.Get<TextBox>(font, "TextBoxFontName");
                name.Text = "DejaVu Sans";
                // Down in the name box moves the list selection one entry on, which is expected to
                // be DejaVu Sans Mono after DejaVu Sans. Up then moves it back.
                Ui.Call(font, "TextBoxFontName_PreviewKeyDown", name, new PreviewKeyDownEventArgs(Keys.Down));
                belowAfterArrow = ((Font)fontList.SelectedItem).Name;
                Ui.Call(font, "TextBoxFontName_PreviewKeyDown", name, new PreviewKeyDownEventArgs(Keys.Up));
                Ui.Get<TextBox>(font, "TextBoxStyle").Text = "太字";
                Ui.Get<ComboBox>(font, "ComboBoxColor").SelectedItem = "赤";
                Ui.Get<CheckBox>(font, "CheckBoxUnderline").Checked = true;

                // Size is tried three times. The empty size and 99 are each refused with a
                // message, so each needs its own WhenMessage. 24 is accepted and closes the
                // dialog.
                var size = Ui.Get<TextBox>(font, "TextBoxSize");
                size.Text = "";
                Ui.WhenMessage(messages);
                Ui.Get<Button>(font, "ButtonOK").PerformClick();
                size.Text = "99";
                Ui.WhenMessage(messages);
                Ui.Get<Button>(font, "ButtonOK").PerformClick();
                size.Text = "24";
                Ui.Get<Button>(font, "ButtonOK").PerformClick();
            });

            Ui.Click(dialog, "ButtonFontTitle_Click");

            Assert.Contains("DejaVu Sans", fontNames);
            Assert.Equal("DejaVu Sans Mono", belowAfterArrow);
            Assert.Equal(new[] { "サイズを入力してください", "指定されたサイズは存在しません。リストから選択してください" }, messages);
            FontSetting title = dialog.setting.FontTitle;
            // Bold from the style box and the underline checkbox combine into one FontStyle value.
            // The colour is stored as its ARGB integer.
            Assert.Equal(new object[] { "DejaVu Sans", 24F, FontStyle.Bold | FontStyle.Underline, Color.Red.ToArgb() }, new object[] { title.Name, title.Size, title.Style, title.Argb });
        }

        [Fact]
        public void RegistUserButton_OpensTheRegistrationPage()
        {
            FormSettingMain dialog = OpenSettings();
            // FakeBrowser puts an executable named after the URL first on PATH. Launching the URL
            // runs it, and the file it creates proves that the URL was opened.
            using (var browser = new FakeBrowser())
            {
                string opened = browser.Expect(Tool.RegistUserPageUrl);
                Ui.Click(dialog, "ButtonRegistUser_Click");
                // The launch runs as another process, so the test pumps until the marker file
                // appears instead of checking at once.
                Ui.PumpUntil(() => File.Exists(opened));
            }
        }
    }
}
