/*
 * Reads a numeric flag by calling L_CfgFlag in LBIConfig.dll, looked up at run time rather than
 * bound at load. Each GetFlagValue call loads the library, finds the export, calls it with pNum
 * and frees the library again.
 */
using System;
using System.Runtime.InteropServices;

namespace Galdatix.Dralebex.Backoffice
{
    public static class LogoFlag
    {
        const string dllName = "LBIConfig.dll";
        const string funcName = "L_CfgFlag";
        
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary")]
        private static extern IntPtr loadLibrary([MarshalAs(UnmanagedType.LPStr)]string lpLibFileName);

        [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
        private static extern IntPtr getProcAddress(IntPtr hModule, [MarshalAs(UnmanagedType.LPStr)]string lpProcName);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        private static extern bool freeLibrary(IntPtr hModule);

        /// <summary>
        /// The export has to take one int and return int with the stdcall convention; the delegate
        /// is built with exactly this signature.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        delegate int GetFlagFunc(int pNum);

        public static int GetFlagValue(int pNum)
        {
            IntPtr mod = loadLibrary(dllName);

            if (mod == IntPtr.Zero)
                throw new Exception(string.Format("Could not load library {0}", dllName));
            try
            {

                IntPtr addr = getProcAddress(mod, funcName);
                if (addr == IntPtr.Zero)
                    throw new Exception(string.Format("Can't find function {0} in library {1}", funcName, dllName));

                GetFlagFunc func = (GetFlagFunc)Marshal.GetDelegateForFunctionPointer(addr, typeof(GetFlagFunc));
                return func(pNum);
            }
            finally
            {
                // Runs after a failed lookup or a thrown call as well; the delegate is unusable
                // once the library is freed.
                freeLibrary(mod);
            }
        }
    }
}
