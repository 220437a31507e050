/*
 * Edits one RSS site entry on a copy made by SerializableDeepCopy, so the caller's object stays as
 * it was if the dialog is cancelled. The constructor copies the entry and loads its fields into
 * the controls. OK checks that the name and URL are not empty, writes the controls back into the
 * copy and closes with DialogResult.OK, after which the caller reads RssSiteSetting. Delete,
 * visible only when editing, asks for confirmation and closes with Abort.
 */
using System;
using System.Windows.Forms;

namespace TelopNewsReader2
{
    /// <summary>
    /// サイト設定画面クラス
    /// </summary>
    public partial class FormSettingSite : FormBase
    {
        /// <summary>
        /// 編集中の設定情報（呼び出し元の設定のコピー）
        /// </summary>
        public RssSiteSetting RssSiteSetting;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="rssSiteSetting">サイト設定情報</param>
        /// <param name="isEdit">true：既存サイトの編集、false：サイト追加</param>
        public FormSettingSite(RssSiteSetting rssSiteSetting, bool isEdit)
        {
            // InitializeComponent must run first, because the lines below fill controls that it
            // creates.
            InitializeComponent();

            //キャンセル時に元の設定を変えないようにコピーを編集する
            this.RssSiteSetting = rssSiteSetting.SerializableDeepCopy();

            this.TextBoxSiteName.Text = this.RssSiteSetting.SiteName;
            this.TextBoxUrl.Text = this.RssSiteSetting.Url;
            this.CheckBoxShowTarget.Checked = this.RssSiteSetting.ShowTarget;
            this.CheckBoxEnglishSite.Checked = this.RssSiteSetting.EnglishSite;

            //削除は編集時のみ
            this.ButtonDelete.Visible = isEdit;
        }

        /// <summary>
        /// OKボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントオブジェクト</param>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            if (this.TextBoxSiteName.Text == "")
            {
                "サイト名を入力してください".MsgBoxInfo();
                // Returning leaves DialogResult unset, so the dialog stays open for correction.
                // Only the exact empty string is rejected, so a name made only of spaces passes.
                return;
            }
            if (this.TextBoxUrl.Text == "")
            {
                "RSSのURLを入力してください".MsgBoxInfo();
                return;
            }

            this.RssSiteSetting.SiteName = this.TextBoxSiteName.Text;
            this.RssSiteSetting.Url = this.TextBoxUrl.Text;
            this.RssSiteSetting.ShowTarget = this.CheckBoxShowTarget.Checked;
            this.RssSiteSetting.EnglishSite = this.CheckBoxEnglishSite.Checked;

            // Assigning DialogResult closes the modal dialog, because ButtonOK has no DialogResult
            // of its own.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 削除ボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベントオブジェクト</param>
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            if ((this.TextBoxSiteName.Text + "を削除しますか？").MsgBoxQuestion() == DialogResult.OK)
            {
                //呼び出し元はAbortで削除する
                this.DialogResult = DialogResult.Abort;
            }
        }
    }
}
