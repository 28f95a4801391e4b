// Stand-in for FFmpeg.AutoGen 4.2.2 (only 7.1.1 is served): the loader that opens the machine's FFmpeg libraries
// and finds their entry points, through dlopen/dlsym (Linux, macOS) or LoadLibrary/GetProcAddress (Windows).
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FFmpeg.AutoGen.Native
{
    public static class LibraryLoader
    {
        const int RTLD_NOW = 2;
        static readonly Func<string, int, string> fileName;
        static readonly Func<string, IntPtr> open;
        internal static readonly Func<IntPtr, string, IntPtr> Find;

        static LibraryLoader()
        {
            if (OperatingSystem.IsWindows())
            {
                fileName = (name, version) => $"{name}-{version}.dll";
                open = WindowsNativeMethods.LoadLibrary;
                Find = WindowsNativeMethods.GetProcAddress;
            }
            else if (OperatingSystem.IsMacOS())
            {
                fileName = (name, version) => $"lib{name}.{version}.dylib";
                open = file => MacNativeMethods.dlopen(file, RTLD_NOW);
                Find = MacNativeMethods.dlsym;
            }
            else
            {
                fileName = (name, version) => $"lib{name}.so.{version}";
                open = file => LinuxNativeMethods.dlopen(file, RTLD_NOW);
                Find = LinuxNativeMethods.dlsym;
            }
        }

        // Opens libraryName of the given version from path (empty: the system's library search); IntPtr.Zero if it can't.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr LoadNativeLibrary(string path, string libraryName, int version)
        {
            var file = fileName(libraryName, version);
            return LoadNativeLibrary(string.IsNullOrEmpty(path) ? file : Path.Combine(path, file));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IntPtr LoadNativeLibrary(string libraryName) => open(libraryName);
    }

    public static class FunctionLoader
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IntPtr GetFunctionPointer(IntPtr nativeLibraryHandle, string functionName) => LibraryLoader.Find(nativeLibraryHandle, functionName);

        internal static T GetFunctionDelegate<T>(IntPtr nativeLibraryHandle, string functionName, bool throwOnError)
        {
            var pointer = GetFunctionPointer(nativeLibraryHandle, functionName);
            if (pointer != IntPtr.Zero) return Marshal.GetDelegateForFunctionPointer<T>(pointer);
            return throwOnError ? throw new EntryPointNotFoundException(functionName) : default;
        }
    }

    // The bindings are LibraryImport's managed bodies, not extern methods, so that a shim behaviour can detour
    // them; they stay out of line for the same reason.
    public static partial class LinuxNativeMethods
    {
        [LibraryImport("libdl.so.2", StringMarshalling = StringMarshalling.Utf8)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static partial IntPtr dlopen(string fileName, int flags);

        [LibraryImport("libdl.so.2", StringMarshalling = StringMarshalling.Utf8)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static partial IntPtr dlsym(IntPtr handle, string symbol);
    }

    public static partial class MacNativeMethods
    {
        [LibraryImport("/usr/lib/libSystem.dylib", StringMarshalling = StringMarshalling.Utf8)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static partial IntPtr dlopen(string fileName, int flags);

        [LibraryImport("/usr/lib/libSystem.dylib", StringMarshalling = StringMarshalling.Utf8)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static partial IntPtr dlsym(IntPtr handle, string symbol);
    }

    public static partial class WindowsNativeMethods
    {
        [LibraryImport("kernel32", EntryPoint = "LoadLibraryW", StringMarshalling = StringMarshalling.Utf16, SetLastError = true)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static partial IntPtr LoadLibrary(string fileName);

        [LibraryImport("kernel32", StringMarshalling = StringMarshalling.Utf8, SetLastError = true)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static partial IntPtr GetProcAddress(IntPtr module, string procName);
    }
}
