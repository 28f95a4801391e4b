// Stand-in for FFmpeg.AutoGen 4.2.2 (only 7.1.1 is served): the structures, enums and fixed-size arrays that the
// Fakes shims name. No caller reads the fields of most structures or names an enum value: those stay empty and
// serve as pointer targets and shim keys. A fixed-size array converts to a managed array of its Size items.
using System;

namespace FFmpeg.AutoGen
{
    public struct AVRational
    {
        public int num;
        public int den;
    }

    /// <summary>
    /// In the library many of these structures carry the fields of the matching FFmpeg C structure.
    /// Here every one is empty, so its size is that of an empty struct. Stepping a pointer to one,
    /// or reading a member, does not match native memory.
    /// </summary>
    public struct AVABufferSinkParams { }
    public struct AVAudioFifo { }
    public struct AVBitStreamFilter { }
    public struct AVBitStreamFilterContext { }
    public struct AVBPrint { }
    public struct AVBSFContext { }
    public struct AVBSFInternal { }
    public struct AVBSFList { }
    public struct AVBuffer { }
    public struct AVBufferPool { }
    public struct AVBufferRef { }
    public struct AVBufferSinkParams { }
    public struct AVBufferSrcParameters { }
    public struct AVChapter { }
    public struct AVClass { }
    public struct AVCodec { }
    public struct AVCodecContext { }
    public struct AVCodecDefault { }
    public struct AVCodecDescriptor { }
    public struct AVCodecHWConfig { }
    public struct AVCodecHWConfigInternal { }
    public struct AVCodecInternal { }
    public struct AVCodecParameters { }
    public struct AVCodecParser { }
    public struct AVCodecParserContext { }
    public struct AVCodecTag { }
    public struct AVComponentDescriptor { }
    public struct AVCPBProperties { }
    public struct AVD3D11FrameDescriptor { }
    public struct AVD3D11VAContext { }
    public struct AVD3D11VADeviceContext { }
    public struct AVD3D11VAFramesContext { }
    public struct AVDeviceCapabilitiesQuery { }
    public struct AVDeviceInfo { }
    public struct AVDeviceInfoList { }
    public struct AVDeviceRect { }
    public struct AVDictionary { }
    public struct AVDictionaryEntry { }
    public struct AVDXVA2DeviceContext { }
    public struct AVDXVA2FramesContext { }
    public struct AVFifoBuffer { }
    public struct AVFilter { }
    public struct AVFilterChannelLayouts { }
    public struct AVFilterCommand { }
    public struct AVFilterContext { }
    public struct AVFilterFormats { }
    public struct AVFilterGraph { }
    public struct AVFilterGraphInternal { }
    public struct AVHWAccel { }
    public struct AVHWDeviceContext { }
    public struct AVHWDeviceInternal { }
    public struct AVHWFramesConstraints { }
    public struct AVHWFramesContext { }
    public struct AVHWFramesInternal { }
    public struct AVIndexEntry { }
    public struct AVInputFormat { }
    public struct AVIOContext { }
    public struct AVIODirContext { }
    public struct AVIODirEntry { }
    public struct AVIOInterruptCB { }

    /// <summary>
    /// The library's enums list FFmpeg's named values. These have none, so a value here is only a
    /// cast number.
    /// </summary>
    public enum AVChromaLocation { }
    public enum AVCodecID { }
    public enum AVColorPrimaries { }
    public enum AVColorRange { }
    public enum AVColorSpace { }
    public enum AVColorTransferCharacteristic { }
    public enum AVFrameSideDataType { }
    public enum AVHWDeviceType { }
    public enum AVMediaType { }
    public enum AVPacketSideDataType { }
    public enum AVPictureType { }
    public enum AVPixelFormat { }
    public enum AVRounding { }
    public enum AVSampleFormat { }

    /// <summary>
    /// The library's pointer-array structs also offer an indexer checked against Size, ToArray,
    /// UpdateFrom and an implicit conversion to a pointer array. This stub has only the fields and
    /// Size.
    /// </summary>
    public unsafe struct AVBufferRef_ptrArray8
    {
        public static readonly int Size;

        static AVBufferRef_ptrArray8()
        {
            Size = 8;
        }

        public AVBufferRef* _0, _1, _2, _3, _4, _5, _6, _7;
    }

    /// <summary>
    /// The library's fixed-size arrays also have an indexer checked against Size, plus ToArray and
    /// UpdateFrom. These stubs keep only the implicit conversion, which copies all Size items into
    /// a new managed array.
    /// </summary>
    public unsafe struct AVComponentDescriptor_array4
    {
        public static readonly int Size;

        static AVComponentDescriptor_array4()
        {
            Size = 4;
        }

        public AVComponentDescriptor _0, _1, _2, _3;

        public static implicit operator AVComponentDescriptor[](AVComponentDescriptor_array4 @struct) => new Span<AVComponentDescriptor>(&@struct, Size).ToArray();
    }

