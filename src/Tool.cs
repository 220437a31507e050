/*
 * Shared helpers. They load and save the settings as XML under the user's roaming application-data
 * folder, convert between FontSetting and Font or Color, check the network and open the
 * registration page. ReadSetting and WriteSetting use the same path, so a saved Setting is what
 * the next read returns.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml.Serialization;

namespace TelopNewsReader2
{
    /// <summary>
    /// 共通処理
    /// </summary>
    public static class Tool
    {
        /// <summary>
        /// ユーザー登録ページ（仮のアドレス：公開時に正しいアドレスを設定すること）
        /// </summary>
        public const string RegistUserPageUrl = "https://www.example.com/regist";

        private static string SettingFilePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TelopNewsReader2", "Setting.xml");
            }
        }

        /// <summary>
        /// 設定読み込み（ファイルが無ければ初期値）
        /// </summary>
        public static Setting ReadSetting()
        {
            // A missing file gives the defaults. A file that does not parse makes Deserialize
            // throw rather than fall back to the defaults.
            if (!File.Exists(SettingFilePath))
            {
                return new Setting();
            }
            using (var stream = File.OpenRead(SettingFilePath))
            {
                return (Setting)new XmlSerializer(typeof(Setting)).Deserialize(stream);
            }
        }

        /// <summary>
        /// 設定保存
        /// </summary>
        public static Setting WriteSetting(Setting setting)
        {
            // Creates the TelopNewsReader2 folder on the first save; File.Create then overwrites
            // any earlier file.
            Directory.CreateDirectory(Path.GetDirectoryName(SettingFilePath));
            using (var stream = File.Create(SettingFilePath))
            {
                new XmlSerializer(typeof(Setting)).Serialize(stream, setting);
            }
            return setting;
        }

        public static Font CreateFont(FontSetting fontSetting)
        {
            return new Font(fontSetting.Name, fontSetting.Size, fontSetting.Style, GraphicsUnit.Point);
        }

        public static Color CreateColor(FontSetting fontSetting)
        {
            return Color.FromArgb(fontSetting.Argb);
        }

        public static FontSetting CreateFontSetting(Font font, Color color)
        {
            // SizeInPoints keeps the unit in points to match CreateFont, so a round trip keeps the
            // size; for example, 20 stays 20.
            return new FontSetting { Name = font.Name, Size = font.SizeInPoints, Style = font.Style, Argb = color.ToArgb() };
        }

        public static bool IsInternetConnected()
        {
            // Counts as connected when any interface other than loopback is up; it does not check
            // that any host can be reached.
            return NetworkInterface.GetAllNetworkInterfaces().Any(x => x.OperationalStatus == OperationalStatus.Up && x.NetworkInterfaceType != NetworkInterfaceType.Loopback);
        }

        /// <summary>
        /// ユーザー登録ページをブラウザで開く
        /// </summary>
        public static void ShowRegistUserPage()
        {
            try
            {
                Process.Start(RegistUserPageUrl);
            }
            catch (Exception ex)
            {
                "ユーザー登録ページを開けませんでした".MsgBoxErr(ex);
            }
        }
    }
}
