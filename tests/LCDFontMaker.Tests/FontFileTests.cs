/*
 * Checks that a font saved through the main form opens back with every field intact, how the form
 * and LcdFont handle files that are not fonts, and the datasheet buttons. Every test writes fresh
 * files under the temp folder named by a new GUID, so runs never share files.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LCDFontMaker.Tests
{
    public class FontFileTests
    {
        static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
        }

        static void Click(MainForm form, string button, params string[] paths)
        {
            Ui.Run(form, () => Ui.Get<Button>(form, button).PerformClick(), paths);
        }

        /// <summary>
        /// One glyph gets dots, the user flag, a keyboard symbol and a duplicate address, and the
        /// font gets a name, a comment and a datasheet. A second form opening the saved file must
        /// restore all of them, while untouched glyphs keep their defaults.
        /// </summary>
        [Fact]
        public void SavedFontOpensBackTheSame()
        {
            string datasheet = TempFile(".pdf");
            File.WriteAllBytes(datasheet, new byte[] { 37, 80, 68, 70, 0, 255, 1 });
            string path = TempFile(".lcd");
            using (MainForm form = Ui.Open())
            {
                Ui.Get<TextBox>(form, "tb_name").Text = "HD44780";
                Ui.Get<TextBox>(form, "tb_comment").Text = "ROM A00";
                TableTests.ClickCell(form, 4, 1);
                TableTests.ClickDot(form, 2, 3);
                Ui.Get<CheckBox>(form, "cb_user").Checked = true;
                Ui.Get<TextBox>(form, "tb_symbol").Text = "Ж";
                TableTests.Map(form).LcdFont.Chars[4, 1].DubAddr = new Point(15, 14);
                Click(form, "bt_datasheet_load", datasheet);
                Click(form, "bt_savetofile", path);
            }
            using (MainForm form = Ui.Open())
            {
                Click(form, "bt_openfile", path);
                Assert.True(Ui.Get<RadioButton>(form, "rb_file").Checked);
                Assert.Equal("HD44780", Ui.Get<TextBox>(form, "tb_name").Text);
                Assert.Equal("ROM A00", Ui.Get<TextBox>(form, "tb_comment").Text);
                Assert.Equal("Даташит встроен", Ui.Get<Label>(form, "lb_datasheet").Text);
                LcdFont font = TableTests.Map(form).LcdFont;
                Assert.Same(Ui.Get<LcdFont>(form, "_file_font"), font);
                Assert.True(font.Chars[4, 1].Dots[2, 3]);
                // The transposed cell [1, 4] must stay empty, which catches a swapped column and
                // row index anywhere in the save and load path.
                Assert.False(font.Chars[1, 4].Dots[2, 3]);
                Assert.True(font.Chars[4, 1].User);
                Assert.Equal('Ж', font.Chars[4, 1].Symbol);
                Assert.Equal(new Point(15, 14), font.Chars[4, 1].DubAddr);
                // Glyphs never touched keep the -1 that LcdChar uses for no duplicate address.
                Assert.Equal(-1, font.Chars[0, 0].DubAddr.X);
                Assert.Equal(File.ReadAllBytes(datasheet), font.PdfDatasheet.ToArray());
                // a second font opened while "из файла" is checked shows at once, selected cell too
                TableTests.ClickCell(form, 4, 1);
                // The second font differs from the first at cell [4, 1]. With that cell already
                // selected, the zoomed glyph and the user box must follow the newly opened font
                // without another click.
                string second = TempFile(".lcd");
                LcdFont other = new LcdFont();
                other.Chars[4, 1].Dots[0, 0] = true;
                other.SaveToFile(second);
                Click(form, "bt_openfile", second);
                Assert.Same(Ui.Get<LcdFont>(form, "_file_font"), TableTests.Map(form).LcdFont);
                bool[,] dots = Ui.Get<ZoomLcdChar.zoomLcdChar>(form, "zoomlcd").GetDots();
                Assert.True(dots[0, 0]);
                Assert.False(dots[2, 3]);
                Assert.False(Ui.Get<CheckBox>(form, "cb_user").Checked);
            }
        }

        /// <summary>
        /// A bitmap renamed to .lcd must produce exactly one message and leave rb_file unchecked. A
        /// real font file cut short must make ReadFromFile return false.
        /// </summary>
        [Fact]
        public void FileThatIsNoFontShowsTheErrorAndStartsANewFont()
        {
            string picture = TempFile(".lcd");
            using (Bitmap bmp = new Bitmap(4, 4)) bmp.Save(picture);
            using (MainForm form = Ui.Open())
            {
                var seen = Ui.Run(form, () => Ui.Get<Button>(form, "bt_openfile").PerformClick(), picture);
                Assert.Single(seen);
                Assert.Contains("Не удалось открыть файл.", seen[0]);
                Assert.False(Ui.Get<RadioButton>(form, "rb_file").Checked);
            }
            // a font file cut short is no font either, and leaves the font as it was
            string path = TempFile(".lcd");
            LcdFont saved = new LcdFont { FontName = "cut" };
            saved.SaveToFile(path);
            // The strings take 20 + 4 + 1 bytes, and each glyph record is 40 + 1 + 2 + 4 + 4 = 51
            // bytes. Cutting the file to 100 bytes therefore ends inside the second glyph and the
            // read runs off the end.
            File.WriteAllBytes(path, File.ReadAllBytes(path).Take(100).ToArray());
            LcdFont font = new LcdFont { FontName = "kept" };
            Assert.False(font.ReadFromFile(path));
            Assert.Equal("kept", font.FontName);
        }

        /// <summary>
        /// A 70000-byte random datasheet is loaded, written out and compared byte for byte, then
        /// cleared. The fixed seed gives the same bytes on every run. The label shows the path
        /// while a datasheet is loaded, and the write-out button hides once it is empty.
        /// </summary>
        [Fact]
        public void DatasheetIsEmbeddedWrittenOutAndCleared()
        {
            string datasheet = TempFile(".pdf");
            byte[] bytes = new byte[70000];
            new Random(1).NextBytes(bytes);
            File.WriteAllBytes(datasheet, bytes);
            string copy = TempFile(".pdf");
            using (MainForm form = Ui.Open())
            {
                Click(form, "bt_datasheet_load", datasheet);
                Assert.Equal(datasheet, Ui.Get<Label>(form, "lb_datasheet").Text);
                Assert.True(Ui.Get<Button>(form, "bt_datasheet_unload").Visible);
                Click(form, "bt_datasheet_unload", copy);
                Assert.Equal(bytes, File.ReadAllBytes(copy));
                Click(form, "bt_datasheet_clear");
                Assert.Equal(0, TableTests.Map(form).LcdFont.PdfDatasheet.Length);
                Assert.False(Ui.Get<Button>(form, "bt_datasheet_unload").Visible);
            }
        }
    }
}
