using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Shim type for <see cref="FFmpeg.AutoGen.AVAudioFifo" />.
    /// </summary>
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVAudioFifo))]
    [DebuggerNonUserCode]
    [DebuggerDisplay("AVAudioFifo 的填充码")]
    public sealed class ShimAVAudioFifo : ShimBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimAVAudioFifo" /> class.
        /// </summary>
        private ShimAVAudioFifo()
            : base(typeof(global::FFmpeg.AutoGen.AVAudioFifo))
        {
        }

        /// <summary>
        /// Sets the static behavior to the current definition in the type
        /// <see cref="FFmpeg.AutoGen.AVAudioFifo" />.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members of AVAudioFifo then run their real code, so only what a test shims elsewhere
            // changes.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the static behavior to throw a <see cref="NotImplementedException"/> exception.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Any member reached during the test then throws, which exposes uses the test did not
            // plan for.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the static behavior.
        /// </summary>
        public static IShimBehavior Behavior
        {
            // This applies to every member of the type at once and acts only inside an open
            // ShimsContext.
            set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVAudioFifo), value); }
        }
    }
}
