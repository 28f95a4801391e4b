/*
 * Registers test replacements for AVD3D11VADeviceContext_unlock_func in the same way as its lock
 * counterpart: a fallback behavior for members with no delegate, and a delegate for the static
 * implicit conversion from AVD3D11VADeviceContext_unlock. Every setter forwards to the Fakes shim
 * runtime keyed by the target type. The settings live in the runtime and not in this sealed class,
 * whose private constructor keeps it from being created.
 */
namespace FFmpeg.AutoGen.Fakes
{
	/// <summary>各个 and Delegates 的 ShimAVD3D11VADeviceContext_unlock_func。</summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVD3D11VADeviceContext_unlock_func))]
	[global::System.Diagnostics.DebuggerDisplay("AVD3D11VADeviceContext_unlock_func 的填充码")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	public sealed class ShimAVD3D11VADeviceContext_unlock_func : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
	{
		/// <summary>
		/// 初始化 ShimAVD3D11VADeviceContext_unlock_func 类的一个新实例，该类用于根据静态方法调度调用。
		/// </summary>
		private ShimAVD3D11VADeviceContext_unlock_func()
			: base(typeof(global::FFmpeg.AutoGen.AVD3D11VADeviceContext_unlock_func))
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
			Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
		}
		/// <summary>
		/// 默认情况下，为创建的 <see cref="T:Microsoft.QualityTools.Testing.Fakes.Stubs.IFakeBehavior" /> 的每个实例设置行为。
		/// </summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
		{
			set 
			{
				// Setting this for AVD3D11VADeviceContext_unlock_func does not touch the lock
				// type, because each shim class attaches only to its own target.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVD3D11VADeviceContext_unlock_func), value);
			}
		}
		
		/// <summary>
		/// 获取或设置 Func<AVD3D11VADeviceContext_unlock,AVD3D11VADeviceContext_unlock_func> op_Implicit(AVD3D11VADeviceContext_unlock) 的实现。
		/// </summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVD3D11VADeviceContext_unlock, global::FFmpeg.AutoGen.AVD3D11VADeviceContext_unlock_func> ImplicitOpAVD3D11VADeviceContext_unlockAVD3D11VADeviceContext_unlock_func
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
			set
			{
				// The setter writes the delegate into the runtime as a public static replacement.
				// The type arguments must mirror the operator's signature exactly: the result type
				// first, then an array holding the one AVD3D11VADeviceContext_unlock parameter
				// type.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVD3D11VADeviceContext_unlock_func), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVD3D11VADeviceContext_unlock_func), new global::System.Type[] {typeof(global::FFmpeg.AutoGen.AVD3D11VADeviceContext_unlock)});
			}
		}

	}
}
