/*
 * Holds all user settings, which Tool stores as XML. The initializers are the values used when no
 * settings file exists: speech on, speed 1, and bold 48-point titles in lime and descriptions in
 * orange.
 */
using System.Collections.Generic;
using System.Drawing;

namespace TelopNewsReader2
{
    /// <summary>
    /// 設定情報
    /// </summary>
    public class Setting
    {
        public bool Speech = true;
        public bool TopMost = false;
        public bool Mini = false;
        public decimal MoveSpeed = 1M;
        public FontSetting FontTitle = new FontSetting { Name = "メイリオ", Size = 48F, Style = FontStyle.Bold, Argb = Color.Lime.ToArgb() };
        public FontSetting FontDescription = new FontSetting { Name = "メイリオ", Size = 48F, Style = FontStyle.Bold, Argb = Color.Orange.ToArgb() };
        public List<RssSiteSetting> RssSiteSetting = new List<RssSiteSetting>();
    }
}
