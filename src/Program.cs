/*
 * Starts the ticker by loading the settings, reading every shown site's feed once, and then
 * running FormMain in a loop. When the form closes with DialogResult.Retry, it is disposed and
 * rebuilt from freshly read settings and the news list it held, so that a change to mini mode can
 * take effect. Any other result ends the program.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace TelopNewsReader2
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //非同期処理の戻り先をこのスレッドにする（取得失敗のメッセージでワーカースレッドに画面部品が先に作られても、戻り先が変わらないように）
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

            Setting setting = Tool.ReadSetting();
            List<RssInfo> allRssList = ReadAllRss(setting);

            while (true)
            {
                //ミニ表示はハンドル作成時に反映されるので、フォーム作成前に設定する
                FormMain.mini = setting.Mini;
                using (var form = new FormMain(setting, allRssList))
                {
                    Application.Run(form);
                    //ミニ表示を切り替えた場合は作り直す
                    if (form.DialogResult != DialogResult.Retry)
                    {
                        return;
                    }
                    setting = Tool.ReadSetting();
                    // Reusing the old form's list means the feeds are not fetched again when the
                    // form is rebuilt.
                    allRssList = form.allRssList;
                }
            }
        }

        ///--------------------------------------------------------------
        /// <summary>
        ///     表示対象サイトのRSSを表示順に取得する </summary>
        ///--------------------------------------------------------------
        internal static List<RssInfo> ReadAllRss(Setting setting)
        {
            var allRssList = new List<RssInfo>();
            // Hidden sites are skipped, and the rest are read one at a time in Index order, so
            // items keep site order; for example, the items of Index 0 come before those of Index
            // 1.
            foreach (var site in setting.RssSiteSetting.Where(x => x.ShowTarget).OrderBy(x => x.Index))
            {
                //ReadRSSは続きをUIスレッドに戻さないので、ここで待ってもデッドロックしない
                allRssList.AddRange(GetRssInfo.ReadRSS(site, false).Result);
            }
            return allRssList;
        }
    }
}
