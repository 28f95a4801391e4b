namespace FFmpeg.AutoGen.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;



    /// <summary>
    /// double_array399 的填充码
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(FFmpeg.AutoGen.double_array399))]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay(@"double_array399 的填充码")]
    public sealed class Shimdouble_array399 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        /// <summary>
        /// Never instantiated; the base call only binds this shim class to double_array399.
        /// </summary>
        private Shimdouble_array399()
            : base(typeof(FFmpeg.AutoGen.double_array399))
        {
        }

        /// <summary>
        /// 检查中所有方法的 <see cref="Behavior"/> 设置为
        ///  <see cref="ShimBehaviors.CurrentProxy"/>.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 检查中所有方法上 <see cref="Behavior"/> 设置为
        /// <see cref="ShimBehaviors.NotImplemented"/>.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Members without their own delegate, the type initialiser included, then throw
            // ShimNotImplementedException inside a ShimsContext, so a stray call fails the test.
            Behavior = ShimBehaviors.NotImplemented;
        }

         /// <summary>
         /// Gets or sets the behavior of all methods in the <see cref="double_array399"/> shim.
         /// </summary>
         /// <value>
         /// The behavior.
         /// </value>
        public static IShimBehavior Behavior
        {
            set 
            {
                // Set-only: the behaviour covers every member of double_array399 and cannot be
                // read back here.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(FFmpeg.AutoGen.double_array399), value);
            }
        }


        /// <summary>
        /// 设置 <see cref="op_Implicit(FFmpeg.AutoGen.double_array399)": » [System.Double[]]"/> 的填充码
        /// </summary>
        /// <value>
        /// The implementation of op_Implicit in the fake.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.double_array399, System.Double[]> ImplicitOpdouble_array399DoubleArray
        {
            // The attribute names the real op_Implicit and its binding flags, so the property name
            // can differ.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)]
            set 
            {
                // MakeArrayType on System.Double yields double[]. With the single double_array399
                // parameter, that selects the conversion from the fixed array to a managed array
                // among any op_Implicit overloads.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FFmpeg.AutoGen.double_array399), "op_Implicit", typeof(System.Double).MakeArrayType(), new System.Type[] { typeof(FFmpeg.AutoGen.double_array399)});
            }
        }


        /// <summary>
        /// 设置 <see cref="StaticConstructor()": » Void"/> 的填充码
        /// </summary>
        /// <value>
        /// The implementation of StaticConstructor in the fake.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            // .cctor is the runtime name of the type initialiser: static, non-public and
            // parameterless.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".cctor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)]
            set 
            {
                // The void return and the empty Type array match that initialiser. It runs at most
                // once per AppDomain, so this shim takes effect only if it is set before
                // double_array399 is first touched.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FFmpeg.AutoGen.double_array399), ".cctor", typeof(void), new System.Type[] { });
            }
        }
    }
}
