namespace TelopNewsReader2
{
    partial class FormSettingSite
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LabelSiteName = new System.Windows.Forms.Label();
            this.TextBoxSiteName = new System.Windows.Forms.TextBox();
            this.LabelUrl = new System.Windows.Forms.Label();
            this.TextBoxUrl = new System.Windows.Forms.TextBox();
            this.CheckBoxShowTarget = new System.Windows.Forms.CheckBox();
            this.CheckBoxEnglishSite = new System.Windows.Forms.CheckBox();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelSiteName
            // 
            this.LabelSiteName.AutoSize = true;
            this.LabelSiteName.Location = new System.Drawing.Point(12, 15);
            this.LabelSiteName.Name = "LabelSiteName";
            this.LabelSiteName.Size = new System.Drawing.Size(53, 12);
            this.LabelSiteName.TabIndex = 0;
            this.LabelSiteName.Text = "サイト名";
            // 
            // TextBoxSiteName
            // 
            this.TextBoxSiteName.Location = new System.Drawing.Point(90, 12);
            this.TextBoxSiteName.Name = "TextBoxSiteName";
            this.TextBoxSiteName.Size = new System.Drawing.Size(380, 19);
            this.TextBoxSiteName.TabIndex = 1;
            // 
            // LabelUrl
            // 
            this.LabelUrl.AutoSize = true;
            this.LabelUrl.Location = new System.Drawing.Point(12, 43);
            this.LabelUrl.Name = "LabelUrl";
            this.LabelUrl.Size = new System.Drawing.Size(59, 12);
            this.LabelUrl.TabIndex = 2;
            this.LabelUrl.Text = "RSSのURL";
            // 
            // TextBoxUrl
            // 
            this.TextBoxUrl.Location = new System.Drawing.Point(90, 40);
            this.TextBoxUrl.Name = "TextBoxUrl";
            this.TextBoxUrl.Size = new System.Drawing.Size(380, 19);
            this.TextBoxUrl.TabIndex = 3;
            // 
            // CheckBoxShowTarget
            // 
            this.CheckBoxShowTarget.AutoSize = true;
            this.CheckBoxShowTarget.Location = new System.Drawing.Point(90, 70);
            this.CheckBoxShowTarget.Name = "CheckBoxShowTarget";
            this.CheckBoxShowTarget.Size = new System.Drawing.Size(72, 16);
            this.CheckBoxShowTarget.TabIndex = 4;
            this.CheckBoxShowTarget.Text = "表示する";
            this.CheckBoxShowTarget.UseVisualStyleBackColor = true;
            // 
            // CheckBoxEnglishSite
            // 
            this.CheckBoxEnglishSite.AutoSize = true;
            this.CheckBoxEnglishSite.Location = new System.Drawing.Point(200, 70);
            this.CheckBoxEnglishSite.Name = "CheckBoxEnglishSite";
            this.CheckBoxEnglishSite.Size = new System.Drawing.Size(84, 16);
            this.CheckBoxEnglishSite.TabIndex = 5;
            this.CheckBoxEnglishSite.Text = "英語サイト";
            this.CheckBoxEnglishSite.UseVisualStyleBackColor = true;
            // 
            // ButtonOK
            // 
            this.ButtonOK.Location = new System.Drawing.Point(244, 100);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(107, 23);
            this.ButtonOK.TabIndex = 6;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(363, 100);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(107, 23);
            this.ButtonCancel.TabIndex = 7;
            this.ButtonCancel.Text = "キャンセル";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Location = new System.Drawing.Point(12, 100);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(107, 23);
            this.ButtonDelete.TabIndex = 8;
            this.ButtonDelete.Text = "削除";
            this.ButtonDelete.UseVisualStyleBackColor = true;
            this.ButtonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // FormSettingSite
            // 
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(484, 135);
            this.Controls.Add(this.LabelSiteName);
            this.Controls.Add(this.TextBoxSiteName);
            this.Controls.Add(this.LabelUrl);
            this.Controls.Add(this.TextBoxUrl);
            this.Controls.Add(this.CheckBoxShowTarget);
            this.Controls.Add(this.CheckBoxEnglishSite);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettingSite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "サイト設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label LabelSiteName;
        private System.Windows.Forms.TextBox TextBoxSiteName;
        private System.Windows.Forms.Label LabelUrl;
        private System.Windows.Forms.TextBox TextBoxUrl;
        private System.Windows.Forms.CheckBox CheckBoxShowTarget;
        private System.Windows.Forms.CheckBox CheckBoxEnglishSite;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonDelete;
    }
}
