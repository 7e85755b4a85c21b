/*
 * Catches a print job as a PDF file and measures its first page. ExpectPage runs a print action
 * and waits for a new, non-empty file in ~/PDF. Render turns that file into a PNG with pdftoppm
 * and finds the bounding box of its dark pixels, so tests can check page orientation and drawing
 * shape.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>The PDF printer (README) writes each job to ~/PDF.</summary>
    static class Printing
    {
        public static string ExpectPage(Action print)
        {
            // HOME must be set, since Path.Combine throws on a null part.
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(dir);
            // Files already present are remembered, so only a file written by this print counts.
            string[] before = Directory.GetFiles(dir);
            print();
            // Polls up to 100 times at 200 ms, about 20 seconds in all, and passes over a file
            // still at zero length.
            for (int i = 0; i < 100; i++)
            {
                string pdf = Directory.GetFiles(dir).Except(before).FirstOrDefault();
                if (pdf != null && new FileInfo(pdf).Length > 0)
                    return pdf;
                Thread.Sleep(200);
            }
            // Assert.Fail throws, so the null return is never reached.
            Assert.Fail("no page came out of the printer");
            return null;
        }

        /// <summary>The first page's size in pixels and the box of its ink, read from a rendering by pdftoppm.</summary>
        public static Tuple<System.Drawing.Size, System.Drawing.Rectangle> Render(string pdf)
        {
            // With -singlefile, pdftoppm renders only the first page at 50 dots per inch, to this
            // name plus ".png".
            string png = Path.Combine(Path.GetTempPath(), "page");
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start("pdftoppm", "-png -r 50 -singlefile \"" + pdf + "\" " + png))
                p.WaitForExit();
            using (System.Drawing.Bitmap page = new System.Drawing.Bitmap(png + ".png"))
            {
                int left = page.Width, top = page.Height, right = -1, bottom = -1;
                for (int y = 0; y < page.Height; y++)
                    for (int x = 0; x < page.Width; x++)
                        if (page.GetPixel(x, y).GetBrightness() < 0.5)
                        {
                            left = Math.Min(left, x); right = Math.Max(right, x);
                            top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                        }
                // Adding one turns inclusive bounds into exclusive ones, e.g. ink in columns 10 to
                // 20 gives width 11; a page with no ink yields left at the page width and right 0.
                return Tuple.Create(page.Size, System.Drawing.Rectangle.FromLTRB(left, top, right + 1, bottom + 1));
            }
        }
    }
}
