namespace FFmpeg.AutoGen.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;



    /// <summary>
    /// double_arrayOfArray798 的填充码
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(FFmpeg.AutoGen.double_arrayOfArray798))]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay(@"double_arrayOfArray798 的填充码")]
    public sealed class Shimdouble_arrayOfArray798 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        /// <summary>
        /// Never instantiated; the base call only binds this shim class to double_arrayOfArray798.
        /// </summary>
        private Shimdouble_arrayOfArray798()
            : base(typeof(FFmpeg.AutoGen.double_arrayOfArray798))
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
            // Members left without a delegate, including the type initialiser, then throw
            // ShimNotImplementedException inside a ShimsContext, so unplanned calls fail the test.
            Behavior = ShimBehaviors.NotImplemented;
        }

         /// <summary>
         /// Gets or sets the behavior of all methods in the <see cref="double_arrayOfArray798"/> shim.
         /// </summary>
         /// <value>
         /// The behavior.
         /// </value>
        public static IShimBehavior Behavior
        {
            set 
            {
                // Set-only: one behaviour applies to every member of double_arrayOfArray798 and
                // cannot be read back.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(FFmpeg.AutoGen.double_arrayOfArray798), value);
            }
        }


        /// <summary>
        /// 设置 <see cref="op_Implicit(FFmpeg.AutoGen.double_arrayOfArray798)": » [FFmpeg.AutoGen.double_array399[]]"/> 的填充码
        /// </summary>
        /// <value>
        /// The implementation of op_Implicit in the fake.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.double_arrayOfArray798, FFmpeg.AutoGen.double_array399[]> ImplicitOpdouble_arrayOfArray798double_array399Array
        {
            // The attribute ties the property to the real op_Implicit by name and binding flags.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)]
            set 
            {
                // Here the element type is itself a wrapper: MakeArrayType on double_array399
                // gives double_array399[], not double[]. Together with the one
                // double_arrayOfArray798 parameter, this picks the matching op_Implicit overload.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FFmpeg.AutoGen.double_arrayOfArray798), "op_Implicit", typeof(FFmpeg.AutoGen.double_array399).MakeArrayType(), new System.Type[] { typeof(FFmpeg.AutoGen.double_arrayOfArray798)});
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
            // .cctor is the runtime name of the static, non-public type initialiser.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".cctor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)]
            set 
            {
                // The empty Type array and the void return match the parameterless initialiser. It
                // runs at most once per AppDomain, so set this before double_arrayOfArray798 is
                // first used, or the real initialiser will already have run.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FFmpeg.AutoGen.double_arrayOfArray798), ".cctor", typeof(void), new System.Type[] { });
            }
        }
    }
}
