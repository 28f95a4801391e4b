namespace FFmpeg.AutoGen.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;



    /// <summary>
    /// avio_alloc_context_write_packet_func 的填充码
    /// </summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(FFmpeg.AutoGen.avio_alloc_context_write_packet_func))]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay(@"avio_alloc_context_write_packet_func 的填充码")]
    public sealed class Shimavio_alloc_context_write_packet_func : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        /// <summary>
        /// Never instantiated; the base call only binds this shim class to the
        /// avio_alloc_context_write_packet_func wrapper type.
        /// </summary>
        private Shimavio_alloc_context_write_packet_func()
            : base(typeof(FFmpeg.AutoGen.avio_alloc_context_write_packet_func))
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
            // ShimNotImplementedException inside a ShimsContext, so unplanned calls fail the test.
            Behavior = ShimBehaviors.NotImplemented;
        }

         /// <summary>
         /// Gets or sets the behavior of all methods in the <see cref="avio_alloc_context_write_packet_func"/> shim.
         /// </summary>
         /// <value>
         /// The behavior.
         /// </value>
        public static IShimBehavior Behavior
        {
            set 
            {
                // Set-only: one behaviour applies to every member of the wrapper type and cannot
                // be read back.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(FFmpeg.AutoGen.avio_alloc_context_write_packet_func), value);
            }
        }


        /// <summary>
        /// 设置 <see cref="op_Implicit(FFmpeg.AutoGen.avio_alloc_context_write_packet)": » avio_alloc_context_write_packet_func"/> 的填充码
        /// </summary>
        /// <value>
        /// The implementation of op_Implicit in the fake.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<FFmpeg.AutoGen.avio_alloc_context_write_packet, FFmpeg.AutoGen.avio_alloc_context_write_packet_func> ImplicitOpavio_alloc_context_write_packetavio_alloc_context_write_packet_func
        {
            // The attribute names the real member, so the longer property name does not affect
            // matching.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("op_Implicit", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)]
            set 
            {
                // The match uses the name plus the signature: a return of the wrapper type and one
                // avio_alloc_context_write_packet parameter. The replacement is active only inside
                // a ShimsContext.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(FFmpeg.AutoGen.avio_alloc_context_write_packet_func), "op_Implicit", typeof(FFmpeg.AutoGen.avio_alloc_context_write_packet_func), new System.Type[] { typeof(FFmpeg.AutoGen.avio_alloc_context_write_packet)});
            }
        }
    }
}
