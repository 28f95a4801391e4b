using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Shim type for <see cref="FFmpeg.AutoGen.AVBitStreamFilter_flush_func" />.
    /// </summary>
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVBitStreamFilter_flush_func))]
    [DebuggerNonUserCode]
    [DebuggerDisplay("AVBitStreamFilter_flush_func 的填充码")]
    public sealed class ShimAVBitStreamFilter_flush_func : ShimBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimAVBitStreamFilter_flush_func" /> class.
        /// </summary>
        private ShimAVBitStreamFilter_flush_func()
            : base(typeof(global::FFmpeg.AutoGen.AVBitStreamFilter_flush_func))
        {
        }

        /// <summary>
        /// Sets the static behavior to the current definition in the type
        /// <see cref="FFmpeg.AutoGen.AVBitStreamFilter_flush_func" />.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Unshimmed members, the conversion included, then run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the static behavior to throw a <see cref="NotImplementedException"/> exception.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Any member without its own shim then throws, including the conversion unless it is
            // shimmed below.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the static behavior.
        /// </summary>
        public static IShimBehavior Behavior
        {
            // This applies to members that have no shim of their own.
            set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVBitStreamFilter_flush_func), value); }
        }

        /// <summary>
        /// Sets the static method <c>op_Implicit(AVBitStreamFilter_flush)</c>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVBitStreamFilter_flush, global::FFmpeg.AutoGen.AVBitStreamFilter_flush_func> ImplicitOpAVBitStreamFilter_flushAVBitStreamFilter_flush_func
        {
            // 24 is BindingFlags.Static (8) | Public (16), because a user-defined conversion
            // operator is always public static.
            [ShimMethodAttribute("op_Implicit", 24)]
            set
            {
                // C# compiles an implicit conversion operator to op_Implicit, so this catches
                // every implicit conversion from AVBitStreamFilter_flush to
                // AVBitStreamFilter_flush_func. That includes conversions the compiler inserts
                // without a visible call.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVBitStreamFilter_flush_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVBitStreamFilter_flush_func), new System.Type[]
                {
                    typeof(global::FFmpeg.AutoGen.AVBitStreamFilter_flush),
                });
            }
        }
    }
}
