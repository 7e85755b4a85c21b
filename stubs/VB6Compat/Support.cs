// Stand-in for the VB6 compatibility library: only the member Project1 calls.
using System;
using System.IO;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public static class Support
    {
        /// <summary>The program's folder, without a trailing separator (as VB6's App.Path).</summary>
        public static string GetPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        }
    }
}
