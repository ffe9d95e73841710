/*
 * Shows one 5×8 glyph enlarged under a caption with its table address, and toggles a dot on each
 * click. The control works on its own copy of the dots, because SetDots and GetDots both clone.
 * The owner must therefore call GetDots after ZoomLcdCharChanged to bring an edit back into the
 * font.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZoomLcdChar
{
    // тексты элемента
    public class LanguageZoomLcdChar
    {
        public string Address { get; set; } = "адрес";
    }

    // увеличенный знак 5х8: щелчок по точке меняет её
    public class zoomLcdChar : UserControl
    {
        const int CaptionHeight = 24; // место под адрес

        bool[,] _dots = new bool[5, 8];
        Point _address;
        LanguageZoomLcdChar _lang = new LanguageZoomLcdChar();

        public event EventHandler<EventArgs> ZoomLcdCharChanged;

        public zoomLcdChar()
        {
            DoubleBuffered = true;
        }

        public Point Address
        {
            get { return _address; }
            set { _address = value; Invalidate(); }
        }

        public void SetLanguage(LanguageZoomLcdChar lang)
        {
            _lang = lang;
            Invalidate();
        }

        public void SetDots(bool[,] dots)
        {
            _dots = (bool[,])dots.Clone();
            Invalidate();
        }

        public bool[,] GetDots()
        {
            return (bool[,])_dots.Clone();
        }

        int Step
        {
            // The pitch fits 5 columns inside a 1 px margin and 8 rows below the caption. For
            // example, a 102×186 control gives min(100/5, 160/8) = 20.
            get { return Math.Min((ClientSize.Width - 2) / 5, (ClientSize.Height - CaptionHeight - 2) / 8); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int step = Step;
            // Column and row are each printed as one hex digit, so address (4, 1) reads "0x41".
            e.Graphics.DrawString(_lang.Address + " 0x" + _address.X.ToString("X") + _address.Y.ToString("X"), Font, Brushes.Black, 1, 4);
            for (int x = 0; x < 5; x++)
                for (int y = 0; y < 8; y++)
                {
                    Rectangle r = new Rectangle(1 + x * step, CaptionHeight + y * step, step - 2, step - 2);
                    e.Graphics.FillRectangle(_dots[x, y] ? Brushes.Black : Brushes.White, r);
                    e.Graphics.DrawRectangle(Pens.Gray, r);
                }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int x = (e.X - 1) / Step;
            int y = (e.Y - CaptionHeight) / Step;
            // Integer division truncates toward zero, so a click at e.X = 0 still yields x = 0.
            // The e.X < 1 and e.Y < CaptionHeight tests reject such clicks left of or above the
            // grid.
            if (e.X < 1 || e.Y < CaptionHeight || x > 4 || y > 7) return;
            _dots[x, y] = !_dots[x, y];
            Invalidate();
            ZoomLcdCharChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
