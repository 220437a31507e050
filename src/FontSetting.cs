/*
 * Holds a font's name, point size, style and ARGB colour for saving.
 */
using System.Drawing;

namespace TelopNewsReader2
{
    /// <summary>
    /// フォント設定情報
    /// </summary>
    public class FontSetting
    {
        public string Name;
        public float Size;
        public FontStyle Style;
        public int Argb;
    }
}
