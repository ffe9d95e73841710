/*
 * Draws the 16×16 glyph table scaled to the control and lets a click select one cell. The control
 * keeps the selected column and row and frames that cell in red. It then raises SelectedChar with
 * the address and the table's own LcdChar, so a handler's edits go straight into the font. Nothing
 * here watches the font, so after such edits the owner must call Redraw to see them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LCDFontMaker;

namespace MapLcdFont
{
    public class SelectedCharEventArgs : EventArgs
    {
        public SelectedCharEventArgs(Point address, LcdChar lcdChar)
        {
            Address = address;
            LcdChar = lcdChar;
        }

        public Point Address { get; }   // X - столбец, Y - строка
        public LcdChar LcdChar { get; } // сам знак таблицы, не копия
    }

    // таблица 16х16 знаков шрифта
    public class MapLcdFont : UserControl
    {
        LcdFont _font = new LcdFont();

        public event EventHandler<SelectedCharEventArgs> SelectedChar;

        public MapLcdFont()
        {
            DoubleBuffered = true;
            BackColor = Color.WhiteSmoke;
        }

        public LcdFont LcdFont
        {
            get { return _font; }
            set { _font = value; Invalidate(); }
        }

        public int PosX { get; private set; }
        public int PosY { get; private set; }

        public LcdChar SelChar
        {
            get { return _font.Chars[PosX, PosY]; }
        }

        public void Redraw()
        {
            Invalidate();
        }

        Size CellSize
        {
            // Integer division drops the remainder, so up to 15 pixels at the right and bottom
            // belong to no cell. For example, a control 330 px wide gives 20 px cells covering 320
            // px.
            get { return new Size(ClientSize.Width / 16, ClientSize.Height / 16); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size cell = CellSize;
            // The pitch is chosen so that 5 dots across and 8 down fit inside a 2 px margin, and
            // it never goes below 2. For a 20×36 cell, min((20-4)/5, (36-4)/8) = min(3, 4) = 3.
            int step = Math.Max(2, Math.Min((cell.Width - 4) / 5, (cell.Height - 4) / 8)); // шаг точки
            for (int x = 0; x < 16; x++)
                for (int y = 0; y < 16; y++)
                {
                    LcdChar c = _font.Chars[x, y];
                    Rectangle r = new Rectangle(x * cell.Width, y * cell.Height, cell.Width - 1, cell.Height - 1);
                    // пользовательский знак - синим, как в сетке распознавания
                    e.Graphics.FillRectangle(c.User ? Brushes.LightSteelBlue : Brushes.White, r);
                    for (int dx = 0; dx < 5; dx++)
                        for (int dy = 0; dy < 8; dy++)
                            if (c.Dots[dx, dy]) e.Graphics.FillRectangle(c.User ? Brushes.Blue : Brushes.Black, r.X + 2 + dx * step, r.Y + 2 + dy * step, step - 1, step - 1);
                    // знак с дублирующим адресом
                    if (c.DubAddr.X != -1) e.Graphics.DrawRectangle(Pens.Orange, r);
                }
            using (Pen pen = new Pen(Color.Red, 2))
                e.Graphics.DrawRectangle(pen, PosX * cell.Width + 1, PosY * cell.Height + 1, cell.Width - 2, cell.Height - 2);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int x = e.X / CellSize.Width;
            int y = e.Y / CellSize.Height;
            // Clicks in the leftover strip past the sixteenth cell give index 16 or more and are
            // ignored, keeping the selection where it was.
            if (x > 15 || y > 15) return;
            PosX = x;
            PosY = y;
            Invalidate();
            SelectedChar?.Invoke(this, new SelectedCharEventArgs(new Point(x, y), SelChar));
        }
    }
}
