using System;
using System.IO;
using PdfSharpCore.Pdf;
using PdfSharpCore.Drawing;

namespace binvoice_test
{
    /// <summary>
    /// Builds a one-page PDF and emits only its bytes on stdout.
    /// </summary>
    class Program
    {
        static void Main()
        {
            // Tạo tài liệu PDF
            PdfDocument document = new PdfDocument();
            document.Info.Title = "File PDF thử nghiệm";

            // Thêm một trang
            PdfPage page = document.AddPage();
            XGraphics gfx = XGraphics.FromPdfPage(page);

            // Kích thước trang (width, height) trong point
            XUnit width = page.Width;
            XUnit height = page.Height;

            // Vẽ văn bản ở giữa trang
            XFont font = new XFont("Times New Roman", 20, XFontStyle.BoldItalic);

            // A rectangle spanning the full page with XStringFormats.Center centres the text
            // horizontally and vertically.
            gfx.DrawString(
                "Xin chào, đây là bInvoice",
                font,
                XBrushes.Black,
                new XRect(0, 0, width, height),
                XStringFormats.Center
            );

            // Ghi PDF vào MemoryStream
            MemoryStream ms = new MemoryStream();
            // Passing false leaves the MemoryStream open after saving.
            document.Save(ms, false);
            byte[] pdfBytes = ms.ToArray();

            // Ghi ra stdout (binary)
            using (Stream stdout = Console.OpenStandardOutput())
            {
                // Raw Stream write bypasses Console.Out text encoding, which would alter binary
                // PDF bytes for the capturing process.
                stdout.Write(pdfBytes, 0, pdfBytes.Length);
            }
        }
    }
}
