namespace TelopNewsReader2
{
    partial class FormFontDialog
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
            this.LabelFontName = new System.Windows.Forms.Label();
            this.LabelSize = new System.Windows.Forms.Label();
            this.ListBoxSize = new System.Windows.Forms.ListBox();
            this.TextBoxSize = new System.Windows.Forms.TextBox();
            this.GroupBoxSample = new System.Windows.Forms.GroupBox();
            this.LabelSample = new System.Windows.Forms.Label();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this.GroupBoxGradation = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ComboBoxColor = new System.Windows.Forms.ComboBox();
            this.CheckBoxUnderline = new System.Windows.Forms.CheckBox();
            this.CheckBoxStrikeout = new System.Windows.Forms.CheckBox();
            this.TextBoxFontName = new System.Windows.Forms.TextBox();
            this.ListBoxFontName = new System.Windows.Forms.ListBox();
            this.TextBoxStyle = new System.Windows.Forms.TextBox();
            this.ListBoxStyle = new System.Windows.Forms.ListBox();
            this.LabelStyle = new System.Windows.Forms.Label();
            this.GroupBoxSample.SuspendLayout();
            this.GroupBoxGradation.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelFontName
            // 
            this.LabelFontName.AutoSize = true;
            this.LabelFontName.Location = new System.Drawing.Point(12, 9);
            this.LabelFontName.Name = "LabelFontName";
            this.LabelFontName.Size = new System.Drawing.Size(52, 12);
            this.LabelFontName.TabIndex = 0;
            this.LabelFontName.Text = "フォント名:";
            // 
            // LabelSize
            // 
            this.LabelSize.AutoSize = true;
            this.LabelSize.Location = new System.Drawing.Point(446, 9);
            this.LabelSize.Name = "LabelSize";
            this.LabelSize.Size = new System.Drawing.Size(36, 12);
            this.LabelSize.TabIndex = 6;
            this.LabelSize.Text = "サイズ:";
            // 
            // ListBoxSize
            // 
            this.ListBoxSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListBoxSize.FormattingEnabled = true;
            this.ListBoxSize.ItemHeight = 12;
            this.ListBoxSize.Items.AddRange(new object[] {
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48"});
            this.ListBoxSize.Location = new System.Drawing.Point(448, 41);
            this.ListBoxSize.Name = "ListBoxSize";
            this.ListBoxSize.Size = new System.Drawing.Size(68, 122);
            this.ListBoxSize.TabIndex = 8;
            this.ListBoxSize.TabStop = false;
            this.ListBoxSize.SelectedIndexChanged += new System.EventHandler(this.ListBoxSize_SelectedIndexChanged);
            // 
            // TextBoxSize
            // 
            this.TextBoxSize.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TextBoxSize.Location = new System.Drawing.Point(448, 22);
            this.TextBoxSize.MaxLength = 2;
            this.TextBoxSize.Name = "TextBoxSize";
            this.TextBoxSize.Size = new System.Drawing.Size(68, 19);
            this.TextBoxSize.TabIndex = 7;
            this.TextBoxSize.Text = "10";
            this.TextBoxSize.TextChanged += new System.EventHandler(this.TextBoxSize_TextChanged);
            this.TextBoxSize.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBoxSize_PreviewKeyDown);
            // 
            // GroupBoxSample
            // 
            this.GroupBoxSample.Controls.Add(this.LabelSample);
            this.GroupBoxSample.Location = new System.Drawing.Point(135, 252);
            this.GroupBoxSample.Name = "GroupBoxSample";
            this.GroupBoxSample.Size = new System.Drawing.Size(487, 114);
            this.GroupBoxSample.TabIndex = 10;
            this.GroupBoxSample.TabStop = false;
            this.GroupBoxSample.Text = "サンプル";
            // 
            // LabelSample
            // 
            this.LabelSample.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSample.Location = new System.Drawing.Point(6, 13);
            this.LabelSample.Name = "LabelSample";
            this.LabelSample.Size = new System.Drawing.Size(475, 96);
            this.LabelSample.TabIndex = 0;
            this.LabelSample.Text = "Aaあぁアァ亜字";
            this.LabelSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(538, 53);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(84, 25);
            this.ButtonCancel.TabIndex = 12;
            this.ButtonCancel.Text = "キャンセル";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Location = new System.Drawing.Point(538, 22);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(84, 25);
            this.ButtonOK.TabIndex = 11;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // GroupBoxGradation
            // 
            this.GroupBoxGradation.Controls.Add(this.label3);
            this.GroupBoxGradation.Controls.Add(this.ComboBoxColor);
            this.GroupBoxGradation.Controls.Add(this.CheckBoxUnderline);
            this.GroupBoxGradation.Controls.Add(this.CheckBoxStrikeout);
            this.GroupBoxGradation.Location = new System.Drawing.Point(11, 252);
            this.GroupBoxGradation.Name = "GroupBoxGradation";
            this.GroupBoxGradation.Size = new System.Drawing.Size(118, 114);
            this.GroupBoxGradation.TabIndex = 9;
            this.GroupBoxGradation.TabStop = false;
            this.GroupBoxGradation.Text = "文字飾り";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "色:";
            // 
            // ComboBoxColor
            // 
            this.ComboBoxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ComboBoxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxColor.FormattingEnabled = true;
            this.ComboBoxColor.Location = new System.Drawing.Point(9, 84);
            this.ComboBoxColor.Name = "ComboBoxColor";
            this.ComboBoxColor.Size = new System.Drawing.Size(103, 20);
            this.ComboBoxColor.TabIndex = 3;
            this.ComboBoxColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ComboBoxColor_DrawItem);
            this.ComboBoxColor.SelectedIndexChanged += new System.EventHandler(this.ComboBoxColor_SelectedIndexChanged);
            // 
            // CheckBoxUnderline
            // 
            this.CheckBoxUnderline.AutoSize = true;
            this.CheckBoxUnderline.Location = new System.Drawing.Point(9, 47);
            this.CheckBoxUnderline.Name = "CheckBoxUnderline";
            this.CheckBoxUnderline.Size = new System.Drawing.Size(48, 16);
            this.CheckBoxUnderline.TabIndex = 1;
            this.CheckBoxUnderline.Text = "下線";
            this.CheckBoxUnderline.UseVisualStyleBackColor = true;
            this.CheckBoxUnderline.CheckedChanged += new System.EventHandler(this.CheckBoxUnderline_CheckedChanged);
            // 
            // CheckBoxStrikeout
            // 
            this.CheckBoxStrikeout.AutoSize = true;
            this.CheckBoxStrikeout.Location = new System.Drawing.Point(9, 23);
            this.CheckBoxStrikeout.Name = "CheckBoxStrikeout";
            this.CheckBoxStrikeout.Size = new System.Drawing.Size(77, 16);
            this.CheckBoxStrikeout.TabIndex = 0;
            this.CheckBoxStrikeout.Text = "取り消し線";
            this.CheckBoxStrikeout.UseVisualStyleBackColor = true;
            this.CheckBoxStrikeout.CheckedChanged += new System.EventHandler(this.CheckBoxStrikeout_CheckedChanged);
            // 
            // TextBoxFontName
            // 
            this.TextBoxFontName.Location = new System.Drawing.Point(11, 22);
            this.TextBoxFontName.MaxLength = 200;
            this.TextBoxFontName.Name = "TextBoxFontName";
            this.TextBoxFontName.Size = new System.Drawing.Size(255, 19);
            this.TextBoxFontName.TabIndex = 1;
            this.TextBoxFontName.TextChanged += new System.EventHandler(this.TextBoxFontName_TextChanged);
            this.TextBoxFontName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBoxFontName_PreviewKeyDown);
            // 
            // ListBoxFontName
            // 
            this.ListBoxFontName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListBoxFontName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ListBoxFontName.FormattingEnabled = true;
            this.ListBoxFontName.ItemHeight = 20;
            this.ListBoxFontName.Location = new System.Drawing.Point(11, 41);
            this.ListBoxFontName.Name = "ListBoxFontName";
            this.ListBoxFontName.Size = new System.Drawing.Size(255, 202);
            this.ListBoxFontName.TabIndex = 2;
            this.ListBoxFontName.TabStop = false;
            this.ListBoxFontName.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ListBoxFontName_DrawItem);
            this.ListBoxFontName.SelectedIndexChanged += new System.EventHandler(this.ListBoxFontName_SelectedIndexChanged);
            // 
            // TextBoxStyle
            // 
            this.TextBoxStyle.Location = new System.Drawing.Point(284, 22);
            this.TextBoxStyle.MaxLength = 5;
            this.TextBoxStyle.Name = "TextBoxStyle";
            this.TextBoxStyle.Size = new System.Drawing.Size(145, 19);
            this.TextBoxStyle.TabIndex = 4;
            this.TextBoxStyle.TextChanged += new System.EventHandler(this.TextBoxStyle_TextChanged);
            this.TextBoxStyle.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.TextBoxStyle_PreviewKeyDown);
            // 
            // ListBoxStyle
            // 
            this.ListBoxStyle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListBoxStyle.FormattingEnabled = true;
            this.ListBoxStyle.ItemHeight = 12;
            this.ListBoxStyle.Location = new System.Drawing.Point(284, 41);
            this.ListBoxStyle.Name = "ListBoxStyle";
            this.ListBoxStyle.Size = new System.Drawing.Size(145, 122);
            this.ListBoxStyle.TabIndex = 5;
            this.ListBoxStyle.TabStop = false;
            this.ListBoxStyle.SelectedIndexChanged += new System.EventHandler(this.ListBoxStyle_SelectedIndexChanged);
            // 
            // LabelStyle
            // 
            this.LabelStyle.AutoSize = true;
            this.LabelStyle.Location = new System.Drawing.Point(282, 9);
            this.LabelStyle.Name = "LabelStyle";
            this.LabelStyle.Size = new System.Drawing.Size(43, 12);
            this.LabelStyle.TabIndex = 3;
            this.LabelStyle.Text = "スタイル:";
            // 
            // FormFontDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 378);
            this.Controls.Add(this.TextBoxStyle);
            this.Controls.Add(this.ListBoxStyle);
            this.Controls.Add(this.LabelStyle);
            this.Controls.Add(this.TextBoxFontName);
            this.Controls.Add(this.ListBoxFontName);
            this.Controls.Add(this.GroupBoxGradation);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.GroupBoxSample);
            this.Controls.Add(this.TextBoxSize);
            this.Controls.Add(this.ListBoxSize);
            this.Controls.Add(this.LabelSize);
            this.Controls.Add(this.LabelFontName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFontDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "フォント";
            this.Load += new System.EventHandler(this.FormFontDialog_Load);
            this.GroupBoxSample.ResumeLayout(false);
            this.GroupBoxGradation.ResumeLayout(false);
            this.GroupBoxGradation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelFontName;
        private System.Windows.Forms.Label LabelSize;
        private System.Windows.Forms.ListBox ListBoxSize;
        private System.Windows.Forms.TextBox TextBoxSize;
        private System.Windows.Forms.GroupBox GroupBoxSample;
        private System.Windows.Forms.Label LabelSample;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonOK;
        private System.Windows.Forms.GroupBox GroupBoxGradation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox ComboBoxColor;
        private System.Windows.Forms.CheckBox CheckBoxUnderline;
        private System.Windows.Forms.CheckBox CheckBoxStrikeout;
        private System.Windows.Forms.TextBox TextBoxFontName;
        private System.Windows.Forms.ListBox ListBoxFontName;
        private System.Windows.Forms.TextBox TextBoxStyle;
        private System.Windows.Forms.ListBox ListBoxStyle;
        private System.Windows.Forms.Label LabelStyle;
    }
}
