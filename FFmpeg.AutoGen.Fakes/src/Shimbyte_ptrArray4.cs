namespace FFmpeg.AutoGen.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;



    /// <summary>
    /// byte_ptrArray4 的填充码
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(FFmpeg.AutoGen.byte_ptrArray4))]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay(@"byte_ptrArray4 的填充码")]
    public sealed class Shimbyte_ptrArray4 : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        /// <summary>
        /// Never instantiated; the base call only binds this shim class to byte_ptrArray4.
        /// </summary>
        private Shimbyte_ptrArray4()
            : base(typeof(FFmpeg.AutoGen.byte_ptrArray4))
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
            // Members left without a delegate then throw ShimNotImplementedException inside a
            // ShimsContext. The type initialiser is the only member shimmable here.
            Behavior = ShimBehaviors.NotImplemented;
        }

         /// <summary>
         /// Gets or sets the behavior of all methods in the <see cref="byte_ptrArray4"/> shim.
         /// </summary>
         /// <value>
         /// The behavior.
         /// </value>
        public static IShimBehavior Behavior
        {
            set 
            {
                // Set-only: one behaviour covers every member of byte_ptrArray4 and cannot be read
                // back here.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(FFmpeg.AutoGen.byte_ptrArray4), value);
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
                // once per AppDomain, so this shim must be set before byte_ptrArray4 is first
                // touched.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(FFmpeg.AutoGen.byte_ptrArray4), ".cctor", typeof(void), new System.Type[] { });
            }
        }
    }
}
