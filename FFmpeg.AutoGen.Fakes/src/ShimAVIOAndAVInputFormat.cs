/*
 * Lets tests swap in their own behavior for FFmpeg.AutoGen callback wrapper types and structs
 * while they run, using Microsoft Fakes shims. Each sealed class targets one FFmpeg.AutoGen type,
 * has only static members, and has a private constructor, so callers use it only through those
 * static members. Its write-only Behavior property hands an IShimBehavior to
 * ShimBehaviors.AttachToType for the whole target type. BehaveAsCurrent and BehaveAsNotImplemented
 * pass stock behaviors into that same setter. The classes whose target name ends in _func also
 * have a setter that replaces the target's public static op_Implicit conversion from the matching
 * delegate type with a test-supplied Func. As with any Fakes shim, these replacements take effect
 * only inside an open ShimsContext.
 */
namespace FFmpeg.AutoGen.Fakes {
    
    
    /// <summary>AVIOContext_read_seek_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVIOContext_read_seek_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVIOContext_read_seek_func 的填充码")]
    public sealed class ShimAVIOContext_read_seek_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Private, so no instance is ever made; the base call binds this ShimBase to
        /// AVIOContext_read_seek_func, the type every static member below acts on.
        /// </summary>
        private ShimAVIOContext_read_seek_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVIOContext_read_seek_func)) {
        }
        
        /// <summary>
        /// Assigns ShimBehaviors.CurrentProxy, which forwards to whatever ShimBehaviors.Current is
        /// when a member is called, so a later change to that global default also changes this
        /// type's fallback.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// With the NotImplemented behavior, members of the target that have no explicit
        /// replacement throw instead of running their real code, so unexpected calls show up as
        /// test failures.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only: a test can attach a behavior but cannot read it back through this class, and
        /// the behavior applies to the type as a whole rather than to one instance.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Both BehaveAs methods end up here, so this one call is the only place where this
                // class hands a behavior to the runtime.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVIOContext_read_seek_func), value);
            }
        }
        
        /// <summary>
        /// Replaces the implicit conversion from an AVIOContext_read_seek delegate to
        /// AVIOContext_read_seek_func; the assigned Func receives the delegate and its return value
        /// becomes the conversion's result.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVIOContext_read_seek, global::FFmpeg.AutoGen.AVIOContext_read_seek_func> ImplicitOpAVIOContext_read_seekAVIOContext_read_seek_func {
            // Names op_Implicit as the shimmed member, which ties this setter to that operator
            // rather than to any other member of the target.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Arguments in order are the replacement, the declaring type, the member name, the
                // return type and the parameter types. The single-entry array picks the overload
                // that takes exactly one AVIOContext_read_seek, so an overload with a different
                // parameter list is not matched.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVIOContext_read_seek_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVIOContext_read_seek_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVIOContext_read_seek)});
            }
        }
    }
    
    /// <summary>AVIOContext_seek_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVIOContext_seek_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVIOContext_seek_func 的填充码")]
    public sealed class ShimAVIOContext_seek_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Private and unused, leaving the static members as the only way in; the base call fixes
        /// the target as AVIOContext_seek_func.
        /// </summary>
        private ShimAVIOContext_seek_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVIOContext_seek_func)) {
        }
        
        /// <summary>
        /// Makes this type follow the global current shim behavior, looked up at each call rather
        /// than copied once here.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Calls to members of AVIOContext_seek_func that have no replacement will throw from now
        /// on, instead of reaching the real implementation.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Setting this replaces nothing on other shim classes: AttachToType is given only
        /// AVIOContext_seek_func.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVIOContext_seek_func), value);
            }
        }
        
        /// <summary>
        /// Takes a Func from an AVIOContext_seek delegate to an AVIOContext_seek_func. The code
        /// under test then receives whatever that Func returns each time it converts such a
        /// delegate implicitly.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVIOContext_seek, global::FFmpeg.AutoGen.AVIOContext_seek_func> ImplicitOpAVIOContext_seekAVIOContext_seek_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // The return type and the one-element parameter array must match the real
                // operator's signature for the runtime to find the operator it should redirect.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVIOContext_seek_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVIOContext_seek_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVIOContext_seek)});
            }
        }
    }
    
    /// <summary>AVIOContext_short_seek_get_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVIOContext_short_seek_get_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVIOContext_short_seek_get_func 的填充码")]
    public sealed class ShimAVIOContext_short_seek_get_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Private constructor, as in every class here; the base call ties this shim to
        /// AVIOContext_short_seek_get_func.
        /// </summary>
        private ShimAVIOContext_short_seek_get_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVIOContext_short_seek_get_func)) {
        }
        
        /// <summary>
        /// A shorthand for assigning ShimBehaviors.CurrentProxy to Behavior below.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// A shorthand for assigning ShimBehaviors.NotImplemented to Behavior below; members
        /// without a replacement then throw when called.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Forwards the given behavior to AttachToType with AVIOContext_short_seek_get_func as the
        /// target type.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVIOContext_short_seek_get_func), value);
            }
        }
        
        /// <summary>
        /// Redirects implicit conversions from AVIOContext_short_seek_get to
        /// AVIOContext_short_seek_get_func through the assigned Func while a ShimsContext is open.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVIOContext_short_seek_get, global::FFmpeg.AutoGen.AVIOContext_short_seek_get_func> ImplicitOpAVIOContext_short_seek_getAVIOContext_short_seek_get_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Lookup is by the name op_Implicit plus the exact return and parameter types
                // given here.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVIOContext_short_seek_get_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVIOContext_short_seek_get_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVIOContext_short_seek_get)});
            }
        }
    }
    
    /// <summary>AVIOContext_update_checksum_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVIOContext_update_checksum_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVIOContext_update_checksum_func 的填充码")]
    public sealed class ShimAVIOContext_update_checksum_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// No instances; the base call sets the target type to AVIOContext_update_checksum_func.
        /// </summary>
        private ShimAVIOContext_update_checksum_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVIOContext_update_checksum_func)) {
        }
        
        /// <summary>
        /// The fallback for this type then tracks ShimBehaviors.Current at call time.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Unshimmed members of AVIOContext_update_checksum_func throw once this runs.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Applies to every member of AVIOContext_update_checksum_func that has no explicit
        /// replacement.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVIOContext_update_checksum_func), value);
            }
        }
        
        /// <summary>
        /// The Func stands in for the implicit conversion from an AVIOContext_update_checksum
        /// delegate. For example, a test can return a wrapper it built itself and then check what
        /// the code under test does with it.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVIOContext_update_checksum, global::FFmpeg.AutoGen.AVIOContext_update_checksum_func> ImplicitOpAVIOContext_update_checksumAVIOContext_update_checksum_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Registers the Func against the public static op_Implicit that returns
                // AVIOContext_update_checksum_func and takes one AVIOContext_update_checksum.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVIOContext_update_checksum_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVIOContext_update_checksum_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVIOContext_update_checksum)});
            }
        }
    }
    
    /// <summary>AVIOContext_write_data_type_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVIOContext_write_data_type_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVIOContext_write_data_type_func 的填充码")]
    public sealed class ShimAVIOContext_write_data_type_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Private, so the class works only through its static members; the target is
        /// AVIOContext_write_data_type_func.
        /// </summary>
        private ShimAVIOContext_write_data_type_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVIOContext_write_data_type_func)) {
        }
        
        /// <summary>
        /// Makes AVIOContext_write_data_type_func defer to the global current shim behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members of AVIOContext_write_data_type_func without a replacement then throw when
        /// called.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Each assignment passes its value straight to AttachToType, keyed on
        /// AVIOContext_write_data_type_func.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVIOContext_write_data_type_func), value);
            }
        }
        
        /// <summary>
        /// Replaces the conversion from an AVIOContext_write_data_type delegate to its _func
        /// wrapper with the given Func.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVIOContext_write_data_type, global::FFmpeg.AutoGen.AVIOContext_write_data_type_func> ImplicitOpAVIOContext_write_data_typeAVIOContext_write_data_type_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // The parameter array holds only the delegate type, matching a conversion
                // operator's single operand.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVIOContext_write_data_type_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVIOContext_write_data_type_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVIOContext_write_data_type)});
            }
        }
    }
    
    /// <summary>AVIOContext_write_packet_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVIOContext_write_packet_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVIOContext_write_packet_func 的填充码")]
    public sealed class ShimAVIOContext_write_packet_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// The target type, AVIOContext_write_packet_func, is fixed here through the base
        /// constructor.
        /// </summary>
        private ShimAVIOContext_write_packet_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVIOContext_write_packet_func)) {
        }
        
        /// <summary>
        /// Routes AVIOContext_write_packet_func to the current global shim behavior, looked up at
        /// each call.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Unshimmed members of AVIOContext_write_packet_func throw after this call.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// The behavior covers the whole AVIOContext_write_packet_func type.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVIOContext_write_packet_func), value);
            }
        }
        
        /// <summary>
        /// Whatever AVIOContext_write_packet_func the assigned Func returns is what the code under
        /// test gets when it implicitly converts an AVIOContext_write_packet delegate.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVIOContext_write_packet, global::FFmpeg.AutoGen.AVIOContext_write_packet_func> ImplicitOpAVIOContext_write_packetAVIOContext_write_packet_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Keyed by member name, declaring type, return type and the single parameter type,
                // AVIOContext_write_packet.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVIOContext_write_packet_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVIOContext_write_packet_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVIOContext_write_packet)});
            }
        }
    }
    
    /// <summary>AVIODirContext 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVIODirContext))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVIODirContext 的填充码")]
    public sealed class ShimAVIODirContext : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds the shim to the AVIODirContext struct; the private constructor rules out
        /// instances.
        /// </summary>
        private ShimAVIODirContext() : 
                base(typeof(global::FFmpeg.AutoGen.AVIODirContext)) {
        }
        
        /// <summary>
        /// AVIODirContext then defers to ShimBehaviors.Current for members that have no
        /// replacement.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members of AVIODirContext without a replacement will throw when called.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// This class offers only this type-wide behavior and no per-member replacement, so
        /// attaching a behavior is its only effect.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVIODirContext), value);
            }
        }
    }
    
    /// <summary>AVIODirEntry 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVIODirEntry))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVIODirEntry 的填充码")]
    public sealed class ShimAVIODirEntry : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Targets the AVIODirEntry struct; the class is never instantiated.
        /// </summary>
        private ShimAVIODirEntry() : 
                base(typeof(global::FFmpeg.AutoGen.AVIODirEntry)) {
        }
        
        /// <summary>
        /// Same effect as assigning ShimBehaviors.CurrentProxy to Behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Same effect as assigning ShimBehaviors.NotImplemented to Behavior.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// The only hook this class gives: a behavior attached to the whole AVIODirEntry type.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVIODirEntry), value);
            }
        }
    }
    
    /// <summary>AVIOInterruptCB 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVIOInterruptCB))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVIOInterruptCB 的填充码")]
    public sealed class ShimAVIOInterruptCB : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Ties this shim to the AVIOInterruptCB struct, as distinct from
        /// AVIOInterruptCB_callback_func, which has its own shim class below.
        /// </summary>
        private ShimAVIOInterruptCB() : 
                base(typeof(global::FFmpeg.AutoGen.AVIOInterruptCB)) {
        }
        
        /// <summary>
        /// AVIOInterruptCB members without a replacement then follow the global current behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Any AVIOInterruptCB member that has no replacement throws after this call.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Passes the behavior to AttachToType for AVIOInterruptCB only; the callback wrapper type
        /// is not affected.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVIOInterruptCB), value);
            }
        }
    }
    
    /// <summary>AVIOInterruptCB_callback_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVIOInterruptCB_callback_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVIOInterruptCB_callback_func 的填充码")]
    public sealed class ShimAVIOInterruptCB_callback_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Targets AVIOInterruptCB_callback_func, the wrapper type whose conversion the setter
        /// below replaces.
        /// </summary>
        private ShimAVIOInterruptCB_callback_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVIOInterruptCB_callback_func)) {
        }
        
        /// <summary>
        /// Defers this wrapper type to the current global shim behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members of AVIOInterruptCB_callback_func without a replacement then throw.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// The behavior applies to AVIOInterruptCB_callback_func and not to the AVIOInterruptCB
        /// struct.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVIOInterruptCB_callback_func), value);
            }
        }
        
        /// <summary>
        /// Replaces the implicit conversion from an AVIOInterruptCB_callback delegate with the
        /// given Func, whose result becomes the wrapper the code under test receives.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVIOInterruptCB_callback, global::FFmpeg.AutoGen.AVIOInterruptCB_callback_func> ImplicitOpAVIOInterruptCB_callbackAVIOInterruptCB_callback_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // The declaring type is also the return type, which is how a conversion operator
                // into this wrapper is identified.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVIOInterruptCB_callback_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVIOInterruptCB_callback_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVIOInterruptCB_callback)});
            }
        }
    }
    
    /// <summary>AVIndexEntry 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVIndexEntry))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVIndexEntry 的填充码")]
    public sealed class ShimAVIndexEntry : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds to the AVIndexEntry struct; the private constructor leaves only the static members
        /// below.
        /// </summary>
        private ShimAVIndexEntry() : 
                base(typeof(global::FFmpeg.AutoGen.AVIndexEntry)) {
        }
        
        /// <summary>
        /// Makes AVIndexEntry follow ShimBehaviors.Current at call time.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members of AVIndexEntry with no replacement throw once this runs.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Type-wide only; this class has no member-level replacement setter.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVIndexEntry), value);
            }
        }
    }
    
    /// <summary>AVInputFormat 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVInputFormat))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVInputFormat 的填充码")]
    public sealed class ShimAVInputFormat : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Targets the AVInputFormat struct itself, separate from the _func wrapper types for its
        /// callbacks that follow.
        /// </summary>
        private ShimAVInputFormat() : 
                base(typeof(global::FFmpeg.AutoGen.AVInputFormat)) {
        }
        
        /// <summary>
        /// AVInputFormat members without a replacement defer to the current global behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Calls to AVInputFormat members that have no replacement throw after this.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Attaches the behavior to AVInputFormat alone; each callback wrapper type keeps its own
        /// behavior, set through its own class.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVInputFormat), value);
            }
        }
    }
    
    /// <summary>AVInputFormat_create_device_capabilities_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVInputFormat_create_device_capabilities_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVInputFormat_create_device_capabilities_func 的填充码")]
    public sealed class ShimAVInputFormat_create_device_capabilities_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Targets AVInputFormat_create_device_capabilities_func through the base constructor.
        /// </summary>
        private ShimAVInputFormat_create_device_capabilities_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVInputFormat_create_device_capabilities_func)) {
        }
        
        /// <summary>
        /// Makes this wrapper type follow ShimBehaviors.Current at each call.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members of this wrapper without a replacement then throw.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// The behavior covers the whole AVInputFormat_create_device_capabilities_func type.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVInputFormat_create_device_capabilities_func), value);
            }
        }
        
        /// <summary>
        /// The Func replaces the implicit conversion from AVInputFormat_create_device_capabilities
        /// to its _func wrapper.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVInputFormat_create_device_capabilities, global::FFmpeg.AutoGen.AVInputFormat_create_device_capabilities_func> ImplicitOpAVInputFormat_create_device_capabilitiesAVInputFormat_create_device_capabilities_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Matched by the op_Implicit name and the exact return and parameter types listed.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVInputFormat_create_device_capabilities_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVInputFormat_create_device_capabilities_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVInputFormat_create_device_capabilities)});
            }
        }
    }
    
    /// <summary>AVInputFormat_free_device_capabilities_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVInputFormat_free_device_capabilities_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVInputFormat_free_device_capabilities_func 的填充码")]
    public sealed class ShimAVInputFormat_free_device_capabilities_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// The target type, AVInputFormat_free_device_capabilities_func, is set here.
        /// </summary>
        private ShimAVInputFormat_free_device_capabilities_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVInputFormat_free_device_capabilities_func)) {
        }
        
        /// <summary>
        /// Defers this wrapper type to the current global shim behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members without a replacement throw from now on.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sends the behavior to AttachToType keyed on AVInputFormat_free_device_capabilities_func.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVInputFormat_free_device_capabilities_func), value);
            }
        }
        
        /// <summary>
        /// Redirects the conversion from an AVInputFormat_free_device_capabilities delegate to the
        /// result of the assigned Func.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVInputFormat_free_device_capabilities, global::FFmpeg.AutoGen.AVInputFormat_free_device_capabilities_func> ImplicitOpAVInputFormat_free_device_capabilitiesAVInputFormat_free_device_capabilities_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // One parameter type in the array, matching the operator's single operand.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVInputFormat_free_device_capabilities_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVInputFormat_free_device_capabilities_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVInputFormat_free_device_capabilities)});
            }
        }
    }
    
    /// <summary>AVInputFormat_get_device_list_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVInputFormat_get_device_list_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVInputFormat_get_device_list_func 的填充码")]
    public sealed class ShimAVInputFormat_get_device_list_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds this shim to AVInputFormat_get_device_list_func.
        /// </summary>
        private ShimAVInputFormat_get_device_list_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVInputFormat_get_device_list_func)) {
        }
        
        /// <summary>
        /// The wrapper type then follows the global current behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members of AVInputFormat_get_device_list_func without a replacement throw.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Applies to every member of AVInputFormat_get_device_list_func that lacks a replacement.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVInputFormat_get_device_list_func), value);
            }
        }
        
        /// <summary>
        /// The given Func stands in for the implicit conversion from AVInputFormat_get_device_list
        /// to its wrapper.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVInputFormat_get_device_list, global::FFmpeg.AutoGen.AVInputFormat_get_device_list_func> ImplicitOpAVInputFormat_get_device_listAVInputFormat_get_device_list_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // The runtime finds the operator from this name, declaring type, return type and
                // one-element parameter list.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVInputFormat_get_device_list_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVInputFormat_get_device_list_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVInputFormat_get_device_list)});
            }
        }
    }
    
    /// <summary>AVInputFormat_read_close_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVInputFormat_read_close_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVInputFormat_read_close_func 的填充码")]
    public sealed class ShimAVInputFormat_read_close_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Targets AVInputFormat_read_close_func; no instances are made.
        /// </summary>
        private ShimAVInputFormat_read_close_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVInputFormat_read_close_func)) {
        }
        
        /// <summary>
        /// Makes this wrapper type defer to ShimBehaviors.Current.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members without a replacement then throw when called.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Attaches the behavior to AVInputFormat_read_close_func as a whole.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVInputFormat_read_close_func), value);
            }
        }
        
        /// <summary>
        /// Replaces the conversion from an AVInputFormat_read_close delegate with the assigned
        /// Func.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVInputFormat_read_close, global::FFmpeg.AutoGen.AVInputFormat_read_close_func> ImplicitOpAVInputFormat_read_closeAVInputFormat_read_close_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // The signature given here must match the real op_Implicit, or no operator is
                // matched.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVInputFormat_read_close_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVInputFormat_read_close_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVInputFormat_read_close)});
            }
        }
    }
    
    /// <summary>AVInputFormat_read_header_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVInputFormat_read_header_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVInputFormat_read_header_func 的填充码")]
    public sealed class ShimAVInputFormat_read_header_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds to AVInputFormat_read_header_func.
        /// </summary>
        private ShimAVInputFormat_read_header_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVInputFormat_read_header_func)) {
        }
        
        /// <summary>
        /// The wrapper type then follows the current global behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members of AVInputFormat_read_header_func without a replacement throw.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Type-wide behavior for AVInputFormat_read_header_func.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVInputFormat_read_header_func), value);
            }
        }
        
        /// <summary>
        /// The Func's return value replaces the result of implicitly converting an
        /// AVInputFormat_read_header delegate.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVInputFormat_read_header, global::FFmpeg.AutoGen.AVInputFormat_read_header_func> ImplicitOpAVInputFormat_read_headerAVInputFormat_read_header_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Registered against op_Implicit with AVInputFormat_read_header as its only
                // parameter type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVInputFormat_read_header_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVInputFormat_read_header_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVInputFormat_read_header)});
            }
        }
    }
    
    /// <summary>AVInputFormat_read_packet_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVInputFormat_read_packet_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVInputFormat_read_packet_func 的填充码")]
    public sealed class ShimAVInputFormat_read_packet_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Targets AVInputFormat_read_packet_func.
        /// </summary>
        private ShimAVInputFormat_read_packet_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVInputFormat_read_packet_func)) {
        }
        
        /// <summary>
        /// Defers this wrapper type to ShimBehaviors.Current at call time.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members without a replacement throw after this runs.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Behavior attached to AVInputFormat_read_packet_func as a whole.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVInputFormat_read_packet_func), value);
            }
        }
        
        /// <summary>
        /// Replaces the implicit conversion from AVInputFormat_read_packet to its wrapper with the
        /// given Func.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVInputFormat_read_packet, global::FFmpeg.AutoGen.AVInputFormat_read_packet_func> ImplicitOpAVInputFormat_read_packetAVInputFormat_read_packet_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Matched by name, declaring type, return type and the single
                // AVInputFormat_read_packet parameter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVInputFormat_read_packet_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVInputFormat_read_packet_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVInputFormat_read_packet)});
            }
        }
    }
    
    /// <summary>AVInputFormat_read_pause_func 的填充码</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVInputFormat_read_pause_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("AVInputFormat_read_pause_func 的填充码")]
    public sealed class ShimAVInputFormat_read_pause_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds to AVInputFormat_read_pause_func; the constructor stays private like every other
        /// one here.
        /// </summary>
        private ShimAVInputFormat_read_pause_func() : 
                base(typeof(global::FFmpeg.AutoGen.AVInputFormat_read_pause_func)) {
        }
        
        /// <summary>
        /// The wrapper type then follows the global current behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members of AVInputFormat_read_pause_func without a replacement throw.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Behavior attached to AVInputFormat_read_pause_func only.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVInputFormat_read_pause_func), value);
            }
        }
        
        /// <summary>
        /// The Func replaces the conversion from an AVInputFormat_read_pause delegate into
        /// AVInputFormat_read_pause_func.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVInputFormat_read_pause, global::FFmpeg.AutoGen.AVInputFormat_read_pause_func> ImplicitOpAVInputFormat_read_pauseAVInputFormat_read_pause_func {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // The same registration as in the other wrapper classes, keyed here on
                // AVInputFormat_read_pause as the operand type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVInputFormat_read_pause_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVInputFormat_read_pause_func), new global::System.Type[] {
                            typeof(global::FFmpeg.AutoGen.AVInputFormat_read_pause)});
            }
        }
    }
}
