using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Shim type for <see cref="FFmpeg.AutoGen.AVBitStreamFilter_close_func" />.
    /// </summary>
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVBitStreamFilter_close_func))]
    [DebuggerNonUserCode]
    [DebuggerDisplay("AVBitStreamFilter_close_func 的填充码")]
    public sealed class ShimAVBitStreamFilter_close_func : ShimBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimAVBitStreamFilter_close_func" /> class.
        /// </summary>
        private ShimAVBitStreamFilter_close_func()
            : base(typeof(global::FFmpeg.AutoGen.AVBitStreamFilter_close_func))
        {
        }

        /// <summary>
        /// Sets the static behavior to the current definition in the type
        /// <see cref="FFmpeg.AutoGen.AVBitStreamFilter_close_func" />.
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
            set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVBitStreamFilter_close_func), value); }
        }

        /// <summary>
        /// Sets the static method <c>op_Implicit(AVBitStreamFilter_close)</c>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVBitStreamFilter_close, global::FFmpeg.AutoGen.AVBitStreamFilter_close_func> ImplicitOpAVBitStreamFilter_closeAVBitStreamFilter_close_func
        {
            // 24 is BindingFlags.Static (8) | Public (16), because a user-defined conversion
            // operator is always public static.
            [ShimMethodAttribute("op_Implicit", 24)]
            set
            {
                // C# compiles an implicit conversion operator to op_Implicit, so this catches
                // every implicit conversion from AVBitStreamFilter_close to
                // AVBitStreamFilter_close_func. That includes conversions the compiler inserts
                // without a visible call.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVBitStreamFilter_close_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVBitStreamFilter_close_func), new System.Type[]
                {
                    typeof(global::FFmpeg.AutoGen.AVBitStreamFilter_close),
                });
            }
        }
    }
}
