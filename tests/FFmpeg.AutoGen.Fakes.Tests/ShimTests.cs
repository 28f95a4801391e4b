/*
 * Exercises the Microsoft Fakes shims generated for the FFmpeg.AutoGen bindings. Most tests open a
 * ShimsContext, then either assign a delegate to a Shim property or call a Behave method. They
 * then call the ordinary static API and assert that the delegate's result came back. The shims
 * reach plain functions, ref fixed-array parameters, callback wrappers, a generic macro, the
 * library loaders, implicit conversions and a static constructor. Disposing the context restores
 * the real code, which several tests confirm by calling the native library after the using block.
 * A shim set with no context open throws.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using FFmpeg.AutoGen.Native;
using FFmpeg.AutoGen.Native.Fakes;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Xunit;

namespace FFmpeg.AutoGen.Fakes.Tests
{
    // Shims are process-wide, so these tests share one class and run one after another. Each sets its shims
    // before the code under test first runs: a call that the JIT has already inlined can't be detoured.
    public unsafe class ShimTests
    {
        [Fact]
        public void ShimReplacesAnFFmpegFunction()
        {
            using (ShimsContext.Create())
            {
                Shimffmpeg.avcodec_version = () => 42u;
                // The delegate stands in for the call, so the answer is 42 whatever FFmpeg library
                // is installed.
                Assert.Equal(42u, ffmpeg.avcodec_version());
            }
        }

        [Fact]
        public void ShimWritesThroughRefFixedArrayParameters()
        {
            using (ShimsContext.Create())
            {
                // The property name carries the overload's parameter types, which selects the ref
                // int_array4 overload of av_image_fill_linesizes. Because linesizes is passed by
                // ref, the delegate's write reaches the caller's struct: a width of 640 goes in
                // and element 0 reads back 640.
                Shimffmpeg.av_image_fill_linesizesint_array4RefAVPixelFormatInt32 = (ref int_array4 linesizes, AVPixelFormat pix_fmt, int width) =>
                {
                    linesizes._[0] = width;
                    return 1;
                };
                var linesizes = new int_array4();
                Assert.Equal(1, ffmpeg.av_image_fill_linesizes(ref linesizes, default, 640));
                Assert.Equal(640, linesizes._[0]);
            }
        }

        [Fact]
        public void ShimReceivesTheCallbackWrapper()
        {
            using (ShimsContext.Create())
            {
                var seen = IntPtr.Zero;
                // The shim receives the wrapper struct the caller built, so the Pointer it records
                // is the 7 set below.
                Shimffmpeg.av_log_set_callbackav_log_set_callback_callback_func = callback => seen = callback.Pointer;
                ffmpeg.av_log_set_callback(new av_log_set_callback_callback_func { Pointer = new IntPtr(7) });
                Assert.Equal(new IntPtr(7), seen);
            }
        }

        [Fact]
        public void GenericMacroShimTakesOnlyItsTypeArgument()
        {
            using (ShimsContext.Create())
            {
                // The shim is registered for the int type argument alone. AVERROR(22) gives 1000 +
                // 22 = 1022, while AVERROR(22L) still runs the real code and gives -22.
                Shimffmpeg.AVERROROf1M0<int>(e => 1000 + e);
                Assert.Equal(1022, ffmpeg.AVERROR(22));
                Assert.Equal(-22, ffmpeg.AVERROR(22L));
            }
        }

        [Fact]
        public void LoaderShimsDecideWhichLibrariesFunctionsUse()
        {
            using (ShimsContext.Create())
            {
                string asked = null;
                Shimffmpeg.RootPathGet = () => "/opt/ffmpeg";
                // The delegate reads ffmpeg.RootPath, which the line above shims, so a request for
                // avshim is recorded as /opt/ffmpeg/avshim.
                Shimffmpeg.LoadLibraryString = name =>
                {
                    asked = ffmpeg.RootPath + "/" + name;
                    return new IntPtr(7);
                };
                // GetOrLoadLibrary is a delegate-valued property. Invoking its current value
                // reaches the shimmed LoadLibrary and returns that shim's handle, 7.
                Assert.Equal(new IntPtr(7), ffmpeg.GetOrLoadLibrary("avshim"));
                Assert.Equal("/opt/ffmpeg/avshim", asked);
                // Replacing the property's value with one that returns IntPtr.Zero makes every
                // function load fail. The binding then throws NotSupportedException, whose message
                // names the function, here avutil_version.
                Shimffmpeg.GetOrLoadLibraryGet = () => name => IntPtr.Zero;
                Assert.Contains("avutil_version", Assert.Throws<NotSupportedException>(() => ffmpeg.avutil_version()).Message);
            }
        }

        [Fact]
        public void NativeLoaderShimsDecideWhatIsOpenedAndFound()
        {
            using (ShimsContext.Create())
            {
                string opened = null;
                ShimLibraryLoader.LoadNativeLibraryString = file =>
                {
                    opened = file;
                    return IntPtr.Zero;
                };
                // LoadNativeLibrary builds the file name from path, name and version: /opt/ffmpeg,
                // avutil and 57 give /opt/ffmpeg/libavutil.so.57. The shim records that name
                // instead of opening the file.
                Assert.Equal(IntPtr.Zero, LibraryLoader.LoadNativeLibrary("/opt/ffmpeg", "avutil", 57));
                Assert.Equal("/opt/ffmpeg/libavutil.so.57", opened);
                // With every symbol lookup returning IntPtr.Zero, swscale_version can't bind and
                // throws, and its message names the function.
                ShimFunctionLoader.GetFunctionPointerIntPtrString = (library, function) => IntPtr.Zero;
                Assert.Contains("swscale_version", Assert.Throws<NotSupportedException>(() => ffmpeg.swscale_version()).Message);
            }
        }

        [Fact]
        public void ShimReplacesTheDelegateToWrapperConversion()
        {
            using (ShimsContext.Create())
            {
                // The cast of a delegate to its wrapper goes through this implicit operator. Once
                // it is shimmed, the wrapper comes back with Pointer 9 whatever the delegate is.
                ShimAVIOInterruptCB_callback_func.ImplicitOpAVIOInterruptCB_callbackAVIOInterruptCB_callback_func = callback => new AVIOInterruptCB_callback_func { Pointer = new IntPtr(9) };
                AVIOInterruptCB_callback_func wrapper = (AVIOInterruptCB_callback)(opaque => 0);
                Assert.Equal(new IntPtr(9), wrapper.Pointer);
            }
        }

        [Fact]
        public void ShimReplacesTheFixedArrayToArrayConversion()
        {
            using (ShimsContext.Create())
            {
                // The implicit int_array4-to-int[] operator is shimmed, so converting an empty
                // struct yields 1, 2, 3, 4.
                Shimint_array4.ImplicitOpint_array4Int32Array = array => new[] { 1, 2, 3, 4 };
                int[] items = new int_array4();
                Assert.Equal(new[] { 1, 2, 3, 4 }, items);
            }
        }

        [Fact]
        public void ShimReplacesAStaticConstructor()
        {
            using (ShimsContext.Create())
            {
                var ran = false;
                // Reading Size triggers int_array5's static constructor, which now runs the
                // delegate. This holds only while no earlier code in the process has initialised
                // int_array5.
                Shimint_array5.StaticConstructor = () => ran = true;
                Assert.Equal(0, int_array5.Size);
                Assert.True(ran);
            }
        }

        [Fact]
        public void BehaviorsDecideWhatMembersWithoutShimsDo()
        {
            using (ShimsContext.Create())
            {
                // BehaveAsNotImplemented makes every long_array4 member that has no shim throw
                // ShimNotImplementedException. BehaveAsCurrent switches back to the real code,
                // which converts a fresh struct to four zeros.
                Shimlong_array4.BehaveAsNotImplemented();
                Assert.Throws<ShimNotImplementedException>(() => (long[])new long_array4());
                Shimlong_array4.BehaveAsCurrent();
                Assert.Equal(new long[4], (long[])new long_array4());
            }
        }

        [Fact]
        public void NotImplementedBehaviorReachesTheNativeBindings()
        {
            using (ShimsContext.Create())
            {
                // The behaviour also covers the P/Invoke declarations, so dlopen throws instead of
                // reaching the native loader.
                ShimLinuxNativeMethods.BehaveAsNotImplemented();
                Assert.Throws<ShimNotImplementedException>(() => LinuxNativeMethods.dlopen("libavutil.so.57", 2));
            }
            // Outside the context the real dlopen runs again, so this test needs libavutil.so.57
            // to be loadable on the machine.
            Assert.NotEqual(IntPtr.Zero, LinuxNativeMethods.dlopen("libavutil.so.57", 2));
        }

        [Fact]
        public void NotImplementedBehaviorSetBeforeFirstUseLeavesFFmpegWorking()
        {
            // A load of its own, where ffmpeg is not initialised yet, as in a test process that first uses it here.
            var load = new AssemblyLoadContext("ffmpeg not used yet");
            // Both types come from copies loaded into the new context. The class constructor run
            // below is therefore that copy's first, not the one the other tests already triggered.
            var ffmpegType = load.LoadFromAssemblyPath(typeof(ffmpeg).Assembly.Location).GetType(typeof(ffmpeg).FullName);
            var shimType = load.LoadFromAssemblyPath(typeof(Shimffmpeg).Assembly.Location).GetType(typeof(Shimffmpeg).FullName);
            using (ShimsContext.Create())
            {
                shimType.GetMethod(nameof(Shimffmpeg.BehaveAsNotImplemented)).Invoke(null, null);
                // The class constructor runs while every unshimmed ffmpeg member is set to throw.
                RuntimeHelpers.RunClassConstructor(ffmpegType.TypeHandle);
            }
            // After the context ends, the copy initialised under that behaviour must answer
            // av_version_info just as the normally loaded ffmpeg does.
            Assert.Equal(ffmpeg.av_version_info(), ffmpegType.GetMethod(nameof(ffmpeg.av_version_info)).Invoke(null, null));
        }

        [Fact]
        public void ShimIsGoneAfterDispose()
        {
            // This is read before any context opens, so it is the native library's own answer.
            var real = ffmpeg.av_version_info();
            using (ShimsContext.Create())
            {
                Shimffmpeg.av_version_info = () => "shimmed";
                Assert.Equal("shimmed", ffmpeg.av_version_info());
            }
            Assert.Equal(real, ffmpeg.av_version_info());
        }

        [Fact]
        public void SetterOutsideAContextIsRefused()
        {
            // With no open ShimsContext, assigning a shim fails at once, before any delegate is
            // stored.
            Assert.Throws<InvalidOperationException>(() => Shimffmpeg.av_version_info = () => "outside");
        }
    }
}
