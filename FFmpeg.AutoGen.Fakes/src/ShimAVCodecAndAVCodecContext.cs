using Microsoft.QualityTools.Testing.Fakes.Shims;

using static Microsoft.QualityTools.Testing.Fakes.FakesDelegates;

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodec</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodec 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodec))]
    public sealed class ShimAVCodec : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodec()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodec))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // AVCodec members with no detour keep running real code, and the behaviour covers
            // every instance of the type.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Calls to AVCodec members with no detour now throw, for every instance.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodec instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec), value); } }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecContext</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecContext 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecContext))]
    public sealed class ShimAVCodecContext : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecContext()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecContext))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // AVCodecContext members with no detour run their real code, so a test can detour one
            // member and leave the rest intact.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Every AVCodecContext member with no detour throws after this, which exposes any call
            // the test did not plan for.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecContext instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecContext), value); } }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecContext_draw_horiz_band_func</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecContext_draw_horiz_band_func 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecContext_draw_horiz_band_func))]
    public sealed class ShimAVCodecContext_draw_horiz_band_func : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecContext_draw_horiz_band_func()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecContext_draw_horiz_band_func))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // Members without a detour fall back to the real implementation.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without a detour, the conversion below among them, throw from here on.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecContext_draw_horiz_band_func instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecContext_draw_horiz_band_func), value); } }
        
        /// <summary>Shim replacement for FFmpeg.AutoGen.AVCodecContext_draw_horiz_band_func.op_Implicit(FFmpeg.AutoGen.AVCodecContext_draw_horiz_band) => FFmpeg.AutoGen.AVCodecContext_draw_horiz_band_func</summary>
        public static Func<global::FFmpeg.AutoGen.AVCodecContext_draw_horiz_band, global::FFmpeg.AutoGen.AVCodecContext_draw_horiz_band_func> ImplicitOpAVCodecContext_draw_horiz_bandAVCodecContext_draw_horiz_band_func
        {
            // 24 is Public (16) plus Static (8), the binding flags of a public static operator.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The Func's input and output must be AVCodecContext_draw_horiz_band and
                // AVCodecContext_draw_horiz_band_func, matching the parameter array and return
                // type passed here.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodecContext_draw_horiz_band_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVCodecContext_draw_horiz_band_func), new global::System.Type[] { typeof(global::FFmpeg.AutoGen.AVCodecContext_draw_horiz_band) });
            }
        }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecContext_execute2_func</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecContext_execute2_func 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecContext_execute2_func))]
    public sealed class ShimAVCodecContext_execute2_func : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecContext_execute2_func()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecContext_execute2_func))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // Real code keeps running for members of this type that have no detour.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members with no detour throw after this call.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecContext_execute2_func instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecContext_execute2_func), value); } }
        
        /// <summary>Shim replacement for FFmpeg.AutoGen.AVCodecContext_execute2_func.op_Implicit(FFmpeg.AutoGen.AVCodecContext_execute2) => FFmpeg.AutoGen.AVCodecContext_execute2_func</summary>
        public static Func<global::FFmpeg.AutoGen.AVCodecContext_execute2, global::FFmpeg.AutoGen.AVCodecContext_execute2_func> ImplicitOpAVCodecContext_execute2AVCodecContext_execute2_func
        {
            // Public 16 + Static 8 = 24.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // Only the op_Implicit taking AVCodecContext_execute2 is detoured here, and the
                // other members of the type stay under the behaviour set above.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodecContext_execute2_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVCodecContext_execute2_func), new global::System.Type[] { typeof(global::FFmpeg.AutoGen.AVCodecContext_execute2) });
            }
        }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecContext_execute_func</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecContext_execute_func 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecContext_execute_func))]
    public sealed class ShimAVCodecContext_execute_func : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecContext_execute_func()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecContext_execute_func))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // Members with no detour run their real code, for every instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members with no detour throw, for every instance.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecContext_execute_func instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecContext_execute_func), value); } }
        
        /// <summary>Shim replacement for FFmpeg.AutoGen.AVCodecContext_execute_func.op_Implicit(FFmpeg.AutoGen.AVCodecContext_execute) => FFmpeg.AutoGen.AVCodecContext_execute_func</summary>
        public static Func<global::FFmpeg.AutoGen.AVCodecContext_execute, global::FFmpeg.AutoGen.AVCodecContext_execute_func> ImplicitOpAVCodecContext_executeAVCodecContext_execute_func
        {
            // 24 is the Public and Static binding flags combined (16 + 8).
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The lookup uses name, return type and parameter list together, and
                // AVCodecContext_execute and AVCodecContext_execute2 are separate types, so a
                // detour set here does not touch the execute2 conversion.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodecContext_execute_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVCodecContext_execute_func), new global::System.Type[] { typeof(global::FFmpeg.AutoGen.AVCodecContext_execute) });
            }
        }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecContext_get_buffer2_func</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecContext_get_buffer2_func 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecContext_get_buffer2_func))]
    public sealed class ShimAVCodecContext_get_buffer2_func : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecContext_get_buffer2_func()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecContext_get_buffer2_func))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // Members with no detour keep their real behaviour.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members with no detour throw from now on.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecContext_get_buffer2_func instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecContext_get_buffer2_func), value); } }
        
        /// <summary>Shim replacement for FFmpeg.AutoGen.AVCodecContext_get_buffer2_func.op_Implicit(FFmpeg.AutoGen.AVCodecContext_get_buffer2) => FFmpeg.AutoGen.AVCodecContext_get_buffer2_func</summary>
        public static Func<global::FFmpeg.AutoGen.AVCodecContext_get_buffer2, global::FFmpeg.AutoGen.AVCodecContext_get_buffer2_func> ImplicitOpAVCodecContext_get_buffer2AVCodecContext_get_buffer2_func
        {
            // Flags 24 = 16 (Public) + 8 (Static).
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The detour stays in force until the surrounding ShimsContext is disposed, and it
                // applies to every conversion from AVCodecContext_get_buffer2 made in that time.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodecContext_get_buffer2_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVCodecContext_get_buffer2_func), new global::System.Type[] { typeof(global::FFmpeg.AutoGen.AVCodecContext_get_buffer2) });
            }
        }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecContext_get_format_func</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecContext_get_format_func 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecContext_get_format_func))]
    public sealed class ShimAVCodecContext_get_format_func : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecContext_get_format_func()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecContext_get_format_func))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // Real code runs for any member that a test does not detour.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Any member that a test does not detour now throws.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecContext_get_format_func instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecContext_get_format_func), value); } }
        
        /// <summary>Shim replacement for FFmpeg.AutoGen.AVCodecContext_get_format_func.op_Implicit(FFmpeg.AutoGen.AVCodecContext_get_format) => FFmpeg.AutoGen.AVCodecContext_get_format_func</summary>
        public static Func<global::FFmpeg.AutoGen.AVCodecContext_get_format, global::FFmpeg.AutoGen.AVCodecContext_get_format_func> ImplicitOpAVCodecContext_get_formatAVCodecContext_get_format_func
        {
            // Binding flags 24 identify a public (16) static (8) member.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The single parameter type AVCodecContext_get_format and the return type
                // AVCodecContext_get_format_func together identify the one operator replaced.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodecContext_get_format_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVCodecContext_get_format_func), new global::System.Type[] { typeof(global::FFmpeg.AutoGen.AVCodecContext_get_format) });
            }
        }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecContext_rtp_callback_func</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecContext_rtp_callback_func 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecContext_rtp_callback_func))]
    public sealed class ShimAVCodecContext_rtp_callback_func : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecContext_rtp_callback_func()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecContext_rtp_callback_func))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // Members with no detour fall through to real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members with no detour throw instead of running real code.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecContext_rtp_callback_func instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecContext_rtp_callback_func), value); } }
        
        /// <summary>Shim replacement for FFmpeg.AutoGen.AVCodecContext_rtp_callback_func.op_Implicit(FFmpeg.AutoGen.AVCodecContext_rtp_callback) => FFmpeg.AutoGen.AVCodecContext_rtp_callback_func</summary>
        public static Func<global::FFmpeg.AutoGen.AVCodecContext_rtp_callback, global::FFmpeg.AutoGen.AVCodecContext_rtp_callback_func> ImplicitOpAVCodecContext_rtp_callbackAVCodecContext_rtp_callback_func
        {
            // 24 = Public (16) | Static (8).
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The Func takes an AVCodecContext_rtp_callback and must return the
                // AVCodecContext_rtp_callback_func that the caller would receive from the
                // conversion.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodecContext_rtp_callback_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVCodecContext_rtp_callback_func), new global::System.Type[] { typeof(global::FFmpeg.AutoGen.AVCodecContext_rtp_callback) });
            }
        }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecDefault</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecDefault 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecDefault))]
    public sealed class ShimAVCodecDefault : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecDefault()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecDefault))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // This shim offers no detours for individual AVCodecDefault members, only the
            // type-wide behaviour, so members keep their real code here.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Every AVCodecDefault member throws after this, since this shim offers no detour for
            // any single member.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecDefault instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecDefault), value); } }
    }
}
