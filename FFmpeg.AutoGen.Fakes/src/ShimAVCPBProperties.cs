using Microsoft.QualityTools.Testing.Fakes.Shims;

using static Microsoft.QualityTools.Testing.Fakes.FakesDelegates;

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>Shim type for FFmpeg.AutoGen.AVCPBProperties</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVCPBProperties 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVCPBProperties))]
    public sealed class ShimAVCPBProperties : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVCPBProperties()
            :
                base(typeof(global::FFmpeg.AutoGen.AVCPBProperties))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // AVCPBProperties members with no detour keep running their real code, so a test
            // replaces only what it detours.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // From here on, calling any AVCPBProperties member that has no detour throws instead
            // of running real code.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVCPBProperties instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCPBProperties), value); } }
    }
}
