using Microsoft.QualityTools.Testing.Fakes.Shims;

using static Microsoft.QualityTools.Testing.Fakes.FakesDelegates;

namespace FFmpeg.AutoGen.Fakes
{
    /// <summary>Shim type for FFmpeg.AutoGen.AVChapter</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVChapter 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVChapter))]
    public sealed class ShimAVChapter : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVChapter()
            :
                base(typeof(global::FFmpeg.AutoGen.AVChapter))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // AVChapter members with no detour fall through to the real implementation.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Any AVChapter member without a detour now throws, which surfaces calls a test did
            // not expect.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVChapter instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVChapter), value); } }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVClass</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVClass 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVClass))]
    public sealed class ShimAVClass : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVClass()
            :
                base(typeof(global::FFmpeg.AutoGen.AVClass))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // The behaviour is attached to the AVClass type as a whole, not to one instance, so
            // every instance runs real code for members with no detour.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // AVClass members with no detour throw from now on, for all instances at once.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVClass instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVClass), value); } }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVClass_child_class_next_func</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVClass_child_class_next_func 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVClass_child_class_next_func))]
    public sealed class ShimAVClass_child_class_next_func : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVClass_child_class_next_func()
            :
                base(typeof(global::FFmpeg.AutoGen.AVClass_child_class_next_func))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // Members with no detour run real code, while a conversion detour set below still
            // takes precedence over this behaviour.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, a member with no detour throws, and so does the conversion below unless
            // it has one.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVClass_child_class_next_func instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVClass_child_class_next_func), value); } }
        
