/*
 * Runs the built program as a child process and checks that its standard output holds exactly one
 * PDF with a one-page document, the expected title and the expected page text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using UglyToad.PdfPig;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void WritesOnlyTheOnePagePdfToStdout()
    {
        var start = new ProcessStartInfo("dotnet", "binvoice_test.dll") { RedirectStandardOutput = true, WorkingDirectory = AppContext.BaseDirectory };
        using var process = Process.Start(start);
        var stdout = new MemoryStream();
        // Standard output is read to its end before WaitForExit, so a full pipe cannot block the
        // child while the test waits for it to exit.
        process.StandardOutput.BaseStream.CopyTo(stdout);
        process.WaitForExit();
        Assert.Equal(0, process.ExitCode);
        var bytes = stdout.ToArray();
        // Latin1 turns every byte into one character, so the binary PDF bytes can be matched
        // against the header text.
        Assert.StartsWith("%PDF-", Encoding.Latin1.GetString(bytes));
        using var pdf = PdfDocument.Open(bytes);
        Assert.Equal(1, pdf.NumberOfPages);
        Assert.Equal("File PDF thử nghiệm", pdf.Information.Title);
        Assert.Equal("Xin chào, đây là bInvoice", pdf.GetPage(1).Text);
    }
}
