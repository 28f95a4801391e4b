using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the type FFmpeg.AutoGen.AVIOContext.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVIOContext))]
    [DebuggerDisplay("AVIOContext 的填充码")]
    public sealed class ShimAVIOContext : ShimBase
    {
        /// <summary>
        /// The constructor is private, so the shim is configured only through static members
        /// targeting AVIOContext.
        /// </summary>
        private ShimAVIOContext()
            : base(typeof(AVIOContext))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Under the proxy behavior, undetoured members of AVIOContext run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the not implemented behavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Any member of AVIOContext without its own detour throws ShimNotImplementedException.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the behavior of the shims that belong to this shim class.
        /// </summary>
        /// <value>An instance of <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior"/> that defines the behavior of this shims.</value>
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(AVIOContext), value);
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVIOContext_read_packet_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVIOContext_read_packet_func))]
    [DebuggerDisplay("AVIOContext_read_packet_func 的填充码")]
    public sealed class ShimAVIOContext_read_packet_func : ShimBase
    {
        /// <summary>
        /// The constructor is private; the class only carries static settings for
        /// AVIOContext_read_packet_func.
        /// </summary>
        private ShimAVIOContext_read_packet_func()
            : base(typeof(AVIOContext_read_packet_func))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the not implemented behavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the behavior of the shims that belong to this shim class.
        /// </summary>
        /// <value>An instance of <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior"/> that defines the behavior of this shims.</value>
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(AVIOContext_read_packet_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVIOContext_read_packet_func.op_Implicit(FFmpeg.AutoGen.AVIOContext_read_packet).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVIOContext_read_packet, FFmpeg.AutoGen.AVIOContext_read_packet_func> ImplicitOpAVIOContext_read_packetAVIOContext_read_packet_func
        {
            // 24 is BindingFlags.Public (16) plus BindingFlags.Static (8), matching the public
            // static operator.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The type array pins the overload taking AVIOContext_read_packet. The detour must
                // be assigned inside a ShimsContext and is removed when that context is disposed.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVIOContext_read_packet_func), "op_Implicit", typeof(AVIOContext_read_packet_func), new Type[] { typeof(FFmpeg.AutoGen.AVIOContext_read_packet) });
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVIOContext_read_pause_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVIOContext_read_pause_func))]
    [DebuggerDisplay("AVIOContext_read_pause_func 的填充码")]
    public sealed class ShimAVIOContext_read_pause_func : ShimBase
    {
        private ShimAVIOContext_read_pause_func()
            : base(typeof(AVIOContext_read_pause_func))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members of AVIOContext_read_pause_func without their own detour run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the not implemented behavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the behavior of the shims that belong to this shim class.
        /// </summary>
        /// <value>An instance of <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior"/> that defines the behavior of this shims.</value>
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(AVIOContext_read_pause_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVIOContext_read_pause_func.op_Implicit(FFmpeg.AutoGen.AVIOContext_read_pause).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVIOContext_read_pause, FFmpeg.AutoGen.AVIOContext_read_pause_func> ImplicitOpAVIOContext_read_pauseAVIOContext_read_pause_func
        {
            // The flags are Public 16 + Static 8 = 24.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The assigned delegate receives the AVIOContext_read_pause callback being
                // converted and must return the wrapper that the code under test will receive.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVIOContext_read_pause_func), "op_Implicit", typeof(AVIOContext_read_pause_func), new Type[] { typeof(FFmpeg.AutoGen.AVIOContext_read_pause) });
            }
        }
    }
}
