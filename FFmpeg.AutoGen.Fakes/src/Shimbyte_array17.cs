namespace FFmpeg.AutoGen.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;



    /// <summary>
    /// byte_array17 的填充码
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(FFmpeg.AutoGen.byte_array17))]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay(@"byte_array17 的填充码")]
    public sealed class Shimbyte_array17 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        /// <summary>
        /// Never instantiated; the base call only binds this shim class to byte_array17.
        /// </summary>
        private Shimbyte_array17()
            : base(typeof(FFmpeg.AutoGen.byte_array17))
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
            // Members left without a delegate, the type initialiser included, then throw
            // ShimNotImplementedException inside a ShimsContext, so a stray call fails the test.
            Behavior = ShimBehaviors.NotImplemented;
        }

         /// <summary>
         /// Gets or sets the behavior of all methods in the <see cref="byte_array17"/> shim.
         /// </summary>
         /// <value>
         /// The behavior.
         /// </value>
        public static IShimBehavior Behavior
        {
            set 
            {
                // Set-only: the behaviour applies to every member of byte_array17 and cannot be
                // read back.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(FFmpeg.AutoGen.byte_array17), value);
            }
        }


        /// <summary>
        /// 设置 <see cref="op_Implicit(FFmpeg.AutoGen.byte_array17)": » [System.Byte[]]"/> 的填充码
        /// </summary>
        /// <value>
        /// The implementation of op_Implicit in the fake.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.byte_array17, System.Byte[]> ImplicitOpbyte_array17ByteArray
        {
            // The attribute carries the real member name and binding flags, so the property name
            // does not matter.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)]
            set 
            {
                // The return type built by MakeArrayType is byte[]. Together with the one
                // byte_array17 parameter, it picks the conversion to a managed array among any
                // op_Implicit overloads.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FFmpeg.AutoGen.byte_array17), "op_Implicit", typeof(System.Byte).MakeArrayType(), new System.Type[] { typeof(FFmpeg.AutoGen.byte_array17)});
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
                // runs at most once per AppDomain, so this shim must be set before byte_array17 is
                // first touched.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FFmpeg.AutoGen.byte_array17), ".cctor", typeof(void), new System.Type[] { });
            }
        }
    }
}
