/*
 * Provides Microsoft Fakes shim classes that let tests replace, at run time, members of
 * FFmpeg.AutoGen wrapper types: func_func, the int, long, short, ulong and void-pointer array
 * types, and the nested short array. Each shim class is used only through its statics. Its private
 * constructor binds ShimBase to the target type, and every public member only writes state into
 * the Fakes runtime, keyed by that type. Behaviors go through ShimBehaviors.AttachToType.
 * Conversion and static-constructor replacements go through ShimRuntime, which finds the method by
 * name, return type and parameter types. Registered shims act only inside a ShimsContext.
 */
namespace FFmpeg.AutoGen.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    
    
    /// <summary>func_func 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(func_func))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("func_func 的填充码")]
    public sealed class Shimfunc_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Private, so tests never create an instance; the base call only tells ShimBase which real
        /// type, func_func, these static members redirect.
        /// </summary>
        private Shimfunc_func() : 
                base(typeof(FFmpeg.AutoGen.func_func)) {
        }
        
        /// <summary>根据行为将所有实例重置为当前状态</summary>
        public static void BehaveAsCurrent() {
            // Goes through the Behavior setter below, so it reaches the same
            // ShimBehaviors.AttachToType call as BehaveAsNotImplemented, only with CurrentProxy as
            // the behavior.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>根据行为将所有实例重置为 NotImplemented</summary>
        public static void BehaveAsNotImplemented() {
            // Calls AttachToType directly with ShimBehaviors.NotImplemented, so func_func members
            // that have no registered shim raise a not-implemented error instead of running their
            // real code.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(func_func), Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }

        /// <summary>已填充的函数的行为</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            // Write-only: there is no getter, so a test cannot read back which behavior is
            // attached to func_func.
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(func_func), value);
            }
        }

        /// <summary>将 FFmpeg.AutoGen.func 转换改为<see cref="T:FFmpeg.AutoGen.func_func"/> 的填充代码</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.func, FFmpeg.AutoGen.func_func> ImplicitOpfuncfunc_func {
            // The string op_Implicit, not the property name, identifies the operator to replace,
            // and it works together with the return and parameter types in the setter call.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Declaring type func_func, return type func_func and the single parameter type
                // func select the implicit conversion from func to func_func, so the delegate
                // takes a func and returns a func_func. This class has no static-constructor hook,
                // unlike the array shims below.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FFmpeg.AutoGen.func_func), "op_Implicit", typeof(FFmpeg.AutoGen.func_func), new System.Type[] {
                            typeof(FFmpeg.AutoGen.func)});
            }
        }
    }

    /// <summary>int_array3 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(int_array3))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("int_array3 的填充码")]
    public sealed class Shimint_array3 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Same pattern as Shimfunc_func: the private constructor only binds ShimBase to
        /// int_array3.
        /// </summary>
        private Shimint_array3() : 
                base(typeof(FFmpeg.AutoGen.int_array3)) {
        }
        
        /// <summary>根据行为将所有实例重置为当前状态</summary>
        public static void BehaveAsCurrent() {
            // Assigns CurrentProxy through the Behavior setter, which attaches it to int_array3.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>根据行为将所有实例重置为 NotImplemented</summary>
        public static void BehaveAsNotImplemented() {
            // Attaches NotImplemented to int_array3, so members without a registered shim fail
            // when called rather than run their real code.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(int_array3), Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }

        /// <summary>已填充的函数的行为</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // The behavior is attached by type, keyed here by int_array3 alone.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(int_array3), value);
            }
        }

        /// <summary>将 FFmpeg.AutoGen.int_array3 转换改为 int[] 的填充代码</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.int_array3, int[]> ImplicitOpint_array3Int32Array {
            // The method is identified by the name op_Implicit together with the return and
            // parameter types in the call below, so renaming this property does not change the
            // lookup.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Return type int[] and one int_array3 parameter select the conversion from
                // int_array3 to int[]. The replacement delegate receives the wrapper value and
                // returns whatever array the test supplies.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(int_array3), "op_Implicit", typeof(int[]), new System.Type[] {
                            typeof(FFmpeg.AutoGen.int_array3)});
            }
        }

        /// <summary>int_array3 类型的静态构造函数填充代码。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // .cctor is the CLR name of a type initializer. It is non-public, so this setter uses
            // SetShimNonPublicStatic rather than the public variant used for op_Implicit.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                // A type initializer takes no arguments and returns nothing, hence typeof(void)
                // and an empty Type array. The Action is registered in place of the int_array3
                // static constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(int_array3), ".cctor", typeof(void), new System.Type[0]);
            }
        }
    }
    
    /// <summary>int_array4 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(int_array4))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("int_array4 的填充码")]
    public sealed class Shimint_array4 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds ShimBase to int_array4; only the static members below are meant for use.
        /// </summary>
        private Shimint_array4() : 
                base(typeof(FFmpeg.AutoGen.int_array4)) {
        }
        
        /// <summary>根据行为将所有实例重置为当前状态</summary>
        public static void BehaveAsCurrent() {
            // Reaches AttachToType through the Behavior setter, with CurrentProxy for int_array4.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>根据行为将所有实例重置为 NotImplemented</summary>
        public static void BehaveAsNotImplemented() {
            // Makes int_array4 members without a registered shim raise a not-implemented error.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(int_array4), Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }

        /// <summary>已填充的函数的行为</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Keyed by typeof(int_array4), the same type named in ShimClassAttribute and in
                // the base constructor call.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(int_array4), value);
            }
        }

        /// <summary>将 FFmpeg.AutoGen.int_array4 转换改为 int[] 的填充代码</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.int_array4, int[]> ImplicitOpint_array4Int32Array {
            // Uses the same signature-based lookup as the other op_Implicit shims; the property
            // name plays no part in it.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Selects the int_array4-to-int[] conversion through declaring type int_array4,
                // return type int[] and one int_array4 parameter.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(int_array4), "op_Implicit", typeof(int[]), new System.Type[] {
                            typeof(FFmpeg.AutoGen.int_array4)});
            }
        }

        /// <summary>int_array4 类型的静态构造函数填充代码。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // Targets the non-public type initializer of int_array4.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                // No parameters and a void return match a static constructor, so the given Action
                // is registered in its place.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(int_array4), ".cctor", typeof(void), new System.Type[0]);
            }
        }
    }
    
    /// <summary>int_array5 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(int_array5))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("int_array5 的填充码")]
    public sealed class Shimint_array5 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds ShimBase to int_array5, the target of every static member in this class.
        /// </summary>
        private Shimint_array5() : 
                base(typeof(FFmpeg.AutoGen.int_array5)) {
        }
        
        /// <summary>根据行为将所有实例重置为当前状态</summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy reaches int_array5 by way of the Behavior setter, not by a direct
            // AttachToType call as in BehaveAsNotImplemented.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>根据行为将所有实例重置为 NotImplemented</summary>
        public static void BehaveAsNotImplemented() {
            // Attaches NotImplemented to int_array5, so unshimmed members fail when called.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(int_array5), Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }

        /// <summary>已填充的函数的行为</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Keyed by typeof(int_array5) only.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(int_array5), value);
            }
        }

        /// <summary>将 FFmpeg.AutoGen.int_array5 转换改为 int[] 的填充代码</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.int_array5, int[]> ImplicitOpint_array5Int32Array {
            // The name op_Implicit in this attribute matches the string passed to
            // SetShimPublicStatic below.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Selects the int_array5-to-int[] conversion; the Int32Array suffix in the
                // property name is the CLR name for int[].
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(int_array5), "op_Implicit", typeof(int[]), new System.Type[] {
                            typeof(FFmpeg.AutoGen.int_array5)});
            }
        }

        /// <summary>int_array5 类型的静态构造函数填充代码。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // Hooks the int_array5 type initializer, which is non-public.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                // Uses an empty parameter list and a void return, as a static constructor has
                // neither.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(int_array5), ".cctor", typeof(void), new System.Type[0]);
            }
        }
    }
    
    /// <summary>int_array8 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(int_array8))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("int_array8 的填充码")]
    public sealed class Shimint_array8 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds ShimBase to int_array8, the last of the int array wrapper shims here.
        /// </summary>
        private Shimint_array8() : 
                base(typeof(FFmpeg.AutoGen.int_array8)) {
        }
        
        /// <summary>根据行为将所有实例重置为当前状态</summary>
        public static void BehaveAsCurrent() {
            // Attaches CurrentProxy to int_array8 through the Behavior setter.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>根据行为将所有实例重置为 NotImplemented</summary>
        public static void BehaveAsNotImplemented() {
            // Unshimmed int_array8 members raise a not-implemented error after this call.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(int_array8), Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }

        /// <summary>已填充的函数的行为</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Keyed by typeof(int_array8).
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(int_array8), value);
            }
        }

        /// <summary>将 FFmpeg.AutoGen.int_array8 转换改为 int[] 的填充代码</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.int_array8, int[]> ImplicitOpint_array8Int32Array {
            // Identified by name and signature, like the other op_Implicit hooks.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Return type int[] and one int_array8 parameter select the conversion; the
                // delegate turns an int_array8 into an int[].
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(int_array8), "op_Implicit", typeof(int[]), new System.Type[] {
                            typeof(FFmpeg.AutoGen.int_array8)});
            }
        }

        /// <summary>int_array8 类型的静态构造函数填充代码。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // Replaces the non-public type initializer of int_array8.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                // No arguments and a void return describe the static constructor being replaced.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(int_array8), ".cctor", typeof(void), new System.Type[0]);
            }
        }
    }
    
    /// <summary>long_array17 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(long_array17))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("long_array17 的填充码")]
    public sealed class Shimlong_array17 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds ShimBase to long_array17; the class holds no instance state.
        /// </summary>
        private Shimlong_array17() : 
                base(typeof(FFmpeg.AutoGen.long_array17)) {
        }
        
        /// <summary>根据行为将所有实例重置为当前状态</summary>
        public static void BehaveAsCurrent() {
            // CurrentProxy for long_array17, set through the Behavior setter.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>根据行为将所有实例重置为 NotImplemented</summary>
        public static void BehaveAsNotImplemented() {
            // Unshimmed long_array17 members fail with a not-implemented error once this is
            // attached.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(long_array17), Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }

        /// <summary>已填充的函数的行为</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Keyed by typeof(long_array17).
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(long_array17), value);
            }
        }

        /// <summary>将 FFmpeg.AutoGen.long_array17 转换改为 long[] 的填充代码</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.long_array17, long[]> ImplicitOplong_array17Int64Array {
            // The op_Implicit name here matches the lookup string in the call below.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Return type long[] and one long_array17 parameter select the conversion;
                // Int64Array in the property name is the CLR name for long[].
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(long_array17), "op_Implicit", typeof(long[]), new System.Type[] {
                            typeof(FFmpeg.AutoGen.long_array17)});
            }
        }

        /// <summary>long_array17 类型的静态构造函数填充代码。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // Hooks the long_array17 type initializer, found as a non-public static named .cctor.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                // Uses a void return and no parameters, matching a type initializer.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(long_array17), ".cctor", typeof(void), new System.Type[0]);
            }
        }
    }
    
    /// <summary>long_array4 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(long_array4))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("long_array4 的填充码")]
    public sealed class Shimlong_array4 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds ShimBase to long_array4.
        /// </summary>
        private Shimlong_array4() : 
                base(typeof(FFmpeg.AutoGen.long_array4)) {
        }
        
        /// <summary>根据行为将所有实例重置为当前状态</summary>
        public static void BehaveAsCurrent() {
            // Attaches CurrentProxy to long_array4 through the Behavior setter.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>根据行为将所有实例重置为 NotImplemented</summary>
        public static void BehaveAsNotImplemented() {
            // Makes unshimmed long_array4 members raise a not-implemented error.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(long_array4), Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }

        /// <summary>已填充的函数的行为</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Keyed by typeof(long_array4).
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(long_array4), value);
            }
        }

        /// <summary>将 FFmpeg.AutoGen.long_array4 转换改为 long[] 的填充代码</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.long_array4, long[]> ImplicitOplong_array4Int64Array {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Selects the long_array4-to-long[] conversion: one long_array4 argument and a
                // long[] result.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(long_array4), "op_Implicit", typeof(long[]), new System.Type[] {
                            typeof(FFmpeg.AutoGen.long_array4)});
            }
        }

        /// <summary>long_array4 类型的静态构造函数填充代码。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // Targets the non-public static constructor of long_array4.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                // The void return and empty Type array identify the parameterless type
                // initializer.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(long_array4), ".cctor", typeof(void), new System.Type[0]);
            }
        }
    }
    
    /// <summary>short_array2 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(short_array2))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("short_array2 的填充码")]
    public sealed class Shimshort_array2 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds ShimBase to short_array2, which is also the element type of the
        /// short_arrayOfArray6 conversion below.
        /// </summary>
        private Shimshort_array2() : 
                base(typeof(FFmpeg.AutoGen.short_array2)) {
        }
        
        /// <summary>根据行为将所有实例重置为当前状态</summary>
        public static void BehaveAsCurrent() {
            // Attaches CurrentProxy to short_array2 through the Behavior setter.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>根据行为将所有实例重置为 NotImplemented</summary>
        public static void BehaveAsNotImplemented() {
            // Unshimmed short_array2 members raise a not-implemented error.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(short_array2), Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }

        /// <summary>已填充的函数的行为</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Keyed by typeof(short_array2).
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(short_array2), value);
            }
        }

        /// <summary>将 FFmpeg.AutoGen.short_array2 转换改为 short[] 的填充代码</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.short_array2, short[]> ImplicitOpshort_array2Int16Array {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // Int16Array names short[]; the lookup takes one short_array2 in and gives a
                // short[] out.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(short_array2), "op_Implicit", typeof(short[]), new System.Type[] {
                            typeof(FFmpeg.AutoGen.short_array2)});
            }
        }

        /// <summary>short_array2 类型的静态构造函数填充代码。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // Hooks the non-public short_array2 type initializer.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                // Uses no parameters and a void return, as for every static constructor hook in
                // this file.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(short_array2), ".cctor", typeof(void), new System.Type[0]);
            }
        }
    }
    
    /// <summary>short_arrayOfArray6 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(short_arrayOfArray6))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("short_arrayOfArray6 的填充码")]
    public sealed class Shimshort_arrayOfArray6 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds ShimBase to short_arrayOfArray6.
        /// </summary>
        private Shimshort_arrayOfArray6() : 
                base(typeof(FFmpeg.AutoGen.short_arrayOfArray6)) {
        }
        
        /// <summary>根据行为将所有实例重置为当前状态</summary>
        public static void BehaveAsCurrent() {
            // Attaches CurrentProxy to short_arrayOfArray6 through the Behavior setter.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>根据行为将所有实例重置为 NotImplemented</summary>
        public static void BehaveAsNotImplemented() {
            // Unshimmed short_arrayOfArray6 members raise a not-implemented error.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(short_arrayOfArray6), Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }

        /// <summary>已填充的函数的行为</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Keyed by typeof(short_arrayOfArray6).
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(short_arrayOfArray6), value);
            }
        }

        /// <summary>将 FFmpeg.AutoGen.short_arrayOfArray6 转换改为 FFmpeg.AutoGen.short_array2[] 的填充代码</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.short_arrayOfArray6, FFmpeg.AutoGen.short_array2[]> ImplicitOpshort_arrayOfArray6short_array2Array {
            // Looked up as op_Implicit with the signature given below.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // The return type is short_array2[], an array of the wrapper type rather than
                // short[][], so the replacement delegate has to build short_array2 values.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(short_arrayOfArray6), "op_Implicit", typeof(FFmpeg.AutoGen.short_array2[]), new System.Type[] {
                            typeof(FFmpeg.AutoGen.short_arrayOfArray6)});
            }
        }

        /// <summary>short_arrayOfArray6 类型的静态构造函数填充代码。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // Replaces the non-public type initializer of short_arrayOfArray6.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                // A void return with no parameters matches the static constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(short_arrayOfArray6), ".cctor", typeof(void), new System.Type[0]);
            }
        }
    }
    
    /// <summary>ulong_array8 的填充码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(ulong_array8))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ulong_array8 的填充码")]
    public sealed class Shimulong_array8 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds ShimBase to ulong_array8.
        /// </summary>
        private Shimulong_array8() : 
                base(typeof(FFmpeg.AutoGen.ulong_array8)) {
        }
        
        /// <summary>根据行为将所有实例重置为当前状态</summary>
        public static void BehaveAsCurrent() {
            // Attaches CurrentProxy to ulong_array8 through the Behavior setter.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>根据行为将所有实例重置为 NotImplemented</summary>
        public static void BehaveAsNotImplemented() {
            // Unshimmed ulong_array8 members raise a not-implemented error.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(ulong_array8), Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }

        /// <summary>已填充的函数的行为</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Keyed by typeof(ulong_array8).
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(ulong_array8), value);
            }
        }

        /// <summary>将 FFmpeg.AutoGen.ulong_array8 转换改为 ulong[] 的填充代码</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.ulong_array8, ulong[]> ImplicitOpulong_array8UInt64Array {
            // The op_Implicit name ties this setter to the conversion operator, whatever the
            // property is called.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
            set {
                // UInt64Array names ulong[]; one ulong_array8 parameter and a ulong[] return
                // select the conversion.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(ulong_array8), "op_Implicit", typeof(ulong[]), new System.Type[] {
                            typeof(FFmpeg.AutoGen.ulong_array8)});
            }
        }

        /// <summary>ulong_array8 类型的静态构造函数填充代码。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // Hooks the non-public ulong_array8 type initializer.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                // Uses no parameters and a void return, matching a static constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(ulong_array8), ".cctor", typeof(void), new System.Type[0]);
            }
        }
    }
    
    /// <summary>Shimvoid_ptrArray2 的 void_ptrArray2 填充代码</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(void_ptrArray2))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("void_ptrArray2 的填充码")]
    public sealed class Shimvoid_ptrArray2 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase {
        
        /// <summary>
        /// Binds ShimBase to void_ptrArray2. Unlike the other array shims, this class offers no
        /// op_Implicit hook, only behaviors and the static constructor.
        /// </summary>
        private Shimvoid_ptrArray2() : 
                base(typeof(FFmpeg.AutoGen.void_ptrArray2)) {
        }
        
        /// <summary>根据行为将所有实例重置为当前状态</summary>
        public static void BehaveAsCurrent() {
            // Attaches CurrentProxy to void_ptrArray2 through the Behavior setter.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>根据行为将所有实例重置为 NotImplemented</summary>
        public static void BehaveAsNotImplemented() {
            // Unshimmed void_ptrArray2 members raise a not-implemented error.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(void_ptrArray2), Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented);
        }

        /// <summary>已填充的函数的行为</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Keyed by typeof(void_ptrArray2).
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(void_ptrArray2), value);
            }
        }

        /// <summary>void_ptrArray2 类型的静态构造函数填充代码。</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // The only method hook in this class targets the non-public type initializer of
            // void_ptrArray2.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
            set {
                // Takes an empty Type array and typeof(void), since a static constructor takes no
                // arguments and returns nothing.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(void_ptrArray2), ".cctor", typeof(void), new System.Type[0]);
            }
        }
    }
}
