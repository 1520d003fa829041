// Stand-in (stubs/) for PdfiumViewer, which is not served here: only what MediaDetail calls.
// Rendering is handed on to pdfium from the bblanchon.PDFium.Linux package, which copies
// x64/, arm64/ (and x86/, arm/) libpdfium.so beside the program: StandIns.dll.config maps pdfium to the one for this CPU.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        private IntPtr document;
        private GCHandle data;

        private PdfDocument(byte[] bytes)
        {
            data = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            document = NativeMethods.FPDF_LoadMemDocument(data.AddrOfPinnedObject(), bytes.Length, null);
            if (document == IntPtr.Zero)
            {
                data.Free();
                throw new IOException("The file is not a PDF document that can be read (pdfium error " + NativeMethods.FPDF_GetLastError() + ").");
            }
        }

        public static PdfDocument Load(Stream stream)
        {
            var memory = new MemoryStream();
            stream.CopyTo(memory);
            return new PdfDocument(memory.ToArray());
        }

        public int PageCount
        {
            get { return NativeMethods.FPDF_GetPageCount(document); }
        }

        public Image Render(int page, float dpiX, float dpiY, bool forPrinting)
        {
            IntPtr pdfPage = NativeMethods.FPDF_LoadPage(document, page);
            try
            {
                int width = (int)(NativeMethods.FPDF_GetPageWidth(pdfPage) * dpiX / 72);
                int height = (int)(NativeMethods.FPDF_GetPageHeight(pdfPage) * dpiY / 72);
                var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
                BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
                IntPtr pdfBitmap = NativeMethods.FPDFBitmap_CreateEx(width, height, NativeMethods.FPDFBitmap_BGRA, bits.Scan0, bits.Stride);
                NativeMethods.FPDFBitmap_FillRect(pdfBitmap, 0, 0, width, height, 0xFFFFFFFF);
                NativeMethods.FPDF_RenderPageBitmap(pdfBitmap, pdfPage, 0, 0, width, height, 0, forPrinting ? NativeMethods.FPDF_PRINTING : NativeMethods.FPDF_ANNOT);
                NativeMethods.FPDFBitmap_Destroy(pdfBitmap);
                bitmap.UnlockBits(bits);
                return bitmap;
            }
            finally
            {
                NativeMethods.FPDF_ClosePage(pdfPage);
            }
        }

        public void Dispose()
        {
            if (document != IntPtr.Zero)
            {
                NativeMethods.FPDF_CloseDocument(document);
                document = IntPtr.Zero;
                data.Free();
            }
        }
    }

    internal static class NativeMethods
    {
        public const int FPDFBitmap_BGRA = 4;
        public const int FPDF_ANNOT = 0x01;
        public const int FPDF_PRINTING = 0x800;

        static NativeMethods()
        {
            FPDF_InitLibrary();
        }

        [DllImport("pdfium")]
        private static extern void FPDF_InitLibrary();

        [DllImport("pdfium")]
        public static extern IntPtr FPDF_LoadMemDocument(IntPtr data, int size, string password);

        [DllImport("pdfium")]
        public static extern uint FPDF_GetLastError();

        [DllImport("pdfium")]
        public static extern void FPDF_CloseDocument(IntPtr document);

        [DllImport("pdfium")]
        public static extern int FPDF_GetPageCount(IntPtr document);

        [DllImport("pdfium")]
        public static extern IntPtr FPDF_LoadPage(IntPtr document, int index);

        [DllImport("pdfium")]
        public static extern void FPDF_ClosePage(IntPtr page);

        [DllImport("pdfium")]
        public static extern double FPDF_GetPageWidth(IntPtr page);

        [DllImport("pdfium")]
        public static extern double FPDF_GetPageHeight(IntPtr page);

        [DllImport("pdfium")]
        public static extern IntPtr FPDFBitmap_CreateEx(int width, int height, int format, IntPtr firstScan, int stride);

        [DllImport("pdfium")]
        public static extern bool FPDFBitmap_FillRect(IntPtr bitmap, int left, int top, int width, int height, uint color);

        [DllImport("pdfium")]
        public static extern void FPDF_RenderPageBitmap(IntPtr bitmap, IntPtr page, int startX, int startY, int sizeX, int sizeY, int rotate, int flags);

        [DllImport("pdfium")]
        public static extern void FPDFBitmap_Destroy(IntPtr bitmap);
    }
}
