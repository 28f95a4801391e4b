using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace FFmpeg.AutoGen.Native.Fakes
{
    /// <summary>
    /// Shim type for <see cref="FFmpeg.AutoGen.Native.FunctionLoader" />.
    /// </summary>
    [ShimClass(typeof(global::FFmpeg.AutoGen.Native.FunctionLoader))]
    [DebuggerNonUserCode]
    [DebuggerDisplay("FunctionLoader 的填充码")]
    public sealed class ShimFunctionLoader : ShimBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimFunctionLoader" /> class.
        /// </summary>
        private ShimFunctionLoader()
            : base(typeof(global::FFmpeg.AutoGen.Native.FunctionLoader))
        {
        }

        /// <summary>
        /// Sets the static behavior to the current definition in the type
        /// <see cref="FFmpeg.AutoGen.Native.FunctionLoader" />.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Calls to FunctionLoader members that have no shim of their own then run the real
            // loader code.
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
            set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.Native.FunctionLoader), value); }
        }

        /// <summary>
        /// Sets the static method <c>GetFunctionDelegate(nint, string, bool)</c>.
        /// </summary>
        [ShimMethodAttribute("GetFunctionDelegate", 40)]
        public static void GetFunctionDelegateOf1IntPtrStringBoolean<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.IntPtr, global::System.String, global::System.Boolean, T> shim)
        {
            // The shim is registered for this T only, because T is both the single generic
            // argument and the return type. A shim set for one delegate type does not answer calls
            // made with another.
            ShimRuntime.SetGenericShimNonPublicStatic(shim, typeof(global::FFmpeg.AutoGen.Native.FunctionLoader), "GetFunctionDelegate", new System.Type[] { typeof(T) }, typeof(T), new Type[]
            {
                typeof(global::System.IntPtr),
                typeof(global::System.String),
                typeof(global::System.Boolean),
            });
        }

        /// <summary>
        /// Sets the static method <c>GetFunctionPointer(nint, string)</c>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.IntPtr, global::System.String, global::System.IntPtr> GetFunctionPointerIntPtrString
        {
            // 40 is BindingFlags.Static (8) | NonPublic (32), which matches the non-public static
            // target bound below.
            [ShimMethodAttribute("GetFunctionPointer", 40)]
            set
            {
                // These parameter types must match GetFunctionPointer(IntPtr, string) exactly and
                // in order, or no method is bound.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::FFmpeg.AutoGen.Native.FunctionLoader), "GetFunctionPointer", typeof(global::System.IntPtr), new Type[]
                {
                    typeof(global::System.IntPtr),
                    typeof(global::System.String),
                });
            }
        }
    }
}
