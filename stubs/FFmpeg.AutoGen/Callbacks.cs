// Stand-in for FFmpeg.AutoGen 4.2.2 (only 7.1.1 is served): the callback delegates that the Fakes shims name, and
// the *_func wrappers that carry a callback to FFmpeg as a function pointer. A delegate converts to its wrapper;
// the caller keeps the delegate alive while FFmpeg may call it. Pointers to structures this stand-in lacks are void*.
using System;
using System.Runtime.InteropServices;

namespace FFmpeg.AutoGen
{
    public unsafe delegate int av_tree_find_cmp(void* key, void* b);
    public unsafe delegate int av_tree_insert_cmp(void* key, void* b);
    public unsafe delegate void AVBitStreamFilter_close(AVBSFContext* ctx);
    public unsafe delegate int AVBitStreamFilter_filter(AVBSFContext* ctx, void* pkt);
    public unsafe delegate void AVBitStreamFilter_flush(AVBSFContext* ctx);
    public unsafe delegate int AVBitStreamFilter_init(AVBSFContext* ctx);
    public unsafe delegate AVClass* AVClass_child_class_next(AVClass* prev);
    public unsafe delegate void* AVClass_child_next(void* obj, void* prev);
    public unsafe delegate int AVClass_get_category(void* ctx);
    public unsafe delegate byte* AVClass_item_name(void* ctx);
    public unsafe delegate int AVClass_query_ranges(void** ranges, void* obj, byte* key, int flags);
    public unsafe delegate int AVCodec_close(AVCodecContext* avctx);
    public unsafe delegate int AVCodec_decode(AVCodecContext* avctx, void* outdata, int* outdata_size, void* avpkt);
    public unsafe delegate int avcodec_default_execute2_func(AVCodecContext* c2, void* arg2, int jobnr, int threadnr);
    public unsafe delegate int avcodec_default_execute_func(AVCodecContext* c2, void* arg2);
    public unsafe delegate int AVCodec_encode2(AVCodecContext* avctx, void* avpkt, void* frame, int* got_packet_ptr);
    public unsafe delegate int AVCodec_encode_sub(AVCodecContext* avctx, byte* buf, int buf_size, void* sub);
    public unsafe delegate void AVCodec_flush(AVCodecContext* avctx);
    public unsafe delegate int AVCodec_init(AVCodecContext* avctx);
    public unsafe delegate void AVCodec_init_static_data(AVCodec* codec);
    public unsafe delegate int AVCodec_init_thread_copy(AVCodecContext* avctx);
    public unsafe delegate int AVCodec_receive_frame(AVCodecContext* avctx, void* frame);
    public unsafe delegate int AVCodec_receive_packet(AVCodecContext* avctx, void* avpkt);
    public unsafe delegate int AVCodec_send_frame(AVCodecContext* avctx, void* frame);
    public unsafe delegate int AVCodec_update_thread_context(AVCodecContext* dst, AVCodecContext* src);
    public unsafe delegate void AVCodecContext_draw_horiz_band(AVCodecContext* s, void* src, int_array8* offset, int y, int type, int height);
    public unsafe delegate int AVCodecContext_execute(AVCodecContext* c, func_func func, void* arg2, int* ret, int count, int size);
    public unsafe delegate int AVCodecContext_execute2(AVCodecContext* c, func_func func, void* arg2, int* ret, int count);
    public unsafe delegate int AVCodecContext_get_buffer2(AVCodecContext* s, void* frame, int flags);
    public unsafe delegate AVPixelFormat AVCodecContext_get_format(AVCodecContext* s, AVPixelFormat* fmt);
    public unsafe delegate void AVCodecContext_rtp_callback(AVCodecContext* avctx, void* data, int size, int mb_nb);
    public unsafe delegate void AVCodecParser_parser_close(AVCodecParserContext* s);
    public unsafe delegate int AVCodecParser_parser_init(AVCodecParserContext* s);
    public unsafe delegate int AVCodecParser_parser_parse(AVCodecParserContext* s, AVCodecContext* avctx, byte** poutbuf, int* poutbuf_size, byte* buf, int buf_size);
    public unsafe delegate int AVCodecParser_split(AVCodecContext* avctx, byte* buf, int buf_size);
    public unsafe delegate void AVD3D11VADeviceContext_lock(void* lock_ctx);
    public unsafe delegate void AVD3D11VADeviceContext_unlock(void* lock_ctx);
    public unsafe delegate int AVHWAccel_alloc_frame(AVCodecContext* avctx, void* frame);
    public unsafe delegate void AVHWAccel_decode_mb(void* s);
    public unsafe delegate int AVHWAccel_decode_params(AVCodecContext* avctx, int type, byte* buf, uint buf_size);
    public unsafe delegate int AVHWAccel_decode_slice(AVCodecContext* avctx, byte* buf, uint buf_size);
    public unsafe delegate int AVHWAccel_end_frame(AVCodecContext* avctx);
    public unsafe delegate int AVHWAccel_frame_params(AVCodecContext* avctx, AVBufferRef* hw_frames_ctx);
    public unsafe delegate int AVHWAccel_init(AVCodecContext* avctx);
    public unsafe delegate int AVHWAccel_start_frame(AVCodecContext* avctx, byte* buf, uint buf_size);
    public unsafe delegate int AVHWAccel_uninit(AVCodecContext* avctx);
    public unsafe delegate void AVHWDeviceContext_free(AVHWDeviceContext* ctx);
    public unsafe delegate void AVHWFramesContext_free(AVHWFramesContext* ctx);
    public unsafe delegate int AVInputFormat_create_device_capabilities(void* s, AVDeviceCapabilitiesQuery* caps);
    public unsafe delegate int AVInputFormat_free_device_capabilities(void* s, AVDeviceCapabilitiesQuery* caps);
    public unsafe delegate int AVInputFormat_get_device_list(void* s, AVDeviceInfoList* device_list);
    public unsafe delegate int AVInputFormat_read_close(void* s);
    public unsafe delegate int AVInputFormat_read_header(void* s);
    public unsafe delegate int AVInputFormat_read_packet(void* s, void* pkt);
    public unsafe delegate int AVInputFormat_read_pause(void* s);
    public unsafe delegate int avio_alloc_context_read_packet(void* opaque, byte* buf, int buf_size);
    public unsafe delegate long avio_alloc_context_seek(void* opaque, long offset, int whence);
    public unsafe delegate int avio_alloc_context_write_packet(void* opaque, byte* buf, int buf_size);
    public unsafe delegate int AVIOContext_read_packet(void* opaque, byte* buf, int buf_size);
    public unsafe delegate int AVIOContext_read_pause(void* opaque, int pause);
    public unsafe delegate long AVIOContext_read_seek(void* opaque, int stream_index, long timestamp, int flags);
    public unsafe delegate long AVIOContext_seek(void* opaque, long offset, int whence);
    public unsafe delegate int AVIOContext_short_seek_get(void* opaque);
    public unsafe delegate ulong AVIOContext_update_checksum(ulong checksum, byte* buf, uint size);
    public unsafe delegate int AVIOContext_write_data_type(void* opaque, byte* buf, int buf_size, int type, long time);
    public unsafe delegate int AVIOContext_write_packet(void* opaque, byte* buf, int buf_size);
    public unsafe delegate int AVIOInterruptCB_callback(void* opaque);
    public unsafe delegate int func(AVFilterContext* ctx, void* arg, int jobnr, int nb_jobs);

