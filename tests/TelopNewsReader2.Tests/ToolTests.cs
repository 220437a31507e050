/*
 * Checks how Tool handles the settings file in a fresh config folder. With no file, reading gives
 * default values. A font with all four style flags, and a colour with alpha, come back unchanged
 * after a write and read.
 */
using System.Drawing;
using Xunit;

namespace TelopNewsReader2.Tests
{
    public class ToolTests : UiTest
    {
        [Fact]
        public void ReadSetting_WithoutAFile_GivesTheDesignersLook()
        {
            Setting setting = Tool.ReadSetting();
            Assert.True(setting.Speech && !setting.TopMost && !setting.Mini && setting.MoveSpeed == 1M);
            Assert.Empty(setting.RssSiteSetting);
            // Colours are compared by ToArgb, because Color equality also compares names, so a
            // named colour and one built from the same ARGB are not equal.
            Assert.Equal(new object[] { "メイリオ", 48F, FontStyle.Bold, Color.Lime.ToArgb() }, new object[] { setting.FontTitle.Name, setting.FontTitle.Size, setting.FontTitle.Style, Tool.CreateColor(setting.FontTitle).ToArgb() });
            Assert.Equal(Color.Orange.ToArgb(), Tool.CreateColor(setting.FontDescription).ToArgb());
        }

        [Fact]
        public void FontAndColour_SurviveTheSettingsFile_WithEveryStyleFlag()
        {
            FontStyle style = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;
            Setting setting = Tool.ReadSetting();
            setting.FontDescription = Tool.CreateFontSetting(new Font("DejaVu Sans", 26F, style), Color.FromArgb(200, 10, 20, 30));
            Tool.WriteSetting(setting);

            FontSetting read = Tool.ReadSetting().FontDescription;
            Font font = Tool.CreateFont(read);
            // SizeInPoints matches the 26-point size the font was created with.
            Assert.Equal(new object[] { "DejaVu Sans", 26F, style }, new object[] { font.Name, font.SizeInPoints, font.Style });
            Assert.Equal(Color.FromArgb(200, 10, 20, 30), Tool.CreateColor(read));
        }
    }
}
