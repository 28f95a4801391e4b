/*
 * Registers test replacements for the AVCodec_update_thread_context_func type. There are two
 * kinds: a fallback behavior for members that have no delegate, and a delegate that stands in for
 * its static implicit conversion from AVCodec_update_thread_context. Nothing is stored in this
 * class, because every setter forwards to the Fakes shim runtime keyed by the target type. The
 * settings therefore apply to all callers of that type while a ShimsContext is open.
 */
namespace FFmpeg.AutoGen.Fakes
{
	/// <summary>各个 and Delegates 的 ShimAVCodec_update_thread_context_func。</summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVCodec_update_thread_context_func))]
	[global::System.Diagnostics.DebuggerDisplay("AVCodec_update_thread_context_func 的填充码")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	public sealed class ShimAVCodec_update_thread_context_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
	{
		/// <summary>
		/// 初始化 ShimAVCodec_update_thread_context_func 类的一个新实例，该类用于根据静态方法调度调用。
		/// </summary>
		private ShimAVCodec_update_thread_context_func()
			: base(typeof(global::FFmpeg.AutoGen.AVCodec_update_thread_context_func))
		{
		}
		
		/// <summary>
		/// 当前行为将在调用此填充方法后执行到未提供委托的方法。 
		/// </summary>
		/// <remarks>
		/// 此行为将应用到每次创建的新的 <see cref="T:Microsoft.QualityTools.Testing.Fakes.Stubs.IFakeBehavior" /> 的实例。
		/// </remarks>
		public static void BehaveAsCurrent()
		{
			// This goes through the Behavior setter instead of calling the runtime directly, so
			// the target type is named in only one place.
			Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
		}
		
		/// <summary>
		/// 该行为为执行任何特殊操作，并引发一个 <see cref="T:Microsoft.QualityTools.Testing.Fakes.Shims.ShimNotImplementedException" />。
		/// </summary>
		/// <remarks>
		/// 此行为将应用到每次创建的新的 <see cref="T:System.Fakes.IFakeBehavior" /> 的实例。
		/// </remarks>
		public static void BehaveAsNotImplemented()
		{
			// This uses the same setter as BehaveAsCurrent; the two differ only in which
			// predefined behavior object they pass.
			Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
		}
		/// <summary>
		/// 默认情况下，为创建的 <see cref="T:Microsoft.QualityTools.Testing.Fakes.Stubs.IFakeBehavior" /> 的每个实例设置行为。
		/// </summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
		{
			// The property is write-only and hands the behavior straight to the runtime, so what
			// was set cannot be read back from this class.
			set 
			{
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVCodec_update_thread_context_func), value);
			}
		}
		
		/// <summary>
		/// 获取或设置 Func<AVCodec_update_thread_context,AVCodec_update_thread_context_func> op_Implicit(AVCodec_update_thread_context) 的实现。
		/// </summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodec_update_thread_context, global::FFmpeg.AutoGen.AVCodec_update_thread_context_func> ImplicitOpAVCodec_update_thread_contextAVCodec_update_thread_context_func
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
			set
			{
				// The runtime picks the operator to replace by its name, its return type and the
				// exact parameter type array, so all three must match the target's declaration for
				// the right overload to be chosen.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVCodec_update_thread_context_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVCodec_update_thread_context_func), new global::System.Type[] {typeof(global::FFmpeg.AutoGen.AVCodec_update_thread_context)});
			}
		}

	}
}
