/*
 * Tests for the main form that drive its character table and enlarged glyph view with simulated
 * clicks, reading private controls and fonts through Ui by name. ClickCell picks a cell, ClickDot
 * toggles a dot of the glyph shown for that cell, and the tests then check the table's font and
 * the side controls.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace LCDFontMaker.Tests
{
    public class TableTests
    {
        internal static MapLcdFont.MapLcdFont Map(MainForm form)
        {
            // Every helper reads the table through this, so the font it shows is fetched again on
            // each call.
            return Ui.Get<MapLcdFont.MapLcdFont>(form, "map_font");
        }

        // A click in the middle of a cell of the table.
        internal static void ClickCell(MainForm form, int column, int row)
        {
            // Cell size and half-cell offset are divided separately. For a width of 320, column 3
            // is clicked at 3 * 20 + 10 = 70.
            Size size = Map(form).ClientSize;
            Ui.Click(Map(form), column * (size.Width / 16) + size.Width / 32, row * (size.Height / 16) + size.Height / 32);
        }

        // A click on a dot of the enlarged glyph: 5x8 dots under a caption 24 px high.
        internal static void ClickDot(MainForm form, int x, int y)
        {
            Control zoom = Ui.Get<Control>(form, "zoomlcd");
            // The dot step fits both 5 columns in the width less 2 and 8 rows in the height less
            // 26. For 102 by 186 that is min(20, 20) = 20.
            int step = System.Math.Min((zoom.ClientSize.Width - 2) / 5, (zoom.ClientSize.Height - 26) / 8);
            // With step 20, dot (1, 2) is clicked at 1 + 20 + 10 = 31 and 24 + 40 + 10 = 74.
            Ui.Click(zoom, 1 + x * step + step / 2, 24 + y * step + step / 2);
        }

        // The duplicate checkbox, ticked or unticked with the mouse.
        static void ClickDub(MainForm form, bool check)
        {
            CheckBox dub = Ui.Get<CheckBox>(form, "cb_dub");
            // The handler runs before Checked changes, as a real mouse press would come first. Its
            // event args are null.
            Ui.Call(form, "cb_dub_MouseDown", dub, null);
            dub.Checked = check;
        }

        [Fact]
        public void CellClickShowsTheGlyphAndDotClicksChangeTheTable()
        {
            using (MainForm form = Ui.Open())
            {
                ClickCell(form, 3, 4);
                ClickDot(form, 1, 2);
                // The zoom view takes the address of the clicked cell, and its dot click goes
                // straight into the OCR font.
                Assert.Equal(new Point(3, 4), Ui.Get<ZoomLcdChar.zoomLcdChar>(form, "zoomlcd").Address);
                Assert.True(Ui.Get<LcdFont>(form, "_ocr_font").Chars[3, 4].Dots[1, 2]);
                Assert.Same(Ui.Get<LcdFont>(form, "_ocr_font"), Map(form).LcdFont);
                ClickCell(form, 0, 0);
                Assert.False(Ui.Get<ZoomLcdChar.zoomLcdChar>(form, "zoomlcd").GetDots()[1, 2]);
                ClickCell(form, 3, 4);
                Assert.True(Ui.Get<ZoomLcdChar.zoomLcdChar>(form, "zoomlcd").GetDots()[1, 2]);
            }
        }

        [Fact]
        public void SymbolSettingsStayWithTheirCell()
        {
            using (MainForm form = Ui.Open())
            {
                ClickCell(form, 3, 4);
                Ui.Get<CheckBox>(form, "cb_user").Checked = true;
                Ui.Get<TextBox>(form, "tb_symbol").Text = "A";
                ClickCell(form, 5, 5);
                // The user flag and symbol belong to each cell, not to the controls: cell (5, 5)
                // shows its own clear flag.
                Assert.False(Ui.Get<CheckBox>(form, "cb_user").Checked);
                ClickCell(form, 3, 4);
                Assert.True(Ui.Get<CheckBox>(form, "cb_user").Checked);
                Assert.Equal("A", Ui.Get<TextBox>(form, "tb_symbol").Text);
                Assert.Equal('A', Map(form).LcdFont.Chars[3, 4].Symbol);
                Assert.False(Map(form).LcdFont.Chars[5, 5].User);
            }
        }

        [Fact]
        public void DuplicateAddressLinksBothCellsUntilUnticked()
        {
            using (MainForm form = Ui.Open())
            {
                ClickCell(form, 1, 1);
                ClickDot(form, 0, 0);
                Ui.Get<TextBox>(form, "tb_symbol").Text = "B";
                ClickDub(form, true);
                // With the box ticked on (1, 1), clicking (10, 3) links the two cells both ways
                // and copies the dot and symbol.
                ClickCell(form, 10, 3);
                LcdFont font = Map(form).LcdFont;
                Assert.Equal(new Point(1, 1), font.Chars[10, 3].DubAddr);
                Assert.Equal(new Point(10, 3), font.Chars[1, 1].DubAddr);
                Assert.True(font.Chars[10, 3].Dots[0, 0]);
                Assert.Equal('B', font.Chars[10, 3].Symbol);
                Assert.EndsWith(" 0x11", Ui.Get<CheckBox>(form, "cb_dub").Text);
                ClickDot(form, 4, 7);
                // After the link, edits to dots and the user flag made on (10, 3) land in the data
                // of (1, 1).
                Assert.True(font.Chars[1, 1].Dots[4, 7]);
                Ui.Get<CheckBox>(form, "cb_user").Checked = true;
                Assert.True(font.Chars[1, 1].User);
                ClickDub(form, false);
                // Unticking clears both links, with -1 in X meaning no link.
                Assert.Equal(-1, font.Chars[10, 3].DubAddr.X);
                Assert.Equal(-1, font.Chars[1, 1].DubAddr.X);
            }
        }

        [Fact]
        public void SourceSwitchShowsTheChosenFont()
        {
            using (MainForm form = Ui.Open())
            {
                Ui.Get<LcdFont>(form, "_file_font").Chars[0, 0].User = true;
                Ui.Get<RadioButton>(form, "rb_file").Checked = true;
                Assert.Same(Ui.Get<LcdFont>(form, "_file_font"), Map(form).LcdFont);
                // The flag shown follows cell (0, 0) of whichever font is selected.
                Assert.True(Ui.Get<CheckBox>(form, "cb_user").Checked);
                Ui.Get<RadioButton>(form, "rb_ocr").Checked = true;
                Assert.Same(Ui.Get<LcdFont>(form, "_ocr_font"), Map(form).LcdFont);
                Assert.False(Ui.Get<CheckBox>(form, "cb_user").Checked);
                Map(form).LcdFont = new LcdFont();
                Ui.Get<TabControl>(form, "tabControl").SelectedIndex = 1;
                Assert.Same(Ui.Get<LcdFont>(form, "_ocr_font"), Map(form).LcdFont);
            }
        }
    }
}
