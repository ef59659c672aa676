// Stand-in for SqlServerTypes\Loader.cs, the source file that older Microsoft.SqlServer.Types packages add to a
// project. It loads the Windows-only native spatial libraries from SqlServerTypes\x64 or x86 under the application
// folder, but only where they are present; they never are here, and nothing here uses spatial types.
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;

namespace SqlServerTypes
{
    public static class Utilities
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadLibrary(string fileName);

        public static void LoadNativeAssemblies(string rootApplicationPath)
        {
            string folder = Path.Combine(rootApplicationPath, "SqlServerTypes", Environment.Is64BitProcess ? "x64" : "x86");
            LoadNativeAssembly(folder, "msvcr120.dll");
            LoadNativeAssembly(folder, "SqlServerSpatial140.dll");
        }

        private static void LoadNativeAssembly(string folder, string fileName)
        {
            string path = Path.Combine(folder, fileName);
            if (File.Exists(path) && LoadLibrary(path) == IntPtr.Zero)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error(), "Could not load the native library " + path);
            }
        }
    }
}
