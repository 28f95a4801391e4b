// Stand-in for FFmpeg.AutoGen 4.2.2 (only 7.1.1 is served): the static ffmpeg class with the members the Fakes
// shims name. Each function hands on to the machine's FFmpeg library through FFmpeg.AutoGen.Native and throws
// NotSupportedException naming itself where the library or its entry point is missing. The inline helpers and
// macros of the FFmpeg headers (the *_c functions, rational and intfloat helpers) are computed here.
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using FFmpeg.AutoGen.Native;

namespace FFmpeg.AutoGen
{
    public delegate IntPtr GetOrLoadLibrary(string libraryName);

    public static unsafe class ffmpeg
    {
        // The major versions of the FFmpeg 5.1 libraries of Debian bookworm.
        static readonly Dictionary<string, int> versions = new Dictionary<string, int>
        {
            ["avutil"] = 57, ["avcodec"] = 59, ["avformat"] = 59, ["avdevice"] = 59,
            ["avfilter"] = 8, ["swscale"] = 6, ["swresample"] = 4, ["postproc"] = 56,
        };

        // Sets the stored values, not the properties: a shim behaviour that refuses the setters must not fail the type.
        static ffmpeg()
        {
            var loaded = new Dictionary<string, IntPtr>();
            getOrLoadLibrary = libraryName =>
            {
                lock (loaded)
                {
                    if (!loaded.TryGetValue(libraryName, out var handle) || handle == IntPtr.Zero)
                        loaded[libraryName] = handle = LoadLibrary(libraryName);
                    return handle;
                }
            };
        }

        // The folder of the FFmpeg libraries; empty: the system's library search. The loader's members stay out
        // of line so that a shim set on them reaches callers compiled before it.
        public static string RootPath { [MethodImpl(MethodImplOptions.NoInlining)] get; set; } = string.Empty;

        static GetOrLoadLibrary getOrLoadLibrary;

        public static GetOrLoadLibrary GetOrLoadLibrary { [MethodImpl(MethodImplOptions.NoInlining)] get => getOrLoadLibrary; set => getOrLoadLibrary = value; }

        /// <summary>
        /// Only the eight library names in the versions map resolve; any other name gives
        /// IntPtr.Zero, which F turns into NotSupportedException. The majors asked for are FFmpeg
        /// 5.1's, unlike FFmpeg.AutoGen 4.2.2, which loads avutil 56, avcodec 58 and avformat 58.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static IntPtr LoadLibrary(string libraryName) =>
            versions.TryGetValue(libraryName, out var version) ? LibraryLoader.LoadNativeLibrary(RootPath, libraryName, version) : IntPtr.Zero;

        public static T GetFunctionDelegate<T>(IntPtr libraryHandle, string functionName) => FunctionLoader.GetFunctionDelegate<T>(libraryHandle, functionName, false);

        // The entry point of the calling function in the FFmpeg library named.
        static IntPtr F(string library, [CallerMemberName] string function = null)
        {
            // The library handle is cached, but the entry point is looked up again on every call.
            // FFmpeg.AutoGen instead binds each function to a delegate once. A missing library or
            // entry point surfaces here as NotSupportedException at the call, not at load time.
            var handle = GetOrLoadLibrary(library);
            var pointer = handle == IntPtr.Zero ? IntPtr.Zero : FunctionLoader.GetFunctionPointer(handle, function);
            return pointer != IntPtr.Zero ? pointer : throw new NotSupportedException($"{function} is not supported: lib{library} or its entry point {function} is missing.");
        }

        static string Str(IntPtr utf8) => Marshal.PtrToStringUTF8(utf8);

        // Calls call with s as a NUL-terminated UTF-8 string.
        static T S<T>(string s, Func<IntPtr, T> call)
        {
            var utf8 = Marshal.StringToCoTaskMemUTF8(s);
            try
            {
                return call(utf8);
            }
            finally
            {
                Marshal.FreeCoTaskMem(utf8);
            }
        }

