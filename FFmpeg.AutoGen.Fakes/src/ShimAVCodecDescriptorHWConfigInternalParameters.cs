using Microsoft.QualityTools.Testing.Fakes.Shims;

using static Microsoft.QualityTools.Testing.Fakes.FakesDelegates;

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecDescriptor</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecDescriptor 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecDescriptor))]
    public sealed class ShimAVCodecDescriptor : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecDescriptor()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecDescriptor))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // AVCodecDescriptor has no single-member detours on this shim, so this type-wide
            // setting governs all its members, and calls run real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // All AVCodecDescriptor members then throw when called, for every instance.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecDescriptor instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecDescriptor), value); } }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecHWConfig</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecHWConfig 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecHWConfig))]
    public sealed class ShimAVCodecHWConfig : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecHWConfig()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecHWConfig))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // Real code keeps running for every AVCodecHWConfig instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Every AVCodecHWConfig member throws after this, for all instances at once.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecHWConfig instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecHWConfig), value); } }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecHWConfigInternal</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecHWConfigInternal 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecHWConfigInternal))]
    public sealed class ShimAVCodecHWConfigInternal : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecHWConfigInternal()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecHWConfigInternal))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // AVCodecHWConfigInternal members run their real implementation for every instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // AVCodecHWConfigInternal members throw instead of running real code.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecHWConfigInternal instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecHWConfigInternal), value); } }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecInternal</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecInternal 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecInternal))]
    public sealed class ShimAVCodecInternal : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecInternal()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecInternal))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // Members of AVCodecInternal keep their real code for every instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members of AVCodecInternal throw from now on, which makes any unexpected use visible
            // in the test.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecInternal instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecInternal), value); } }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVCodecParameters</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCodecParameters 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecParameters))]
    public sealed class ShimAVCodecParameters : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCodecParameters()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCodecParameters))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // AVCodecParameters members run their real code, and the setting applies per type, not
            // per instance.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // AVCodecParameters members throw when called after this.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCodecParameters instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecParameters), value); } }
    }
}
