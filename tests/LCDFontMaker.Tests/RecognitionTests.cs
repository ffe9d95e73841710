/*
 * Drives glyph recognition from a drawn picture and from a page of a hand-built PDF. The picture
 * holds one known glyph at column 2, row 3, whose lit dots follow Lit. Expected dots, marker
 * colours and pixel positions are all computed from the same DotAt layout that the grid settings
 * describe. The tests then inspect the recognised font, the painted picture box and the rendered
 * page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace LCDFontMaker.Tests
{
    public class RecognitionTests
    {
        // The grid corner is clicked at (10, 10); with dot<->dot 1 and char<->char 12 a dot is
        // 4 px, a glyph column 22 px and a glyph row 34 px.
        static Point DotAt(int column, int row, int x, int y)
        {
            // For glyph (2, 3), dot (1, 1), this gives (10 + 44 + 4, 10 + 102 + 4) = (58, 116),
            // the point the marking test clicks.
            return new Point(10 + column * 22 + x * 4, 10 + row * 34 + y * 4);
        }

        static bool Lit(int x, int y)
        {
            // Lights 13 of the 40 dots, among them (0, 0), and every row has both lit and unlit
            // dots.
            return (x + y) % 3 == 0;
        }

        // A white picture with glyph (2, 3) drawn in the given colour.
        static string DrawPicture(Color ink)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (Bitmap bmp = new Bitmap(400, 600))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Brush brush = new SolidBrush(ink))
            {
                g.Clear(Color.White);
                for (int x = 0; x < 5; x++)
                    for (int y = 0; y < 8; y++)
                        if (Lit(x, y)) g.FillRectangle(brush, new Rectangle(DotAt(2, 3, x, y), new Size(4, 4)));
                bmp.Save(path);
            }
            return path;
        }

        // Opens the picture as the user does and sets the grid up.
        static MainForm OpenPicture(Color ink)
        {
            MainForm form = Ui.Open();
            Ui.Run(form, () => Ui.Get<Button>(form, "bt_openpdf").PerformClick(), DrawPicture(ink));
            // These values must stay in step with DotAt, which is built from the 12 px glyph gap
            // and the corner click at (10, 10).
            Ui.Get<NumericUpDown>(form, "nud_zoomx").Value = 100;
            Ui.Get<NumericUpDown>(form, "dotcharx").Value = 12;
            Ui.Get<NumericUpDown>(form, "dotchary").Value = 12;
            Ui.Get<Button>(form, "bt_startgrid").PerformClick();
            Ui.Click(Ui.Get<PictureBox>(form, "ocr_picture"), 10, 10);
            return form;
        }

        static Bitmap Paint(MainForm form)
        {
            PictureBox picture = Ui.Get<PictureBox>(form, "ocr_picture");
            // The bitmap has the picture box's size, and the PaintEventArgs covers all of it, so
            // any DotAt point can be read back with GetPixel. Callers dispose the bitmap.
            Bitmap bmp = new Bitmap(picture.Width, picture.Height);
            using (Graphics g = Graphics.FromImage(bmp))
                Ui.Call(form, "_ocr_picture_Paint", picture, new PaintEventArgs(g, new Rectangle(Point.Empty, bmp.Size)));
            return bmp;
        }

        static LcdFont OcrFont(MainForm form)
        {
            return Ui.Get<LcdFont>(form, "_ocr_font");
        }

        /// <summary>
        /// Black ink is far from any threshold, so each lit dot must be read as set, and the
        /// transposed glyph (3, 2) must stay empty. Each dot's top-left pixel must show a
        /// YellowGreen marker when lit and Red when unlit.
        /// </summary>
        [Fact]
        public void PictureIsRecognisedIntoTheFontWithMarkersPerDot()
        {
            using (MainForm form = OpenPicture(Color.Black))
            {
                Assert.Same(Ui.Get<TabPage>(form, "tbp_image"), Ui.Get<TabControl>(form, "tabControl").SelectedTab);
                Assert.True(Ui.Get<GroupBox>(form, "gb_ocrpropery").Enabled);
                Assert.Equal(new Size(400, 600), Ui.Get<PictureBox>(form, "ocr_picture").Size);
                using (Bitmap shown = Paint(form))
                    for (int x = 0; x < 5; x++)
                        for (int y = 0; y < 8; y++)
                        {
                            Assert.Equal(Lit(x, y), OcrFont(form).Chars[2, 3].Dots[x, y]);
                            Assert.False(OcrFont(form).Chars[3, 2].Dots[x, y]);
                            Point p = DotAt(2, 3, x, y);
                            Assert.Equal((Lit(x, y) ? Color.YellowGreen : Color.Red).ToArgb(), shown.GetPixel(p.X, p.Y).ToArgb());
                        }
                // the main tab, from recognition, shows the recognised glyph
                Ui.Get<TabControl>(form, "tabControl").SelectedIndex = 0;
                // The first tab's map must show the very _ocr_font object, not a copy.
                Assert.Same(OcrFont(form), Ui.Get<MapLcdFont.MapLcdFont>(form, "map_font").LcdFont);
            }
        }

        /// <summary>
        /// Ink of grey 100 counts as lit at the form's starting threshold but not once the
        /// threshold is set to 90. Application.DoEvents handles pending messages before each check,
        /// so the repaint that recognises again can run.
        /// </summary>
        [Fact]
        public void ThresholdChangeRepaintsAndRecognisesAgain()
        {
            using (MainForm form = OpenPicture(Color.FromArgb(100, 100, 100)))
            {
                Application.DoEvents();
                Assert.True(OcrFont(form).Chars[2, 3].Dots[0, 0]);
                Ui.Get<NumericUpDown>(form, "nud_colortrigger").Value = 90;
                Application.DoEvents();
                Assert.False(OcrFont(form).Chars[2, 3].Dots[0, 0]);
            }
        }

        /// <summary>
        /// With cb_notused on, a click on glyph (2, 3) must mark it user, clear its dots and paint
        /// its place blue. After bt_notusedcol, every glyph of column 0 is user while [1, 0] is
        /// not.
        /// </summary>
        [Fact]
        public void MarkedGlyphsTurnBlueAndLoseTheirDots()
        {
            using (MainForm form = OpenPicture(Color.Black))
            {
                Ui.Get<CheckBox>(form, "cb_notused").Checked = true;
                Point p = DotAt(2, 3, 1, 1);
                Ui.Click(Ui.Get<PictureBox>(form, "ocr_picture"), p.X, p.Y);
                Ui.Get<Button>(form, "bt_notusedcol").PerformClick();
                using (Bitmap shown = Paint(form))
                {
                    Assert.True(OcrFont(form).Chars[2, 3].User);
                    Assert.False(OcrFont(form).Chars[2, 3].Dots[0, 0]);
                    Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(p.X, p.Y).ToArgb());
                    for (int row = 0; row < 16; row++) Assert.True(OcrFont(form).Chars[0, row].User);
                    Assert.False(OcrFont(form).Chars[1, 0].User);
                }
            }
        }

        // A PDF of two pages: the first blank, the second with its left half black.
        static string WritePdf()
        {
            // Objects are numbered from 1 in array order, so 3 and 4 are the pages and 5 is the
            // content stream. /Length 16 is the byte count of the one-line content.
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R 4 0 R] /Count 2 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 600 840] >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 600 840] /Contents 5 0 R >>",
                "<< /Length 16 >>\nstream\n0 0 300 840 re f\nendstream"
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                // The builder's length equals the byte offset only because every character is
                // ASCII and WriteAllText writes UTF-8 without a byte order mark. The xref entries
                // rely on this.
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            // Each entry is exactly 20 bytes: ten offset digits, a space, five generation digits,
            // a space, 'n', a space and a newline. The first line is the head of the free list.
            foreach (int offset in offsets) pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllText(path, pdf.ToString());
            return path;
        }

        /// <summary>
        /// The second page must become the recognition image at 2100×2970, black on its left half
        /// and white on its right, and the picture tab must be selected afterwards.
        /// </summary>
        [Fact]
        public void PdfPageInViewIsRenderedForRecognition()
        {
            using (MainForm form = Ui.Open())
            {
                Ui.Run(form, () => Ui.Get<Button>(form, "bt_openpdf").PerformClick(), WritePdf());
                Assert.Same(Ui.Get<TabPage>(form, "tbp_pdf"), Ui.Get<TabControl>(form, "tabControl").SelectedTab);
                Assert.True(Ui.Get<Button>(form, "bt_pageselect").Visible);
                PdfiumViewer.PdfRenderer pages = Ui.Get<PdfiumViewer.PdfRenderer>(form, "pdf_render");
                Application.DoEvents();
                Assert.Equal(0, pages.Page);
                // AutoScrollMinSize.Height is the full laid-out height, so this asks for the
                // bottom. WinForms clamps it to the largest scroll position, leaving the last page
                // in view.
                pages.AutoScrollPosition = new Point(0, pages.AutoScrollMinSize.Height);
                Ui.Get<Button>(form, "bt_pageselect").PerformClick();
                Bitmap page = (Bitmap)Ui.Get<Image>(form, "_OriginalImage");
                Assert.Equal(new Size(2100, 2970), page.Size);
                Assert.Equal(Color.Black.ToArgb(), page.GetPixel(500, 1500).ToArgb());
                Assert.Equal(Color.White.ToArgb(), page.GetPixel(1600, 1500).ToArgb());
                Assert.Same(Ui.Get<TabPage>(form, "tbp_image"), Ui.Get<TabControl>(form, "tabControl").SelectedTab);
            }
        }

        /// <summary>
        /// A text file named .pdf and then an empty .png must each give exactly one error message.
        /// Meanwhile the form stays open, rb_file stays checked and lb_fileocr is left empty.
        /// </summary>
        [Fact]
        public void FileNamedPdfThatIsNoPdfShowsTheError()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllText(path, "no PDF here");
            using (MainForm form = Ui.Open())
            {
                // a good picture first, then the font from a file is being edited
                Ui.Run(form, () => Ui.Get<Button>(form, "bt_openpdf").PerformClick(), DrawPicture(Color.Black));
                Ui.Get<TabControl>(form, "tabControl").SelectedIndex = 0;
                Ui.Get<RadioButton>(form, "rb_file").Checked = true;
                var seen = Ui.Run(form, () => Ui.Get<Button>(form, "bt_openpdf").PerformClick(), path);
                Assert.Single(seen);
                Assert.Contains("Не удалось открыть файл.", seen[0]);
                // an empty file has no "%PDF" signature and is no picture either
                string empty = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
                File.WriteAllBytes(empty, new byte[0]);
                seen = Ui.Run(form, () => Ui.Get<Button>(form, "bt_openpdf").PerformClick(), empty);
                Assert.Single(seen);
                Assert.Contains("Не удалось открыть файл.", seen[0]);
                Assert.False(form.IsDisposed);
                Assert.True(Ui.Get<RadioButton>(form, "rb_file").Checked);
                Assert.Equal("", Ui.Get<Label>(form, "lb_fileocr").Text);
            }
        }
    }
}
