/*
 * Lets tests that use Fakes shims redirect calls into the FFmpeg.AutoGen codec parser, codec tag
 * and codec callback types. Each sealed class names its target type in three places: its ShimClass
 * attribute, its base constructor argument and the typeof passed to AttachToType. All three must
 * name the same type. BehaveAsCurrent and BehaveAsNotImplemented only pass a preset behavior into
 * the write-only Behavior property, which hands it to ShimBehaviors.AttachToType. Every *_func
 * class also has a write-only delegate property whose setter registers a replacement for the
 * target's static op_Implicit through ShimRuntime.SetShimPublicStatic. As with other Fakes shims,
 * tests set these detours inside a ShimsContext scope.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;

namespace FFmpeg.AutoGen
{
    namespace Fakes
    {
        /// <summary>AVCodecParser 的填充码</summary>
        [DebuggerDisplay("AVCodecParser 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecParser))]
        public sealed class ShimAVCodecParser : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// The constructor is private and no member creates an instance, so this class is used
            /// only through its static members. The base call binds it to AVCodecParser, which is
            /// the same type that the attribute and AttachToType name.
            /// </summary>
            private ShimAVCodecParser() :
                base(typeof(global::FFmpeg.AutoGen.AVCodecParser))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Goes through the Behavior setter instead of calling AttachToType directly, so
                // both preset methods end in the same single attach call.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Takes the same route as BehaveAsCurrent but with the NotImplemented preset,
                // which lets a test see an exception rather than real FFmpeg.AutoGen code running.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodecParser 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // There is only a setter, so a test can change the attached behavior but cannot
                // read back which one is in force.
                set
                {
                    // The behavior is keyed by typeof(AVCodecParser), not by this shim class. If
                    // this argument were edited without the ShimClass attribute and the base call,
                    // the behavior would attach to a different type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecParser), value);
                }
            }
        }
        
        /// <summary>AVCodecParserContext 的填充码</summary>
        [DebuggerDisplay("AVCodecParserContext 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecParserContext))]
        public sealed class ShimAVCodecParserContext : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// The private constructor binds the shim to AVCodecParserContext. Like AVCodecParser
            /// and AVCodecTag, this class offers only behavior switches and no method detours.
            /// </summary>
            private ShimAVCodecParserContext() :
                base(typeof(global::FFmpeg.AutoGen.AVCodecParserContext))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Calling this and then BehaveAsNotImplemented sets the Behavior property twice.
                // Both calls go through the same setter, so the behaviors are attached in the
                // order the calls are made.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Uses the NotImplemented preset, so this type's default can be switched from
                // passing calls through to raising the exception.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodecParserContext 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only, just like the matching setter on every other class
                // here.
                set
                {
                    // The type passed here must stay AVCodecParserContext so that it agrees with
                    // the attribute and the constructor above.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecParserContext), value);
                }
            }
        }
        
        /// <summary>AVCodecParser_parser_close_func 的填充码</summary>
        [DebuggerDisplay("AVCodecParser_parser_close_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_close_func))]
        public sealed class ShimAVCodecParser_parser_close_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodecParser_parser_close_func. Unlike the three plain types,
            /// this class also lets a test replace the conversion operator on its target.
            /// </summary>
            private ShimAVCodecParser_parser_close_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_close_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Sets the CurrentProxy preset through Behavior. This changes only the default
                // behavior and does not touch the op_Implicit detour below.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Sets the NotImplemented preset. A detour set through the delegate property is a
                // separate registration made with SetShimPublicStatic.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodecParser_parser_close_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This is a write-only entry point. Its only effect is the AttachToType call on
                // the next line.
                set
                {
                    // Attaches the behavior to AVCodecParser_parser_close_func, the type whose
                    // op_Implicit the property below replaces.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_close_func), value);
                }
            }
            
            /// <summary>设置 AVCodecParser_parser_close_func.op_Implicit(AVCodecParser_parser_close) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodecParser_parser_close, global::FFmpeg.AutoGen.AVCodecParser_parser_close_func> ImplicitOpAVCodecParser_parser_closeAVCodecParser_parser_close_func
            {
                // The "op_Implicit" name in this attribute must stay in step with the method name
                // string that SetShimPublicStatic receives below, because the setter identifies
                // its target by that string.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Registers value as the body of AVCodecParser_parser_close_func.op_Implicit.
                    // After the name, the type list gives the return type
                    // AVCodecParser_parser_close_func first and then the parameter type
                    // AVCodecParser_parser_close. This mirrors the Func, whose last type argument
                    // is the result. For example, if a test assigns p => fake, every implicit
                    // conversion from an AVCodecParser_parser_close returns fake.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_close_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_close_func),typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_close));
                }
            }
        }
        
        /// <summary>AVCodecParser_parser_init_func 的填充码</summary>
        [DebuggerDisplay("AVCodecParser_parser_init_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_init_func))]
        public sealed class ShimAVCodecParser_parser_init_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodecParser_parser_init_func. The class has the same layout as
            /// the close variant: two preset methods, a Behavior setter and one conversion detour.
            /// </summary>
            private ShimAVCodecParser_parser_init_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_init_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Sets CurrentProxy, so calls fall through to the implementation in
                // AVCodecParser_parser_init_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Sets NotImplemented on AVCodecParser_parser_init_func, so unexpected use of it
                // in a test surfaces as an exception.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodecParser_parser_init_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only. The preset methods above are its only callers in this
                // class.
                set
                {
                    // The behavior is keyed by typeof(AVCodecParser_parser_init_func), which
                    // matches the ShimClass attribute on this class.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_init_func), value);
                }
            }
            
            /// <summary>设置 AVCodecParser_parser_init_func.op_Implicit(AVCodecParser_parser_init) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodecParser_parser_init, global::FFmpeg.AutoGen.AVCodecParser_parser_init_func> ImplicitOpAVCodecParser_parser_initAVCodecParser_parser_init_func
            {
                // The method name here and the name string on the setter's call must match for the
                // registration to find op_Implicit.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // The types that follow the name describe
                    // op_Implicit(AVCodecParser_parser_init) returning
                    // AVCodecParser_parser_init_func. This is the signature of the Func that a
                    // test supplies, written with the result type first.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_init_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_init_func),typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_init));
                }
            }
        }
        
        /// <summary>AVCodecParser_parser_parse_func 的填充码</summary>
        [DebuggerDisplay("AVCodecParser_parser_parse_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_parse_func))]
        public sealed class ShimAVCodecParser_parser_parse_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodecParser_parser_parse_func through the base constructor. No
            /// code in this class creates instances.
            /// </summary>
            private ShimAVCodecParser_parser_parse_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_parse_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Routes CurrentProxy through Behavior, so this type's default returns to its own
                // implementation.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Routes NotImplemented through Behavior for AVCodecParser_parser_parse_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodecParser_parser_parse_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only. Both preset methods depend on it to reach
                // AttachToType.
                set
                {
                    // Passes typeof(AVCodecParser_parser_parse_func). Keep it identical to the
                    // attribute and constructor arguments of this class.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_parse_func), value);
                }
            }
            
            /// <summary>设置 AVCodecParser_parser_parse_func.op_Implicit(AVCodecParser_parser_parse) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodecParser_parser_parse, global::FFmpeg.AutoGen.AVCodecParser_parser_parse_func> ImplicitOpAVCodecParser_parser_parseAVCodecParser_parser_parse_func
            {
                // The attribute marks this setter as the detour for the static op_Implicit. The
                // name string must agree with the one passed to SetShimPublicStatic.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Registers value for op_Implicit with return type
                    // AVCodecParser_parser_parse_func and parameter AVCodecParser_parser_parse. If
                    // a test assigns p => fake, the conversion returns fake instead of building a
                    // value from p.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_parse_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_parse_func),typeof(global::FFmpeg.AutoGen.AVCodecParser_parser_parse));
                }
            }
        }
        
        /// <summary>AVCodecParser_split_func 的填充码</summary>
        [DebuggerDisplay("AVCodecParser_split_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecParser_split_func))]
        public sealed class ShimAVCodecParser_split_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodecParser_split_func. This is the last of the parser callback
            /// shims; the AVCodec_* callback shims follow with the same shape.
            /// </summary>
            private ShimAVCodecParser_split_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodecParser_split_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Selects CurrentProxy for AVCodecParser_split_func through the shared Behavior
                // setter.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Selects NotImplemented for AVCodecParser_split_func through the shared Behavior
                // setter.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodecParser_split_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only. Assigning to it directly has the same effect as
                // calling either preset method with the matching preset.
                set
                {
                    // Attaches to typeof(AVCodecParser_split_func), the same type the ShimClass
                    // attribute names.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecParser_split_func), value);
                }
            }
            
            /// <summary>设置 AVCodecParser_split_func.op_Implicit(AVCodecParser_split) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodecParser_split, global::FFmpeg.AutoGen.AVCodecParser_split_func> ImplicitOpAVCodecParser_splitAVCodecParser_split_func
            {
                // The name "op_Implicit" here pairs with the string argument on the next call, so
                // both must be renamed together if either changes.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Describes op_Implicit(AVCodecParser_split) returning
                    // AVCodecParser_split_func: the return type comes first, then the parameter
                    // type. This is the reverse of the order in the Func type arguments.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodecParser_split_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodecParser_split_func),typeof(global::FFmpeg.AutoGen.AVCodecParser_split));
                }
            }
        }
        
        /// <summary>AVCodecTag 的填充码</summary>
        [DebuggerDisplay("AVCodecTag 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodecTag))]
        public sealed class ShimAVCodecTag : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodecTag. Like the two parser types at the top, the class
            /// exposes only behavior switches.
            /// </summary>
            private ShimAVCodecTag() :
                base(typeof(global::FFmpeg.AutoGen.AVCodecTag))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Sets CurrentProxy for AVCodecTag through Behavior.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Sets NotImplemented for AVCodecTag through Behavior, so a test touching it sees
                // the exception rather than real code.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodecTag 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only and has no getter, so nothing here can read back the
                // current behavior for AVCodecTag.
                set
                {
                    // Keyed by typeof(AVCodecTag), which must match the attribute and the base
                    // constructor of this class.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodecTag), value);
                }
            }
        }
        
        /// <summary>AVCodec_close_func 的填充码</summary>
        [DebuggerDisplay("AVCodec_close_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodec_close_func))]
        public sealed class ShimAVCodec_close_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodec_close_func. From here on, each class shims one AVCodec
            /// callback wrapper, together with its conversion from the plain AVCodec_* type.
            /// </summary>
            private ShimAVCodec_close_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodec_close_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Goes through the Behavior setter with CurrentProxy. The op_Implicit detour below
                // is set separately and is not touched by this call.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Goes through the Behavior setter with NotImplemented for AVCodec_close_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodec_close_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only. Its only effect is the attach call below.
                set
                {
                    // The behavior attaches to typeof(AVCodec_close_func), not to AVCodec_close,
                    // which is the conversion's source type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec_close_func), value);
                }
            }
            
            /// <summary>设置 AVCodec_close_func.op_Implicit(AVCodec_close) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodec_close, global::FFmpeg.AutoGen.AVCodec_close_func> ImplicitOpAVCodec_closeAVCodec_close_func
            {
                // Tags this setter as the detour for op_Implicit. The name must agree with the
                // string passed to SetShimPublicStatic.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Registers value as op_Implicit(AVCodec_close) returning AVCodec_close_func.
                    // For example, if a test assigns c => fake, code that converts an
                    // AVCodec_close implicitly receives fake.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodec_close_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodec_close_func),typeof(global::FFmpeg.AutoGen.AVCodec_close));
                }
            }
        }
        
        /// <summary>AVCodec_decode_func 的填充码</summary>
        [DebuggerDisplay("AVCodec_decode_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodec_decode_func))]
        public sealed class ShimAVCodec_decode_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodec_decode_func. The private constructor keeps the class
            /// static in use.
            /// </summary>
            private ShimAVCodec_decode_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodec_decode_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Sets CurrentProxy for AVCodec_decode_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Sets NotImplemented for AVCodec_decode_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodec_decode_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only and is shared by both preset methods of this class.
                set
                {
                    // Passes typeof(AVCodec_decode_func), the same type named by the attribute on
                    // this class.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec_decode_func), value);
                }
            }
            
            /// <summary>设置 AVCodec_decode_func.op_Implicit(AVCodec_decode) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodec_decode, global::FFmpeg.AutoGen.AVCodec_decode_func> ImplicitOpAVCodec_decodeAVCodec_decode_func
            {
                // The "op_Implicit" name ties this setter to the conversion operator that
                // SetShimPublicStatic targets below.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // The return type AVCodec_decode_func comes first and the parameter
                    // AVCodec_decode second, matching Func<AVCodec_decode, AVCodec_decode_func>
                    // read from its result backwards.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodec_decode_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodec_decode_func),typeof(global::FFmpeg.AutoGen.AVCodec_decode));
                }
            }
        }
        
        /// <summary>AVCodec_encode2_func 的填充码</summary>
        [DebuggerDisplay("AVCodec_encode2_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodec_encode2_func))]
        public sealed class ShimAVCodec_encode2_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodec_encode2_func. The 2 is part of the target's name and
            /// carries no meaning in this code.
            /// </summary>
            private ShimAVCodec_encode2_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodec_encode2_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Selects CurrentProxy for AVCodec_encode2_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Selects NotImplemented for AVCodec_encode2_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodec_encode2_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only. Tests can also assign a preset here directly instead
                // of calling the methods above.
                set
                {
                    // Attaches the behavior to typeof(AVCodec_encode2_func).
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec_encode2_func), value);
                }
            }
            
            /// <summary>设置 AVCodec_encode2_func.op_Implicit(AVCodec_encode2) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodec_encode2, global::FFmpeg.AutoGen.AVCodec_encode2_func> ImplicitOpAVCodec_encode2AVCodec_encode2_func
            {
                // This attribute and the string argument below both name op_Implicit and must stay
                // equal.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Registers value for op_Implicit(AVCodec_encode2) returning
                    // AVCodec_encode2_func. The detour replaces the whole conversion, so the
                    // delegate alone decides what result comes back.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodec_encode2_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodec_encode2_func),typeof(global::FFmpeg.AutoGen.AVCodec_encode2));
                }
            }
        }
        
        /// <summary>AVCodec_encode_sub_func 的填充码</summary>
        [DebuggerDisplay("AVCodec_encode_sub_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodec_encode_sub_func))]
        public sealed class ShimAVCodec_encode_sub_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodec_encode_sub_func.
            /// </summary>
            private ShimAVCodec_encode_sub_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodec_encode_sub_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Routes CurrentProxy through Behavior for AVCodec_encode_sub_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Routes NotImplemented through Behavior for AVCodec_encode_sub_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodec_encode_sub_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only, like all the Behavior properties in these classes.
                set
                {
                    // Keyed by typeof(AVCodec_encode_sub_func), which must match the ShimClass
                    // attribute.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec_encode_sub_func), value);
                }
            }
            
            /// <summary>设置 AVCodec_encode_sub_func.op_Implicit(AVCodec_encode_sub) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodec_encode_sub, global::FFmpeg.AutoGen.AVCodec_encode_sub_func> ImplicitOpAVCodec_encode_subAVCodec_encode_sub_func
            {
                // Marks the op_Implicit detour. The name must agree with the setter's string
                // argument.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Describes op_Implicit(AVCodec_encode_sub) returning AVCodec_encode_sub_func,
                    // with the return type listed before the parameter type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodec_encode_sub_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodec_encode_sub_func),typeof(global::FFmpeg.AutoGen.AVCodec_encode_sub));
                }
            }
        }
        
        /// <summary>AVCodec_flush_func 的填充码</summary>
        [DebuggerDisplay("AVCodec_flush_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodec_flush_func))]
        public sealed class ShimAVCodec_flush_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodec_flush_func through the base constructor.
            /// </summary>
            private ShimAVCodec_flush_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodec_flush_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Sets CurrentProxy for AVCodec_flush_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Sets NotImplemented for AVCodec_flush_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodec_flush_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only and forwards its value to AttachToType.
                set
                {
                    // Attaches to typeof(AVCodec_flush_func), the same type the attribute names.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec_flush_func), value);
                }
            }
            
            /// <summary>设置 AVCodec_flush_func.op_Implicit(AVCodec_flush) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodec_flush, global::FFmpeg.AutoGen.AVCodec_flush_func> ImplicitOpAVCodec_flushAVCodec_flush_func
            {
                // Ties this setter to op_Implicit by name, in step with the call below.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Registers value as op_Implicit(AVCodec_flush) returning AVCodec_flush_func.
                    // For example, f => fake makes each such implicit conversion yield fake.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodec_flush_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodec_flush_func),typeof(global::FFmpeg.AutoGen.AVCodec_flush));
                }
            }
        }
        
        /// <summary>AVCodec_init_func 的填充码</summary>
        [DebuggerDisplay("AVCodec_init_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodec_init_func))]
        public sealed class ShimAVCodec_init_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodec_init_func. Two further init-related shims follow with the
            /// same layout.
            /// </summary>
            private ShimAVCodec_init_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodec_init_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Selects CurrentProxy for AVCodec_init_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Selects NotImplemented for AVCodec_init_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodec_init_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only. It is the single path both presets take to reach
                // AttachToType.
                set
                {
                    // Keyed by typeof(AVCodec_init_func). Keep it aligned with the attribute and
                    // the constructor.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec_init_func), value);
                }
            }
            
            /// <summary>设置 AVCodec_init_func.op_Implicit(AVCodec_init) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodec_init, global::FFmpeg.AutoGen.AVCodec_init_func> ImplicitOpAVCodec_initAVCodec_init_func
            {
                // The "op_Implicit" name here must match the string argument of
                // SetShimPublicStatic below.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Registers value for op_Implicit(AVCodec_init) returning AVCodec_init_func,
                    // with the return type first and then the parameter type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodec_init_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodec_init_func),typeof(global::FFmpeg.AutoGen.AVCodec_init));
                }
            }
        }
        
        /// <summary>AVCodec_init_static_data_func 的填充码</summary>
        [DebuggerDisplay("AVCodec_init_static_data_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodec_init_static_data_func))]
        public sealed class ShimAVCodec_init_static_data_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodec_init_static_data_func.
            /// </summary>
            private ShimAVCodec_init_static_data_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodec_init_static_data_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Sets CurrentProxy for AVCodec_init_static_data_func through Behavior.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Sets NotImplemented for AVCodec_init_static_data_func through Behavior.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodec_init_static_data_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only and has no getter.
                set
                {
                    // Attaches to typeof(AVCodec_init_static_data_func), the same type the
                    // ShimClass attribute of this class names.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec_init_static_data_func), value);
                }
            }
            
            /// <summary>设置 AVCodec_init_static_data_func.op_Implicit(AVCodec_init_static_data) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodec_init_static_data, global::FFmpeg.AutoGen.AVCodec_init_static_data_func> ImplicitOpAVCodec_init_static_dataAVCodec_init_static_data_func
            {
                // Marks the conversion detour. The name agrees with the string that the setter
                // passes on.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Describes op_Implicit(AVCodec_init_static_data) returning
                    // AVCodec_init_static_data_func. The delegate a test assigns becomes the body
                    // of that operator.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodec_init_static_data_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodec_init_static_data_func),typeof(global::FFmpeg.AutoGen.AVCodec_init_static_data));
                }
            }
        }
        
        /// <summary>AVCodec_init_thread_copy_func 的填充码</summary>
        [DebuggerDisplay("AVCodec_init_thread_copy_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodec_init_thread_copy_func))]
        public sealed class ShimAVCodec_init_thread_copy_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodec_init_thread_copy_func.
            /// </summary>
            private ShimAVCodec_init_thread_copy_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodec_init_thread_copy_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Selects CurrentProxy for AVCodec_init_thread_copy_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Selects NotImplemented for AVCodec_init_thread_copy_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodec_init_thread_copy_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only and is used by both preset methods.
                set
                {
                    // Keyed by typeof(AVCodec_init_thread_copy_func), matching the attribute and
                    // the base constructor.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec_init_thread_copy_func), value);
                }
            }
            
            /// <summary>设置 AVCodec_init_thread_copy_func.op_Implicit(AVCodec_init_thread_copy) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodec_init_thread_copy, global::FFmpeg.AutoGen.AVCodec_init_thread_copy_func> ImplicitOpAVCodec_init_thread_copyAVCodec_init_thread_copy_func
            {
                // Ties this setter to op_Implicit. Renaming one side without the other would break
                // the pairing.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Registers value as op_Implicit(AVCodec_init_thread_copy) returning
                    // AVCodec_init_thread_copy_func, with the result type listed before the
                    // parameter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodec_init_thread_copy_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodec_init_thread_copy_func),typeof(global::FFmpeg.AutoGen.AVCodec_init_thread_copy));
                }
            }
        }
        
        /// <summary>AVCodec_receive_frame_func 的填充码</summary>
        [DebuggerDisplay("AVCodec_receive_frame_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodec_receive_frame_func))]
        public sealed class ShimAVCodec_receive_frame_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodec_receive_frame_func. This class and the two after it cover
            /// the receive and send callback wrappers.
            /// </summary>
            private ShimAVCodec_receive_frame_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodec_receive_frame_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Sets CurrentProxy for AVCodec_receive_frame_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Sets NotImplemented for AVCodec_receive_frame_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodec_receive_frame_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only and forwards its value unchanged to AttachToType.
                set
                {
                    // Attaches to typeof(AVCodec_receive_frame_func).
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec_receive_frame_func), value);
                }
            }
            
            /// <summary>设置 AVCodec_receive_frame_func.op_Implicit(AVCodec_receive_frame) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodec_receive_frame, global::FFmpeg.AutoGen.AVCodec_receive_frame_func> ImplicitOpAVCodec_receive_frameAVCodec_receive_frame_func
            {
                // Marks this setter as the op_Implicit detour. Its name string matches the next
                // call.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Describes op_Implicit(AVCodec_receive_frame) returning
                    // AVCodec_receive_frame_func. For example, r => fake replaces every such
                    // conversion's result with fake.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodec_receive_frame_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodec_receive_frame_func),typeof(global::FFmpeg.AutoGen.AVCodec_receive_frame));
                }
            }
        }
        
        /// <summary>AVCodec_receive_packet_func 的填充码</summary>
        [DebuggerDisplay("AVCodec_receive_packet_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodec_receive_packet_func))]
        public sealed class ShimAVCodec_receive_packet_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodec_receive_packet_func through the private base call.
            /// </summary>
            private ShimAVCodec_receive_packet_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodec_receive_packet_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Routes CurrentProxy through Behavior for AVCodec_receive_packet_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Routes NotImplemented through Behavior for AVCodec_receive_packet_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodec_receive_packet_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only and is the shared route for both presets.
                set
                {
                    // Keyed by typeof(AVCodec_receive_packet_func), which must match this class's
                    // attribute.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec_receive_packet_func), value);
                }
            }
            
            /// <summary>设置 AVCodec_receive_packet_func.op_Implicit(AVCodec_receive_packet) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodec_receive_packet, global::FFmpeg.AutoGen.AVCodec_receive_packet_func> ImplicitOpAVCodec_receive_packetAVCodec_receive_packet_func
            {
                // The op_Implicit name here and in the call below must stay identical.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Registers value for op_Implicit(AVCodec_receive_packet) returning
                    // AVCodec_receive_packet_func, with the return type first and the parameter
                    // second.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodec_receive_packet_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodec_receive_packet_func),typeof(global::FFmpeg.AutoGen.AVCodec_receive_packet));
                }
            }
        }
        
        /// <summary>AVCodec_send_frame_func 的填充码</summary>
        [DebuggerDisplay("AVCodec_send_frame_func 的填充码")]
        [DebuggerNonUserCode]
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::FFmpeg.AutoGen.AVCodec_send_frame_func))]
        public sealed class ShimAVCodec_send_frame_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
        {
            
            /// <summary>
            /// Binds the shim to AVCodec_send_frame_func. Its members follow the same pattern as
            /// every other *_func class here.
            /// </summary>
            private ShimAVCodec_send_frame_func() :
                base(typeof(global::FFmpeg.AutoGen.AVCodec_send_frame_func))
            {
            }
            
            /// <summary>将填充码设置为默认行为，即调用被填充类型中包含的方法。</summary>
            public static void BehaveAsCurrent()
            {
                // Selects CurrentProxy for AVCodec_send_frame_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
            }
            
            /// <summary>将填充码设置为默认行为，即抛出 NotImplementedException。</summary>
            public static void BehaveAsNotImplemented()
            {
                // Selects NotImplemented for AVCodec_send_frame_func.
                Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
            }
            
            /// <summary>设置 AVCodec_send_frame_func 的填充码实例的默认行为。</summary>
            public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
            {
                // This setter is write-only. The presets above call it, and tests may also assign
                // to it directly.
                set
                {
                    // Attaches to typeof(AVCodec_send_frame_func), matching the attribute and the
                    // constructor.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec_send_frame_func), value);
                }
            }
            
            /// <summary>设置 AVCodec_send_frame_func.op_Implicit(AVCodec_send_frame) 的填充码方法。</summary>
            public static FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodec_send_frame, global::FFmpeg.AutoGen.AVCodec_send_frame_func> ImplicitOpAVCodec_send_frameAVCodec_send_frame_func
            {
                // Ties this setter to op_Implicit by the same name that SetShimPublicStatic
                // receives.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", 24)]
                set
                {
                    // Registers value as op_Implicit(AVCodec_send_frame) returning
                    // AVCodec_send_frame_func. If a test assigns s => fake, implicit conversions
                    // from AVCodec_send_frame yield fake.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodec_send_frame_func), "op_Implicit",typeof(global::FFmpeg.AutoGen.AVCodec_send_frame_func),typeof(global::FFmpeg.AutoGen.AVCodec_send_frame));
                }
            }
        }
    }
}
