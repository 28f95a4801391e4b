namespace FFmpeg.AutoGen.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;



    /// <summary>
    /// byte_ptrArray3 的填充码
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(FFmpeg.AutoGen.byte_ptrArray3))]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay(@"byte_ptrArray3 的填充码")]
    public sealed class Shimbyte_ptrArray3 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        /// <summary>
        /// Never instantiated; the base call only binds this shim class to byte_ptrArray3.
        /// </summary>
        private Shimbyte_ptrArray3()
            : base(typeof(FFmpeg.AutoGen.byte_ptrArray3))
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
            // Members without their own delegate then throw ShimNotImplementedException inside a
            // ShimsContext. Only the type initialiser can be given one here.
            Behavior = ShimBehaviors.NotImplemented;
        }

         /// <summary>
         /// Gets or sets the behavior of all methods in the <see cref="byte_ptrArray3"/> shim.
         /// </summary>
         /// <value>
         /// The behavior.
         /// </value>
        public static IShimBehavior Behavior
        {
            set 
            {
                // Set-only: the behaviour applies to every member of byte_ptrArray3 and cannot be
                // read back.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(FFmpeg.AutoGen.byte_ptrArray3), value);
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
                // runs at most once per AppDomain, so set this before byte_ptrArray3 is first
                // used.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FFmpeg.AutoGen.byte_ptrArray3), ".cctor", typeof(void), new System.Type[] { });
            }
        }
    }
}
