using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace FFmpeg.AutoGen.Native.Fakes
{
    /// <summary>
    /// Shim type for <see cref="FFmpeg.AutoGen.Native.LinuxNativeMethods" />.
    /// </summary>
    [ShimClass(typeof(global::FFmpeg.AutoGen.Native.LinuxNativeMethods))]
    [DebuggerNonUserCode]
    [DebuggerDisplay("LinuxNativeMethods 的填充码")]
    public sealed class ShimLinuxNativeMethods : ShimBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ShimLinuxNativeMethods" /> class.
        /// </summary>
        private ShimLinuxNativeMethods()
            : base(typeof(global::FFmpeg.AutoGen.Native.LinuxNativeMethods))
        {
        }

        /// <summary>
        /// Sets the static behavior to the current definition in the type
        /// <see cref="FFmpeg.AutoGen.Native.LinuxNativeMethods" />.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members then run their real bindings, as if the type were not shimmed.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the static behavior to throw a <see cref="NotImplementedException"/> exception.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // A test that reaches these bindings then fails at once instead of calling into the
            // operating system.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the static behavior.
        /// </summary>
        public static IShimBehavior Behavior
        {
            // This covers every member of the type at once, and shims only act inside an open
            // ShimsContext.
            set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.Native.LinuxNativeMethods), value); }
        }
    }
}
