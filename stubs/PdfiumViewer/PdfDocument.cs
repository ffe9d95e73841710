// Stand-in for the PdfiumViewer library: the document members the program calls, drawn by PDFium.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        IntPtr _doc;

        // размеры страниц в пунктах
        internal List<SizeF> PageSizes { get; } = new List<SizeF>();

        static PdfDocument()
        {
            Native.FPDF_InitLibrary();
        }

        PdfDocument(IntPtr doc)
        {
            _doc = doc;
            for (int i = 0; i < Native.FPDF_GetPageCount(doc); i++)
            {
                IntPtr page = Native.FPDF_LoadPage(doc, i);
                PageSizes.Add(new SizeF((float)Native.FPDF_GetPageWidth(page), (float)Native.FPDF_GetPageHeight(page)));
                Native.FPDF_ClosePage(page);
            }
        }

        /// <summary>
        /// The owner argument is ignored and no password is ever passed, so this stub cannot open
        /// protected files. PdfiumViewer uses the owner window to ask for a password.
        /// </summary>
        public static PdfDocument Load(IWin32Window owner, string path)
        {
            IntPtr doc = Native.FPDF_LoadDocument(path, null);
            if (doc == IntPtr.Zero) throw new IOException("Cannot open the PDF file " + path);
            return new PdfDocument(doc);
        }

        // страница на белом фоне, растянутая на width x height точек
        public Image Render(int page, int width, int height, float dpiX, float dpiY, bool forPrinting)
        {
            // dpiX and dpiY go unused in this stub, while PdfiumViewer sets them as the returned
            // bitmap's resolution.
            Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            IntPtr bitmap = Native.FPDFBitmap_CreateEx(width, height, Native.FPDFBitmap_BGRA, data.Scan0, data.Stride);
            Native.FPDFBitmap_FillRect(bitmap, 0, 0, width, height, 0xFFFFFFFF);
            IntPtr p = Native.FPDF_LoadPage(_doc, page);
            Native.FPDF_RenderPageBitmap(bitmap, p, 0, 0, width, height, 0, Native.FPDF_ANNOT | (forPrinting ? Native.FPDF_PRINTING : 0));
            Native.FPDF_ClosePage(p);
            Native.FPDFBitmap_Destroy(bitmap);
            bmp.UnlockBits(data);
            return bmp;
        }

        public void Dispose()
        {
            if (_doc != IntPtr.Zero) Native.FPDF_CloseDocument(_doc);
            _doc = IntPtr.Zero;
        }
    }

    // вызовы PDFium; PdfiumViewer.dll.config указывает библиотеку для архитектуры
    static class Native
    {
        public const int FPDFBitmap_BGRA = 4;
        public const int FPDF_ANNOT = 0x01;
        public const int FPDF_PRINTING = 0x800;

        [DllImport("pdfium")] public static extern void FPDF_InitLibrary();
        [DllImport("pdfium")] public static extern IntPtr FPDF_LoadDocument(string path, string password);
        [DllImport("pdfium")] public static extern int FPDF_GetPageCount(IntPtr doc);
        [DllImport("pdfium")] public static extern IntPtr FPDF_LoadPage(IntPtr doc, int index);
        [DllImport("pdfium")] public static extern double FPDF_GetPageWidth(IntPtr page);
        [DllImport("pdfium")] public static extern double FPDF_GetPageHeight(IntPtr page);
        [DllImport("pdfium")] public static extern void FPDF_ClosePage(IntPtr page);
        [DllImport("pdfium")] public static extern IntPtr FPDFBitmap_CreateEx(int width, int height, int format, IntPtr scan0, int stride);
        [DllImport("pdfium")] public static extern int FPDFBitmap_FillRect(IntPtr bitmap, int left, int top, int width, int height, ulong color);
        [DllImport("pdfium")] public static extern void FPDF_RenderPageBitmap(IntPtr bitmap, IntPtr page, int x, int y, int width, int height, int rotate, int flags);
        [DllImport("pdfium")] public static extern void FPDFBitmap_Destroy(IntPtr bitmap);
        [DllImport("pdfium")] public static extern void FPDF_CloseDocument(IntPtr doc);
    }
}
