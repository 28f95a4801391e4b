using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Shim type for <see cref="FFmpeg.AutoGen.AVBufferRef_ptrArray8" />.
    /// </summary>
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVBufferRef_ptrArray8))]
    [DebuggerNonUserCode]
    [DebuggerDisplay("AVBufferRef_ptrArray8 的填充码")]
    public sealed class ShimAVBufferRef_ptrArray8 : ShimBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimAVBufferRef_ptrArray8" /> class.
        /// </summary>
        private ShimAVBufferRef_ptrArray8()
            : base(typeof(global::FFmpeg.AutoGen.AVBufferRef_ptrArray8))
        {
        }

        /// <summary>
        /// Sets the static behavior to the current definition in the type
        /// <see cref="FFmpeg.AutoGen.AVBufferRef_ptrArray8" />.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Unshimmed members, the type initializer included, then run their real code.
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
            // This applies to members that have no shim of their own.
            set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVBufferRef_ptrArray8), value); }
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
                // A type initializer runs at most once per application domain, so set this before
                // AVBufferRef_ptrArray8 is first used in the test. Otherwise the real initializer
                // will already have run.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVBufferRef_ptrArray8), ".cctor", typeof(void), new Type[] { });
            }
        }
    }
}
