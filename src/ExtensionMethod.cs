/*
 * Adds string extensions that show info, question and error message boxes owned by a temporary
 * topmost form, a generic deep copy made by a binary serialization round trip, and a helper that
 * strips HTML tags and line breaks from text.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TelopNewsReader2
{
    public static class ExtensionMethod
    {
        public static void MsgBoxInfo(this string msg)
        {
            MsgBoxCommon(msg, "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static DialogResult MsgBoxQuestion(this string msg)
        {
            return MsgBoxCommon(msg, "質問", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
        public static void MsgBoxErr(this string msg, Exception ex = null)
        {
            if (ex != null)
            {
                // The exception message is appended straight after msg, with no separator between
                // them.
                msg += "例外内容：" + ex.Message;
            }
            MsgBoxCommon(msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private static DialogResult MsgBoxCommon(string msg, string title, MessageBoxButtons button, MessageBoxIcon icon)
        {
            using (Form frm = new Form())
            {
                try
                {
                    // An unshown topmost owner form keeps the box above other windows, and the
                    // using block disposes it after the box closes.
                    frm.TopMost = true;
                    return MessageBox.Show(frm, msg, title, button, icon);
                }
                finally
                {
                    frm.TopMost = false;
                }
            }
        }

        public static T SerializableDeepCopy<T>(this T target)
        {
            Object ret = null;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                // Serialize throws unless target and every object it references are serializable.
                binaryFormatter.Serialize(memoryStream, target);
                // Rewinding is needed because Deserialize would otherwise start reading at the end
                // of the stream.
                memoryStream.Position = 0;
                ret = binaryFormatter.Deserialize(memoryStream);
            }

            return (T)ret;
        }

        public static string RemoveHtmlTag(this string data)
        {
            if (data == null)
            {
                return "";
            }
            // Each tag is removed, so "<b>Hi</b>\r\n" becomes "Hi" after the line breaks are also
            // stripped.
            data = Regex.Replace(data, @"<[^>]*?>", "");
            data = data.Replace("\n", "");
            data = data.Replace("\r", "");

            return data.Trim();
        }
    }
}
