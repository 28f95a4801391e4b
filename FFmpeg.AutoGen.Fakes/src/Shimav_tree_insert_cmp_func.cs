namespace FFmpeg.AutoGen.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;



    /// <summary>
    /// av_tree_insert_cmp_func 的填充码
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(FFmpeg.AutoGen.av_tree_insert_cmp_func))]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay(@"av_tree_insert_cmp_func 的填充码")]
    public sealed class Shimav_tree_insert_cmp_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        /// <summary>
        /// Never instantiated; the base call only binds this shim class to the
        /// av_tree_insert_cmp_func wrapper type.
        /// </summary>
        private Shimav_tree_insert_cmp_func()
            : base(typeof(FFmpeg.AutoGen.av_tree_insert_cmp_func))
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
            // Wrapper members that have no delegate of their own then throw
            // ShimNotImplementedException inside a ShimsContext, so a stray call fails the test.
            Behavior = ShimBehaviors.NotImplemented;
        }

         /// <summary>
         /// Gets or sets the behavior of all methods in the <see cref="av_tree_insert_cmp_func"/> shim.
         /// </summary>
         /// <value>
         /// The behavior.
         /// </value>
        public static IShimBehavior Behavior
        {
            set 
            {
                // Set-only: one behaviour covers every member of the wrapper type and cannot be
                // read back here.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(FFmpeg.AutoGen.av_tree_insert_cmp_func), value);
            }
        }


        /// <summary>
        /// 设置 <see cref="op_Implicit(FFmpeg.AutoGen.av_tree_insert_cmp)": » av_tree_insert_cmp_func"/> 的填充码
        /// </summary>
        /// <value>
        /// The implementation of op_Implicit in the fake.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.av_tree_insert_cmp, FFmpeg.AutoGen.av_tree_insert_cmp_func> ImplicitOpav_tree_insert_cmpav_tree_insert_cmp_func
        {
            // The attribute ties this property to the real op_Implicit, whatever the property is
            // called.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)]
            set 
            {
                // The return type and the single av_tree_insert_cmp parameter pick out this
                // conversion among any op_Implicit overloads. The replacement holds only inside a
                // ShimsContext.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FFmpeg.AutoGen.av_tree_insert_cmp_func), "op_Implicit", typeof(FFmpeg.AutoGen.av_tree_insert_cmp_func), new System.Type[] { typeof(FFmpeg.AutoGen.av_tree_insert_cmp)});
            }
        }
    }
}
