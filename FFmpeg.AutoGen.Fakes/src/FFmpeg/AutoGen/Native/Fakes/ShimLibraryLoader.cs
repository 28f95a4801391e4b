using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace FFmpeg.AutoGen.Native.Fakes
{
    /// <summary>
    /// Shim type for <see cref="FFmpeg.AutoGen.Native.LibraryLoader" />.
    /// </summary>
    [ShimClass(typeof(global::FFmpeg.AutoGen.Native.LibraryLoader))]
    [DebuggerNonUserCode]
    [DebuggerDisplay("LibraryLoader 的填充码")]
    public sealed class ShimLibraryLoader : ShimBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimLibraryLoader" /> class.
        /// </summary>
        private ShimLibraryLoader()
            : base(typeof(global::FFmpeg.AutoGen.Native.LibraryLoader))
        {
        }

        /// <summary>
        /// Sets the static behavior to the current definition in the type
        /// <see cref="FFmpeg.AutoGen.Native.LibraryLoader" />.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // LoadNativeLibrary overloads that have no shim of their own then run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the static behavior to throw a <see cref="NotImplementedException"/> exception.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the static behavior.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.Native.LibraryLoader), value); }
        }

        /// <summary>
        /// Sets the static method <c>LoadNativeLibrary(string)</c>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.IntPtr> LoadNativeLibraryString
        {
            // 24 is BindingFlags.Static (8) | Public (16), which matches SetShimPublicStatic
            // below.
            [ShimMethodAttribute("LoadNativeLibrary", 24)]
            set
            {
                // Both overloads share the name LoadNativeLibrary, and only this one-string
                // parameter list tells them apart.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.Native.LibraryLoader), "LoadNativeLibrary", typeof(global::System.IntPtr), new Type[]
                {
                    typeof(global::System.String),
                });
            }
        }

        /// <summary>
        /// Sets the static method <c>LoadNativeLibrary(string, string, int)</c>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String, global::System.Int32, global::System.IntPtr> LoadNativeLibraryStringStringInt32
        {
            [ShimMethodAttribute("LoadNativeLibrary", 24)]
            set
            {
                // The parameter order string, string, int must match the target overload exactly.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.Native.LibraryLoader), "LoadNativeLibrary", typeof(global::System.IntPtr), new Type[]
                {
                    typeof(global::System.String),
                    typeof(global::System.String),
                    typeof(global::System.Int32),
                });
            }
        }

        /// <summary>
        /// Sets the static method <c>.cctor()</c>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            // 40 is Static (8) | NonPublic (32), because a type initializer is never public.
            [ShimMethodAttribute(".cctor", 40)]
            set
            {
                // A type initializer runs at most once per application domain, so this must be set
                // before LoadNativeLibrary is first touched. Fields the initializer would set keep
                // their defaults unless the shim sets them.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::FFmpeg.AutoGen.Native.LibraryLoader), ".cctor", typeof(void), new Type[] { });
            }
        }
    }
}
