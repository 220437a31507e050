namespace TelopNewsReader2
{
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LabelDescription = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerNews = new System.Windows.Forms.Timer(this.components);
            this.LabelTitle = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.PictureBoxDescription = new System.Windows.Forms.PictureBox();
            this.PictureBoxTitle = new System.Windows.Forms.PictureBox();
            this.splitContainer音声ボタン = new System.Windows.Forms.SplitContainer();
            this.PictureBoxSound = new System.Windows.Forms.PictureBox();
            this.ButtonSetting = new System.Windows.Forms.Button();
            this.ToolTipNews = new System.Windows.Forms.ToolTip(this.components);
            this.PanelTitleBar = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.LabelClose = new System.Windows.Forms.Label();
            this.LabelMax = new System.Windows.Forms.Label();
            this.LabelMin = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer音声ボタン)).BeginInit();
            this.splitContainer音声ボタン.Panel1.SuspendLayout();
            this.splitContainer音声ボタン.Panel2.SuspendLayout();
            this.splitContainer音声ボタン.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSound)).BeginInit();
            this.PanelTitleBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelDescription
            // 
            this.LabelDescription.AutoSize = true;
            this.LabelDescription.BackColor = System.Drawing.Color.Transparent;
            this.LabelDescription.ContextMenuStrip = this.contextMenuStrip1;
            this.LabelDescription.Font = new System.Drawing.Font("メイリオ", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelDescription.ForeColor = System.Drawing.Color.Orange;
            this.LabelDescription.Location = new System.Drawing.Point(3, 74);
            this.LabelDescription.Name = "LabelDescription";
            this.LabelDescription.Size = new System.Drawing.Size(1512, 96);
            this.LabelDescription.TabIndex = 0;
            this.LabelDescription.Text = "ニュース内容\u3000ここにニュース内容が表示されます";
            this.LabelDescription.Click += new System.EventHandler(this.LabelDescription_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.設定ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(99, 26);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.設定ToolStripMenuItem.Text = "設定";
            this.設定ToolStripMenuItem.Click += new System.EventHandler(this.設定ToolStripMenuItem_Click);
            // 
            // TimerNews
            // 
            this.TimerNews.Tick += new System.EventHandler(this.TimerNews_Tick);
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.BackColor = System.Drawing.Color.Transparent;
            this.LabelTitle.ContextMenuStrip = this.contextMenuStrip1;
            this.LabelTitle.Font = new System.Drawing.Font("メイリオ", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelTitle.ForeColor = System.Drawing.Color.Lime;
            this.LabelTitle.Location = new System.Drawing.Point(3, 0);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(616, 96);
            this.LabelTitle.TabIndex = 0;
            this.LabelTitle.Text = "[]ニュースタイトル";
            this.LabelTitle.Click += new System.EventHandler(this.LabelTitle_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 15);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Black;
            this.splitContainer1.Panel1.ContextMenuStrip = this.contextMenuStrip1;
            this.splitContainer1.Panel1.Controls.Add(this.PictureBoxDescription);
            this.splitContainer1.Panel1.Controls.Add(this.LabelDescription);
            this.splitContainer1.Panel1.Controls.Add(this.PictureBoxTitle);
            this.splitContainer1.Panel1.Controls.Add(this.LabelTitle);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer音声ボタン);
            this.splitContainer1.Size = new System.Drawing.Size(984, 146);
            this.splitContainer1.SplitterDistance = 946;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // PictureBoxDescription
            // 
            this.PictureBoxDescription.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxDescription.BackgroundImage = global::TelopNewsReader2.Properties.Resources.led;
            this.PictureBoxDescription.ContextMenuStrip = this.contextMenuStrip1;
            this.PictureBoxDescription.Location = new System.Drawing.Point(262, 92);
            this.PictureBoxDescription.Name = "PictureBoxDescription";
            this.PictureBoxDescription.Size = new System.Drawing.Size(376, 50);
            this.PictureBoxDescription.TabIndex = 17;
            this.PictureBoxDescription.TabStop = false;
            this.PictureBoxDescription.Click += new System.EventHandler(this.PictureBoxDescription_Click);
            // 
            // PictureBoxTitle
            // 
            this.PictureBoxTitle.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxTitle.BackgroundImage = global::TelopNewsReader2.Properties.Resources.led;
            this.PictureBoxTitle.ContextMenuStrip = this.contextMenuStrip1;
            this.PictureBoxTitle.Location = new System.Drawing.Point(262, 26);
            this.PictureBoxTitle.Name = "PictureBoxTitle";
            this.PictureBoxTitle.Size = new System.Drawing.Size(376, 37);
            this.PictureBoxTitle.TabIndex = 19;
            this.PictureBoxTitle.TabStop = false;
            this.PictureBoxTitle.Click += new System.EventHandler(this.PictureBoxTitle_Click);
            // 
            // splitContainer音声ボタン
            // 
            this.splitContainer音声ボタン.BackColor = System.Drawing.Color.Silver;
            this.splitContainer音声ボタン.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer音声ボタン.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer音声ボタン.IsSplitterFixed = true;
            this.splitContainer音声ボタン.Location = new System.Drawing.Point(0, 0);
            this.splitContainer音声ボタン.Name = "splitContainer音声ボタン";
            this.splitContainer音声ボタン.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer音声ボタン.Panel1
            // 
            this.splitContainer音声ボタン.Panel1.Controls.Add(this.PictureBoxSound);
            // 
            // splitContainer音声ボタン.Panel2
            // 
            this.splitContainer音声ボタン.Panel2.Controls.Add(this.ButtonSetting);
            this.splitContainer音声ボタン.Size = new System.Drawing.Size(37, 146);
            this.splitContainer音声ボタン.SplitterDistance = 90;
            this.splitContainer音声ボタン.SplitterWidth = 1;
            this.splitContainer音声ボタン.TabIndex = 0;
            // 
            // PictureBoxSound
            // 
            this.PictureBoxSound.BackColor = System.Drawing.Color.Silver;
            this.PictureBoxSound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PictureBoxSound.Image = global::TelopNewsReader2.Properties.Resources.音声ON;
            this.PictureBoxSound.Location = new System.Drawing.Point(0, 0);
            this.PictureBoxSound.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBoxSound.Name = "PictureBoxSound";
            this.PictureBoxSound.Size = new System.Drawing.Size(37, 90);
            this.PictureBoxSound.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBoxSound.TabIndex = 0;
            this.PictureBoxSound.TabStop = false;
            this.PictureBoxSound.Click += new System.EventHandler(this.PictureBoxSound_Click);
            // 
            // ButtonSetting
            // 
            this.ButtonSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonSetting.Location = new System.Drawing.Point(0, 0);
            this.ButtonSetting.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonSetting.Name = "ButtonSetting";
            this.ButtonSetting.Size = new System.Drawing.Size(37, 55);
            this.ButtonSetting.TabIndex = 1;
            this.ButtonSetting.Text = "設定";
            this.ButtonSetting.UseVisualStyleBackColor = true;
            this.ButtonSetting.Click += new System.EventHandler(this.ButtonSetting_Click);
            // 
            // ToolTipNews
            // 
            this.ToolTipNews.AutoPopDelay = 60000;
            this.ToolTipNews.InitialDelay = 500;
            this.ToolTipNews.ReshowDelay = 100;
            this.ToolTipNews.ShowAlways = true;
            // 
            // PanelTitleBar
            // 
            this.PanelTitleBar.BackColor = System.Drawing.Color.White;
            this.PanelTitleBar.Controls.Add(this.label1);
            this.PanelTitleBar.Controls.Add(this.LabelClose);
            this.PanelTitleBar.Controls.Add(this.LabelMax);
            this.PanelTitleBar.Controls.Add(this.LabelMin);
            this.PanelTitleBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTitleBar.Location = new System.Drawing.Point(0, 0);
            this.PanelTitleBar.Name = "PanelTitleBar";
            this.PanelTitleBar.Size = new System.Drawing.Size(984, 15);
            this.PanelTitleBar.TabIndex = 8;
            this.PanelTitleBar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelTitleBar_MouseDoubleClick);
            this.PanelTitleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitleBar_MouseDown);
            this.PanelTitleBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelTitleBar_MouseMove);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 11);
            this.label1.TabIndex = 6;
            this.label1.Text = "テロップニュースリーダー２";
            this.label1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelTitleBar_MouseDoubleClick);
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitleBar_MouseDown);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelTitleBar_MouseMove);
            // 
            // LabelClose
            // 
            this.LabelClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelClose.AutoSize = true;
            this.LabelClose.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelClose.Location = new System.Drawing.Point(968, 2);
            this.LabelClose.Name = "LabelClose";
            this.LabelClose.Size = new System.Drawing.Size(16, 11);
            this.LabelClose.TabIndex = 5;
            this.LabelClose.Text = "×";
            this.LabelClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelClose.Click += new System.EventHandler(this.LabelClose_Click);
            // 
            // LabelMax
            // 
            this.LabelMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelMax.AutoSize = true;
            this.LabelMax.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelMax.Location = new System.Drawing.Point(956, 2);
            this.LabelMax.Name = "LabelMax";
            this.LabelMax.Size = new System.Drawing.Size(16, 11);
            this.LabelMax.TabIndex = 4;
            this.LabelMax.Text = "□";
            this.LabelMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelMax.Click += new System.EventHandler(this.LabelMax_Click);
            // 
            // LabelMin
            // 
            this.LabelMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelMin.AutoSize = true;
            this.LabelMin.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LabelMin.Location = new System.Drawing.Point(945, 1);
            this.LabelMin.Name = "LabelMin";
            this.LabelMin.Size = new System.Drawing.Size(11, 11);
            this.LabelMin.TabIndex = 3;
            this.LabelMin.Text = "__";
            this.LabelMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelMin.Click += new System.EventHandler(this.LabelMin_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(984, 161);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.PanelTitleBar);
            this.MinimumSize = new System.Drawing.Size(500, 50);
            this.Name = "FormMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTitleBar_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelTitleBar_MouseMove);
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTitle)).EndInit();
            this.splitContainer音声ボタン.Panel1.ResumeLayout(false);
            this.splitContainer音声ボタン.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer音声ボタン)).EndInit();
            this.splitContainer音声ボタン.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSound)).EndInit();
            this.PanelTitleBar.ResumeLayout(false);
            this.PanelTitleBar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label LabelDescription;
        internal System.Windows.Forms.PictureBox PictureBoxDescription;
        private System.Windows.Forms.Timer TimerNews;
        internal System.Windows.Forms.PictureBox PictureBoxTitle;
        internal System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox PictureBoxSound;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolTip ToolTipNews;
        private System.Windows.Forms.SplitContainer splitContainer音声ボタン;
        private System.Windows.Forms.Button ButtonSetting;
        private System.Windows.Forms.Panel PanelTitleBar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LabelClose;
        private System.Windows.Forms.Label LabelMax;
        private System.Windows.Forms.Label LabelMin;
    }
}