        // Calls the C function at fn. The calls stay in these helpers: Harmony can't copy a method that holds a calli.
        static TR C<TR>(IntPtr fn) => ((delegate* unmanaged<TR>)fn)();
        static TR C<T1, TR>(IntPtr fn, T1 a) => ((delegate* unmanaged<T1, TR>)fn)(a);
        static TR C<T1, T2, TR>(IntPtr fn, T1 a, T2 b) => ((delegate* unmanaged<T1, T2, TR>)fn)(a, b);
        static TR C<T1, T2, T3, TR>(IntPtr fn, T1 a, T2 b, T3 c) => ((delegate* unmanaged<T1, T2, T3, TR>)fn)(a, b, c);
        static TR C<T1, T2, T3, T4, TR>(IntPtr fn, T1 a, T2 b, T3 c, T4 d) => ((delegate* unmanaged<T1, T2, T3, T4, TR>)fn)(a, b, c, d);
        static TR C<T1, T2, T3, T4, T5, T6, TR>(IntPtr fn, T1 a, T2 b, T3 c, T4 d, T5 e, T6 f) => ((delegate* unmanaged<T1, T2, T3, T4, T5, T6, TR>)fn)(a, b, c, d, e, f);
        static void V(IntPtr fn) => ((delegate* unmanaged<void>)fn)();
        static void V<T1>(IntPtr fn, T1 a) => ((delegate* unmanaged<T1, void>)fn)(a);
        static void V<T1, T2, T3, T4, T5, T6, T7>(IntPtr fn, T1 a, T2 b, T3 c, T4 d, T5 e, T6 f, T7 g) => ((delegate* unmanaged<T1, T2, T3, T4, T5, T6, T7, void>)fn)(a, b, c, d, e, f, g);

        static T Clip<T>(T a, T amin, T amax) where T : IComparable<T> => a.CompareTo(amin) < 0 ? amin : a.CompareTo(amax) > 0 ? amax : a;

        public static int AVERROR<T1>(T1 e) => -Convert.ToInt32(e);
        public static string AV_VERSION<T1, T2, T3>(T1 a, T2 b, T3 c) => AV_VERSION_DOT(a, b, c);
        public static string AV_VERSION_DOT<T1, T2, T3>(T1 a, T2 b, T3 c) => $"{a}.{b}.{c}";
        public static int AV_VERSION_INT<T1, T2, T3>(T1 a, T2 b, T3 c) => Convert.ToInt32(a) << 16 | Convert.ToInt32(b) << 8 | Convert.ToInt32(c);
        public static int FFERRTAG<T1, T2, T3, T4>(T1 a, T2 b, T3 c, T4 d) => -MKTAG(a, b, c, d);
        public static int MKTAG<T1, T2, T3, T4>(T1 a, T2 b, T3 c, T4 d) => Convert.ToInt32(a) | Convert.ToInt32(b) << 8 | Convert.ToInt32(c) << 16 | Convert.ToInt32(d) << 24;
        public static ulong UINT64_C<T>(T c) => Convert.ToUInt64(c);

        public static int av_ceil_log2_c(int x) => av_log2((uint)(x - 1) << 1);
        public static long av_clip64_c(long a, long amin, long amax) => Clip(a, amin, amax);
        public static int av_clip_c(int a, int amin, int amax) => Clip(a, amin, amax);
        public static short av_clip_int16_c(int a) => (short)Clip(a, short.MinValue, short.MaxValue);
        public static sbyte av_clip_int8_c(int a) => (sbyte)Clip(a, sbyte.MinValue, sbyte.MaxValue);
        public static int av_clip_intp2_c(int a, int p) => Clip(a, -(1 << p), (1 << p) - 1);
        public static ushort av_clip_uint16_c(int a) => (ushort)Clip(a, 0, ushort.MaxValue);
        public static byte av_clip_uint8_c(int a) => (byte)Clip(a, 0, byte.MaxValue);
        public static uint av_clip_uintp2_c(int a, int p) => (uint)Clip(a, 0, (1 << p) - 1);
        public static double av_clipd_c(double a, double amin, double amax) => Clip(a, amin, amax);
        public static float av_clipf_c(float a, float amin, float amax) => Clip(a, amin, amax);
        public static int av_clipl_int32_c(long a) => (int)Clip(a, int.MinValue, int.MaxValue);
        public static uint av_mod_uintp2_c(uint a, uint p) => a & ((1u << (int)p) - 1);
        public static int av_parity_c(uint v) => av_popcount_c(v) & 1;
        public static int av_popcount_c(uint x) => BitOperations.PopCount(x);
        public static int av_popcount64_c(ulong x) => BitOperations.PopCount(x);
        public static int av_sat_add32_c(int a, int b) => av_clipl_int32_c((long)a + b);
        public static int av_sat_dadd32_c(int a, int b) => av_sat_add32_c(a, av_sat_add32_c(b, b));
        public static int av_sat_dsub32_c(int a, int b) => av_sat_sub32_c(a, av_sat_add32_c(b, b));
        public static int av_sat_sub32_c(int a, int b) => av_clipl_int32_c((long)a - b);

