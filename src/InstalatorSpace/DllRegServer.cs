using System;
using System.Runtime.InteropServices;

namespace InstalatorSpace
{
    // Registers a COM library, as regsvr32 does: calls its DllRegisterServer / DllUnregisterServer
    public class DllRegServer
    {
        [DllImport("kernel32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern IntPtr LoadLibraryA(string lpLibFileName);

        [DllImport("kernel32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);

        [DllImport("kernel32", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr hLibModule);

        private delegate int DllEntryPoint();

        private string FileName;

        public DllRegServer(string FileName)
        {
            this.FileName = FileName;
        }

        public bool Register()
        {
            return CallEntryPoint("DllRegisterServer");
        }

        public bool UnRegister()
        {
            return CallEntryPoint("DllUnregisterServer");
        }

        // True where the file loads, has the export and it answers S_OK
        private bool CallEntryPoint(string EntryPoint)
        {
            IntPtr hLib = LoadLibraryA(FileName);
            if (hLib == IntPtr.Zero)
                return false;
            bool rS = false;
            IntPtr pFunc = GetProcAddress(hLib, EntryPoint);
            if (pFunc != IntPtr.Zero)
            {
                var entry = (DllEntryPoint)Marshal.GetDelegateForFunctionPointer(pFunc, typeof(DllEntryPoint));
                rS = entry() == 0;
            }
            FreeLibrary(hLib);
            return rS;
        }
    }
}
