/*
 * A settings dialog. On load it reads the settings into the shared setting field, copies its
 * values into the controls and lists the news sites in the grid. Adding, editing, deleting and
 * moving sites change setting.RssSiteSetting in place. ShowRssSiteList then redraws the grid and
 * renumbers every site's Index to match its row, and the other handlers rely on that to map the
 * selected row to its site. The font buttons replace the font entries in the same object. Only
 * ButtonOK copies the controls back and writes the settings, and the form closes with OK only
 * after that write succeeds.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace TelopNewsReader2
{
    /// <summary>
    /// 設定画面クラス
    /// </summary>
    public class FormSettingMain : FormBase
    {
        #region フィールド

        /// <summary>
        /// 設定情報
        /// </summary>
        public Setting setting;

        private System.ComponentModel.IContainer components;
        private DataGridView DataGridViewSite;
        private CheckBox CheckBoxTopMost;
        private ComboBox ComboBoxMoveSpeed;
        private Label label1;
        private Button ButtonFontTitle;
        private Button ButtonUp;
        private Button ButtonDown;

        #endregion フィールド

        #region メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSettingMain()
        {
            // Builds the controls and wires their events, including Load, so it must run before
            // any handler touches a control.
            InitializeComponent();
        }

        /// <summary>
        /// ロードイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントオブジェクト</param>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // Every later handler reads and changes this object. If reading it throws, the
                // catch below shows the error and closes the form.
                this.setting = Tool.ReadSetting();

                this.CheckBoxSpeech.Checked = this.setting.Speech;
                this.CheckBoxTopMost.Checked = this.setting.TopMost;
                this.CheckBoxMini.Checked = this.setting.Mini;
                // With a DropDownList, setting Text to a value that is not one of the items leaves
                // the selection empty, so a stored speed outside 0.5, 1, 2, 3 falls back to 1
                // below. The items are written with a dot whatever the culture.
                this.ComboBoxMoveSpeed.Text = this.setting.MoveSpeed.ToString(CultureInfo.InvariantCulture);
                if (this.ComboBoxMoveSpeed.Text == "")
                {
                    this.ComboBoxMoveSpeed.Text = "1";
                }

                // With full-row selection, a click on any cell selects its whole row, so
                // SelectedCells[0].RowIndex is the row used by edit, up and down.
                this.DataGridViewSite.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                // Besides filling the grid, this renumbers the sites' Index values, which the
                // row-based lookups depend on.
                this.ShowRssSiteList();
            }
            catch (Exception ex)
            {
                (this.Text + "のフォームロード時にエラーが発生しました").MsgBoxErr(ex);
                // Closes the dialog right away because there is no valid setting object to edit.
                this.Close();
            }
        }

        /// <summary>
        /// サイト追加ボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントオブジェクト</param>
        private void ButtonSiteAdd_Click(object sender, EventArgs e)
        {
            // The dialog starts from an empty site entry, and nothing is added unless it returns
            // OK.
            using (FormSettingSite form = new FormSettingSite(new RssSiteSetting(), false))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The new site goes after the current last one: with Index values 0, 1 and 2
                    // it gets 3; with no sites, DefaultIfEmpty(-1) gives -1 + 1 = 0.
                    form.RssSiteSetting.Index = this.setting.RssSiteSetting.Select(x => x.Index).DefaultIfEmpty(-1).Max() + 1;

                    this.setting.RssSiteSetting.Add(form.RssSiteSetting);

                    this.ShowRssSiteList();
                }
            }
        }

        /// <summary>
        /// RSSサイト一覧を表示する
        /// </summary>
        private void ShowRssSiteList()
        {
            this.DataGridViewSite.Rows.Clear();

            int li_Index = 0;

            // OrderBy reads all the keys before the first item is returned, so changing Index
            // inside the loop does not alter the order. For example, Index values 0, 2 and 5
            // become 0, 1 and 2.
            foreach(RssSiteSetting setting in this.setting.RssSiteSetting.OrderBy(x => x.Index))
            {
                this.DataGridViewSite.Rows.Add(setting.SiteName, "編集");
                setting.Index = li_Index;
                li_Index++;
            }

            // Leaves no row selected after a redraw; up and down select the moved row again
            // themselves.
            this.DataGridViewSite.ClearSelection();
        }

        /// <summary>
        /// グリッドのボタンセルクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントオブジェクト</param>
        private void DataGridViewSite_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the 編集 button of a row opens the dialog, not the site name or a header.
            if (e.RowIndex >= 0 && e.ColumnIndex == this.Col編集.Index && this.DataGridViewSite.SelectedCells.Count > 0)
            {
                // Because of the renumbering in ShowRssSiteList, this row number is also the
                // site's Index.
                int li_Index = this.DataGridViewSite.SelectedCells[0].RowIndex;

                RssSiteSetting sourceSetting = this.setting.RssSiteSetting.Where(x => x.Index == li_Index).FirstOrDefault();
                if (sourceSetting == null)
                {
                    return;
                }

                // The stored entry itself is handed to the dialog.
                using (FormSettingSite form = new FormSettingSite(sourceSetting, true))
                {
                    DialogResult dialogResult = form.ShowDialog();
                    // OK replaces the entry with the dialog's result, and Abort only removes it;
                    // any other result leaves the list unchanged.
                    if (dialogResult == DialogResult.OK || dialogResult == DialogResult.Abort)
                    {
                        // The entry is looked up again by the same Index and removed before
                        // anything is appended, so the site is never listed twice.
                        RssSiteSetting deleteSetting = this.setting.RssSiteSetting.Where(x => x.Index == li_Index).FirstOrDefault();
                        if (deleteSetting != null)
                        {
                            this.setting.RssSiteSetting.Remove(deleteSetting);
                        }

                        // The edited entry is appended, and the redraw below puts it in order by
                        // its Index and closes any gap. After a delete of Index 1 from 0, 1, 2,
                        // the values 0, 2 become 0, 1.
                        if (dialogResult == DialogResult.OK)
                        {
                            this.setting.RssSiteSetting.Add(form.RssSiteSetting);
                        }

                        this.ShowRssSiteList();
                    }
                }
            }
        }

        /// <summary>
        /// 上に移動ボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントオブジェクト</param>
        private void ButtonUp_Click(object sender, EventArgs e)
        {
            try
            {
                // 行が１行もしくは０行の場合は何もしない
                if(this.DataGridViewSite.Rows.Count <= 1)
                {
                    return;
                }

                if (this.DataGridViewSite.SelectedCells.Count > 0)
                {
                    // The row number equals the site's Index, so it picks out both the site and
                    // its neighbour above.
                    int li_Index = this.DataGridViewSite.SelectedCells[0].RowIndex;

                    RssSiteSetting setting = this.setting.RssSiteSetting.Where(x => x.Index == li_Index).FirstOrDefault();
                    // 選択した設定情報がない、もしくはインデックスが０の場合は何もしない
                    if (setting == null || setting.Index == 0)
                    {
                        return;
                    }

                    RssSiteSetting otherSetting = this.setting.RssSiteSetting.Where(x => x.Index == (li_Index - 1)).FirstOrDefault();
                    // 一つ上の設定情報がない場合は何もしない
                    if (otherSetting == null)
                    {
                        return;
                    }

                    // Swaps the two Index values, and the redraw then shows the new order. With
                    // row 2 selected, that site becomes Index 1 and the former Index 1 becomes 2.
                    otherSetting.Index += 1;
                    setting.Index -= 1;

                    this.ShowRssSiteList();
                    // The redraw cleared the selection, so the moved site's new row is selected
                    // again, which lets repeated clicks keep moving it.
                    this.DataGridViewSite.Rows[li_Index - 1].Selected = true;
                }
            }
            catch (Exception ex)
            {
                (this.ButtonUp.Text + "ボタン押下時にエラー発生").MsgBoxErr(ex);
            }
        }

        /// <summary>
        /// 下に移動ボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントオブジェクト</param>
        private void ButtonDown_Click(object sender, EventArgs e)
        {
            try
            {
                // 行が１行もしくは０行の場合は何もしない
                if (this.DataGridViewSite.Rows.Count <= 1)
                {
                    return;
                }

                if (this.DataGridViewSite.SelectedCells.Count > 0)
                {
                    int li_Index = this.DataGridViewSite.SelectedCells[0].RowIndex;

                    RssSiteSetting setting = this.setting.RssSiteSetting.Where(x => x.Index == li_Index).FirstOrDefault();
                    // 選択した設定情報がない、もしくはインデックスが最大値の場合は何もしない
                    if (setting == null || setting.Index >= (this.DataGridViewSite.Rows.Count))
                    {
                        return;
                    }

                    // For the last row no site has Index + 1, so the move stops here.
                    RssSiteSetting otherSetting = this.setting.RssSiteSetting.Where(x => x.Index == (li_Index + 1)).FirstOrDefault();
                    // 一つ下の設定情報がない場合は何もしない
                    if (otherSetting == null)
                    {
                        return;
                    }

                    otherSetting.Index -= 1;
                    setting.Index += 1;

                    this.ShowRssSiteList();
                    // Selects the moved site's new row again after the redraw cleared the
                    // selection.
                    this.DataGridViewSite.Rows[li_Index + 1].Selected = true;
                }
            }
            catch (Exception ex)
            {
                (this.ButtonDown.Text + "ボタン押下時にエラー発生").MsgBoxErr(ex);
            }
        }

        /// <summary>
        /// 上フォント変更ボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントオブジェクト</param>
        private void ButtonFontTitle_Click(object sender, EventArgs e)
        {
            // The dialog opens with the font and color currently stored for the upper line.
            using (FormFontDialog form = this.CreateFontDialog(this.setting.FontTitle))
            {
                // Every result except Cancel is taken as accepting the chosen font and color.
                if (form.ShowDialog() != DialogResult.Cancel)
                {
                    this.setting.FontTitle = Tool.CreateFontSetting(form.SelectFont, form.SelectColor);
                }
            }
        }

        /// <summary>
        /// 下フォント変更ボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントオブジェクト</param>
        private void ButtonDescriptionFont_Click(object sender, EventArgs e)
        {
            using (FormFontDialog form = this.CreateFontDialog(this.setting.FontDescription))
            {
                if (form.ShowDialog() != DialogResult.Cancel)
                {
                    // Only the in-memory setting is changed here; it is written out when the
                    // settings are saved.
                    this.setting.FontDescription = Tool.CreateFontSetting(form.SelectFont, form.SelectColor);
                }
            }
        }

        /// <summary>
        /// フォントダイアログを生成する
        /// </summary>
        /// <param name="fontSetting">フォント設定情報</param>
        /// <returns>フォントダイアログインスタンス</returns>
        private FormFontDialog CreateFontDialog(FontSetting fontSetting)
        {
            // Converts the stored FontSetting into a Font and a Color for the dialog.
            return new FormFontDialog(Tool.CreateFont(fontSetting), Tool.CreateColor(fontSetting));
        }

        /// <summary>
        /// ボタンユーザー登録クリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントオブジェクト</param>
        private void ButtonRegistUser_Click(object sender, EventArgs e)
        {
            Tool.ShowRegistUserPage();
        }

        /// <summary>
        /// 設定ボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントオブジェクト</param>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies each control back into the setting object, which already holds the site
                // list and font changes made in this dialog.
                this.setting.Speech = this.CheckBoxSpeech.Checked;
                this.setting.TopMost = this.CheckBoxTopMost.Checked;
                // The speed combo box is a drop-down list whose items all parse as decimals;
                // they are written with a dot, so they are parsed with the invariant culture.
                this.setting.MoveSpeed = decimal.Parse(this.ComboBoxMoveSpeed.Text, CultureInfo.InvariantCulture);
                this.setting.Mini = this.CheckBoxMini.Checked;

                Tool.WriteSetting(this.setting);

                // ButtonOK has no DialogResult of its own in the designer, so the form closes with
                // OK only here, once saving succeeded; when it fails the catch below runs and the
                // dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                "設定保存に失敗しました".MsgBoxErr(ex);
            }
        }

        /// <summary>
        /// 閉じるボタンクリック
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントオブジェクト</param>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Only ButtonOK calls WriteSetting here, so closing through this button writes
            // nothing. ButtonCancel's designer DialogResult is Cancel.
            this.Close();
        }

        /// <summary>
        /// Releases the component container when it exists, then lets the base form dispose the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the speed list is a drop-down limited to four values, and the grid is
        /// read-only with single selection and no rows added or deleted by the user. ButtonOK has
        /// no DialogResult, and Load is wired to FormSetting_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CheckBoxMini = new System.Windows.Forms.CheckBox();
            this.ButtonRegistUser = new System.Windows.Forms.Button();
            this.CheckBoxSpeech = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ButtonDescriptionFont = new System.Windows.Forms.Button();
            this.CheckBoxTopMost = new System.Windows.Forms.CheckBox();
            this.ComboBoxMoveSpeed = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ButtonFontTitle = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DataGridViewSite = new System.Windows.Forms.DataGridView();
            this.Colサイト名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col編集 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ButtonDown = new System.Windows.Forms.Button();
            this.ButtonSiteAdd = new System.Windows.Forms.Button();
            this.ButtonUp = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewSite)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(429, 302);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(107, 23);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "キャンセル";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ButtonOK.Location = new System.Drawing.Point(290, 302);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(107, 23);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Text = "設定";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CheckBoxMini);
            this.groupBox2.Controls.Add(this.ButtonRegistUser);
            this.groupBox2.Controls.Add(this.CheckBoxSpeech);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.ButtonDescriptionFont);
            this.groupBox2.Controls.Add(this.CheckBoxTopMost);
            this.groupBox2.Controls.Add(this.ComboBoxMoveSpeed);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.ButtonFontTitle);
            this.groupBox2.Location = new System.Drawing.Point(418, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 264);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "電光掲示板設定";
            // 
            // CheckBoxMini
            // 
            this.CheckBoxMini.AutoSize = true;
            this.CheckBoxMini.Location = new System.Drawing.Point(154, 21);
            this.CheckBoxMini.Name = "CheckBoxMini";
            this.CheckBoxMini.Size = new System.Drawing.Size(78, 16);
            this.CheckBoxMini.TabIndex = 1;
            this.CheckBoxMini.Text = "小さめ表示";
            this.CheckBoxMini.UseVisualStyleBackColor = true;
            // 
            // ButtonRegistUser
            // 
            this.ButtonRegistUser.Location = new System.Drawing.Point(6, 233);
            this.ButtonRegistUser.Name = "ButtonRegistUser";
            this.ButtonRegistUser.Size = new System.Drawing.Size(156, 23);
            this.ButtonRegistUser.TabIndex = 8;
            this.ButtonRegistUser.Text = "ユーザー登録はこちらから";
            this.ButtonRegistUser.UseVisualStyleBackColor = true;
            this.ButtonRegistUser.Click += new System.EventHandler(this.ButtonRegistUser_Click);
            // 
            // CheckBoxSpeech
            // 
            this.CheckBoxSpeech.AutoSize = true;
            this.CheckBoxSpeech.Location = new System.Drawing.Point(6, 21);
            this.CheckBoxSpeech.Name = "CheckBoxSpeech";
            this.CheckBoxSpeech.Size = new System.Drawing.Size(123, 16);
            this.CheckBoxSpeech.TabIndex = 0;
            this.CheckBoxSpeech.Text = "ニュースを読み上げる";
            this.CheckBoxSpeech.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(387, 24);
            this.label3.TabIndex = 7;
            this.label3.Text = "ニュースタイトルのみのサイトの場合、または小さめ表示にチェックがついている場合、\r\n下段のフォント設定のみを利用します。\r\n";
            // 
            // ButtonDescriptionFont
            // 
            this.ButtonDescriptionFont.Location = new System.Drawing.Point(6, 160);
            this.ButtonDescriptionFont.Name = "ButtonDescriptionFont";
            this.ButtonDescriptionFont.Size = new System.Drawing.Size(156, 23);
            this.ButtonDescriptionFont.TabIndex = 6;
            this.ButtonDescriptionFont.Text = "下段のフォント設定";
            this.ButtonDescriptionFont.UseVisualStyleBackColor = true;
            this.ButtonDescriptionFont.Click += new System.EventHandler(this.ButtonDescriptionFont_Click);
            // 
            // CheckBoxTopMost
            // 
            this.CheckBoxTopMost.AutoSize = true;
            this.CheckBoxTopMost.Location = new System.Drawing.Point(6, 46);
            this.CheckBoxTopMost.Name = "CheckBoxTopMost";
            this.CheckBoxTopMost.Size = new System.Drawing.Size(112, 16);
            this.CheckBoxTopMost.TabIndex = 2;
            this.CheckBoxTopMost.Text = "最前面に表示する";
            this.CheckBoxTopMost.UseVisualStyleBackColor = true;
            // 
            // ComboBoxMoveSpeed
            // 
            this.ComboBoxMoveSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxMoveSpeed.FormattingEnabled = true;
            this.ComboBoxMoveSpeed.Items.AddRange(new object[] {
            "0.5",
            "1",
            "2",
            "3"});
            this.ComboBoxMoveSpeed.Location = new System.Drawing.Point(63, 83);
            this.ComboBoxMoveSpeed.Name = "ComboBoxMoveSpeed";
            this.ComboBoxMoveSpeed.Size = new System.Drawing.Size(112, 20);
            this.ComboBoxMoveSpeed.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "表示速度";
            // 
            // ButtonFontTitle
            // 
            this.ButtonFontTitle.Location = new System.Drawing.Point(6, 131);
            this.ButtonFontTitle.Name = "ButtonFontTitle";
            this.ButtonFontTitle.Size = new System.Drawing.Size(156, 23);
            this.ButtonFontTitle.TabIndex = 5;
            this.ButtonFontTitle.Text = "上段のフォント設定";
            this.ButtonFontTitle.UseVisualStyleBackColor = true;
            this.ButtonFontTitle.Click += new System.EventHandler(this.ButtonFontTitle_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DataGridViewSite);
            this.groupBox1.Controls.Add(this.ButtonDown);
            this.groupBox1.Controls.Add(this.ButtonSiteAdd);
            this.groupBox1.Controls.Add(this.ButtonUp);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 264);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ニュースサイト設定";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 244);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(165, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "上から順番にニュースを表示します";
            // 
            // DataGridViewSite
            // 
            this.DataGridViewSite.AllowUserToAddRows = false;
            this.DataGridViewSite.AllowUserToDeleteRows = false;
            this.DataGridViewSite.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewSite.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colサイト名,
            this.Col編集});
            this.DataGridViewSite.Location = new System.Drawing.Point(6, 46);
            this.DataGridViewSite.MultiSelect = false;
            this.DataGridViewSite.Name = "DataGridViewSite";
            this.DataGridViewSite.ReadOnly = true;
            this.DataGridViewSite.RowTemplate.Height = 21;
            this.DataGridViewSite.Size = new System.Drawing.Size(336, 195);
            this.DataGridViewSite.TabIndex = 1;
            this.DataGridViewSite.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewSite_CellContentClick);
            // 
            // Colサイト名
            // 
            this.Colサイト名.HeaderText = "サイト名";
            this.Colサイト名.Name = "Colサイト名";
            this.Colサイト名.ReadOnly = true;
            this.Colサイト名.Width = 150;
            // 
            // Col編集
            // 
            this.Col編集.HeaderText = "編集";
            this.Col編集.Name = "Col編集";
            this.Col編集.ReadOnly = true;
            this.Col編集.Width = 80;
            // 
            // ButtonDown
            // 
            this.ButtonDown.Location = new System.Drawing.Point(348, 135);
            this.ButtonDown.Name = "ButtonDown";
            this.ButtonDown.Size = new System.Drawing.Size(37, 55);
            this.ButtonDown.TabIndex = 3;
            this.ButtonDown.Text = "↓";
            this.ButtonDown.UseVisualStyleBackColor = true;
            this.ButtonDown.Click += new System.EventHandler(this.ButtonDown_Click);
            // 
            // ButtonSiteAdd
            // 
            this.ButtonSiteAdd.Location = new System.Drawing.Point(235, 17);
            this.ButtonSiteAdd.Name = "ButtonSiteAdd";
            this.ButtonSiteAdd.Size = new System.Drawing.Size(107, 23);
            this.ButtonSiteAdd.TabIndex = 0;
            this.ButtonSiteAdd.Text = "サイト追加";
            this.ButtonSiteAdd.UseVisualStyleBackColor = true;
            this.ButtonSiteAdd.Click += new System.EventHandler(this.ButtonSiteAdd_Click);
            // 
            // ButtonUp
            // 
            this.ButtonUp.Location = new System.Drawing.Point(348, 74);
            this.ButtonUp.Name = "ButtonUp";
            this.ButtonUp.Size = new System.Drawing.Size(37, 55);
            this.ButtonUp.TabIndex = 2;
            this.ButtonUp.Text = "↑";
            this.ButtonUp.UseVisualStyleBackColor = true;
            this.ButtonUp.Click += new System.EventHandler(this.ButtonUp_Click);
            // 
            // FormSettingMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(838, 338);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettingMain";
            this.Text = "設定";
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewSite)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Designer fields for the grid columns and the remaining controls. The handlers use Col編集
        /// to tell an edit-button click from a click on the site name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Colサイト名;
        private System.Windows.Forms.DataGridViewButtonColumn Col編集;
        private System.Windows.Forms.Button ButtonSiteAdd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button ButtonDescriptionFont;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox CheckBoxSpeech;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonRegistUser;
        private System.Windows.Forms.CheckBox CheckBoxMini;
    }
}
