/*
 * Runs a modal font and colour picker in which the font name, style and size each pair a text box
 * with a list: typing jumps to or selects a matching list entry, arrow and page keys in the box
 * move the list selection, and picking an entry writes its exact text back into the box. Every
 * change is funnelled into ShowSample, which rebuilds LabelSample's font from the three boxes and
 * the strikeout and underline check boxes, while the colour combo sets the label's fore colour.
 * The caller passes the starting font and colour to the constructor and reads SelectFont and
 * SelectColor after OK, which copies them from LabelSample only once all three boxes hold values
 * present in their lists. Font list entries are Font objects, so comparisons and drawing use their
 * Name rather than ToString.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TelopNewsReader2
{
    public partial class FormFontDialog : Form
    {
        /// <summary>
        /// Input and output of the dialog: the constructor stores the caller's values here,
        /// FormFontDialog_Load reads them to preset the controls, and ButtonOK_Click overwrites
        /// them with the sample label's font and fore colour.
        /// </summary>
        public Font SelectFont;
        public Color SelectColor;

        /// <summary>
        /// Keys are the names shown in ComboBoxColor and are also used to look up the colour when
        /// an item is drawn or selected; the combo items are added by enumerating this dictionary.
        /// </summary>
        Dictionary<string, Color> colorList = new Dictionary<string, Color>()
        {
            {"黒",          Color.Black},
            {"栗色",        Color.Maroon},
            {"緑",          Color.Green},
            {"オリーブ",    Color.Olive},
            {"濃紺",        Color.Navy},
            {"紫",          Color.Purple},
            {"緑青",        Color.Teal},
            {"灰色",        Color.Gray},
            {"銀色",        Color.Silver},
            {"赤",          Color.Red},
            {"黄緑",        Color.Lime},
            {"黄",          Color.Yellow},
            {"オレンジ",    Color.Orange},
            {"青",          Color.Blue},
            {"明るい紫",    Color.Fuchsia},
            {"水色",        Color.Aqua},
            {"白",          Color.White},
        };

        /// <summary>
        /// Style labels shown in ListBoxStyle; SetStyleList adds them and StringToStyle maps them
        /// back to FontStyle, so the text must match exactly, including the space in the
        /// bold-italic entry.
        /// </summary>
        public const string 標準 = "標準";
        public const string 斜体 = "斜体";
        public const string 太字 = "太字";
        public const string 太字斜体 = "太字 斜体";

        /// <summary>
        /// Used as the page step in AutoSelectUpDown (the font list is 202 pixels tall with
        /// 20-pixel items, about 10 rows) and reused as the unit for the colour swatch size in
        /// ComboBoxColor_DrawItem.
        /// </summary>
        private const int SHOW_LINE_COUNT = 10;

        public FormFontDialog(Font _font, Color _color)
        {
            this.SelectFont = _font;
            this.SelectColor = _color;

            InitializeComponent();

            // Selecting index 0 raises ComboBoxColor_SelectedIndexChanged, so the sample starts
            // with the first listed colour until FormFontDialog_Load picks the caller's one.
            foreach (var color in colorList)
            {
                this.ComboBoxColor.Items.Add(color.Key);
            }
            this.ComboBoxColor.SelectedIndex = 0;

            // The font list must be filled here, before Load, because Load looks up the caller's
            // font in it.
            this.GetAllFont();
        }

        /// <summary>
        /// Builds ListBoxFontName from the GDI font enumeration, skipping fonts the user has marked
        /// inactive in the per-user Font Management registry key and a few names it never lists.
        /// </summary>
        private void GetAllFont()
        {
            string[] inactiveFonts = new string[] { };
            try
            {
                //登録レジストリからInactive Fontsの値を取得
                var kReg = Registry.CurrentUser.OpenSubKey(
                    @"Software\Microsoft\Windows NT\CurrentVersion\Font Management");

                if (kReg != null)
                {
                    if (kReg.GetValue("Inactive Fonts") != null)
                    {
                        inactiveFonts = (string[])kReg.GetValue("Inactive Fonts");
                    }
                    kReg.Close();
                }
            }
            catch (NullReferenceException)
            {
            }
            finally
            {
                // Normalises a missing, empty or null registry value to an empty array so the
                // Contains checks below never see null.
                if (inactiveFonts == null || inactiveFonts.Length == 0)
                {
                    inactiveFonts = new string[] { };
                }
            }

            // Drops names starting with "@" or "$" and fonts whose LOGFONT character set is 2,
            // which GDI defines as SYMBOL_CHARSET.
            var installed = from x in GdiFonts.GetAllFonts()
                            where x.LogFont.elfFullName.IndexOf("@") != 0
                                && x.LogFont.elfFullName.IndexOf("$") != 0
                                && x.LogFont.elfLogFont.lfCharSet != 2
                            select x.LogFont.elfFullName;

            // The enumeration can return one face several times (once per character set or
            // script), so duplicates are removed before sorting alphabetically.
            var sortedList = installed.Distinct().OrderBy(x => x);

            this.ListBoxFontName.BeginUpdate();
            this.ListBoxFontName.Items.Clear();

            foreach (var font in sortedList)
            {
                try
                {
                    //非アクティブフォントは除外する
                    if (inactiveFonts != null && inactiveFonts.Contains(font))
                    {
                        continue;
                    }

                    // Also matches the family part of a full name: for "Arial Bold", the text
                    // before the last space is "Arial", so the entry is skipped if "Arial" is
                    // inactive.
                    if (font.LastIndexOf(" ") >= 0 && inactiveFonts.Contains(font.Substring(0, font.LastIndexOf(" "))))
                    {
                        continue;
                    }

                    if (font.Contains(" Assets"))
                    {
                        continue;
                    }
                    if (font == "Wide Latin")
                    {
                        continue;
                    }
                    if (font == "FGW FONT")
                    {
                        continue;
                    }

                    //フォント名を取得
                    var createFont = new Font(font, 10f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

                    // GDI+ substitutes Microsoft Sans Serif when the requested name is not a
                    // usable family, so this drops such entries along with that family itself.
                    if (createFont.Name == "Microsoft Sans Serif")
                    {
                        createFont.Dispose();
                        continue;
                    }

                    // The Font object itself is the list item; ListBoxFontName_DrawItem renders
                    // each entry in its own face and other code reads Font.Name from it.
                    this.ListBoxFontName.Items.Add(createFont);
                }
                catch
                {
                }
            }
            this.ListBoxFontName.EndUpdate();
        }

        /// <summary>
        /// Presets every control from SelectFont and SelectColor; each Text assignment below
        /// triggers the TextChanged and SelectedIndexChanged handlers, which perform the actual
        /// list selection and sample update.
        /// </summary>
        private void FormFontDialog_Load(object sender, EventArgs e)
        {
            //isntallFontsの中に選択しているフォントが存在するか
            string currntFont = this.SelectFont.Name;

            if (ListBoxFontName.Items.Count > 0)
            {
                // Setting the text makes AutoSelectInput select the exact match, so SelectedIndex
                // is valid by the time TopIndex scrolls the list to it; that selection also fills
                // ListBoxStyle through SetStyleList.
                if (CheckListItemExists(ListBoxFontName, currntFont))
                {
                    this.TextBoxFontName.Text = currntFont;
                    this.ListBoxFontName.TopIndex = this.ListBoxFontName.SelectedIndex;
                }
                else
                {
                    if (this.CheckListItemExists(this.ListBoxFontName, "MS UI Gothic"))
                    {
                        this.TextBoxFontName.Text = "MS UI Gothic";
                        this.ListBoxFontName.TopIndex = this.ListBoxFontName.SelectedIndex;
                    }
                    else
                    {
                        // Falls back to the first font when neither the caller's font nor MS UI
                        // Gothic is listed; the index change runs the same selection chain.
                        this.ListBoxFontName.SelectedIndex = 0;
                    }
                }
            }

            FontStyle currentStyle = this.SelectFont.Style;

            // ListBoxStyle is only populated by the font selection above, so styles are restored
            // only if a font was selected.
            if (this.ListBoxStyle.Items.Count > 0)
            {
                // Bold-italic must be tested first, since a bold-italic style also has each single
                // flag set.
                if (currentStyle.HasFlag(FontStyle.Bold)
                    && currentStyle.HasFlag(FontStyle.Italic))
                {
                    this.TextBoxStyle.Text = 太字斜体;
                }
                else if (currentStyle.HasFlag(FontStyle.Bold))
                {
                    this.TextBoxStyle.Text = 太字;
                }
                else if (currentStyle.HasFlag(FontStyle.Italic))
                {
                    this.TextBoxStyle.Text = 斜体;
                }
                else if (currentStyle.HasFlag(FontStyle.Regular))
                {
                    this.TextBoxStyle.Text = 標準;
                }
                if (currentStyle.HasFlag(FontStyle.Strikeout))
                {
                    this.CheckBoxStrikeout.Checked = true;
                }
                if (currentStyle.HasFlag(FontStyle.Underline))
                {
                    this.CheckBoxUnderline.Checked = true;
                }
            }

            // Math.Round on the float size rounds to the nearest whole point with halves to even,
            // e.g. 14.2 gives "14" and 10.5 gives "10"; a result not in the size list, such as
            // "15", falls back to "10".
            string currentSize = Math.Round(this.SelectFont.Size).ToString();
            if (CheckListItemExists(this.ListBoxSize, currentSize))
            {
                this.TextBoxSize.Text = currentSize;
            }
            else
            {
                this.TextBoxSize.Text = "10";
            }

            // Matches by ARGB value, so a colour built from components equal to a named entry (for
            // example 255, 0, 0 for red) still finds its name; with no match the combo keeps its
            // first item.
            string colorName = colorList.Where(x => x.Value.ToArgb() == this.SelectColor.ToArgb()).Select(x => x.Key).FirstOrDefault();

            if (colorName != null)
            {
                this.ComboBoxColor.Text = colorName;
            }
        }

        /// <summary>
        /// Draws each font name in that font's own face, vertically centred in the item bounds,
        /// with white text on the selection highlight and black otherwise.
        /// </summary>
        private void ListBoxFontName_DrawItem(object sender, DrawItemEventArgs e)
        {
            var listBox = (ListBox)sender;

            if (listBox.Items.Count == 0)
            {
                return;
            }

            e.DrawBackground();
            var font = (Font)listBox.Items[e.Index];

            StringFormat f = new StringFormat();
            f.LineAlignment = StringAlignment.Center;

            // 選択しているアイテムは白文字、そのほかは黒文字にする
            Brush b = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? Brushes.White : Brushes.Black;

            e.Graphics.DrawString(font.Name, font, b, e.Bounds, f);
            f.Dispose();
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Focuses the box and queues Ctrl+A through SendKeys after a list pick; an empty box is
        /// left untouched.
        /// </summary>
        private void AllSelectTextBox(TextBox textBox)
        {
            if (textBox.Text == "")
            {
                return;
            }
            textBox.Focus();
            SendKeys.Send("^a");
            //カーソルを末尾へ持っていく
            textBox.SelectionStart = textBox.Text.Length;
        }

        /// <summary>
        /// Called from the text boxes' PreviewKeyDown so Up, Down, Page Up (Prior) and Page Down
        /// (Next) pressed while typing move the paired list's selection; other keys are ignored.
        /// </summary>
        private void AutoSelectUpDown(TextBox textBox, ListBox listBox, PreviewKeyDownEventArgs e)
        {
            if (listBox.Items.Count == 0)
            {
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Prior:
                case Keys.Up:

                    // With nothing selected SelectedIndex is -1, which fails both tests below, so
                    // the first visible row gets selected.
                    if (listBox.SelectedIndex == 0)
                    {
                        listBox.TopIndex = 0;
                    }
                    else if (listBox.SelectedIndex >= listBox.TopIndex && listBox.SelectedIndex <= listBox.TopIndex + SHOW_LINE_COUNT)
                    {
                        //選択しているアイテムがリスト表示を見て上側の表示の場合
                        if (e.KeyCode == Keys.Prior)
                        {
                            //10行スクロールする
                            int downLine = SHOW_LINE_COUNT - 1;
                            // Clamps the page step at the first item, e.g. selected index 5 with a
                            // step of 9 moves to 0.
                            if (listBox.SelectedIndex - downLine < 0)
                            {
                                downLine = listBox.SelectedIndex;
                            }
                            listBox.SelectedIndex -= downLine;
                        }
                        else
                        {
                            //1行スクロールする
                            listBox.SelectedIndex -= 1;
                        }
                    }
                    else
                    {
                        //選択しているアイテムが違う場所にあり矢印によって画面表示が
                        //非表示の場所の場合は表示されている先頭を選択
                        listBox.SelectedIndex = listBox.TopIndex;
                    }

                    break;

                case Keys.Next:
                case Keys.Down:

                    // On the last item only scrolls so the final page is shown.
                    if (listBox.SelectedIndex == listBox.Items.Count - 1)
                    {
                        listBox.TopIndex = listBox.Items.Count - SHOW_LINE_COUNT;
                    }
                    else if (listBox.SelectedIndex >= listBox.TopIndex && listBox.SelectedIndex <= listBox.TopIndex + SHOW_LINE_COUNT)
                    {
                        //選択しているアイテムがリスト表示を見て下側の表示の場合
                        if (e.KeyCode == Keys.Next)
                        {
                            //10行スクロールする
                            int downLine = SHOW_LINE_COUNT - 1;
                            // Clamps the page step at the last item: in the 13-entry size list,
                            // index 8 plus 9 would be 17, so the step becomes 12 - 8 = 4 and index
                            // 12 ("48") is selected.
                            if (downLine + listBox.SelectedIndex > listBox.Items.Count - 1)
                            {
                                downLine = listBox.Items.Count - 1 - listBox.SelectedIndex;
                            }
                            listBox.SelectedIndex += downLine;
                        }
                        else
                        {
                            //1行スクロールする
                            listBox.SelectedIndex += 1;
                        }
                    }
                    else
                    {
                        //選択しているアイテムが違う場所にあり矢印によって画面表示が
                        //非表示の場所の場合は表示されている先頭を選択
                        listBox.SelectedIndex = listBox.TopIndex;
                    }
                    break;
            }
        }

        //テキストが変更された時・アイテムが選択された時　最初の一致する項目へジャンプ
        private void AutoSelectInput(TextBox textBox, ListBox listBox)
        {
            bool containsItem = false;
            //未入力以外だったら
            if (textBox.Text != "")
            {
                int index = 0;
                foreach (var item in listBox.Items)
                {
                    string itemName = "";
                    //アイテムが Fonts だった場合
                    if (item is Font)
                    {
                        itemName = ((Font)item).Name.ToLower();
                    }
                    else
                    {
                        itemName = item.ToString().ToLower();
                    }

                    //一致した場合
                    if (itemName == textBox.Text.ToLower())
                    {
                        //選択状態にする
                        listBox.SelectedIndex = index;
                        //リストに含まれる
                        containsItem = true;
                        break;
                    }
                    else if (itemName.IndexOf(textBox.Text.ToLower()) == 0)
                    {
                        //部分的にのみ一致した場合

                        //表示領域を変更する
                        listBox.TopIndex = index;
                        //リストに含まれる
                        containsItem = true;
                        break;
                    }
                    index++;
                }
            }

            //リストに含まれていなかった場合
            if (containsItem == false)
            {
                //選択状態を解除する
                listBox.ClearSelected();
                //表示領域を一番上に変更する
                listBox.TopIndex = 0;
            }
            // Runs on every edit so the sample reflects the text boxes even when nothing is
            // selected.
            ShowSample();
        }

        /// <summary>
        /// Used by OK to require that a box is filled and that its text names a list entry exactly;
        /// on failure it shows the message built from textBoxName and returns false.
        /// </summary>
        private bool CheckInputValue(TextBox textbox, string textBoxName, ListBox listBox)
        {
            if (textbox.Text == "")
            {
                ExtensionMethod.MsgBoxInfo(textBoxName + "を入力してください");
                return false;
            }
            if (!CheckListItemExists(listBox, textbox.Text))
            {
                ExtensionMethod.MsgBoxInfo("指定された" + textBoxName + "は存在しません。リストから選択してください");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Case-sensitive exact comparison against each entry's Font.Name or ToString; a list pick
        /// writes the exact entry text into the box, so text typed in another case still passes
        /// once its entry is selected.
        /// </summary>
        private bool CheckListItemExists(ListBox listBox, string value)
        {
            foreach (var item in listBox.Items)
            {
                string itemName = "";
                //アイテムが Fonts だった場合
                if (item is Font)
                {
                    itemName = ((Font)item).Name;
                }
                else
                {
                    itemName = item.ToString();
                }

                if (value == itemName)
                {
                    return true;
                }
            }
            return false;
        }

        private void TextBoxFontName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            this.AutoSelectUpDown((TextBox)sender, this.ListBoxFontName, e);
        }

        private void TextBoxFontName_TextChanged(object sender, EventArgs e)
        {
            this.AutoSelectInput((TextBox)sender, this.ListBoxFontName);
        }

        private void ListBoxFontName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null after ClearSelected or Items.Clear, when there is nothing to apply.
            if (ListBoxFontName.SelectedItem == null)
            {
                return;
            }

            var font = (Font)ListBoxFontName.SelectedItem;

            //スタイルの一覧を作成する
            this.SetStyleList(font);

            TextBoxFontName.Text = font.Name;
            AllSelectTextBox(TextBoxFontName);

            //サンプルを表示する
            ShowSample();
        }

        private void TextBoxStyle_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            this.AutoSelectUpDown((TextBox)sender, this.ListBoxStyle, e);
        }

        private void TextBoxStyle_TextChanged(object sender, EventArgs e)
        {
            this.AutoSelectInput((TextBox)sender, this.ListBoxStyle);
        }

        private void ListBoxStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListBoxStyle.SelectedItem == null)
            {
                return;
            }

            TextBoxStyle.Text = ListBoxStyle.SelectedItem.ToString();
            AllSelectTextBox(TextBoxStyle);

            //サンプルを表示する
            ShowSample();
        }

        /// <summary>
        /// Fills ListBoxStyle with the styles the family supports, in the order regular, italic,
        /// bold, bold-italic (the last only when both italic and bold exist), and keeps the
        /// previous style if the new family has it.
        /// </summary>
        private void SetStyleList(Font font)
        {
            //一覧がフォントの種類が変更されて一覧が足りない場合のみ再設定する
            if (ListBoxStyle.Items.Count == 4
                 && font.FontFamily.IsStyleAvailable(FontStyle.Regular)
                 && font.FontFamily.IsStyleAvailable(FontStyle.Italic)
                 && font.FontFamily.IsStyleAvailable(FontStyle.Bold))
            {
                return;
            }

            //テキストボックスのスタイルを保存しておいて復活させたい
            string saveText = TextBoxStyle.Text;

            ListBoxStyle.Items.Clear();

            if (font.FontFamily.IsStyleAvailable(FontStyle.Regular) == true)
            {
                ListBoxStyle.Items.Add(FormFontDialog.標準);
            }
            if (font.FontFamily.IsStyleAvailable(FontStyle.Italic) == true)
            {
                ListBoxStyle.Items.Add(FormFontDialog.斜体);
            }
            if (font.FontFamily.IsStyleAvailable(FontStyle.Bold) == true)
            {
                ListBoxStyle.Items.Add(FormFontDialog.太字);
            }
            if (font.FontFamily.IsStyleAvailable(FontStyle.Italic) == true && font.FontFamily.IsStyleAvailable(FontStyle.Bold) == true)
            {
                ListBoxStyle.Items.Add(FormFontDialog.太字斜体);
            }

            // A family with none of the tested styles leaves the list and text box empty, so
            // ShowSample hides the sample.
            if (ListBoxStyle.Items.Count == 0)
            {
                return;
            }

            //一度も選択されていない場合
            if (ListBoxStyle.SelectedIndex == -1)
            {
                ListBoxStyle.SelectedIndex = 0;
            }

            if (ListBoxStyle.Items.Contains(saveText))
            {
                ListBoxStyle.SelectedItem = saveText;
            }
        }

        private void TextBoxSize_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            this.AutoSelectUpDown((TextBox)sender, this.ListBoxSize, e);
        }

        private void TextBoxSize_TextChanged(object sender, EventArgs e)
        {
            //入力できる内容を0-9のみへ変更
            TextBox textbox = (TextBox)sender;
            // Removes any non-digit, e.g. "1a2" becomes "12"; the assignment raises TextChanged
            // again, and that second pass finds nothing to remove.
            textbox.Text = Regex.Replace(textbox.Text, @"[^0-9]", "");

            this.AutoSelectInput(textbox, this.ListBoxSize);
        }

        private void ListBoxSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListBoxSize.SelectedItem == null)
            {
                return;
            }

            TextBoxSize.Text = ListBoxSize.SelectedItem.ToString();
            AllSelectTextBox(TextBoxSize);

            //サンプルを表示する
            ShowSample();
        }

        private void CheckBoxStrikeout_CheckedChanged(object sender, EventArgs e)
        {
            // Builds a new font from the sample's current one with the strikeout flag added or
            // removed (e.g. Bold | Strikeout & ~Strikeout gives Bold), then disposes the old one
            // only after the label holds the replacement.
            Font oldFont = this.LabelSample.Font;
            if (((CheckBox)sender).Checked)
            {
                this.LabelSample.Font = new Font(this.LabelSample.Font,
                                                 this.LabelSample.Font.Style | FontStyle.Strikeout);
            }
            else
            {
                this.LabelSample.Font = new Font(this.LabelSample.Font,
                                                 this.LabelSample.Font.Style & ~FontStyle.Strikeout);
            }
            oldFont.Dispose();
        }

        /// <summary>
        /// Same pattern as strikeout, toggling the underline flag on the sample font.
        /// </summary>
        private void CheckBoxUnderline_CheckedChanged(object sender, EventArgs e)
        {
            Font oldFont = this.LabelSample.Font;
            if (((CheckBox)sender).Checked)
            {
                this.LabelSample.Font = new Font(this.LabelSample.Font,
                                                 this.LabelSample.Font.Style | FontStyle.Underline);
            }
            else
            {
                this.LabelSample.Font = new Font(this.LabelSample.Font,
                                                 this.LabelSample.Font.Style & ~FontStyle.Underline);
            }
            oldFont.Dispose();
        }

        private void ComboBoxColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            // A negative index is passed when there is no item to draw, so nothing is painted.
            if (e.Index < 0)
            {
                return;
            }

            string text = ComboBoxColor.Items[e.Index].ToString();
            e.DrawBackground();

            //色の表示箇所　周囲の線
            e.Graphics.DrawRectangle(
                Pens.Black,
                e.Bounds.X + 2,
                e.Bounds.Y + 1,
                SHOW_LINE_COUNT * 3,
                SHOW_LINE_COUNT + 1
            );
            //色の表示箇所　塗りつぶし
            using (var fillBrush = new SolidBrush(colorList[text]))
            {
                e.Graphics.FillRectangle(fillBrush,
                    e.Bounds.X + 3,
                    e.Bounds.Y + 2,
                    SHOW_LINE_COUNT * 3 - 1,
                    SHOW_LINE_COUNT
                );
            }

            Brush brush = (e.State & DrawItemState.Selected) == DrawItemState.Selected ? Brushes.White : Brushes.Black;
            //フォントを描画する
            e.Graphics.DrawString(text,
                                  e.Font,
                                  brush,
                                  e.Bounds.X + SHOW_LINE_COUNT * 3 + 3,
                                  e.Bounds.Y + 1,
                                  StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }

        private void ComboBoxColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            var comboBox = (ComboBox)sender;
            // Text not in the dictionary falls back to black.
            if (colorList.ContainsKey(comboBox.Text))
            {
                LabelSample.ForeColor = colorList[comboBox.Text];
            }
            else
            {
                LabelSample.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Rebuilds LabelSample's font from the three boxes plus the decoration check boxes, or
        /// hides the sample when any box is empty or the size text is not one of the listed sizes.
        /// </summary>
        private void ShowSample()
        {
            if (TextBoxFontName.Text == "" || TextBoxStyle.Text == "" || TextBoxSize.Text == "")
            {
                LabelSample.Hide();
                return;
            }

            if (!CheckListItemExists(this.ListBoxSize, TextBoxSize.Text))
            {
                LabelSample.Hide();
                return;
            }

            //サイズ
            int fontSize = int.Parse(TextBoxSize.Text);

            //フォントスタイル
            FontStyle style = FontStyle.Regular;
            if (CheckBoxStrikeout.Checked)
            {
                style = style | FontStyle.Strikeout;
            }
            if (CheckBoxUnderline.Checked)
            {
                style = style | FontStyle.Underline;
            }
            // Partial or unknown style text (e.g. only "太" typed) maps to Regular through
            // StringToStyle.
            style = style | StringToStyle(TextBoxStyle.Text);

            //フォント
            Font font = new Font(TextBoxFontName.Text, fontSize, style, GraphicsUnit.Point, ((byte)(0)));

            // The old font is disposed only after the label is switched to the new one.
            Font oldFont = this.LabelSample.Font;
            this.LabelSample.Font = font;
            oldFont.Dispose();
            this.LabelSample.Show();
        }

        /// <summary>
        /// Returns Regular for empty or unrecognised text, otherwise the flags matching one of the
        /// four style constants.
        /// </summary>
        private FontStyle StringToStyle(string text)
        {
            if (text == "")
            {
                return FontStyle.Regular;
            }

            switch (text)
            {
                case 標準: return FontStyle.Regular;
                case 斜体: return FontStyle.Italic;
                case 太字: return FontStyle.Bold;
                case 太字斜体: return FontStyle.Bold | FontStyle.Italic;
            }
            return FontStyle.Regular;
        }


        /// <summary>
        /// Validates name, style and size in that order, stopping at the first failure with the
        /// dialog still open; on success it returns the sample label's font and colour.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {

            //フォント名のチェック
            if (!CheckInputValue(TextBoxFontName, "フォント名", ListBoxFontName))
            {
                return;
            }

            //スタイルのチェック
            if (!CheckInputValue(TextBoxStyle, "スタイル", ListBoxStyle))
            {
                return;
            }

            //サイズのチェック
            if (!CheckInputValue(TextBoxSize, "サイズ", ListBoxSize))
            {
                return;
            }

            // Assigns the same Font instance the label is using, not a new one.
            SelectFont = LabelSample.Font;
            SelectColor = LabelSample.ForeColor;

            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
