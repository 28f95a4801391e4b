using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the type FFmpeg.AutoGen.AVHWAccel.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWAccel))]
    [DebuggerDisplay("AVHWAccel 的填充码")]
    public sealed class ShimAVHWAccel : ShimBase
    {
        /// <summary>
        /// The constructor is private, so this class is never instantiated and every setting goes
        /// through its static members. The base call ties the shim to AVHWAccel.
        /// </summary>
        private ShimAVHWAccel()
            : base(typeof(AVHWAccel))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Under the proxy behavior, members of AVHWAccel that have no detour of their own run
            // their real code instead of failing.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the not implemented behavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Under this behavior, any member of AVHWAccel without its own detour throws
            // ShimNotImplementedException, so a call the test did not plan for shows up at once.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Sets the behavior of the shims that belong to this shim class.
        /// </summary>
        /// <value>An instance of <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior"/> that defines the behavior of this shims.</value>
        public static IShimBehavior Behavior
        {
            // The property is write-only, so the behavior in force cannot be read back. A test
            // that wants to restore it has to remember what it set.
            set
            {
                // The behavior applies to every member of the type at once, not to a single
                // method.
                ShimBehaviors.AttachToType(typeof(AVHWAccel), value);
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVHWAccel_alloc_frame_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWAccel_alloc_frame_func))]
    [DebuggerDisplay("AVHWAccel_alloc_frame_func 的填充码")]
    public sealed class ShimAVHWAccel_alloc_frame_func : ShimBase
    {
        /// <summary>
        /// The constructor is private like every shim constructor here. The class only carries
        /// static settings for the wrapper type AVHWAccel_alloc_frame_func.
        /// </summary>
        private ShimAVHWAccel_alloc_frame_func()
            : base(typeof(AVHWAccel_alloc_frame_func))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members of the wrapper that have no detour then run their real code. A detour
            // assigned through the op_Implicit setter below still takes precedence for that
            // conversion.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the not implemented behavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without a detour then throw. If the code under test converts a callback, the
            // test must assign the op_Implicit shim itself.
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
                // This covers the whole wrapper type, including the conversion below unless that
                // conversion has its own detour.
                ShimBehaviors.AttachToType(typeof(AVHWAccel_alloc_frame_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVHWAccel_alloc_frame_func.op_Implicit(FFmpeg.AutoGen.AVHWAccel_alloc_frame).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVHWAccel_alloc_frame, FFmpeg.AutoGen.AVHWAccel_alloc_frame_func> ImplicitOpAVHWAccel_alloc_frameAVHWAccel_alloc_frame_func
        {
            // 24 is BindingFlags.Public (16) plus BindingFlags.Static (8), which matches the
            // public static op_Implicit this setter detours.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The return type and the one-element parameter array select only the conversion
                // from AVHWAccel_alloc_frame to the wrapper. Any other op_Implicit overload keeps
                // its own behavior. Like every shim, the detour must be assigned inside a
                // ShimsContext and is removed when that context is disposed.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVHWAccel_alloc_frame_func), "op_Implicit", typeof(AVHWAccel_alloc_frame_func), new Type[] { typeof(FFmpeg.AutoGen.AVHWAccel_alloc_frame) });
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVHWAccel_decode_mb_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWAccel_decode_mb_func))]
    [DebuggerDisplay("AVHWAccel_decode_mb_func 的填充码")]
    public sealed class ShimAVHWAccel_decode_mb_func : ShimBase
    {
        /// <summary>
        /// The constructor is private, so the shim is configured only through its static members.
        /// </summary>
        private ShimAVHWAccel_decode_mb_func()
            : base(typeof(AVHWAccel_decode_mb_func))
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
            // Unexpected calls on AVHWAccel_decode_mb_func then throw instead of reaching real
            // code.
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
                ShimBehaviors.AttachToType(typeof(AVHWAccel_decode_mb_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVHWAccel_decode_mb_func.op_Implicit(FFmpeg.AutoGen.AVHWAccel_decode_mb).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVHWAccel_decode_mb, FFmpeg.AutoGen.AVHWAccel_decode_mb_func> ImplicitOpAVHWAccel_decode_mbAVHWAccel_decode_mb_func
        {
            // These are the same flags as every conversion shim in these files: Public 16 + Static
            // 8 = 24.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // While the ShimsContext is open, every conversion of an AVHWAccel_decode_mb
                // callback into the wrapper calls the assigned delegate. Its return value becomes
                // the result of the conversion.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVHWAccel_decode_mb_func), "op_Implicit", typeof(AVHWAccel_decode_mb_func), new Type[] { typeof(FFmpeg.AutoGen.AVHWAccel_decode_mb) });
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVHWAccel_decode_params_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWAccel_decode_params_func))]
    [DebuggerDisplay("AVHWAccel_decode_params_func 的填充码")]
    public sealed class ShimAVHWAccel_decode_params_func : ShimBase
    {
        private ShimAVHWAccel_decode_params_func()
            : base(typeof(AVHWAccel_decode_params_func))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Undetoured members of AVHWAccel_decode_params_func keep their real code under this
            // behavior.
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
                ShimBehaviors.AttachToType(typeof(AVHWAccel_decode_params_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVHWAccel_decode_params_func.op_Implicit(FFmpeg.AutoGen.AVHWAccel_decode_params).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVHWAccel_decode_params, FFmpeg.AutoGen.AVHWAccel_decode_params_func> ImplicitOpAVHWAccel_decode_paramsAVHWAccel_decode_params_func
        {
            // 24 = Public (16) | Static (8). It must agree with the public static lookup made by
            // the setter body.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // Only the overload taking AVHWAccel_decode_params is matched, because the type
                // array pins the parameter list.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVHWAccel_decode_params_func), "op_Implicit", typeof(AVHWAccel_decode_params_func), new Type[] { typeof(FFmpeg.AutoGen.AVHWAccel_decode_params) });
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVHWAccel_decode_slice_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWAccel_decode_slice_func))]
    [DebuggerDisplay("AVHWAccel_decode_slice_func 的填充码")]
    public sealed class ShimAVHWAccel_decode_slice_func : ShimBase
    {
        private ShimAVHWAccel_decode_slice_func()
            : base(typeof(AVHWAccel_decode_slice_func))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // The proxy behavior lets undetoured members of AVHWAccel_decode_slice_func run as
            // normal.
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
                ShimBehaviors.AttachToType(typeof(AVHWAccel_decode_slice_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVHWAccel_decode_slice_func.op_Implicit(FFmpeg.AutoGen.AVHWAccel_decode_slice).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVHWAccel_decode_slice, FFmpeg.AutoGen.AVHWAccel_decode_slice_func> ImplicitOpAVHWAccel_decode_sliceAVHWAccel_decode_slice_func
        {
            // 24 is Public 16 plus Static 8.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The assigned delegate receives the callback being converted and must return the
                // wrapper value that the code under test will use.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVHWAccel_decode_slice_func), "op_Implicit", typeof(AVHWAccel_decode_slice_func), new Type[] { typeof(FFmpeg.AutoGen.AVHWAccel_decode_slice) });
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVHWAccel_end_frame_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWAccel_end_frame_func))]
    [DebuggerDisplay("AVHWAccel_end_frame_func 的填充码")]
    public sealed class ShimAVHWAccel_end_frame_func : ShimBase
    {
        private ShimAVHWAccel_end_frame_func()
            : base(typeof(AVHWAccel_end_frame_func))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members without their own detour run their real code.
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
                ShimBehaviors.AttachToType(typeof(AVHWAccel_end_frame_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVHWAccel_end_frame_func.op_Implicit(FFmpeg.AutoGen.AVHWAccel_end_frame).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVHWAccel_end_frame, FFmpeg.AutoGen.AVHWAccel_end_frame_func> ImplicitOpAVHWAccel_end_frameAVHWAccel_end_frame_func
        {
            // The binding flags are Public + Static = 16 + 8 = 24.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The parameter type AVHWAccel_end_frame and the return type together identify the
                // single conversion being detoured.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVHWAccel_end_frame_func), "op_Implicit", typeof(AVHWAccel_end_frame_func), new Type[] { typeof(FFmpeg.AutoGen.AVHWAccel_end_frame) });
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVHWAccel_frame_params_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWAccel_frame_params_func))]
    [DebuggerDisplay("AVHWAccel_frame_params_func 的填充码")]
    public sealed class ShimAVHWAccel_frame_params_func : ShimBase
    {
        private ShimAVHWAccel_frame_params_func()
            : base(typeof(AVHWAccel_frame_params_func))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Undetoured members of AVHWAccel_frame_params_func keep their real implementation.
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
                ShimBehaviors.AttachToType(typeof(AVHWAccel_frame_params_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVHWAccel_frame_params_func.op_Implicit(FFmpeg.AutoGen.AVHWAccel_frame_params).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVHWAccel_frame_params, FFmpeg.AutoGen.AVHWAccel_frame_params_func> ImplicitOpAVHWAccel_frame_paramsAVHWAccel_frame_params_func
        {
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // Each implicit conversion from AVHWAccel_frame_params in code under test goes
                // through the assigned delegate until the ShimsContext is disposed.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVHWAccel_frame_params_func), "op_Implicit", typeof(AVHWAccel_frame_params_func), new Type[] { typeof(FFmpeg.AutoGen.AVHWAccel_frame_params) });
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVHWAccel_init_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWAccel_init_func))]
    [DebuggerDisplay("AVHWAccel_init_func 的填充码")]
    public sealed class ShimAVHWAccel_init_func : ShimBase
    {
        private ShimAVHWAccel_init_func()
            : base(typeof(AVHWAccel_init_func))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Under the proxy behavior, undetoured members of AVHWAccel_init_func run as normal.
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
                ShimBehaviors.AttachToType(typeof(AVHWAccel_init_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVHWAccel_init_func.op_Implicit(FFmpeg.AutoGen.AVHWAccel_init).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVHWAccel_init, FFmpeg.AutoGen.AVHWAccel_init_func> ImplicitOpAVHWAccel_initAVHWAccel_init_func
        {
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The type array with AVHWAccel_init selects the one op_Implicit overload to
                // detour.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVHWAccel_init_func), "op_Implicit", typeof(AVHWAccel_init_func), new Type[] { typeof(FFmpeg.AutoGen.AVHWAccel_init) });
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVHWAccel_start_frame_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWAccel_start_frame_func))]
    [DebuggerDisplay("AVHWAccel_start_frame_func 的填充码")]
    public sealed class ShimAVHWAccel_start_frame_func : ShimBase
    {
        private ShimAVHWAccel_start_frame_func()
            : base(typeof(AVHWAccel_start_frame_func))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members of AVHWAccel_start_frame_func without a detour run their real code.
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
                ShimBehaviors.AttachToType(typeof(AVHWAccel_start_frame_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVHWAccel_start_frame_func.op_Implicit(FFmpeg.AutoGen.AVHWAccel_start_frame).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVHWAccel_start_frame, FFmpeg.AutoGen.AVHWAccel_start_frame_func> ImplicitOpAVHWAccel_start_frameAVHWAccel_start_frame_func
        {
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The detour replaces the conversion from AVHWAccel_start_frame only while the
                // ShimsContext is open.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVHWAccel_start_frame_func), "op_Implicit", typeof(AVHWAccel_start_frame_func), new Type[] { typeof(FFmpeg.AutoGen.AVHWAccel_start_frame) });
            }
        }
    }
}

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>
    /// Provides a stub definition for the delegate type FFmpeg.AutoGen.AVHWAccel_uninit_func.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(AVHWAccel_uninit_func))]
    [DebuggerDisplay("AVHWAccel_uninit_func 的填充码")]
    public sealed class ShimAVHWAccel_uninit_func : ShimBase
    {
        private ShimAVHWAccel_uninit_func()
            : base(typeof(AVHWAccel_uninit_func))
        {
        }

        /// <summary>
        /// Sets the current behavior of all of the shim instance methods to the proxy behavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Undetoured members of AVHWAccel_uninit_func keep their real behavior.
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
                ShimBehaviors.AttachToType(typeof(AVHWAccel_uninit_func), value);
            }
        }

        /// <summary>
        /// Sets the behavior for the shim of the method FFmpeg.AutoGen.AVHWAccel_uninit_func.op_Implicit(FFmpeg.AutoGen.AVHWAccel_uninit).
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.AVHWAccel_uninit, FFmpeg.AutoGen.AVHWAccel_uninit_func> ImplicitOpAVHWAccel_uninitAVHWAccel_uninit_func
        {
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The assigned delegate must return the AVHWAccel_uninit_func that the code under
                // test receives from the conversion.
                ShimRuntime.SetShimPublicStatic(value, typeof(AVHWAccel_uninit_func), "op_Implicit", typeof(AVHWAccel_uninit_func), new Type[] { typeof(FFmpeg.AutoGen.AVHWAccel_uninit) });
            }
        }
    }
}