    public struct av_lockmgr_register_cb_func
    {
        public IntPtr Pointer;
    }

    public struct av_log_set_callback_callback_func
    {
        public IntPtr Pointer;
    }

    public struct av_tree_find_cmp_func
    {
        public IntPtr Pointer;

        public static implicit operator av_tree_find_cmp_func(av_tree_find_cmp func) => new av_tree_find_cmp_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct av_tree_insert_cmp_func
    {
        public IntPtr Pointer;

        public static implicit operator av_tree_insert_cmp_func(av_tree_insert_cmp func) => new av_tree_insert_cmp_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVBitStreamFilter_close_func
    {
        public IntPtr Pointer;

        public static implicit operator AVBitStreamFilter_close_func(AVBitStreamFilter_close func) => new AVBitStreamFilter_close_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVBitStreamFilter_filter_func
    {
        public IntPtr Pointer;

        public static implicit operator AVBitStreamFilter_filter_func(AVBitStreamFilter_filter func) => new AVBitStreamFilter_filter_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVBitStreamFilter_flush_func
    {
        public IntPtr Pointer;

        public static implicit operator AVBitStreamFilter_flush_func(AVBitStreamFilter_flush func) => new AVBitStreamFilter_flush_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVBitStreamFilter_init_func
    {
        public IntPtr Pointer;

        public static implicit operator AVBitStreamFilter_init_func(AVBitStreamFilter_init func) => new AVBitStreamFilter_init_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVClass_child_class_next_func
    {
        public IntPtr Pointer;

        public static implicit operator AVClass_child_class_next_func(AVClass_child_class_next func) => new AVClass_child_class_next_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVClass_child_next_func
    {
        public IntPtr Pointer;

        public static implicit operator AVClass_child_next_func(AVClass_child_next func) => new AVClass_child_next_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVClass_get_category_func
    {
        public IntPtr Pointer;

        public static implicit operator AVClass_get_category_func(AVClass_get_category func) => new AVClass_get_category_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVClass_item_name_func
    {
        public IntPtr Pointer;

        public static implicit operator AVClass_item_name_func(AVClass_item_name func) => new AVClass_item_name_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVClass_query_ranges_func
    {
        public IntPtr Pointer;

        public static implicit operator AVClass_query_ranges_func(AVClass_query_ranges func) => new AVClass_query_ranges_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodec_close_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodec_close_func(AVCodec_close func) => new AVCodec_close_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodec_decode_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodec_decode_func(AVCodec_decode func) => new AVCodec_decode_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct avcodec_default_execute2_func_func
    {
        public IntPtr Pointer;

        public static implicit operator avcodec_default_execute2_func_func(avcodec_default_execute2_func func) => new avcodec_default_execute2_func_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct avcodec_default_execute_func_func
    {
        public IntPtr Pointer;

        public static implicit operator avcodec_default_execute_func_func(avcodec_default_execute_func func) => new avcodec_default_execute_func_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodec_encode2_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodec_encode2_func(AVCodec_encode2 func) => new AVCodec_encode2_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodec_encode_sub_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodec_encode_sub_func(AVCodec_encode_sub func) => new AVCodec_encode_sub_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodec_flush_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodec_flush_func(AVCodec_flush func) => new AVCodec_flush_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodec_init_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodec_init_func(AVCodec_init func) => new AVCodec_init_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodec_init_static_data_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodec_init_static_data_func(AVCodec_init_static_data func) => new AVCodec_init_static_data_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodec_init_thread_copy_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodec_init_thread_copy_func(AVCodec_init_thread_copy func) => new AVCodec_init_thread_copy_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodec_receive_frame_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodec_receive_frame_func(AVCodec_receive_frame func) => new AVCodec_receive_frame_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodec_receive_packet_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodec_receive_packet_func(AVCodec_receive_packet func) => new AVCodec_receive_packet_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodec_send_frame_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodec_send_frame_func(AVCodec_send_frame func) => new AVCodec_send_frame_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodec_update_thread_context_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodec_update_thread_context_func(AVCodec_update_thread_context func) => new AVCodec_update_thread_context_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodecContext_draw_horiz_band_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodecContext_draw_horiz_band_func(AVCodecContext_draw_horiz_band func) => new AVCodecContext_draw_horiz_band_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodecContext_execute2_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodecContext_execute2_func(AVCodecContext_execute2 func) => new AVCodecContext_execute2_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodecContext_execute_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodecContext_execute_func(AVCodecContext_execute func) => new AVCodecContext_execute_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodecContext_get_buffer2_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodecContext_get_buffer2_func(AVCodecContext_get_buffer2 func) => new AVCodecContext_get_buffer2_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodecContext_get_format_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodecContext_get_format_func(AVCodecContext_get_format func) => new AVCodecContext_get_format_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodecContext_rtp_callback_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodecContext_rtp_callback_func(AVCodecContext_rtp_callback func) => new AVCodecContext_rtp_callback_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodecParser_parser_close_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodecParser_parser_close_func(AVCodecParser_parser_close func) => new AVCodecParser_parser_close_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodecParser_parser_init_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodecParser_parser_init_func(AVCodecParser_parser_init func) => new AVCodecParser_parser_init_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodecParser_parser_parse_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodecParser_parser_parse_func(AVCodecParser_parser_parse func) => new AVCodecParser_parser_parse_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVCodecParser_split_func
    {
        public IntPtr Pointer;

        public static implicit operator AVCodecParser_split_func(AVCodecParser_split func) => new AVCodecParser_split_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVD3D11VADeviceContext_lock_func
    {
        public IntPtr Pointer;

        public static implicit operator AVD3D11VADeviceContext_lock_func(AVD3D11VADeviceContext_lock func) => new AVD3D11VADeviceContext_lock_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVD3D11VADeviceContext_unlock_func
    {
        public IntPtr Pointer;

        public static implicit operator AVD3D11VADeviceContext_unlock_func(AVD3D11VADeviceContext_unlock func) => new AVD3D11VADeviceContext_unlock_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVHWAccel_alloc_frame_func
    {
        public IntPtr Pointer;

        public static implicit operator AVHWAccel_alloc_frame_func(AVHWAccel_alloc_frame func) => new AVHWAccel_alloc_frame_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVHWAccel_decode_mb_func
    {
        public IntPtr Pointer;

        public static implicit operator AVHWAccel_decode_mb_func(AVHWAccel_decode_mb func) => new AVHWAccel_decode_mb_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVHWAccel_decode_params_func
    {
        public IntPtr Pointer;

        public static implicit operator AVHWAccel_decode_params_func(AVHWAccel_decode_params func) => new AVHWAccel_decode_params_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVHWAccel_decode_slice_func
    {
        public IntPtr Pointer;

        public static implicit operator AVHWAccel_decode_slice_func(AVHWAccel_decode_slice func) => new AVHWAccel_decode_slice_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVHWAccel_end_frame_func
    {
        public IntPtr Pointer;

        public static implicit operator AVHWAccel_end_frame_func(AVHWAccel_end_frame func) => new AVHWAccel_end_frame_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVHWAccel_frame_params_func
    {
        public IntPtr Pointer;

        public static implicit operator AVHWAccel_frame_params_func(AVHWAccel_frame_params func) => new AVHWAccel_frame_params_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVHWAccel_init_func
    {
        public IntPtr Pointer;

        public static implicit operator AVHWAccel_init_func(AVHWAccel_init func) => new AVHWAccel_init_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVHWAccel_start_frame_func
    {
        public IntPtr Pointer;

        public static implicit operator AVHWAccel_start_frame_func(AVHWAccel_start_frame func) => new AVHWAccel_start_frame_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVHWAccel_uninit_func
    {
        public IntPtr Pointer;

        public static implicit operator AVHWAccel_uninit_func(AVHWAccel_uninit func) => new AVHWAccel_uninit_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVHWDeviceContext_free_func
    {
        public IntPtr Pointer;

        public static implicit operator AVHWDeviceContext_free_func(AVHWDeviceContext_free func) => new AVHWDeviceContext_free_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVHWFramesContext_free_func
    {
        public IntPtr Pointer;

        public static implicit operator AVHWFramesContext_free_func(AVHWFramesContext_free func) => new AVHWFramesContext_free_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVInputFormat_create_device_capabilities_func
    {
        public IntPtr Pointer;

        public static implicit operator AVInputFormat_create_device_capabilities_func(AVInputFormat_create_device_capabilities func) => new AVInputFormat_create_device_capabilities_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVInputFormat_free_device_capabilities_func
    {
        public IntPtr Pointer;

        public static implicit operator AVInputFormat_free_device_capabilities_func(AVInputFormat_free_device_capabilities func) => new AVInputFormat_free_device_capabilities_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVInputFormat_get_device_list_func
    {
        public IntPtr Pointer;

        public static implicit operator AVInputFormat_get_device_list_func(AVInputFormat_get_device_list func) => new AVInputFormat_get_device_list_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVInputFormat_read_close_func
    {
        public IntPtr Pointer;

        public static implicit operator AVInputFormat_read_close_func(AVInputFormat_read_close func) => new AVInputFormat_read_close_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVInputFormat_read_header_func
    {
        public IntPtr Pointer;

        public static implicit operator AVInputFormat_read_header_func(AVInputFormat_read_header func) => new AVInputFormat_read_header_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVInputFormat_read_packet_func
    {
        public IntPtr Pointer;

        public static implicit operator AVInputFormat_read_packet_func(AVInputFormat_read_packet func) => new AVInputFormat_read_packet_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVInputFormat_read_pause_func
    {
        public IntPtr Pointer;

        public static implicit operator AVInputFormat_read_pause_func(AVInputFormat_read_pause func) => new AVInputFormat_read_pause_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct avio_alloc_context_read_packet_func
    {
        public IntPtr Pointer;

        public static implicit operator avio_alloc_context_read_packet_func(avio_alloc_context_read_packet func) => new avio_alloc_context_read_packet_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct avio_alloc_context_seek_func
    {
        public IntPtr Pointer;

        public static implicit operator avio_alloc_context_seek_func(avio_alloc_context_seek func) => new avio_alloc_context_seek_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct avio_alloc_context_write_packet_func
    {
        public IntPtr Pointer;

        public static implicit operator avio_alloc_context_write_packet_func(avio_alloc_context_write_packet func) => new avio_alloc_context_write_packet_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVIOContext_read_packet_func
    {
        public IntPtr Pointer;

        public static implicit operator AVIOContext_read_packet_func(AVIOContext_read_packet func) => new AVIOContext_read_packet_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVIOContext_read_pause_func
    {
        public IntPtr Pointer;

        public static implicit operator AVIOContext_read_pause_func(AVIOContext_read_pause func) => new AVIOContext_read_pause_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVIOContext_read_seek_func
    {
        public IntPtr Pointer;

        public static implicit operator AVIOContext_read_seek_func(AVIOContext_read_seek func) => new AVIOContext_read_seek_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVIOContext_seek_func
    {
        public IntPtr Pointer;

        public static implicit operator AVIOContext_seek_func(AVIOContext_seek func) => new AVIOContext_seek_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVIOContext_short_seek_get_func
    {
        public IntPtr Pointer;

        public static implicit operator AVIOContext_short_seek_get_func(AVIOContext_short_seek_get func) => new AVIOContext_short_seek_get_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVIOContext_update_checksum_func
    {
        public IntPtr Pointer;

        public static implicit operator AVIOContext_update_checksum_func(AVIOContext_update_checksum func) => new AVIOContext_update_checksum_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVIOContext_write_data_type_func
    {
        public IntPtr Pointer;

        public static implicit operator AVIOContext_write_data_type_func(AVIOContext_write_data_type func) => new AVIOContext_write_data_type_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVIOContext_write_packet_func
    {
        public IntPtr Pointer;

        public static implicit operator AVIOContext_write_packet_func(AVIOContext_write_packet func) => new AVIOContext_write_packet_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct AVIOInterruptCB_callback_func
    {
        public IntPtr Pointer;

        public static implicit operator AVIOInterruptCB_callback_func(AVIOInterruptCB_callback func) => new AVIOInterruptCB_callback_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

    public struct func_func
    {
        public IntPtr Pointer;

        public static implicit operator func_func(func func) => new func_func { Pointer = func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func) };
    }

}
