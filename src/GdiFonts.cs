/*
 * Lists the installed font faces through GDI's EnumFontFamiliesEx. GetAllFonts builds a LOGFONT
 * with DEFAULT_CHARSET and an empty face name, so every face in every charset is asked for, and
 * one face can come back once per charset. A callback appends each ENUMLOGFONTEX record it
 * receives to a list, and the enumeration runs against a device context borrowed from a screen
 * Graphics.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace TelopNewsReader2
{
    /// <summary>
    /// GDIでインストール済みフォントを列挙する
    /// </summary>
    public static class GdiFonts
    {
        private const byte DEFAULT_CHARSET = 1;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct LOGFONT
        {
            public int lfHeight;
            public int lfWidth;
            public int lfEscapement;
            public int lfOrientation;
            public int lfWeight;
            public byte lfItalic;
            public byte lfUnderline;
            public byte lfStrikeOut;
            public byte lfCharSet;
            public byte lfOutPrecision;
            public byte lfClipPrecision;
            public byte lfQuality;
            public byte lfPitchAndFamily;
            /// <summary>
            /// The field order must match the native struct, because Sequential layout marshals
            /// fields in declaration order. The face name is a fixed inline buffer of 32
            /// characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string lfFaceName;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct ENUMLOGFONTEX
        {
            public LOGFONT elfLogFont;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string elfFullName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string elfStyle;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string elfScript;
        }

        /// <summary>
        /// 列挙されたフォント１件
        /// </summary>
        public class GdiFont
        {
            public ENUMLOGFONTEX LogFont;
        }

        private delegate int EnumFontFamExProc(ref ENUMLOGFONTEX lpelfe, IntPtr lpntme, int FontType, IntPtr lParam);

        [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
        private static extern int EnumFontFamiliesEx(IntPtr hdc, ref LOGFONT lpLogfont, EnumFontFamExProc lpEnumFontFamExProc, IntPtr lParam, uint dwFlags);

        public static List<GdiFont> GetAllFonts()
        {
            var fonts = new List<GdiFont>();
            //文字セット指定なし、フェイス名空で全フォントを列挙する
            var logFont = new LOGFONT { lfCharSet = DEFAULT_CHARSET, lfFaceName = "" };
            // Returning nonzero tells GDI to keep enumerating. The struct arrives by ref, and
            // assigning it to LogFont copies it, since it is a value type.
            EnumFontFamExProc proc = (ref ENUMLOGFONTEX lpelfe, IntPtr lpntme, int FontType, IntPtr lParam) =>
            {
                fonts.Add(new GdiFont { LogFont = lpelfe });
                return 1;
            };

            // A Graphics made from a null window handle gives a screen device context. ReleaseHdc
            // in finally hands it back even if the native call throws.
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                IntPtr hdc = g.GetHdc();
                try
                {
                    EnumFontFamiliesEx(hdc, ref logFont, proc, IntPtr.Zero, 0);
                }
                finally
                {
                    g.ReleaseHdc(hdc);
                }
            }
            // Keeps the delegate reachable until the enumeration has finished, so the collector
            // cannot free the callback that GDI calls into.
            GC.KeepAlive(proc);
            return fonts;
        }
    }
}