        public static int av_cmp_q(AVRational a, AVRational b)
        {
            long tmp = a.num * (long)b.den - b.num * (long)a.den;
            if (tmp != 0) return (int)((tmp ^ a.den ^ b.den) >> 63) | 1;
            if (b.den != 0 && a.den != 0) return 0;
            if (a.num != 0 && b.num != 0) return (a.num >> 31) - (b.num >> 31);
            return int.MinValue;
        }

        public static AVRational av_inv_q(AVRational q) => new AVRational { num = q.den, den = q.num };
        public static AVRational av_make_q(int num, int den) => new AVRational { num = num, den = den };
        public static double av_q2d(AVRational a) => a.num / (double)a.den;
        public static double av_int2double(ulong i) => BitConverter.UInt64BitsToDouble(i);
        public static ulong av_double2int(double f) => BitConverter.DoubleToUInt64Bits(f);
        public static float av_int2float(uint i) => BitConverter.UInt32BitsToSingle(i);
        public static uint av_float2int(float f) => BitConverter.SingleToUInt32Bits(f);

        public static int av_image_alloc(ref byte_ptrArray4 pointers, ref int_array4 linesizes, int w, int h, AVPixelFormat pix_fmt, int align)
        {
            fixed (byte_ptrArray4* p = &pointers)
            fixed (int_array4* l = &linesizes)
                return C<IntPtr, IntPtr, int, int, AVPixelFormat, int, int>(F("avutil"), (IntPtr)p, (IntPtr)l, w, h, pix_fmt, align);
        }

        public static void av_image_copy(ref byte_ptrArray4 dst_data, ref int_array4 dst_linesizes, ref byte_ptrArray4 src_data, int_array4 src_linesizes, AVPixelFormat pix_fmt, int width, int height)
        {
            fixed (byte_ptrArray4* d = &dst_data)
            fixed (int_array4* l = &dst_linesizes)
            fixed (byte_ptrArray4* s = &src_data)
                V<IntPtr, IntPtr, IntPtr, IntPtr, AVPixelFormat, int, int>(F("avutil"), (IntPtr)d, (IntPtr)l, (IntPtr)s, (IntPtr)(&src_linesizes), pix_fmt, width, height);
        }

        public static void av_image_copy_uc_from(ref byte_ptrArray4 dst_data, long_array4 dst_linesizes, ref byte_ptrArray4 src_data, long_array4 src_linesizes, AVPixelFormat pix_fmt, int width, int height)
        {
            fixed (byte_ptrArray4* d = &dst_data)
            fixed (byte_ptrArray4* s = &src_data)
                V<IntPtr, IntPtr, IntPtr, IntPtr, AVPixelFormat, int, int>(F("avutil"), (IntPtr)d, (IntPtr)(&dst_linesizes), (IntPtr)s, (IntPtr)(&src_linesizes), pix_fmt, width, height);
        }

        public static int av_image_fill_black(ref byte_ptrArray4 dst_data, long_array4 dst_linesize, AVPixelFormat pix_fmt, AVColorRange range, int width, int height)
        {
            fixed (byte_ptrArray4* d = &dst_data)
                return C<IntPtr, IntPtr, AVPixelFormat, AVColorRange, int, int, int>(F("avutil"), (IntPtr)d, (IntPtr)(&dst_linesize), pix_fmt, range, width, height);
        }

        public static int av_image_fill_linesizes(ref int_array4 linesizes, AVPixelFormat pix_fmt, int width)
        {
            fixed (int_array4* l = &linesizes)
                return C<IntPtr, AVPixelFormat, int, int>(F("avutil"), (IntPtr)l, pix_fmt, width);
        }

