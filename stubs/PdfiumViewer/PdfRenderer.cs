// Stand-in for the PdfiumViewer library: a control that shows a document's pages one under another.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PdfiumViewer
{
    public enum PdfViewerZoomMode
    {
        FitHeight,
        FitWidth
    }

    public enum PdfRotation
    {
        Rotate0
    }

    public class PdfRenderer : Panel
    {
        const int Gap = 4; // промежуток между страницами

        PdfViewerZoomMode _zoomMode = PdfViewerZoomMode.FitHeight;
        double _zoomFactor = 1;
        readonly List<Rectangle> _pages = new List<Rectangle>();
        readonly Dictionary<int, Image> _cache = new Dictionary<int, Image>();

        public PdfRenderer()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = Color.Gray;
        }

        public PdfDocument Document { get; private set; }

        /// <summary>
        /// Rotation is stored here but never used, so pages always draw upright. In PdfiumViewer,
        /// setting it turns the pages, and its PdfRotation also offers 90, 180 and 270 degree
        /// values.
        /// </summary>
        public PdfRotation Rotation { get; set; }

        public double ZoomFactor
        {
            get { return _zoomFactor; }
            set { _zoomFactor = value; UpdateLayout(); }
        }

        public PdfViewerZoomMode ZoomMode
        {
            get { return _zoomMode; }
            set { _zoomMode = value; UpdateLayout(); }
        }

        // страница, на которую приходится середина окна
        public int Page
        {
            get
            {
                int middle = -AutoScrollPosition.Y + ClientSize.Height / 2;
                for (int i = _pages.Count - 1; i > 0; i--)
                    if (middle >= _pages[i].Top) return i;
                return 0;
            }
            set
            {
                if (value >= 0 && value < _pages.Count) AutoScrollPosition = new Point(0, _pages[value].Top);
            }
        }

        public void Load(PdfDocument document)
        {
            Document = document;
            UpdateLayout();
            AutoScrollPosition = Point.Empty;
        }

        // раскладка страниц по режиму масштаба
        void UpdateLayout()
        {
            foreach (Image img in _cache.Values) img.Dispose();
            _cache.Clear();
            _pages.Clear();
            int y = 0, width = 0;
            if (Document != null)
                foreach (SizeF size in Document.PageSizes)
                {
                    // по ширине - за вычетом вертикальной полосы прокрутки
                    double scale = ((_zoomMode == PdfViewerZoomMode.FitWidth) ? (Width - SystemInformation.VerticalScrollBarWidth) / size.Width : ClientSize.Height / size.Height) * _zoomFactor;
                    Rectangle r = new Rectangle(0, y, Math.Max(1, (int)(size.Width * scale)), Math.Max(1, (int)(size.Height * scale)));
                    _pages.Add(r);
                    width = Math.Max(width, r.Width);
                    y = r.Bottom + Gap;
                }
            AutoScrollMinSize = new Size(width, y);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < _pages.Count; i++)
            {
                Rectangle r = _pages[i];
                r.Offset(AutoScrollPosition);
                if (!r.IntersectsWith(e.ClipRectangle)) continue;
                Image img;
                if (!_cache.TryGetValue(i, out img)) _cache[i] = img = Document.Render(i, r.Width, r.Height, 96, 96, false);
                e.Graphics.DrawImage(img, r);
            }
        }
    }
}
