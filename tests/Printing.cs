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
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(dir);
            string[] before = Directory.GetFiles(dir);
            print();
            for (int i = 0; i < 100; i++)
            {
                string pdf = Directory.GetFiles(dir).Except(before).FirstOrDefault();
                if (pdf != null && new FileInfo(pdf).Length > 0)
                    return pdf;
                Thread.Sleep(200);
            }
            Assert.Fail("no page came out of the printer");
            return null;
        }
    }
}
