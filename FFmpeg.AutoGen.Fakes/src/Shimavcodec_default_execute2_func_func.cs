namespace FFmpeg.AutoGen.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;



    /// <summary>
    /// avcodec_default_execute2_func_func 的填充码
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(FFmpeg.AutoGen.avcodec_default_execute2_func_func))]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay(@"avcodec_default_execute2_func_func 的填充码")]
    public sealed class Shimavcodec_default_execute2_func_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        /// <summary>
        /// Never instantiated; the base call only binds this shim class to the
        /// avcodec_default_execute2_func_func wrapper type.
        /// </summary>
        private Shimavcodec_default_execute2_func_func()
            : base(typeof(FFmpeg.AutoGen.avcodec_default_execute2_func_func))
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
            // Wrapper members left without a delegate then throw ShimNotImplementedException
            // inside a ShimsContext, so any call the test did not plan for fails it.
            Behavior = ShimBehaviors.NotImplemented;
        }

         /// <summary>
         /// Gets or sets the behavior of all methods in the <see cref="avcodec_default_execute2_func_func"/> shim.
         /// </summary>
         /// <value>
         /// The behavior.
         /// </value>
        public static IShimBehavior Behavior
        {
            set 
            {
                // Set-only: the behaviour is attached to the whole wrapper type, not to one
                // member, and cannot be read back.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(FFmpeg.AutoGen.avcodec_default_execute2_func_func), value);
            }
        }


        /// <summary>
        /// 设置 <see cref="op_Implicit(FFmpeg.AutoGen.avcodec_default_execute2_func)": » avcodec_default_execute2_func_func"/> 的填充码
        /// </summary>
        /// <value>
        /// The implementation of op_Implicit in the fake.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.avcodec_default_execute2_func, FFmpeg.AutoGen.avcodec_default_execute2_func_func> ImplicitOpavcodec_default_execute2_funcavcodec_default_execute2_func_func
        {
            // The attribute carries the real member name and binding, so the longer property name
            // does not matter.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)]
            set 
            {
                // Matching uses the name plus the signature: a return of the wrapper type and one
                // avcodec_default_execute2_func parameter. The delegate is used only while a
                // ShimsContext is open.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FFmpeg.AutoGen.avcodec_default_execute2_func_func), "op_Implicit", typeof(FFmpeg.AutoGen.avcodec_default_execute2_func_func), new System.Type[] { typeof(FFmpeg.AutoGen.avcodec_default_execute2_func)});
            }
        }
    }
}
