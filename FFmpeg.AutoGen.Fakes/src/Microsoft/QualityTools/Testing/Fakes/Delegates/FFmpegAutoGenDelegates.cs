/*
 * Defines delegate types with by-ref parameters, which the built-in Func and Action types cannot
 * take, so that shims can be typed for methods that fill or read plane pointers and line sizes.
 */
namespace Microsoft.QualityTools.Testing.Fakes.Delegates {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class FFmpegAutoGenDelegates {
        
        /// <summary>
        /// RefN marks each by-ref position, and the trailing number counts the generic parameters,
        /// so TRef0, T1, T2, R gives 4.
        /// </summary>
        public delegate R Ref0Func4<TRef0, T1, T2, R>(ref TRef0 linesizes, T1 pix_fmt, T2 width);

        public delegate R Ref0Func7<TRef0, T1, T2, T3, T4, T5, R>(ref TRef0 dst_data, T1 dst_linesize, T2 pix_fmt, T3 range, T4 width, T5 height);

        public delegate R Ref0Ref1Func7<TRef0, TRef1, T2, T3, T4, T5, R>(ref TRef0 pointers, ref TRef1 linesizes, T2 w, T3 h, T4 pix_fmt, T5 align);

        public delegate void Ref0Ref1Ref2Action7<TRef0, TRef1, TRef2, T3, T4, T5, T6>(ref TRef0 dst_data, ref TRef1 dst_linesizes, ref TRef2 src_data, T3 src_linesizes, T4 pix_fmt, T5 width, T6 height);

        public delegate void Ref0Ref2Action7<TRef0, T1, TRef2, T3, T4, T5, T6>(ref TRef0 dst_data, T1 dst_linesizes, ref TRef2 src_data, T3 src_linesizes, T4 pix_fmt, T5 width, T6 height);
    }
}
