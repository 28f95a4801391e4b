namespace FFmpeg.AutoGen.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;



    /// <summary>
    /// avio_alloc_context_seek_func 的填充码
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(FFmpeg.AutoGen.avio_alloc_context_seek_func))]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay(@"avio_alloc_context_seek_func 的填充码")]
    public sealed class Shimavio_alloc_context_seek_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        /// <summary>
        /// Never instantiated; the base call only binds this shim class to the
        /// avio_alloc_context_seek_func wrapper type.
        /// </summary>
        private Shimavio_alloc_context_seek_func()
            : base(typeof(FFmpeg.AutoGen.avio_alloc_context_seek_func))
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
            // Wrapper members without their own delegate then throw ShimNotImplementedException
            // inside a ShimsContext, so a stray call fails the test.
            Behavior = ShimBehaviors.NotImplemented;
        }

         /// <summary>
         /// Gets or sets the behavior of all methods in the <see cref="avio_alloc_context_seek_func"/> shim.
         /// </summary>
         /// <value>
         /// The behavior.
         /// </value>
        public static IShimBehavior Behavior
        {
            set 
            {
                // Set-only: the behaviour is attached to the whole wrapper type and cannot be read
                // back here.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(FFmpeg.AutoGen.avio_alloc_context_seek_func), value);
            }
        }


        /// <summary>
        /// 设置 <see cref="op_Implicit(FFmpeg.AutoGen.avio_alloc_context_seek)": » avio_alloc_context_seek_func"/> 的填充码
        /// </summary>
        /// <value>
        /// The implementation of op_Implicit in the fake.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.avio_alloc_context_seek, FFmpeg.AutoGen.avio_alloc_context_seek_func> ImplicitOpavio_alloc_context_seekavio_alloc_context_seek_func
        {
            // The attribute ties the property to the real op_Implicit by name and binding flags.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)]
            set 
            {
                // The return type and the single avio_alloc_context_seek parameter pick out this
                // conversion among any op_Implicit overloads. The delegate applies only while a
                // ShimsContext is open.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FFmpeg.AutoGen.avio_alloc_context_seek_func), "op_Implicit", typeof(FFmpeg.AutoGen.avio_alloc_context_seek_func), new System.Type[] { typeof(FFmpeg.AutoGen.avio_alloc_context_seek)});
            }
        }
    }
}
