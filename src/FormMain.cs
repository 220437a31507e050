/*
 * Shows RSS news items one at a time as a ticker: on each timer tick the description label scrolls
 * left, and once it has scrolled off, the next item is laid out and read aloud by a speech
 * synthesizer. allRssList and NowRssIndex are the shared state. Load and ReadSetting fill the list
 * and show it, the timer advances the index, and once the index passes the end, GetAllRss
 * refetches the enabled feeds and replaces the list. GetDataNothing runs after each fetch; when
 * the list is empty it adds one placeholder item and sets ReloadStop, so later fetches are skipped
 * until the settings dialog is accepted. Settings reloaded through Tool.ReadSetting drive fonts,
 * colours, window height, scroll and speech speed, topmost, and the button layout chosen by
 * ChangeMini.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Speech.Synthesis;
using System.Threading.Tasks;
using System.Windows.Forms;
using TelopNewsReader2.Properties;

namespace TelopNewsReader2
{
    public partial class FormMain : FormBase
    {
        #region フィールド
        /// <summary>
        /// Current settings. ReadSetting and PictureBoxSound_Click replace the whole object;
        /// ChangeMini, ShowRssInfo and the speech toggles read it.
        /// </summary>
        public Setting setting;

        /// <summary>
        /// One synthesizer for the form's lifetime; FormClosing disposes it and sets the field to
        /// null.
        /// </summary>
        private SpeechSynthesizer synth = new SpeechSynthesizer();

        /// <summary>
        /// Set in Load to the first installed voice; ShowRssInfo selects it for each item not from
        /// an English site.
        /// </summary>
        private string defalutVoiceName = "";
        /// <summary>
        /// The first en-US voice found in Load, or the default voice when there is none, so
        /// selecting it needs no null check.
        /// </summary>
        private string englishVoiceName = "";

        /// <summary>
        /// Items being shown, in feed order; GetAllRss swaps in a newly built list rather than
        /// refilling this one.
        /// </summary>
        public List<RssInfo> allRssList = new List<RssInfo>();
        /// <summary>
        /// Index into allRssList of the item on screen; the click handlers open this item's link.
        /// </summary>
        private int NowRssIndex = 0;
        /// <summary>
        /// Pixels the description moves left per tick; 20 until ReadSetting sets it to MoveSpeed ×
        /// 10.
        /// </summary>
        private int moveSpeed = 20;
        /// <summary>
        /// Set when a fetch yields no items; while true, GetAllRss returns without fetching, until
        /// ShowSetting clears it after the dialog is accepted.
        /// </summary>
        private bool ReloadStop = false;

        /// <summary>
        /// Static, so it is shared by all instances; it is read only in CreateParams.
        /// </summary>
        public static bool mini = false;

        /// <summary>
        /// Cursor position within the pressed control when the left button went down; the drag
        /// handler moves the window by the offset from it.
        /// </summary>
        Point mousePoint;
        #endregion

        #region 初期化
        ///--------------------------------------------------------------
        /// <summary>
        ///     初期化 </summary>
        ///--------------------------------------------------------------
        public FormMain(Setting _setting, List<RssInfo> _allRssList)
        {
            // SizeChanged can fire inside InitializeComponent (when the form is auto-scaled), and
            // its handler reads the setting, so the setting is stored first.
            setting = _setting;

            InitializeComponent();

            allRssList = _allRssList;

            // Applies the button layout for the passed-in setting before the form is first shown.
            ChangeMini();
        }
        #endregion

        private async void FormMain_Load(object sender, EventArgs e)
        {
            //下記を無効にしておかないとVS2013のデザインウィンドウが崩れる
            LabelTitle.Controls.Add(PictureBoxTitle);
            // As children, the LED picture boxes move with their labels while they scroll and are
            // clipped to the labels' bounds; (0, -1) puts each at its label's top-left.
            LabelDescription.Controls.Add(PictureBoxDescription);
            PictureBoxTitle.Location = new Point(0, -1);
            PictureBoxDescription.Location = PictureBoxTitle.Location;

            //透明背景
            PictureBoxTitle.BackColor = Color.Transparent;
            PictureBoxDescription.BackColor = PictureBoxTitle.BackColor;
            LabelTitle.Location = new Point(0, LabelTitle.Location.Y);

            #region 音声
            //音声
            this.synth.SetOutputToDefaultAudioDevice();
            var all_voice = this.synth.GetInstalledVoices();
            // The first installed voice becomes the default and, unless an en-US voice is found
            // below, the English voice as well.
            defalutVoiceName = all_voice[0].VoiceInfo.Name;

            englishVoiceName = defalutVoiceName;


            //英語音声が用意してあればそれ使う
            var englishVoice = all_voice.Select(x => x.VoiceInfo).Where(x => x.Culture.Name == "en-US").FirstOrDefault();
            if(englishVoice != null)
            {
                englishVoiceName = englishVoice.Name;
            }


            // Rate -1 matches the rate ShowRssInfo picks for MoveSpeed 1; ShowRssInfo selects the
            // voice and rate again for every item.
            this.synth.SelectVoice(defalutVoiceName);
            this.synth.Volume = 100;
            this.synth.Rate = -1;
            #endregion


            GetDataNothing();

            // After GetDataNothing the list holds at least one item, so ReadSetting(false) has
            // something to show before the first timer tick.
            await ReadSetting(false);
            // The timer starts only after the first ReadSetting completes, so the first tick
            // already uses the loaded speed and layout.
            TimerNews.Enabled = true;
        }

        ///--------------------------------------------------------------
        /// <summary>
        ///     表示処理 </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///--------------------------------------------------------------
        private async void TimerNews_Tick(object sender, EventArgs e)
        {
            try
            {
                //ニュース表示
                var moveLabel = LabelDescription;
                // With the WinForms default Interval of 100 ms, since none is set, a moveSpeed of
                // 10 scrolls 100 pixels per second.
                moveLabel.Left -= this.moveSpeed;

                // An item is finished once the label's right edge is 100 pixels past the left
                // border. Example: a 1512-wide label starting at Left 984 needs (984 + 1512 + 100)
                // / 20 = 129.8, so 130 ticks at the initial speed.
                if (moveLabel.Right < -100)
                {
                    this.NowRssIndex = this.NowRssIndex + 1;
                    // Past the last item, the timer is stopped while the refetch is awaited, so no
                    // tick runs against a list being replaced.
                    if (this.NowRssIndex >= this.allRssList.Count)
                    {
                        //すべて表示し終わったので、新しいデータ取得
                        this.TimerNews.Enabled = false;
                        // The "fetching" placeholder is only shown, not added to allRssList, so it
                        // is never scrolled or spoken as an item.
                        WaitReadComplete();
                        // GetAllRss resets NowRssIndex to 0; with ReloadStop set it does only
                        // that, so the placeholder item is shown again.
                        await GetAllRss();
                        this.TimerNews.Enabled = true;
                    }
                    // Restarts the scroll just past the right edge of the form.
                    moveLabel.Left = this.Width;
                    this.ShowRssInfo();
                }
            }
            catch (Exception ex)
            {
                "RSS表示中にエラーが発生しました".MsgBoxErr(ex);
            }
        }

        /// <summary>
        /// Lays out and speaks allRssList[NowRssIndex] in one of three ways. Mini mode joins title
        /// and description into the scrolling line. An item without a description scrolls its title
        /// alone, centred vertically. Otherwise the title stays fixed above the scrolling
        /// description.
        /// </summary>
        private void ShowRssInfo()
        {
            //表示位置初期化
            LabelDescription.Left = this.Width;


            if (this.setting.Mini)
            {
                // The title label is emptied and hidden, so the title is spoken only as part of
                // the description text.
                LabelTitle.Text = "";
                LabelTitle.Hide();
                LabelDescription.Text = this.allRssList[this.NowRssIndex].Title + " " + this.allRssList[this.NowRssIndex].Description;

                SetText(LabelDescription, PictureBoxDescription, LabelDescription.Text);
            }
            else if (this.allRssList[this.NowRssIndex].Description == "")
            {
                LabelTitle.Text = "";
                LabelTitle.Hide();
                LabelDescription.Text = this.allRssList[this.NowRssIndex].Title;

                SetText(LabelTitle, PictureBoxTitle, LabelTitle.Text);
                SetText(LabelDescription, PictureBoxDescription, LabelDescription.Text);

                // Centres the line using the last non-minimized height. Example: lastHeight 161, a
                // 96-pixel label and a 23-pixel caption give 161/2 - 48 - 23 = 80 - 48 - 23 = 9.
                LabelDescription.Location = new Point(this.Width, this.lastHeight / 2 - LabelDescription.Height / 2 - SystemInformation.CaptionHeight);
            }
            else
            {
                // The title does not scroll; the timer moves only LabelDescription.
                LabelTitle.Location = new Point(1, 11);
                LabelTitle.Show();

                LabelTitle.Text = this.allRssList[this.NowRssIndex].Title;
                LabelDescription.Text = this.allRssList[this.NowRssIndex].Description;

                SetText(LabelTitle, PictureBoxTitle, LabelTitle.Text);
                SetText(LabelDescription, PictureBoxDescription, LabelDescription.Text);

                // Puts the description 10 pixels below the title's bottom edge and keeps its X at
                // the form width set above.
                LabelDescription.Location = new Point(LabelDescription.Location.X, LabelTitle.Location.Y + LabelTitle.Height + 10);
                
                if (LabelDescription.Location.Y <= LabelTitle.Location.Y + LabelTitle.Height)
                {
                    LabelTitle.Location = new Point(3, -1);
                }
            }

            // Drops any speech still queued from the previous item before the new text is queued.
            this.synth.SpeakAsyncCancelAll();
            // Speech rate follows the scroll setting; a MoveSpeed other than 0.5, 1, 2 or 3 keeps
            // whatever rate was last set.
            switch (this.setting.MoveSpeed)
            {
                case 0.5M:
                    this.synth.Rate = -2;
                    break;
                case 1M:
                    this.synth.Rate = -1;
                    break;
                case 2M:
                    this.synth.Rate = 0;
                    break;
                case 3M:
                    this.synth.Rate = 1;
                    break;
            }
            // The voice is chosen again for each item, so an English item does not leave the
            // English voice on for the next one.
            this.synth.SelectVoice(this.defalutVoiceName);

            //英語音声サイトなら英語読み
            if (this.allRssList[this.NowRssIndex].RssSiteSetting.EnglishSite)
            {
                this.synth.SelectVoice(this.englishVoiceName);
            }

            // Title and description are queued in that order; an empty title adds nothing audible.
            // While speech is off the synthesizer stays paused, so the queue holds until SpeechOn
            // resumes it.
            this.synth.SpeakAsync(LabelTitle.Text);
            this.synth.SpeakAsync(LabelDescription.Text);

            // Done after the texts are set, because the AutoSize labels take their new sizes only
            // when their text changes.
            SetLEDPictureBoxSize();
        }

        /// <summary>
        /// Gives the label and its LED overlay the same tooltip, so hovering over either shows the
        /// full text. The tooltip stays up for 60 s and shows even when the form is inactive.
        /// </summary>
        private void SetText(Label label,PictureBox pictureBox,string text)
        {
            label.Text = text;
            this.ToolTipNews.SetToolTip(label, text);
            this.ToolTipNews.SetToolTip(pictureBox, text);
        }

        /// <summary>
        /// 画像サイズを表示サイズに合わせる。
        /// その結果、緑色と橙色にする部分が１ピクセルも描画されないのを防ぐため。
        /// </summary>
        private void SetLEDPictureBoxSize()
        {
            //このテキストがないと画像が出ない
            PictureBoxTitle.Width = LabelTitle.Width + 200;
            PictureBoxTitle.Height = LabelTitle.Height + 200;

            // Each overlay is 200 pixels larger than its label in both directions; a 616 × 96
            // title, for example, gets an 816 × 296 overlay. As a child control it is clipped to
            // the label anyway.
            PictureBoxDescription.Width = LabelDescription.Width + 200;
            PictureBoxDescription.Height = LabelDescription.Height + 200;
        }

        ///--------------------------------------------------------------
        /// <summary>
        ///     ニュース表示読み込み中画面 </summary>
        ///--------------------------------------------------------------
        private void WaitReadComplete()
        {
            //ニュースを表示し終わったら、新規データ取得
            SetText(LabelTitle, PictureBoxTitle, "新しいニュースを取得中です...");
            SetText(LabelDescription, PictureBoxDescription, "取得完了までしばらくお待ちください");

            // X 0 makes the waiting text visible at once instead of starting it off the right
            // edge.
            LabelDescription.Location = new Point(0, LabelDescription.Location.Y);

            SetLEDPictureBoxSize();
            // Processes pending messages so the waiting text is painted before the fetch starts.
            Application.DoEvents();
        }

        ///--------------------------------------------------------------
        /// <summary>
        ///     データ無し時の表示処理 </summary>
        ///--------------------------------------------------------------
        private void GetDataNothing()
        {
            // Called after each fetch. A non-empty list means at least one feed returned items; in
            // that case the list is left as it is.
            if(this.allRssList.Count > 0)
            {
                //何かニュースを取得しているので処理中止
                this.WaitReadComplete();
                return;
            }
            // From here the list is empty. ReloadStop makes later GetAllRss calls return without
            // fetching, so the placeholder added below keeps looping.
            this.ReloadStop = true;

            SetText(LabelTitle, PictureBoxTitle, "ニュースを取得できませんでした");
            SetText(LabelDescription, PictureBoxDescription, "インターネットに接続しているか、設定に誤りが無いかをご確認ください。");

            // The placeholder has only Title and Description set; as item 0 it gives ShowRssInfo
            // and the timer an index to use.
            allRssList.Add(new RssInfo { Title = LabelTitle.Text, Description = LabelDescription.Text });

            SetLEDPictureBoxSize();
        }


        #region ニュースリンクへ飛ぶ
        private void LabelTitle_Click(object sender, EventArgs e)
        {
            ShowNewsSite();
        }

        private void PictureBoxTitle_Click(object sender, EventArgs e)
        {
            ShowNewsSite();
        }

        private void LabelDescription_Click(object sender, EventArgs e)
        {
            ShowNewsSite();
        }

        private void PictureBoxDescription_Click(object sender, EventArgs e)
        {
            ShowNewsSite();
        }

        /// <summary>
        /// Opens the current item's Url through the shell only when it parses as an absolute http
        /// or https URI. Other values do nothing, and any exception, including an index outside the
        /// list, is swallowed.
        /// </summary>
        private void ShowNewsSite()
        {
            //リンク先へ飛ぶ
            try
            {
                Uri uri;
                if (Uri.TryCreate(this.allRssList[this.NowRssIndex].Url, UriKind.Absolute, out uri)
                    && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                {
                    Process.Start(uri.AbsoluteUri);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 設定画面へ飛ぶ
        private void ButtonSetting_Click(object sender, EventArgs e)
        {
            ShowSetting();
        }

        private void 設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSetting();
        }

        ///--------------------------------------------------------------
        /// <summary>
        ///     設定画面 </summary>
        ///--------------------------------------------------------------
        private async void ShowSetting()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                //ツールチップを出さないために、このウインドウをトップに表示しないようにする
                this.TopMost = false;

                //読み上げ中に設定画面を開いたら音声読み上げを停止する
                this.TimerNews.Enabled = false;
                // Pauses speech where it is; SpeeachOnOff later resumes it only if the setting
                // still has speech on.
                this.SpeechOff();

                using (var frmSetting = new FormSettingMain())
                {
                    if (frmSetting.ShowDialog() == DialogResult.OK)
                    {
                        // At this point frmSetting.setting holds the edited values and
                        // this.setting the old ones. A changed Mini flag closes this form with
                        // DialogResult.Retry and returns without restarting the timer or speech.
                        if (this.setting.Mini != frmSetting.setting.Mini)
                        {
                            this.DialogResult = DialogResult.Retry;
                            this.Close();
                            return;
                        }

                        //ミニに変更
                        ChangeMini();

                        //もし全滅してた場合のストップを解除
                        this.ReloadStop = false;
                        // Mini is unchanged on this path, so ChangeMini above could use the old
                        // setting. ReadSetting(true) then reloads the saved settings and refetches
                        // the feeds.
                        await ReadSetting(true);
                    }
                }

                // Speech, topmost and the timer are restored whether the dialog was accepted or
                // cancelled.
                this.SpeeachOnOff();
                this.ChangeTopMost();

                //停止していた読み上げを再起動する
                this.TimerNews.Enabled = true;
            }
            catch (Exception ex)
            {
                "設定画面でエラーが発生しました".MsgBoxErr(ex);
                // The error path restores the same state so the ticker keeps running.
                this.SpeeachOnOff();
                this.ChangeTopMost();
                this.TimerNews.Enabled = true;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        ///--------------------------------------------------------------
        /// <summary>
        ///     設定読み込みと画面の配色調整 </summary>
        ///--------------------------------------------------------------
        public async Task ReadSetting(bool getAllRss)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                //読み上げ中に設定画面を開いたら音声読み上げを停止する
                this.synth.SpeakAsyncCancelAll();

                //設定情報読み込んで再表示
                this.setting = Tool.ReadSetting();

                // The cast truncates: MoveSpeed 0.5 gives 5 pixels per tick and 3 gives 30.
                this.moveSpeed = (int)(this.setting.MoveSpeed * 10);

                ChangeTopMost();

                //フォント等変更
                LabelTitle.Font = Tool.CreateFont(this.setting.FontTitle);
                LabelTitle.ForeColor = Tool.CreateColor(this.setting.FontTitle);
                LabelDescription.Font = Tool.CreateFont(this.setting.FontDescription);
                LabelDescription.ForeColor = Tool.CreateColor(this.setting.FontDescription);

                LabelTitle.Location = new Point(1, 11);
                if (this.setting.Mini)
                {
                    //ミニモードならタイトル部分を表示しない
                    LabelDescription.Location = new Point(0, 5);
                    // Mini height is the 15-pixel title bar + 5 + the label + 20, e.g. 15 + 5 + 96
                    // + 20 = 136. Setting Height raises SizeChanged, which reruns ChangeMini and
                    // records lastHeight.
                    this.Height = PanelTitleBar.Height + LabelDescription.Location.Y + LabelDescription.Height + 20;
                }
                else
                {
                    LabelDescription.Location = new Point(LabelDescription.Location.X, LabelTitle.Location.Y + LabelTitle.Height + 10);
                    // Example: a 96-high title at Y 11 puts the description at Y 117, and the form
                    // becomes 117 + 96 + 50 = 263 high.
                    this.Height = LabelDescription.Location.Y + LabelDescription.Height + 50;
                }

                //表示位置初期化
                LabelDescription.Location = new Point(this.Width, LabelDescription.Location.Y);

                // Load passes false, so the list GetDataNothing prepared is shown; ShowSetting
                // passes true to refetch.
                if (getAllRss)
                {
                    //規定のRSSを取得する
                    await GetAllRss();
                }
                // Protects the index in ShowRssInfo: GetAllRss leaves the list empty if it throws
                // after clearing it and before GetDataNothing runs.
                if (this.allRssList.Count > 0)
                {
                    this.ShowRssInfo();
                    this.SpeeachOnOff();
                }
            }
            catch 
            {
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void ChangeTopMost()
        {
            this.TopMost = this.setting.TopMost;
        }

        private async Task GetAllRss()
        {
            try
            {
                string allErrMsg;
                this.Cursor = Cursors.WaitCursor;

                // The index is reset before the ReloadStop check, so a skipped fetch still starts
                // again from item 0 of the existing list.
                this.NowRssIndex = 0;
                if (this.ReloadStop)
                {
                    return;
                }

                //ニュース読み込み中表示
                WaitReadComplete();

                //すべてのリストを削除
                this.allRssList.Clear();

                // Without a connection the list stays cleared, and GetDataNothing below replaces
                // it with the placeholder.
                if(Tool.IsInternetConnected())
                {
                    var watch = Stopwatch.StartNew();
                    
                    allErrMsg = "";
                    var fetchedList = new List<RssInfo>();
                    // The feeds are read off the UI thread in ascending Index order, only those
                    // marked ShowTarget, into this fetch's own list. allRssList is replaced with it
                    // on the UI thread once the await completes, so another fetch started meanwhile
                    // never shares a list with this one.
                    await Task.Run(async () =>
                    {
                        //RSSを読み込んで、メインのリストへ格納する
                        foreach (var x in this.setting.RssSiteSetting.Where(x => x.ShowTarget).OrderBy(x => x.Index))
                        {
                            List<RssInfo> rssList = await GetRssInfo.ReadRSS(x, true);

                            fetchedList.AddRange(rssList);

                            // Each non-empty ErrMsg is added on its own line, and all of them are
                            // reported together after the last feed.
                            if(GetRssInfo.ErrMsg != "")
                            {
                                allErrMsg += "\r\n" + GetRssInfo.ErrMsg;
                            }
                        }
                    });
                    this.allRssList = fetchedList;

                    Console.WriteLine("ReadRSS完了");
                    var ts = watch.Elapsed;
                    // Prints how long the fetch took as its time components, e.g. 75.3 s is
                    // printed as "1m 15s 300ms".
                    Console.WriteLine(String.Format("{0}m {1}s {2}ms",ts.Minutes, ts.Seconds, ts.Milliseconds));

                    if(allErrMsg != "")
                    {
                        ("RSS取得に失敗したサイトがあります。設定を確認してください。\r\n" + allErrMsg).MsgBoxErr();
                    }
                }
                else
                {
                    //インターネット未接続
                    ("インターネットに接続されていません。接続してからこのアプリをご利用ください。").MsgBoxErr();
                }
    

                //0件追われば失敗とみなして表示器方変える
                GetDataNothing();
            }
            catch(Exception ex)
            {
                "RSS取得中にエラーが発生しました".MsgBoxErr(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        ///--------------------------------------------------------------
        /// <summary>
        ///     音声ON/OFF切替 </summary>
        ///--------------------------------------------------------------
        private void PictureBoxSound_Click(object sender, EventArgs e)
        {
            // Toggles speech and saves at once; the value Tool.WriteSetting returns becomes the
            // current setting.
            this.setting.Speech = !this.setting.Speech;

            //音声設定かえたら設定保存
            this.setting = Tool.WriteSetting(this.setting);

            this.SpeeachOnOff();
        }

        
        /// <summary>
        /// Applies setting.Speech to both the icon and the synthesizer; it runs after settings
        /// load, after the dialog closes and after each toggle.
        /// </summary>
        private void SpeeachOnOff()
        {
            if(this.setting.Speech)
            {
                this.SpeechOn();
            }
            else
            {
                this.SpeechOff();
            }
        }

        private void SpeechOn()
        {
            PictureBoxSound.Image = Resources.音声ON;

            //停止してたの再生する
            this.synth.Resume();
        }

        private void SpeechOff()
        {
            PictureBoxSound.Image = Resources.音声OFF;

            //一時停止する（再生位置保持したまま）
            this.synth.Pause();
        }

        ///--------------------------------------------------------------
        /// <summary>
        ///     プログラム終了時の後処理 </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///--------------------------------------------------------------
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Stops the timer first so no later tick reaches ShowRssInfo, which uses the
                // synthesizer released below.
                this.TimerNews.Enabled = false;

                //最前面をやめる
                this.TopMost = false;

                //読み上げをやめる
                this.synth.Pause();
                this.synth.SpeakAsyncCancelAll();

                //読み上げのリソース削除
                this.synth.Dispose();
                this.synth = null;
            }
            catch
            {
                //どうしようもない時
            }
        }

        #region フォームを隠す時の設定
        /// <summary>
        /// WinForms reads this when the window handle is created, so the mini flag changes the
        /// window style only at creation. When the flag is set, the 0x00800000 bit is cleared from
        /// the base style.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;

                if (mini)
                {
                    //枠線を外す
                    cp.Style &= ~0x00800000;
                }
                return cp;
            }
        }
        #endregion

        #region タイトルバー制御
        //ダブルクリックで最大最小
        private void PanelTitleBar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Passes nulls because LabelMax_Click does not use its arguments.
            LabelMax_Click(null, null);
        }

        //最小化
        private void LabelMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        //最大化
        private void LabelMax_Click(object sender, EventArgs e)
        {
            // Toggles between normal and maximized; a minimized window is left as it is.
            switch (this.WindowState)
            {
                case FormWindowState.Normal:
                    this.WindowState = FormWindowState.Maximized;
                    break;
                case FormWindowState.Maximized:
                    this.WindowState = FormWindowState.Normal;
                    break;
                default:
                    break;
            }
        }

        //閉じる
        private void LabelClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PanelTitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            // マウスのボタンが押されているかどうか調べる
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Stores the press point in the sender's own coordinates; the title bar, its label
                // and the form all share this field.
                mousePoint = new Point(e.X, e.Y);
            }
        }

        private void PanelTitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            // マウスのボタンが押されているかどうか調べる
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Moves the window by the cursor's offset from the press point. Pressing at (40,
                // 5) and moving to (50, 8) shifts it 10 right and 3 down, and the window then
                // follows so the cursor stays at the press point.
                this.Left += e.X - mousePoint.X;
                this.Top += e.Y - mousePoint.Y;
            }
        }

        ///--------------------------------------------------------------
        /// <summary>
        ///     ミニ設定に合わせて表示位置を変える </summary>
        ///--------------------------------------------------------------
        private void ChangeMini()
        {
            // Nothing is laid out while minimized; the next SizeChanged after the window is
            // restored redoes the layout.
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }

            if (this.setting.Mini)
            {
                // Mini layout: the title bar is shown, and the sound and setting buttons sit side
                // by side in a 90-pixel right column with the inner splitter at 20. A width of
                // 984, for example, puts the outer splitter at 894.
                PanelTitleBar.Show();
                splitContainer音声ボタン.FixedPanel = FixedPanel.None;
                splitContainer1.SplitterDistance = this.Width - 90;
                splitContainer音声ボタン.SplitterDistance = 20;
                splitContainer音声ボタン.Orientation = Orientation.Vertical;
                return;
            }
            else
            {
                //高さ110が縦画面に変化する分岐点
                if (this.Height < 110)
                {
                    // A short non-mini window uses the same side-by-side buttons but leaves the
                    // title bar's visibility as it was.
                    splitContainer音声ボタン.FixedPanel = FixedPanel.None;
                    splitContainer1.SplitterDistance = this.Width - 90;
                    splitContainer音声ボタン.Orientation = Orientation.Vertical;
                    splitContainer音声ボタン.SplitterDistance = 20;
                    return;
                }
                else
                {
                    // Tall layout: the title bar is hidden and the buttons are stacked in a
                    // 60-pixel column, with the setting button's panel fixed in size. A width of
                    // 984 puts the splitter at 924.
                    splitContainer音声ボタン.FixedPanel = FixedPanel.Panel2;
                    PanelTitleBar.Hide();
                    splitContainer1.SplitterDistance = this.Width - 60;
                    splitContainer音声ボタン.Orientation = Orientation.Horizontal;
                }
            }
        }

        /// <summary>
        /// Height from the last size change made while not minimized; ShowRssInfo uses it to centre
        /// items that have no description.
        /// </summary>
        int lastHeight = 0;
        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                //最小化以外ならミニ初期化を行う
                this.ChangeMini();

                //最小化以外ならサイズを保持
                if (this.WindowState != FormWindowState.Minimized)
                {
                    this.lastHeight = this.Height;
                }
            }
            catch (Exception ex)
            {
                "フォームサイズ変更中にエラー発生".MsgBoxErr(ex);
            }
        }
        #endregion
    }
}
