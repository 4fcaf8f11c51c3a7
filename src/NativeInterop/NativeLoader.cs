/*
 * Calls the Initialize entry point of the native library that matches the process's bitness,
 * choosing at run time between the DeCryptDll and DeCryptDll64 imports.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeInterop
{
    internal static class NativeLoader
    {
        [DllImport("DeCryptDll", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Initialize")]
        private static extern void Initialize32();

        [DllImport("DeCryptDll64", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "Initialize")]
        private static extern void Initialize64();

        internal static void InitializePlatform()
        {
          // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, so only the import for the
          // current bitness is called.
          if (IntPtr.Size == 4)
            InitializeX86();
          else
            InitializeX64();
        }

        /// <summary>
        /// Without inlining, each import call stays in its own method, so the import for the other
        /// bitness is only bound if that method runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void InitializeX86()
        {
          Initialize32();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void InitializeX64()
        {
          Initialize64();
        }
    }
}
