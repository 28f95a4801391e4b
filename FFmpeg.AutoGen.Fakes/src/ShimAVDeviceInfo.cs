namespace FFmpeg.AutoGen.Fakes
{
	/// <summary>各个 and Delegates 的 ShimAVDeviceInfo。</summary>
	[global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::FFmpeg.AutoGen.AVDeviceInfo))]
	[global::System.Diagnostics.DebuggerDisplay("AVDeviceInfo 的填充码")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	public sealed class ShimAVDeviceInfo : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
	{
		/// <summary>
		/// 初始化 ShimAVDeviceInfo 类的一个新实例，该类用于根据静态方法调度调用。
		/// </summary>
		private ShimAVDeviceInfo()
			: base(typeof(global::FFmpeg.AutoGen.AVDeviceInfo))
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
			// Unshimmed members defer to the current default behavior through its proxy.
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
			// Makes members of AVDeviceInfo with no delegate throw ShimNotImplementedException, so
			// a stray call fails the test.
			Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
		}
		/// <summary>
		/// 默认情况下，为创建的 <see cref="T:Microsoft.QualityTools.Testing.Fakes.Stubs.IFakeBehavior" /> 的每个实例设置行为。
		/// </summary>
		public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
		{
			set 
			{
				// Applies to the type as a whole, and only inside a ShimsContext.
				global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.AVDeviceInfo), value);
			}
		}
    }
}