    public unsafe struct byte_array1024
    {
        public static readonly int Size;

        static byte_array1024()
        {
            Size = 1024;
        }

        public fixed byte _[1024];

        public static implicit operator byte[](byte_array1024 @struct) => new Span<byte>(&@struct, Size).ToArray();
    }

    public unsafe struct byte_array17
    {
        public static readonly int Size;

        static byte_array17()
        {
            Size = 17;
        }

        public fixed byte _[17];

        public static implicit operator byte[](byte_array17 @struct) => new Span<byte>(&@struct, Size).ToArray();
    }

    public unsafe struct byte_array61440
    {
        public static readonly int Size;

        static byte_array61440()
        {
            Size = 61440;
        }

        public fixed byte _[61440];

        public static implicit operator byte[](byte_array61440 @struct) => new Span<byte>(&@struct, Size).ToArray();
    }

    public unsafe struct byte_array8
    {
        public static readonly int Size;

        static byte_array8()
        {
            Size = 8;
        }

        public fixed byte _[8];

        public static implicit operator byte[](byte_array8 @struct) => new Span<byte>(&@struct, Size).ToArray();
    }

    public unsafe struct byte_ptrArray3
    {
        public static readonly int Size;

        static byte_ptrArray3()
        {
            Size = 3;
        }

        public byte* _0, _1, _2;
    }

    public unsafe struct byte_ptrArray4
    {
        public static readonly int Size;

        static byte_ptrArray4()
        {
            Size = 4;
        }

        public byte* _0, _1, _2, _3;
    }

    public unsafe struct byte_ptrArray8
    {
        public static readonly int Size;

        static byte_ptrArray8()
        {
            Size = 8;
        }

        public byte* _0, _1, _2, _3, _4, _5, _6, _7;
    }

    public unsafe struct double_array399
    {
        public static readonly int Size;

        static double_array399()
        {
            Size = 399;
        }

        public fixed double _[399];

        public static implicit operator double[](double_array399 @struct) => new Span<double>(&@struct, Size).ToArray();
    }

    public unsafe struct double_arrayOfArray798
    {
        public static readonly int Size;

        static double_arrayOfArray798()
        {
            Size = 2;
        }

        public fixed double _[798];

        public static implicit operator double_array399[](double_arrayOfArray798 @struct) => new Span<double_array399>(&@struct, Size).ToArray();
    }

    public unsafe struct int_array3
    {
        public static readonly int Size;

        static int_array3()
        {
            Size = 3;
        }

        public fixed int _[3];

        public static implicit operator int[](int_array3 @struct) => new Span<int>(&@struct, Size).ToArray();
    }

    public unsafe struct int_array4
    {
        public static readonly int Size;

        static int_array4()
        {
            Size = 4;
        }

        public fixed int _[4];

        public static implicit operator int[](int_array4 @struct) => new Span<int>(&@struct, Size).ToArray();
    }

    public unsafe struct int_array5
    {
        public static readonly int Size;

        static int_array5()
        {
            Size = 5;
        }

        public fixed int _[5];

        public static implicit operator int[](int_array5 @struct) => new Span<int>(&@struct, Size).ToArray();
    }

    public unsafe struct int_array8
    {
        public static readonly int Size;

        static int_array8()
        {
            Size = 8;
        }

        public fixed int _[8];

        public static implicit operator int[](int_array8 @struct) => new Span<int>(&@struct, Size).ToArray();
    }

    public unsafe struct long_array17
    {
        public static readonly int Size;

        static long_array17()
        {
            Size = 17;
        }

        public fixed long _[17];

        public static implicit operator long[](long_array17 @struct) => new Span<long>(&@struct, Size).ToArray();
    }

    public unsafe struct long_array4
    {
        public static readonly int Size;

        static long_array4()
        {
            Size = 4;
        }

        public fixed long _[4];

        public static implicit operator long[](long_array4 @struct) => new Span<long>(&@struct, Size).ToArray();
    }

    public unsafe struct short_array2
    {
        public static readonly int Size;

        static short_array2()
        {
            Size = 2;
        }

        public fixed short _[2];

        public static implicit operator short[](short_array2 @struct) => new Span<short>(&@struct, Size).ToArray();
    }

    public unsafe struct short_arrayOfArray6
    {
        public static readonly int Size;

        static short_arrayOfArray6()
        {
            Size = 3;
        }

        public fixed short _[6];

        public static implicit operator short_array2[](short_arrayOfArray6 @struct) => new Span<short_array2>(&@struct, Size).ToArray();
    }

    public unsafe struct ulong_array8
    {
        public static readonly int Size;

        static ulong_array8()
        {
            Size = 8;
        }

        public fixed ulong _[8];

        public static implicit operator ulong[](ulong_array8 @struct) => new Span<ulong>(&@struct, Size).ToArray();
    }

    public unsafe struct void_ptrArray2
    {
        public static readonly int Size;

        static void_ptrArray2()
        {
            Size = 2;
        }

        public void* _0, _1;
    }

}
