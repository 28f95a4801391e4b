/*
 * Registers test replacements for AVComponentDescriptor_array4. They cover a fallback behavior for
 * members without a delegate, a delegate for its static implicit conversion to an
 * AVComponentDescriptor array, and a delegate for its static type initializer. All setters forward
 * to the Fakes shim runtime keyed by the target type and keep no state of their own.
 */
namespace FFmpeg.AutoGen.Fakes
{
	/// <summary>各个 and Delegates 的 ShimAVComponentDescriptor_array4。</summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVComponentDescriptor_array4))]
	[global::System.Diagnostics.DebuggerDisplay("AVComponentDescriptor_array4 的填充码")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	public sealed class ShimAVComponentDescriptor_array4 : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
	{
		/// <summary>
		/// 初始化 ShimAVComponentDescriptor_array4 类的一个新实例，该类用于根据静态方法调度调用。
		/// </summary>
		private ShimAVComponentDescriptor_array4()
			: base(typeof(global::FFmpeg.AutoGen.AVComponentDescriptor_array4))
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
				// Only the type is passed along, so the chosen behavior covers the members of
				// AVComponentDescriptor_array4 that have no delegate registered, not one instance.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVComponentDescriptor_array4), value);
			}
		}
		
		/// <summary>
		/// 获取或设置 Func<AVComponentDescriptor_array4,AVComponentDescriptor[]> op_Implicit(AVComponentDescriptor_array4) 的实现。
		/// </summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVComponentDescriptor_array4, global::FFmpeg.AutoGen.AVComponentDescriptor[]> ImplicitOpAVComponentDescriptor_array4AVComponentDescriptorArray
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("op_Implicit", 24)]
			set
			{
				// The conversion is matched by its name, the AVComponentDescriptor[] return type
				// and a one-element parameter list holding AVComponentDescriptor_array4, so these
				// must agree with the target's declaration.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVComponentDescriptor_array4), "op_Implicit", typeof(global::FFmpeg.AutoGen.AVComponentDescriptor[]), new global::System.Type[] {typeof(global::FFmpeg.AutoGen.AVComponentDescriptor_array4)});
			}
		}

		/// <summary>
		/// 获取或设置要 ShimAVComponentDescriptor_array4..cctor() 的实现。
		/// </summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
		{
			[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".cctor", 40)]
			set
			{
				// The type initializer is non-public, so it is registered through the non-public
				// static entry point with a void return type and an empty parameter list. The
				// Action delegate runs in its place, so any static state the initializer would set
				// up is left as the delegate leaves it.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::FFmpeg.AutoGen.AVComponentDescriptor_array4), ".cctor", typeof(void), new global::System.Type[] {});
			}
		}

	}
}