        public static AVRational av_add_q(AVRational b, AVRational c) => C<AVRational, AVRational, AVRational>(F("avutil"), b, c);
        public static long av_add_stable(AVRational ts_tb, long ts, AVRational inc_tb, long inc) => C<AVRational, long, AVRational, long, long>(F("avutil"), ts_tb, ts, inc_tb, inc);
        public static ulong av_channel_layout_extract_channel(ulong channel_layout, int index) => C<ulong, int, ulong>(F("avutil"), channel_layout, index);
        public static int av_chroma_location_from_name(string name) => S(name, p => C<IntPtr, int>(F("avutil"), p));
        public static string av_chroma_location_name(AVChromaLocation location) => Str(C<AVChromaLocation, IntPtr>(F("avutil"), location));
        public static int av_color_primaries_from_name(string name) => S(name, p => C<IntPtr, int>(F("avutil"), p));
        public static string av_color_primaries_name(AVColorPrimaries primaries) => Str(C<AVColorPrimaries, IntPtr>(F("avutil"), primaries));
        public static int av_color_range_from_name(string name) => S(name, p => C<IntPtr, int>(F("avutil"), p));
        public static string av_color_range_name(AVColorRange range) => Str(C<AVColorRange, IntPtr>(F("avutil"), range));
        public static int av_color_space_from_name(string name) => S(name, p => C<IntPtr, int>(F("avutil"), p));
        public static string av_color_space_name(AVColorSpace space) => Str(C<AVColorSpace, IntPtr>(F("avutil"), space));
        public static int av_color_transfer_from_name(string name) => S(name, p => C<IntPtr, int>(F("avutil"), p));
        public static string av_color_transfer_name(AVColorTransferCharacteristic transfer) => Str(C<AVColorTransferCharacteristic, IntPtr>(F("avutil"), transfer));
        public static long av_compare_mod(ulong a, ulong b, ulong mod) => C<ulong, ulong, ulong, long>(F("avutil"), a, b, mod);
        public static int av_compare_ts(long ts_a, AVRational tb_a, long ts_b, AVRational tb_b) => C<long, AVRational, long, AVRational, int>(F("avutil"), ts_a, tb_a, ts_b, tb_b);
        public static int av_cpu_count() => C<int>(F("avutil"));
        public static ulong av_cpu_max_align() => C<ulong>(F("avutil"));
        public static AVRational av_d2q(double d, int max) => C<double, int, AVRational>(F("avutil"), d, max);
        public static AVRational av_div_q(AVRational b, AVRational c) => C<AVRational, AVRational, AVRational>(F("avutil"), b, c);
        public static int av_filename_number_test(string filename) => S(filename, p => C<IntPtr, int>(F("avformat"), p));
        public static void av_force_cpu_flags(int flags) => V<int>(F("avutil"), flags);
        public static string av_frame_side_data_name(AVFrameSideDataType type) => Str(C<AVFrameSideDataType, IntPtr>(F("avutil"), type));
        public static long av_gcd(long a, long b) => C<long, long, long>(F("avutil"), a, b);
        public static AVSampleFormat av_get_alt_sample_fmt(AVSampleFormat sample_fmt, int planar) => C<AVSampleFormat, int, AVSampleFormat>(F("avutil"), sample_fmt, planar);
        public static int av_get_bits_per_sample(AVCodecID codec_id) => C<AVCodecID, int>(F("avcodec"), codec_id);
        public static int av_get_bytes_per_sample(AVSampleFormat sample_fmt) => C<AVSampleFormat, int>(F("avutil"), sample_fmt);
        public static string av_get_channel_description(ulong channel) => Str(C<ulong, IntPtr>(F("avutil"), channel));
        public static ulong av_get_channel_layout(string name) => S(name, p => C<IntPtr, ulong>(F("avutil"), p));
        public static int av_get_channel_layout_channel_index(ulong channel_layout, ulong channel) => C<ulong, ulong, int>(F("avutil"), channel_layout, channel);
        public static int av_get_channel_layout_nb_channels(ulong channel_layout) => C<ulong, int>(F("avutil"), channel_layout);
        public static string av_get_channel_name(ulong channel) => Str(C<ulong, IntPtr>(F("avutil"), channel));
        public static string av_get_colorspace_name(AVColorSpace val) => Str(C<AVColorSpace, IntPtr>(F("avutil"), val));
        public static int av_get_cpu_flags() => C<int>(F("avutil"));
        public static long av_get_default_channel_layout(int nb_channels) => C<int, long>(F("avutil"), nb_channels);
        public static int av_get_exact_bits_per_sample(AVCodecID codec_id) => C<AVCodecID, int>(F("avcodec"), codec_id);
        public static string av_get_media_type_string(AVMediaType media_type) => Str(C<AVMediaType, IntPtr>(F("avutil"), media_type));
        public static AVSampleFormat av_get_packed_sample_fmt(AVSampleFormat sample_fmt) => C<AVSampleFormat, AVSampleFormat>(F("avutil"), sample_fmt);
        public static AVCodecID av_get_pcm_codec(AVSampleFormat fmt, int be) => C<AVSampleFormat, int, AVCodecID>(F("avcodec"), fmt, be);
        public static byte av_get_picture_type_char(AVPictureType pict_type) => C<AVPictureType, byte>(F("avutil"), pict_type);
        public static AVPixelFormat av_get_pix_fmt(string name) => S(name, p => C<IntPtr, AVPixelFormat>(F("avutil"), p));
        public static int av_get_pix_fmt_loss(AVPixelFormat dst_pix_fmt, AVPixelFormat src_pix_fmt, int has_alpha) => C<AVPixelFormat, AVPixelFormat, int, int>(F("avutil"), dst_pix_fmt, src_pix_fmt, has_alpha);
        public static string av_get_pix_fmt_name(AVPixelFormat pix_fmt) => Str(C<AVPixelFormat, IntPtr>(F("avutil"), pix_fmt));
        public static AVSampleFormat av_get_planar_sample_fmt(AVSampleFormat sample_fmt) => C<AVSampleFormat, AVSampleFormat>(F("avutil"), sample_fmt);
        public static AVSampleFormat av_get_sample_fmt(string name) => S(name, p => C<IntPtr, AVSampleFormat>(F("avutil"), p));
        public static string av_get_sample_fmt_name(AVSampleFormat sample_fmt) => Str(C<AVSampleFormat, IntPtr>(F("avutil"), sample_fmt));
        public static AVRational av_get_time_base_q() => C<AVRational>(F("avutil"));
        public static long av_gettime() => C<long>(F("avutil"));
        public static long av_gettime_relative() => C<long>(F("avutil"));
        public static int av_gettime_relative_is_monotonic() => C<int>(F("avutil"));
        public static AVHWDeviceType av_hwdevice_find_type_by_name(string name) => S(name, p => C<IntPtr, AVHWDeviceType>(F("avutil"), p));
        public static string av_hwdevice_get_type_name(AVHWDeviceType type) => Str(C<AVHWDeviceType, IntPtr>(F("avutil"), type));
        public static AVHWDeviceType av_hwdevice_iterate_types(AVHWDeviceType prev) => C<AVHWDeviceType, AVHWDeviceType>(F("avutil"), prev);
        public static int av_image_check_sar(uint w, uint h, AVRational sar) => C<uint, uint, AVRational, int>(F("avutil"), w, h, sar);
        public static int av_image_get_buffer_size(AVPixelFormat pix_fmt, int width, int height, int align) => C<AVPixelFormat, int, int, int, int>(F("avutil"), pix_fmt, width, height, align);
        public static int av_image_get_linesize(AVPixelFormat pix_fmt, int width, int plane) => C<AVPixelFormat, int, int, int>(F("avutil"), pix_fmt, width, plane);
        /// <summary>
        /// libavcodec of FFmpeg 5.x no longer exports av_lockmgr_register, so against the 5.1
        /// libraries this stub loads, the call throws NotSupportedException. Under FFmpeg.AutoGen
        /// 4.2.2 with FFmpeg 4.2 libraries, it registers the lock manager callback.
        /// </summary>
        public static int av_lockmgr_register(av_lockmgr_register_cb_func cb) => C<av_lockmgr_register_cb_func, int>(F("avcodec"), cb);
        public static int av_log2(uint v) => C<uint, int>(F("avutil"), v);
        public static int av_log2_16bit(uint v) => C<uint, int>(F("avutil"), v);
        public static int av_log_get_flags() => C<int>(F("avutil"));
        public static int av_log_get_level() => C<int>(F("avutil"));
        public static void av_log_set_callback(av_log_set_callback_callback_func callback) => V<av_log_set_callback_callback_func>(F("avutil"), callback);
        public static void av_log_set_flags(int arg) => V<int>(F("avutil"), arg);
        public static void av_log_set_level(int level) => V<int>(F("avutil"), level);
        public static int av_match_ext(string filename, string extensions) => S(filename, p => S(extensions, q => C<IntPtr, IntPtr, int>(F("avformat"), p, q)));
        public static void av_max_alloc(ulong max) => V<ulong>(F("avutil"), max);
        public static AVRational av_mul_q(AVRational b, AVRational c) => C<AVRational, AVRational, AVRational>(F("avutil"), b, c);
        public static int av_nearer_q(AVRational q, AVRational q1, AVRational q2) => C<AVRational, AVRational, AVRational, int>(F("avutil"), q, q1, q2);
        public static string av_packet_side_data_name(AVPacketSideDataType type) => Str(C<AVPacketSideDataType, IntPtr>(F("avcodec"), type));
        public static int av_parse_cpu_flags(string s) => S(s, p => C<IntPtr, int>(F("avutil"), p));
        public static int av_pix_fmt_count_planes(AVPixelFormat pix_fmt) => C<AVPixelFormat, int>(F("avutil"), pix_fmt);
        public static AVPixelFormat av_pix_fmt_swap_endianness(AVPixelFormat pix_fmt) => C<AVPixelFormat, AVPixelFormat>(F("avutil"), pix_fmt);
        public static uint av_q2intfloat(AVRational q) => C<AVRational, uint>(F("avutil"), q);
        /// <summary>
        /// libavformat of FFmpeg 5.x no longer exports av_register_all, so here it throws
        /// NotSupportedException. Under FFmpeg.AutoGen 4.2.2 with FFmpeg 4.2 libraries, it
        /// registers the muxers, demuxers and protocols.
        /// </summary>
        public static void av_register_all() => V(F("avformat"));
        public static long av_rescale(long a, long b, long c) => C<long, long, long, long>(F("avutil"), a, b, c);
        public static long av_rescale_q(long a, AVRational bq, AVRational cq) => C<long, AVRational, AVRational, long>(F("avutil"), a, bq, cq);
        public static long av_rescale_q_rnd(long a, AVRational bq, AVRational cq, AVRounding rnd) => C<long, AVRational, AVRational, AVRounding, long>(F("avutil"), a, bq, cq, rnd);
        public static long av_rescale_rnd(long a, long b, long c, AVRounding rnd) => C<long, long, long, AVRounding, long>(F("avutil"), a, b, c, rnd);
        public static int av_sample_fmt_is_planar(AVSampleFormat sample_fmt) => C<AVSampleFormat, int>(F("avutil"), sample_fmt);
        public static void av_set_cpu_flags_mask(int mask) => V<int>(F("avutil"), mask);
        public static AVRational av_sub_q(AVRational b, AVRational c) => C<AVRational, AVRational, AVRational>(F("avutil"), b, c);
        public static int av_timecode_adjust_ntsc_framenum2(int framenum, int fps) => C<int, int, int>(F("avutil"), framenum, fps);
        public static int av_timecode_check_frame_rate(AVRational rate) => C<AVRational, int>(F("avutil"), rate);
        public static int av_usleep(uint usec) => C<uint, int>(F("avutil"), usec);
        public static string av_version_info() => Str(C<IntPtr>(F("avutil")));
        public static AVChromaLocation avcodec_chroma_pos_to_enum(int xpos, int ypos) => C<int, int, AVChromaLocation>(F("avcodec"), xpos, ypos);
        public static string avcodec_configuration() => Str(C<IntPtr>(F("avcodec")));
        public static string avcodec_get_name(AVCodecID id) => Str(C<AVCodecID, IntPtr>(F("avcodec"), id));
        public static int avcodec_get_pix_fmt_loss(AVPixelFormat dst_pix_fmt, AVPixelFormat src_pix_fmt, int has_alpha) => C<AVPixelFormat, AVPixelFormat, int, int>(F("avcodec"), dst_pix_fmt, src_pix_fmt, has_alpha);
        public static AVMediaType avcodec_get_type(AVCodecID codec_id) => C<AVCodecID, AVMediaType>(F("avcodec"), codec_id);
        public static string avcodec_license() => Str(C<IntPtr>(F("avcodec")));
        public static uint avcodec_pix_fmt_to_codec_tag(AVPixelFormat pix_fmt) => C<AVPixelFormat, uint>(F("avcodec"), pix_fmt);
        public static string avcodec_profile_name(AVCodecID codec_id, int profile) => Str(C<AVCodecID, int, IntPtr>(F("avcodec"), codec_id, profile));
        /// <summary>
        /// avcodec_register_all is gone from libavcodec in FFmpeg 5.x, so this stub throws
        /// NotSupportedException where FFmpeg.AutoGen 4.2.2 on FFmpeg 4.2 registers the codecs.
        /// </summary>
        public static void avcodec_register_all() => V(F("avcodec"));
        public static uint avcodec_version() => C<uint>(F("avcodec"));
        public static string avdevice_configuration() => Str(C<IntPtr>(F("avdevice")));
        public static string avdevice_license() => Str(C<IntPtr>(F("avdevice")));
        public static void avdevice_register_all() => V(F("avdevice"));
        public static uint avdevice_version() => C<uint>(F("avdevice"));
        public static string avfilter_configuration() => Str(C<IntPtr>(F("avfilter")));
        public static string avfilter_license() => Str(C<IntPtr>(F("avfilter")));
        /// <summary>
        /// avfilter_register_all is gone from libavfilter in FFmpeg 5.x, so this throws
        /// NotSupportedException where FFmpeg.AutoGen 4.2.2 on FFmpeg 4.2 registers the filters.
        /// </summary>
        public static void avfilter_register_all() => V(F("avfilter"));
        public static uint avfilter_version() => C<uint>(F("avfilter"));
        public static string avformat_configuration() => Str(C<IntPtr>(F("avformat")));
        public static string avformat_license() => Str(C<IntPtr>(F("avformat")));
        public static int avformat_network_deinit() => C<int>(F("avformat"));
        public static int avformat_network_init() => C<int>(F("avformat"));
        public static uint avformat_version() => C<uint>(F("avformat"));
        public static int avio_check(string url, int flags) => S(url, p => C<IntPtr, int, int>(F("avformat"), p, flags));
        public static string avio_find_protocol_name(string url) => S(url, p => Str(C<IntPtr, IntPtr>(F("avformat"), p)));
        /// <summary>
        /// The avpicture functions were removed from libavcodec in FFmpeg 5.x, so
        /// avpicture_get_size throws NotSupportedException here. FFmpeg.AutoGen 4.2.2 on FFmpeg 4.2
        /// returns the buffer size.
        /// </summary>
        public static int avpicture_get_size(AVPixelFormat pix_fmt, int width, int height) => C<AVPixelFormat, int, int, int>(F("avcodec"), pix_fmt, width, height);
        public static int avpriv_io_delete(string url) => S(url, p => C<IntPtr, int>(F("avformat"), p));
        public static int avpriv_io_move(string url_src, string url_dst) => S(url_src, p => S(url_dst, q => C<IntPtr, IntPtr, int>(F("avformat"), p, q)));
        public static string avutil_configuration() => Str(C<IntPtr>(F("avutil")));
        public static string avutil_license() => Str(C<IntPtr>(F("avutil")));
        public static uint avutil_version() => C<uint>(F("avutil"));
        public static string postproc_configuration() => Str(C<IntPtr>(F("postproc")));
        public static string postproc_license() => Str(C<IntPtr>(F("postproc")));
        public static uint postproc_version() => C<uint>(F("postproc"));
        public static string swresample_configuration() => Str(C<IntPtr>(F("swresample")));
        public static string swresample_license() => Str(C<IntPtr>(F("swresample")));
        public static uint swresample_version() => C<uint>(F("swresample"));
        public static int sws_isSupportedEndiannessConversion(AVPixelFormat pix_fmt) => C<AVPixelFormat, int>(F("swscale"), pix_fmt);
        public static int sws_isSupportedInput(AVPixelFormat pix_fmt) => C<AVPixelFormat, int>(F("swscale"), pix_fmt);
        public static int sws_isSupportedOutput(AVPixelFormat pix_fmt) => C<AVPixelFormat, int>(F("swscale"), pix_fmt);
        public static string swscale_configuration() => Str(C<IntPtr>(F("swscale")));
        public static string swscale_license() => Str(C<IntPtr>(F("swscale")));
        public static uint swscale_version() => C<uint>(F("swscale"));
    }
}
