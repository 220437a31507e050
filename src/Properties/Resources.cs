/*
 * Loads PNG images embedded under the TelopNewsReader2.Properties prefix; each property read
 * creates a new Bitmap from the stream.
 */
using System.Drawing;

namespace TelopNewsReader2.Properties
{
    /// <summary>
    /// 画像リソース（埋め込みPNG）
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap led { get { return Load("led.png"); } }
        internal static Bitmap 音声ON { get { return Load("音声ON.png"); } }
        internal static Bitmap 音声OFF { get { return Load("音声OFF.png"); } }

        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("TelopNewsReader2.Properties." + name));
        }
    }
}
