using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the type FFmpeg.AutoGen.AVHWDeviceContext.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWDeviceContext))]
    [DebuggerDisplay("AVHWDeviceContext 的填充码")]
    public sealed class ShimAVHWDeviceContext : ShimBase
    {
        /// <summary>
        /// The constructor is private, so the shim is never instantiated. All of its settings are
        /// static and target AVHWDeviceContext.
        /// </summary>
        private ShimAVHWDeviceContext()
            : base(typeof(AVHWDeviceContext))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members of AVHWDeviceContext that have no detour of their own run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the not implemented behavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Any member of AVHWDeviceContext without a detour throws ShimNotImplementedException.
            // This makes calls the test did not plan for visible.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the behavior of the shims that belong to this shim class.
        /// </summary>
        /// <value>An instance of <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior"/> that defines the behavior of this shims.</value>
        public static IShimBehavior Behavior
        {
            // The property has no getter, so the behavior currently in force cannot be read back
            // from here.
            set
            {
                // One assignment governs every member of the type at once.
                ShimBehaviors.AttachToType(typeof(AVHWDeviceContext), value);
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVHWDeviceContext_free_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWDeviceContext_free_func))]
    [DebuggerDisplay("AVHWDeviceContext_free_func 的填充码")]
    public sealed class ShimAVHWDeviceContext_free_func : ShimBase
    {
        /// <summary>
        /// The constructor is private. The class only carries static settings for the wrapper type
        /// AVHWDeviceContext_free_func.
        /// </summary>
        private ShimAVHWDeviceContext_free_func()
            : base(typeof(AVHWDeviceContext_free_func))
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
            // Undetoured members then throw. A test that converts a free callback must also assign
            // the op_Implicit shim below.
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
                ShimBehaviors.AttachToType(typeof(AVHWDeviceContext_free_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVHWDeviceContext_free_func.op_Implicit(FFmpeg.AutoGen.AVHWDeviceContext_free).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVHWDeviceContext_free, FFmpeg.AutoGen.AVHWDeviceContext_free_func> ImplicitOpAVHWDeviceContext_freeAVHWDeviceContext_free_func
        {
            // 24 is BindingFlags.Public (16) plus BindingFlags.Static (8), matching the public
            // static conversion operator.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The return type and the parameter type AVHWDeviceContext_free select this one
                // overload. The detour must be assigned inside a ShimsContext and is removed when
                // that context is disposed.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVHWDeviceContext_free_func), "op_Implicit", typeof(AVHWDeviceContext_free_func), new Type[] { typeof(FFmpeg.AutoGen.AVHWDeviceContext_free) });
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the type FFmpeg.AutoGen.AVHWDeviceInternal.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWDeviceInternal))]
    [DebuggerDisplay("AVHWDeviceInternal 的填充码")]
    public sealed class ShimAVHWDeviceInternal : ShimBase
    {
        /// <summary>
        /// The constructor is private, and only the static members configure the shim for
        /// AVHWDeviceInternal.
        /// </summary>
        private ShimAVHWDeviceInternal()
            : base(typeof(AVHWDeviceInternal))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Under the proxy behavior, undetoured members of AVHWDeviceInternal run their real
            // code.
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
                // The behavior applies to every member of AVHWDeviceInternal, since this shim
                // defines no member-level detours.
                ShimBehaviors.AttachToType(typeof(AVHWDeviceInternal), value);
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the type FFmpeg.AutoGen.AVHWFramesConstraints.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWFramesConstraints))]
    [DebuggerDisplay("AVHWFramesConstraints 的填充码")]
    public sealed class ShimAVHWFramesConstraints : ShimBase
    {
        /// <summary>
        /// The constructor is private, so the shim for AVHWFramesConstraints is used only through
        /// static members.
        /// </summary>
        private ShimAVHWFramesConstraints()
            : base(typeof(AVHWFramesConstraints))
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
            // Unexpected calls on AVHWFramesConstraints then throw instead of running.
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
                ShimBehaviors.AttachToType(typeof(AVHWFramesConstraints), value);
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the type FFmpeg.AutoGen.AVHWFramesContext.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWFramesContext))]
    [DebuggerDisplay("AVHWFramesContext 的填充码")]
    public sealed class ShimAVHWFramesContext : ShimBase
    {
        /// <summary>
        /// The constructor is private, and all settings for AVHWFramesContext are static.
        /// </summary>
        private ShimAVHWFramesContext()
            : base(typeof(AVHWFramesContext))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members of AVHWFramesContext keep their real code unless a detour is set for them.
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
                ShimBehaviors.AttachToType(typeof(AVHWFramesContext), value);
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVHWFramesContext_free_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWFramesContext_free_func))]
    [DebuggerDisplay("AVHWFramesContext_free_func 的填充码")]
    public sealed class ShimAVHWFramesContext_free_func : ShimBase
    {
        /// <summary>
        /// The constructor is private; the class only carries static settings for
        /// AVHWFramesContext_free_func.
        /// </summary>
        private ShimAVHWFramesContext_free_func()
            : base(typeof(AVHWFramesContext_free_func))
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
                ShimBehaviors.AttachToType(typeof(AVHWFramesContext_free_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVHWFramesContext_free_func.op_Implicit(FFmpeg.AutoGen.AVHWFramesContext_free).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVHWFramesContext_free, FFmpeg.AutoGen.AVHWFramesContext_free_func> ImplicitOpAVHWFramesContext_freeAVHWFramesContext_free_func
        {
            // The flags are Public 16 + Static 8 = 24.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // While the ShimsContext is open, each conversion from AVHWFramesContext_free
                // calls the assigned delegate, and the delegate's result becomes the conversion
                // result.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVHWFramesContext_free_func), "op_Implicit", typeof(AVHWFramesContext_free_func), new Type[] { typeof(FFmpeg.AutoGen.AVHWFramesContext_free) });
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the type FFmpeg.AutoGen.AVHWFramesInternal.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWFramesInternal))]
    [DebuggerDisplay("AVHWFramesInternal 的填充码")]
    public sealed class ShimAVHWFramesInternal : ShimBase
    {
        /// <summary>
        /// The constructor is private, and the shim for AVHWFramesInternal has only static members.
        /// </summary>
        private ShimAVHWFramesInternal()
            : base(typeof(AVHWFramesInternal))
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
                // The behavior applies to every member of AVHWFramesInternal, since no
                // member-level detours are defined here.
                ShimBehaviors.AttachToType(typeof(AVHWFramesInternal), value);
            }
        }
    }
}