        /// <summary>Shim replacement for FFmpeg.AutoGen.AVClass_child_class_next_func.op_Implicit(FFmpeg.AutoGen.AVClass_child_class_next) => FFmpeg.AutoGen.AVClass_child_class_next_func</summary>
        public static Func<global::FFmpeg.AutoGen.AVClass_child_class_next, global::FFmpeg.AutoGen.AVClass_child_class_next_func> ImplicitOpAVClass_child_class_nextAVClass_child_class_next_func
        {
            // 24 is BindingFlags Public (16) plus Static (8), which identifies the public static
            // conversion operator that this setter replaces.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The operator is looked up by name, return type and its single parameter type, so
                // the Func must take AVClass_child_class_next and return
                // AVClass_child_class_next_func exactly.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVClass_child_class_next_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVClass_child_class_next_func), new global::System.Type[] { typeof(global::FFmpeg.AutoGen.AVClass_child_class_next) });
            }
        }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVClass_child_next_func</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVClass_child_next_func 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVClass_child_next_func))]
    public sealed class ShimAVClass_child_next_func : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVClass_child_next_func()
            :
                base(typeof(global::FFmpeg.AutoGen.AVClass_child_next_func))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // As on the other shim types here, members with no detour keep their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members with no detour, including the conversion below, throw after this call.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVClass_child_next_func instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVClass_child_next_func), value); } }
        
        /// <summary>Shim replacement for FFmpeg.AutoGen.AVClass_child_next_func.op_Implicit(FFmpeg.AutoGen.AVClass_child_next) => FFmpeg.AutoGen.AVClass_child_next_func</summary>
        public static Func<global::FFmpeg.AutoGen.AVClass_child_next, global::FFmpeg.AutoGen.AVClass_child_next_func> ImplicitOpAVClass_child_nextAVClass_child_next_func
        {
            // Public (16) | Static (8) = 24, the flags for a public static op_Implicit.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The detour replaces the implicit conversion from AVClass_child_next for as long
                // as the enclosing ShimsContext lives.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVClass_child_next_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVClass_child_next_func), new global::System.Type[] { typeof(global::FFmpeg.AutoGen.AVClass_child_next) });
            }
        }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVClass_get_category_func</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVClass_get_category_func 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVClass_get_category_func))]
    public sealed class ShimAVClass_get_category_func : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVClass_get_category_func()
            :
                base(typeof(global::FFmpeg.AutoGen.AVClass_get_category_func))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // Real code keeps running for every AVClass_get_category_func member that a test
            // leaves alone.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members with no detour throw, so a call the test did not set up surfaces at once.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVClass_get_category_func instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVClass_get_category_func), value); } }
        
        /// <summary>Shim replacement for FFmpeg.AutoGen.AVClass_get_category_func.op_Implicit(FFmpeg.AutoGen.AVClass_get_category) => FFmpeg.AutoGen.AVClass_get_category_func</summary>
        public static Func<global::FFmpeg.AutoGen.AVClass_get_category, global::FFmpeg.AutoGen.AVClass_get_category_func> ImplicitOpAVClass_get_categoryAVClass_get_category_func
        {
            // 24 = 16 (Public) + 8 (Static), and it must agree with the public static operator
            // being detoured.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The parameter-type array holds exactly one entry, AVClass_get_category, because
                // op_Implicit takes a single argument, and it must match the Func's input.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVClass_get_category_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVClass_get_category_func), new global::System.Type[] { typeof(global::FFmpeg.AutoGen.AVClass_get_category) });
            }
        }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVClass_item_name_func</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVClass_item_name_func 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVClass_item_name_func))]
    public sealed class ShimAVClass_item_name_func : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVClass_item_name_func()
            :
                base(typeof(global::FFmpeg.AutoGen.AVClass_item_name_func))
        {
        }
    
        /// <summary>Puts the shimmed type into default behavior</summary>
        public static void BehaveAsCurrent()
        {
            // The behaviour applies per type, so all AVClass_item_name_func instances fall back to
            // real code for members with no detour.
            Behavior = ShimBehaviors.CurrentProxy;
        }
    
        /// <summary>Puts the shimmed type into a not implemented behavior</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, members with no detour throw for every AVClass_item_name_func instance.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVClass_item_name_func instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVClass_item_name_func), value); } }
        
        /// <summary>Shim replacement for FFmpeg.AutoGen.AVClass_item_name_func.op_Implicit(FFmpeg.AutoGen.AVClass_item_name) => FFmpeg.AutoGen.AVClass_item_name_func</summary>
        public static Func<global::FFmpeg.AutoGen.AVClass_item_name, global::FFmpeg.AutoGen.AVClass_item_name_func> ImplicitOpAVClass_item_nameAVClass_item_name_func
        {
            // Flags 24 = Public 16 + Static 8.
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The return type AVClass_item_name_func is passed along with the parameter, so
                // the lookup matches this one conversion and no other op_Implicit on the type.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVClass_item_name_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVClass_item_name_func), new global::System.Type[] { typeof(global::FFmpeg.AutoGen.AVClass_item_name) });
            }
        }
    }
    /// <summary>Shim type for FFmpeg.AutoGen.AVClass_query_ranges_func</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVClass_query_ranges_func 的填充码")]
    [ShimClass(typeof(global::FFmpeg.AutoGen.AVClass_query_ranges_func))]
    public sealed class ShimAVClass_query_ranges_func : ShimBase
    {
    
        /// <summary>Default constructor for shim initialization</summary>
        private ShimAVClass_query_ranges_func()
            :
                base(typeof(global::FFmpeg.AutoGen.AVClass_query_ranges_func))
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
            // Members with no detour throw from here on.
            Behavior = ShimBehaviors.NotImplemented;
        }
    
        /// <summary>Sets the behavior for FFmpeg.AutoGen.AVClass_query_ranges_func instances</summary>
        public static IShimBehavior Behavior { set { ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVClass_query_ranges_func), value); } }
        
        /// <summary>Shim replacement for FFmpeg.AutoGen.AVClass_query_ranges_func.op_Implicit(FFmpeg.AutoGen.AVClass_query_ranges) => FFmpeg.AutoGen.AVClass_query_ranges_func</summary>
        public static Func<global::FFmpeg.AutoGen.AVClass_query_ranges, global::FFmpeg.AutoGen.AVClass_query_ranges_func> ImplicitOpAVClass_query_rangesAVClass_query_ranges_func
        {
            // 24 combines Public (16) and Static (8).
            [ShimMethod("op_Implicit", 24)]
            set
            {
                // The Func replaces the conversion from AVClass_query_ranges for every caller
                // while the ShimsContext is open, not just for calls made by the test.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVClass_query_ranges_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVClass_query_ranges_func), new global::System.Type[] { typeof(global::FFmpeg.AutoGen.AVClass_query_ranges) });
            }
        }
    }
}
