/*
 * Installs Microsoft Fakes detours on the static members of FFmpeg.AutoGen.ffmpeg, so tests can
 * swap calls into the wrapper for delegates they supply. Each write-only property or generic
 * method passes its delegate to ShimRuntime along with the target type, the member's runtime name,
 * its return type and its exact parameter types, and together these pick the one method to
 * redirect. Generic members go through SetGenericShimPublicStatic, and the type arguments of each
 * call fix which instantiation the delegate serves. Behavior, BehaveAsCurrent and
 * BehaveAsNotImplemented decide what members without a delegate do. The class keeps no state of
 * its own: every registration lives in the Fakes runtime, and detours work only while a
 * ShimsContext is open.
 */
namespace FFmpeg.AutoGen.Fakes {
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ffmpeg 的适配器
    /// </summary>
    [ShimClass(typeof(global::FFmpeg.AutoGen.ffmpeg))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("ffmpeg 的填充码")]
    public sealed class Shimffmpeg : ShimBase {
        
        /// <summary>
        /// Private, so no code outside the class can create an instance; every member used to
        /// install shims is static. The base call names typeof(ffmpeg) as the shimmed type, the
        /// same type that each registration below passes.
        /// </summary>
        private Shimffmpeg() : 
                base(typeof(global::FFmpeg.AutoGen.ffmpeg)) {
        }


        /// <summary>
        /// 将AVERROR 成员设置为返回 Int32 的方法
        /// </summary>
        [ShimMethod("AVERROR", 24)]
        public static void AVERROROf1M0<T1>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T1, int> shim) {
            // Both arrays carry T1. The first closes the generic AVERROR and the second is its
            // single parameter type, so AVERROROf1M0<int> redirects AVERROR<int> with a Func<int,
            // int>, and the result type stays fixed at int.
            ShimRuntime.SetGenericShimPublicStatic(
                shim, 
                typeof(global::FFmpeg.AutoGen.ffmpeg), 
                "AVERROR", 
                new Type[] {
                        typeof(T1)}, 
                typeof(int), 
                new Type[] {
                        typeof(T1)});
        }

        /// <summary>
        /// 将AV_VERSION 成员设置为返回 String 的方法
        /// </summary>
        [ShimMethod("AV_VERSION", 24)]
        public static void AV_VERSIONOf3M0M1M2<T1, T2, T3>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T1, T2, T3, string> shim) {
            // The three generic arguments close AV_VERSION and also serve, in the same order, as
            // its three parameter types. AV_VERSIONOf3M0M1M2<A, B, C> therefore expects a Func<A,
            // B, C, string>, and reordering the type arguments describes a different
            // instantiation.
            ShimRuntime.SetGenericShimPublicStatic(
                shim, 
                typeof(global::FFmpeg.AutoGen.ffmpeg), 
                "AV_VERSION", 
                new Type[] {
                        typeof(T1),
                        typeof(T2),
                        typeof(T3)}, 
                typeof(string), 
                new Type[] {
                        typeof(T1),
                        typeof(T2),
                        typeof(T3)});
        }

        /// <summary>
        /// 将AV_VERSION_DOT 成员设置为返回 String 的方法
        /// </summary>
        [ShimMethod("AV_VERSION_DOT", 24)]
        public static void AV_VERSION_DOTOf3M0M1M2<T1, T2, T3>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T1, T2, T3, string> shim) {
            // Registered exactly like AV_VERSION, with the same three-argument shape and a string
            // result. The two are separate members by name, so a shim on one leaves calls to the
            // other running as before.
            ShimRuntime.SetGenericShimPublicStatic(
                shim, 
                typeof(global::FFmpeg.AutoGen.ffmpeg), 
                "AV_VERSION_DOT", 
                new Type[] {
                        typeof(T1),
                        typeof(T2),
                        typeof(T3)}, 
                typeof(string), 
                new Type[] {
                        typeof(T1),
                        typeof(T2),
                        typeof(T3)});
        }

        /// <summary>
        /// 将AV_VERSION_INT 成员设置为返回 Int32 的方法
        /// </summary>
        [ShimMethod("AV_VERSION_INT", 24)]
        public static void AV_VERSION_INTOf3M0M1M2<T1, T2, T3>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T1, T2, T3, int> shim) {
            // The same three-argument shape as the two version helpers above, but the declared
            // return type is int. It has to agree with the delegate's last type parameter, which
            // the Func<T1, T2, T3, int> signature enforces at compile time.
            ShimRuntime.SetGenericShimPublicStatic(
                shim, 
                typeof(global::FFmpeg.AutoGen.ffmpeg), 
                "AV_VERSION_INT", 
                new Type[] {
                        typeof(T1),
                        typeof(T2),
                        typeof(T3)}, 
                typeof(int), 
                new Type[] {
                        typeof(T1),
                        typeof(T2),
                        typeof(T3)});
        }

        /// <summary>
        /// 将填充码行为设置为执行原始代码
        /// </summary>
        public static void BehaveAsCurrent() {
            // After this call, members of ffmpeg with no delegate of their own run their real
            // bodies. A test can then replace a single call and still use the rest of the wrapper
            // unchanged.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// 将填充码行为设置为引发“未实现”
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // After this call, any ffmpeg member that has no delegate throws when it is reached. A
            // test then finds each call it did not plan for, and the real body does not run.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// 设置该类型的填充码行为
        /// </summary>
        public static IShimBehavior Behavior {
            // Write-only. The value applies to the ffmpeg type as a whole rather than to single
            // members, and both Behave helpers above simply assign to it.
            set {
                // Keyed on typeof(ffmpeg), the same type that every registration in this class
                // targets, so the fallback behavior and the explicit delegates cover one set of
                // members.
                ShimBehaviors.AttachToType(typeof(global::FFmpeg.AutoGen.ffmpeg), value);
            }
        }

        /// <summary>
        /// 将FFERRTAG 成员设置为返回 Int32 的方法
        /// </summary>
        [ShimMethod("FFERRTAG", 24)]
        public static void FFERRTAGOf4M0M1M2M3<T1, T2, T3, T4>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T1, T2, T3, T4, int> shim) {
            // Four generic arguments double as the four parameter types, and the result is int. A
            // call with type arguments A, B, C and D needs a Func<A, B, C, D, int> whose inputs
            // come in that order.
            ShimRuntime.SetGenericShimPublicStatic(
                shim, 
                typeof(global::FFmpeg.AutoGen.ffmpeg), 
                "FFERRTAG", 
                new Type[] {
                        typeof(T1),
                        typeof(T2),
                        typeof(T3),
                        typeof(T4)}, 
                typeof(int), 
                new Type[] {
                        typeof(T1),
                        typeof(T2),
                        typeof(T3),
                        typeof(T4)});
        }

        /// <summary>
        /// 将GetFunctionDelegate 成员设置为返回 T 的方法
        /// </summary>
        [ShimMethod("GetFunctionDelegate", 24)]
        public static void GetFunctionDelegateOf1IntPtrString<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<IntPtr, string, T> shim) {
            // Unlike the other generic shims, the single type argument is both the generic
            // argument and the return type, while the parameters stay fixed at IntPtr and string.
            // GetFunctionDelegateOf1IntPtrString<D> therefore lets a test return its own D for
            // each (IntPtr, string) pair it receives.
            ShimRuntime.SetGenericShimPublicStatic(
                shim, 
                typeof(global::FFmpeg.AutoGen.ffmpeg), 
                "GetFunctionDelegate", 
                new Type[] {
                        typeof(T)}, 
                typeof(T), 
                new Type[] {
                        typeof(IntPtr),
                        typeof(string)});
        }

        /// <summary>
        /// Replaces the property getter. get_GetOrLoadLibrary is the compiler-generated accessor
        /// name, so the delegate takes no arguments and returns the GetOrLoadLibrary value that
        /// every reader of the property will see.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<GetOrLoadLibrary> GetOrLoadLibraryGet {
            // 24 is System.Reflection.BindingFlags Static (8) plus Public (16). Every
            // public-member registration here carries it, while the non-public LoadLibrary and
            // .cctor registrations carry 40.
            [ShimMethod("get_GetOrLoadLibrary", 24)]
            set {
                // new Type[0] describes the accessor's empty parameter list, and the return type
                // is the GetOrLoadLibrary delegate type itself rather than a primitive.
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "get_GetOrLoadLibrary", 
                    typeof(global::FFmpeg.AutoGen.GetOrLoadLibrary), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Shims the matching set_GetOrLoadLibrary accessor. Getter and setter are distinct
        /// methods, so replacing one leaves the other real; to keep reads and writes consistent,
        /// both delegates should share one captured variable.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<GetOrLoadLibrary> GetOrLoadLibrarySetGetOrLoadLibrary {
            [ShimMethod("set_GetOrLoadLibrary", 24)]
            set {
                // void return and a single parameter of the assigned type, mirroring the
                // Action<GetOrLoadLibrary> the caller supplies. Once this is shimmed, assignments
                // no longer reach the real property.
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "set_GetOrLoadLibrary", 
                    typeof(void), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.GetOrLoadLibrary)});
            }
        }

        /// <summary>
        /// The target is a non-public static member, so registration uses SetShimNonPublicStatic
        /// instead of the public variant used elsewhere. The delegate receives the string argument
        /// and returns the IntPtr that callers of the real method get.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, IntPtr> LoadLibraryString {
            // 40 is BindingFlags Static (8) plus NonPublic (32), the counterpart of 24 on public
            // members, and it agrees with the NonPublic registration call below.
            [ShimMethod("LoadLibrary", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "LoadLibrary", 
                    typeof(global::System.IntPtr), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// 将MKTAG 成员设置为返回 Int32 的方法
        /// </summary>
        [ShimMethod("MKTAG", 24)]
        public static void MKTAGOf4M0M1M2M3<T1, T2, T3, T4>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T1, T2, T3, T4, int> shim) {
            // As with FFERRTAG, the four generic arguments are the four parameter types in order
            // and the result is int; MKTAG is registered separately, so each of the two needs its
            // own delegate.
            ShimRuntime.SetGenericShimPublicStatic(
                shim, 
                typeof(global::FFmpeg.AutoGen.ffmpeg), 
                "MKTAG", 
                new Type[] {
                        typeof(T1),
                        typeof(T2),
                        typeof(T3),
                        typeof(T4)}, 
                typeof(int), 
                new Type[] {
                        typeof(T1),
                        typeof(T2),
                        typeof(T3),
                        typeof(T4)});
        }

        /// <summary>
        /// Detours the RootPath getter. Reads get the delegate's string, which lets a test supply a
        /// path without assigning the real property.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> RootPathGet {
            [ShimMethod("get_RootPath", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "get_RootPath", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Detours the RootPath setter, and the delegate receives the assigned string. With only
        /// this shim installed, assignments stop reaching the real property, yet reads still go
        /// through the unshimmed getter.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> RootPathSetString {
            [ShimMethod("set_RootPath", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "set_RootPath", 
                    typeof(void), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// Replaces the type initializer of ffmpeg with the supplied Action. A type initializer
        /// runs at most once per process, so this matters only if the shim is installed before
        /// ffmpeg is first initialized in that test run.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor {
            // .cctor is the runtime name of a static constructor, and C# static constructors are
            // private, which is why this registration uses the NonPublic flag value 40 and the
            // NonPublic call.
            [ShimMethod(".cctor", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    ".cctor", 
                    typeof(void), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// 将UINT64_C 成员设置为返回 UInt64 的方法
        /// </summary>
        [ShimMethod("UINT64_C", 24)]
        public static void UINT64_COf1M0<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T, ulong> shim) {
            // One generic argument is both the closing type and the single parameter, and the
            // result is fixed at ulong, so UINT64_COf1M0<long> expects a Func<long, ulong>.
            ShimRuntime.SetGenericShimPublicStatic(
                shim, 
                typeof(global::FFmpeg.AutoGen.ffmpeg), 
                "UINT64_C", 
                new Type[] {
                        typeof(T)}, 
                typeof(ulong), 
                new Type[] {
                        typeof(T)});
        }

        /// <summary>
        /// Two AVRational inputs and one AVRational result. The unqualified AVRational in the
        /// delegate type must be the same struct named in the parameter array, or the delegate
        /// would not match the detoured method.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AVRational, AVRational, AVRational> av_add_qAVRationalAVRational {
            [ShimMethod("av_add_q", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_add_q", 
                    typeof(global::FFmpeg.AutoGen.AVRational), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// Parameter order is AVRational, long, AVRational, long, with a long result. The
        /// delegate's type arguments list the same four inputs in that order followed by the return
        /// type, the pattern every Func-based property in this class follows.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVRational, long, global::FFmpeg.AutoGen.AVRational, long, long> av_add_stableAVRationalInt64AVRationalInt64 {
            [ShimMethod("av_add_stable", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_add_stable", 
                    typeof(long), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(long),
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(long)});
            }
        }

        /// <summary>
        /// A single int in and an int out. Because the detour replaces the whole method, the
        /// delegate can return any int, including values the real computation would not produce.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int> av_ceil_log2_cInt32 {
            [ShimMethod("av_ceil_log2_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_ceil_log2_c", 
                    typeof(int), 
                    new Type[] {
                            typeof(int)});
            }
        }

        /// <summary>
        /// ulong then int in, ulong out. The property's Func type fixes this order, so a lambda
        /// that takes the arguments swapped does not compile against it.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong, int, ulong> av_channel_layout_extract_channelUInt64Int32 {
            [ShimMethod("av_channel_layout_extract_channel", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_channel_layout_extract_channel", 
                    typeof(ulong), 
                    new Type[] {
                            typeof(ulong),
                            typeof(int)});
            }
        }

        /// <summary>
        /// Maps a string to an int. A test can return whichever int steers the caller into the
        /// branch under test, since the caller sees the delegate's result as if the real method had
        /// produced it.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int> av_chroma_location_from_nameString {
            [ShimMethod("av_chroma_location_from_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_chroma_location_from_name", 
                    typeof(int), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// The reverse direction: an AVChromaLocation in and a string out. Whatever string the
        /// delegate returns, null included, reaches the caller unchanged.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVChromaLocation, string> av_chroma_location_nameAVChromaLocation {
            [ShimMethod("av_chroma_location_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_chroma_location_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVChromaLocation)});
            }
        }

        /// <summary>
        /// Three long inputs and a long result. Listing long three times in the parameter array is
        /// what separates this registration from av_clip_c's three ints.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long, long, long, long> av_clip64_cInt64Int64Int64 {
            [ShimMethod("av_clip64_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_clip64_c", 
                    typeof(long), 
                    new Type[] {
                            typeof(long),
                            typeof(long),
                            typeof(long)});
            }
        }

        /// <summary>
        /// The int counterpart of av_clip64_c. The member names differ, so shimming one leaves the
        /// other calling its real body.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, int, int> av_clip_cInt32Int32Int32 {
            [ShimMethod("av_clip_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_clip_c", 
                    typeof(int), 
                    new Type[] {
                            typeof(int),
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// int in, short out. The return type given to the runtime is short, so the delegate's
        /// result always fits the short range.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, short> av_clip_int16_cInt32 {
            [ShimMethod("av_clip_int16_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_clip_int16_c", 
                    typeof(short), 
                    new Type[] {
                            typeof(int)});
            }
        }

        /// <summary>
        /// int in, sbyte out. The narrow return type bounds what the delegate can hand back to
        /// [-128, 127], whatever it computes internally.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, sbyte> av_clip_int8_cInt32 {
            [ShimMethod("av_clip_int8_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_clip_int8_c", 
                    typeof(sbyte), 
                    new Type[] {
                            typeof(int)});
            }
        }

        /// <summary>
        /// Two int parameters and an int result. av_clip_uintp2_c below takes the same inputs but
        /// returns uint, so a delegate written for one cannot be assigned to the other.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, int> av_clip_intp2_cInt32Int32 {
            [ShimMethod("av_clip_intp2_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_clip_intp2_c", 
                    typeof(int), 
                    new Type[] {
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// int in, ushort out, so any value the delegate returns lies in [0, 65535].
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, ushort> av_clip_uint16_cInt32 {
            [ShimMethod("av_clip_uint16_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_clip_uint16_c", 
                    typeof(ushort), 
                    new Type[] {
                            typeof(int)});
            }
        }

        /// <summary>
        /// int in, byte out. A test that returns a fixed byte such as 255 makes every clipped
        /// sample look saturated to the caller.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, byte> av_clip_uint8_cInt32 {
            [ShimMethod("av_clip_uint8_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_clip_uint8_c", 
                    typeof(byte), 
                    new Type[] {
                            typeof(int)});
            }
        }

        /// <summary>
        /// Same two int inputs as av_clip_intp2_c, but the result type passed to the runtime is
        /// uint, matching the Func&lt;int, int, uint&gt; shape.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, uint> av_clip_uintp2_cInt32Int32 {
            [ShimMethod("av_clip_uintp2_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_clip_uintp2_c", 
                    typeof(uint), 
                    new Type[] {
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// Three doubles in, a double out. The double, double, double parameter array separates it
        /// from the float version below.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double, double, double, double> av_clipd_cDoubleDoubleDouble {
            [ShimMethod("av_clipd_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_clipd_c", 
                    typeof(double), 
                    new Type[] {
                            typeof(double),
                            typeof(double),
                            typeof(double)});
            }
        }

        /// <summary>
        /// The float counterpart of av_clipd_c, with three float inputs and a float result,
        /// registered under its own name.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float, float, float, float> av_clipf_cSingleSingleSingle {
            [ShimMethod("av_clipf_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_clipf_c", 
                    typeof(float), 
                    new Type[] {
                            typeof(float),
                            typeof(float),
                            typeof(float)});
            }
        }

        /// <summary>
        /// long in, int out. The delegate narrows the value itself, so what it returns for inputs
        /// beyond the int range is up to the test.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long, int> av_clipl_int32_cInt64 {
            [ShimMethod("av_clipl_int32_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_clipl_int32_c", 
                    typeof(int), 
                    new Type[] {
                            typeof(long)});
            }
        }

        /// <summary>
        /// Two AVRational values in, an int out. A delegate returning a chosen negative, zero or
        /// positive int lets a test drive each branch of code that orders by this result.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AVRational, AVRational, int> av_cmp_qAVRationalAVRational {
            [ShimMethod("av_cmp_q", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_cmp_q", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// string in, int out. This is one of four from_name lookups registered here (chroma
        /// location, primaries, range, space, transfer); each has its own member name and needs its
        /// own delegate.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int> av_color_primaries_from_nameString {
            [ShimMethod("av_color_primaries_from_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_color_primaries_from_name", 
                    typeof(int), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// AVColorPrimaries in, string out, registered apart from the from_name lookup above.
        /// Shimming both keeps a name round-trip consistent in a test.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVColorPrimaries, string> av_color_primaries_nameAVColorPrimaries {
            [ShimMethod("av_color_primaries_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_color_primaries_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVColorPrimaries)});
            }
        }

        /// <summary>
        /// string in, int out for the color range lookup. The parameter array holds only
        /// typeof(string), so the delegate must be a Func&lt;string, int&gt;.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int> av_color_range_from_nameString {
            [ShimMethod("av_color_range_from_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_color_range_from_name", 
                    typeof(int), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// AVColorRange in, string out. The enum type in the parameter array must match the
        /// delegate's first type argument exactly.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVColorRange, string> av_color_range_nameAVColorRange {
            [ShimMethod("av_color_range_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_color_range_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVColorRange)});
            }
        }

        /// <summary>
        /// string in, int out for the color space lookup; paired with av_color_space_name below.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int> av_color_space_from_nameString {
            [ShimMethod("av_color_space_from_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_color_space_from_name", 
                    typeof(int), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// AVColorSpace in, string out. av_get_colorspace_name further down has the same parameter
        /// and return types but is a separate member, so each needs its own shim.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVColorSpace, string> av_color_space_nameAVColorSpace {
            [ShimMethod("av_color_space_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_color_space_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVColorSpace)});
            }
        }

        /// <summary>
        /// string in, int out for the transfer characteristic lookup.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int> av_color_transfer_from_nameString {
            [ShimMethod("av_color_transfer_from_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_color_transfer_from_name", 
                    typeof(int), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// AVColorTransferCharacteristic in, string out; the reverse of the lookup above.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVColorTransferCharacteristic, string> av_color_transfer_nameAVColorTransferCharacteristic {
            [ShimMethod("av_color_transfer_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_color_transfer_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVColorTransferCharacteristic)});
            }
        }

        /// <summary>
        /// Three ulong inputs and a signed long result. The return type differs from the inputs, so
        /// the Func's last type argument is long, not ulong.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong, ulong, ulong, long> av_compare_modUInt64UInt64UInt64 {
            [ShimMethod("av_compare_mod", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_compare_mod", 
                    typeof(long), 
                    new Type[] {
                            typeof(ulong),
                            typeof(ulong),
                            typeof(ulong)});
            }
        }

        /// <summary>
        /// Inputs come as two timestamp/base pairs, long then AVRational, twice, with an int
        /// result. The delegate receives the pairs in exactly that interleaved order.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long, global::FFmpeg.AutoGen.AVRational, long, global::FFmpeg.AutoGen.AVRational, int> av_compare_tsInt64AVRationalInt64AVRational {
            [ShimMethod("av_compare_ts", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_compare_ts", 
                    typeof(int), 
                    new Type[] {
                            typeof(long),
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(long),
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// A parameterless Func&lt;int&gt;, described to the runtime by new Type[0]. Returning a
        /// fixed count, for example 1, makes any caller that sizes work by this value behave the
        /// same on every machine.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> av_cpu_count {
            [ShimMethod("av_cpu_count", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_cpu_count", 
                    typeof(int), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// A parameterless call with a ulong result; new Type[0] marks the empty parameter list.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong> av_cpu_max_align {
            [ShimMethod("av_cpu_max_align", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_cpu_max_align", 
                    typeof(ulong), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// double and int in, AVRational out. The two inputs differ in type, so their order in the
        /// parameter array and in the Func must agree.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double, int, global::FFmpeg.AutoGen.AVRational> av_d2qDoubleInt32 {
            [ShimMethod("av_d2q", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_d2q", 
                    typeof(global::FFmpeg.AutoGen.AVRational), 
                    new Type[] {
                            typeof(double),
                            typeof(int)});
            }
        }

        /// <summary>
        /// Two AVRational values in, one out, with the same shape as av_add_q, av_mul_q and
        /// av_sub_q; only the member name tells these registrations apart.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVRational, global::FFmpeg.AutoGen.AVRational, global::FFmpeg.AutoGen.AVRational> av_div_qAVRationalAVRational {
            [ShimMethod("av_div_q", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_div_q", 
                    typeof(global::FFmpeg.AutoGen.AVRational), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// double in, ulong out. A delegate here replaces the whole conversion, so callers get
        /// exactly the bits the test returns.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<double, ulong> av_double2intDouble {
            [ShimMethod("av_double2int", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_double2int", 
                    typeof(ulong), 
                    new Type[] {
                            typeof(double)});
            }
        }

        /// <summary>
        /// string in, int out. A test can return zero or non-zero to steer the caller down either
        /// branch of a check on this result.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int> av_filename_number_testString {
            [ShimMethod("av_filename_number_test", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_filename_number_test", 
                    typeof(int), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// float in, uint out; the 32-bit counterpart of av_double2int.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<float, uint> av_float2intSingle {
            [ShimMethod("av_float2int", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_float2int", 
                    typeof(uint), 
                    new Type[] {
                            typeof(float)});
            }
        }

        /// <summary>
        /// An Action&lt;int&gt; with a void return. A no-op delegate captures or ignores the flags
        /// without changing CPU flag state, and av_get_cpu_flags stays real unless it is shimmed as
        /// well.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> av_force_cpu_flagsInt32 {
            [ShimMethod("av_force_cpu_flags", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_force_cpu_flags", 
                    typeof(void), 
                    new Type[] {
                            typeof(int)});
            }
        }

        /// <summary>
        /// AVFrameSideDataType in, string out; av_packet_side_data_name further down has the same
        /// shape for packet side data.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVFrameSideDataType, string> av_frame_side_data_nameAVFrameSideDataType {
            [ShimMethod("av_frame_side_data_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_frame_side_data_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVFrameSideDataType)});
            }
        }

        /// <summary>
        /// Two long inputs and a long result. A delegate receives the arguments in call order, so a
        /// test can check which pair was requested.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long, long, long> av_gcdInt64Int64 {
            [ShimMethod("av_gcd", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_gcd", 
                    typeof(long), 
                    new Type[] {
                            typeof(long),
                            typeof(long)});
            }
        }

        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVSampleFormat, int, global::FFmpeg.AutoGen.AVSampleFormat> av_get_alt_sample_fmtAVSampleFormatInt32 {
            [ShimMethod("av_get_alt_sample_fmt", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_alt_sample_fmt", 
                    typeof(global::FFmpeg.AutoGen.AVSampleFormat), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVSampleFormat),
                            typeof(int)});
            }
        }

        /// <summary>
        /// AVCodecID in, int out. av_get_exact_bits_per_sample below has the same signature under
        /// another name, so each is shimmed on its own.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodecID, int> av_get_bits_per_sampleAVCodecID {
            [ShimMethod("av_get_bits_per_sample", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_bits_per_sample", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVCodecID)});
            }
        }

        /// <summary>
        /// AVSampleFormat in, int out. Returning 0 for a chosen format lets a test exercise how
        /// callers handle a zero size.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVSampleFormat, int> av_get_bytes_per_sampleAVSampleFormat {
            [ShimMethod("av_get_bytes_per_sample", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_bytes_per_sample", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVSampleFormat)});
            }
        }

        /// <summary>
        /// ulong in, string out. av_get_channel_name below has the identical shape, and only the
        /// member name separates the two registrations.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong, string> av_get_channel_descriptionUInt64 {
            [ShimMethod("av_get_channel_description", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_channel_description", 
                    typeof(string), 
                    new Type[] {
                            typeof(ulong)});
            }
        }

        /// <summary>
        /// string in, ulong out. Returning 0 gives a test a definite value to check the caller's
        /// handling of an empty layout.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, ulong> av_get_channel_layoutString {
            [ShimMethod("av_get_channel_layout", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_channel_layout", 
                    typeof(ulong), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// Two ulong inputs, layout then channel, and an int result. Both are ulong, so swapping
        /// them still compiles, and the delegate has to take them in the order the caller passes
        /// them.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong, ulong, int> av_get_channel_layout_channel_indexUInt64UInt64 {
            [ShimMethod("av_get_channel_layout_channel_index", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_channel_layout_channel_index", 
                    typeof(int), 
                    new Type[] {
                            typeof(ulong),
                            typeof(ulong)});
            }
        }

        /// <summary>
        /// ulong in, int out. Shimming this alone can make a test's channel count disagree with the
        /// layout strings from the other channel shims, so tests usually fake them together.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong, int> av_get_channel_layout_nb_channelsUInt64 {
            [ShimMethod("av_get_channel_layout_nb_channels", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_channel_layout_nb_channels", 
                    typeof(int), 
                    new Type[] {
                            typeof(ulong)});
            }
        }

        /// <summary>
        /// ulong in, string out; the companion of av_get_channel_description above.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong, string> av_get_channel_nameUInt64 {
            [ShimMethod("av_get_channel_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_channel_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(ulong)});
            }
        }

        /// <summary>
        /// AVColorSpace in, string out; the same signature as av_color_space_name under a different
        /// member name.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVColorSpace, string> av_get_colorspace_nameAVColorSpace {
            [ShimMethod("av_get_colorspace_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_colorspace_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVColorSpace)});
            }
        }

        /// <summary>
        /// A parameterless Func&lt;int&gt;. Unlike av_force_cpu_flags, which takes an int and
        /// returns nothing, this reports a value, so faking both with a shared captured int keeps
        /// them consistent.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> av_get_cpu_flags {
            [ShimMethod("av_get_cpu_flags", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_cpu_flags", 
                    typeof(int), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// int in, long out. This returns a signed long, while the channel shims above use ulong
        /// for layouts, so the delegate type must use long here.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, long> av_get_default_channel_layoutInt32 {
            [ShimMethod("av_get_default_channel_layout", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_default_channel_layout", 
                    typeof(long), 
                    new Type[] {
                            typeof(int)});
            }
        }

        /// <summary>
        /// AVCodecID in, int out; the same signature as av_get_bits_per_sample, registered under
        /// its own name.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodecID, int> av_get_exact_bits_per_sampleAVCodecID {
            [ShimMethod("av_get_exact_bits_per_sample", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_exact_bits_per_sample", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVCodecID)});
            }
        }

        /// <summary>
        /// AVMediaType in, string out. A lambda over the enum can return a fixed string for each
        /// value the test cares about.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVMediaType, string> av_get_media_type_stringAVMediaType {
            [ShimMethod("av_get_media_type_string", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_media_type_string", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVMediaType)});
            }
        }

        /// <summary>
        /// AVSampleFormat in, AVSampleFormat out; av_get_planar_sample_fmt below has the same shape
        /// in the opposite direction.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVSampleFormat, global::FFmpeg.AutoGen.AVSampleFormat> av_get_packed_sample_fmtAVSampleFormat {
            [ShimMethod("av_get_packed_sample_fmt", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_packed_sample_fmt", 
                    typeof(global::FFmpeg.AutoGen.AVSampleFormat), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVSampleFormat)});
            }
        }

        /// <summary>
        /// AVSampleFormat and int in, AVCodecID out. The parameter order matches
        /// av_get_alt_sample_fmt, but the result type differs.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVSampleFormat, int, global::FFmpeg.AutoGen.AVCodecID> av_get_pcm_codecAVSampleFormatInt32 {
            [ShimMethod("av_get_pcm_codec", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_pcm_codec", 
                    typeof(global::FFmpeg.AutoGen.AVCodecID), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVSampleFormat),
                            typeof(int)});
            }
        }

        /// <summary>
        /// AVPictureType in, byte out. The result is a single byte rather than a char or string, so
        /// a lambda must return a byte value such as (byte)'I'.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPictureType, byte> av_get_picture_type_charAVPictureType {
            [ShimMethod("av_get_picture_type_char", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_picture_type_char", 
                    typeof(byte), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPictureType)});
            }
        }

        /// <summary>
        /// string in, AVPixelFormat out; the reverse of av_get_pix_fmt_name further down.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::FFmpeg.AutoGen.AVPixelFormat> av_get_pix_fmtString {
            [ShimMethod("av_get_pix_fmt", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_pix_fmt", 
                    typeof(global::FFmpeg.AutoGen.AVPixelFormat), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// Two AVPixelFormat values and an int in, an int out. avcodec_get_pix_fmt_loss later has
        /// the identical shape under another name.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPixelFormat, global::FFmpeg.AutoGen.AVPixelFormat, int, int> av_get_pix_fmt_lossAVPixelFormatAVPixelFormatInt32 {
            [ShimMethod("av_get_pix_fmt_loss", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_pix_fmt_loss", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat),
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat),
                            typeof(int)});
            }
        }

        /// <summary>
        /// AVPixelFormat in, string out. Pairing it with the av_get_pix_fmt shim keeps a name
        /// round-trip consistent in a test.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPixelFormat, string> av_get_pix_fmt_nameAVPixelFormat {
            [ShimMethod("av_get_pix_fmt_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_pix_fmt_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat)});
            }
        }

        /// <summary>
        /// The planar counterpart of av_get_packed_sample_fmt, with the same
        /// AVSampleFormat-to-AVSampleFormat shape.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVSampleFormat, global::FFmpeg.AutoGen.AVSampleFormat> av_get_planar_sample_fmtAVSampleFormat {
            [ShimMethod("av_get_planar_sample_fmt", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_planar_sample_fmt", 
                    typeof(global::FFmpeg.AutoGen.AVSampleFormat), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVSampleFormat)});
            }
        }

        /// <summary>
        /// string in, AVSampleFormat out; the reverse of av_get_sample_fmt_name below.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::FFmpeg.AutoGen.AVSampleFormat> av_get_sample_fmtString {
            [ShimMethod("av_get_sample_fmt", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_sample_fmt", 
                    typeof(global::FFmpeg.AutoGen.AVSampleFormat), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// AVSampleFormat in, string out.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVSampleFormat, string> av_get_sample_fmt_nameAVSampleFormat {
            [ShimMethod("av_get_sample_fmt_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_sample_fmt_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVSampleFormat)});
            }
        }

        /// <summary>
        /// A parameterless call returning an AVRational, which a test can build with a fixed
        /// numerator and denominator.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVRational> av_get_time_base_q {
            [ShimMethod("av_get_time_base_q", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_get_time_base_q", 
                    typeof(global::FFmpeg.AutoGen.AVRational), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// A parameterless Func&lt;long&gt;. A delegate that returns a counter it advances itself
        /// gives a test a clock that moves in steps it controls.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long> av_gettime {
            [ShimMethod("av_gettime", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_gettime", 
                    typeof(long), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Same shape as av_gettime but a separate member, so code that reads both clocks needs
        /// both shimmed to see consistent values.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long> av_gettime_relative {
            [ShimMethod("av_gettime_relative", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_gettime_relative", 
                    typeof(long), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// A parameterless Func&lt;int&gt;. A test can return zero or non-zero to steer code that
        /// checks this flag.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> av_gettime_relative_is_monotonic {
            [ShimMethod("av_gettime_relative_is_monotonic", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_gettime_relative_is_monotonic", 
                    typeof(int), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// string in, AVHWDeviceType out; the reverse of av_hwdevice_get_type_name below.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::FFmpeg.AutoGen.AVHWDeviceType> av_hwdevice_find_type_by_nameString {
            [ShimMethod("av_hwdevice_find_type_by_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_hwdevice_find_type_by_name", 
                    typeof(global::FFmpeg.AutoGen.AVHWDeviceType), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// AVHWDeviceType in, string out.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVHWDeviceType, string> av_hwdevice_get_type_nameAVHWDeviceType {
            [ShimMethod("av_hwdevice_get_type_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_hwdevice_get_type_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVHWDeviceType)});
            }
        }

        /// <summary>
        /// The input and output share the AVHWDeviceType type, so the delegate can map each value
        /// to the next one it wants the caller to see.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVHWDeviceType, global::FFmpeg.AutoGen.AVHWDeviceType> av_hwdevice_iterate_typesAVHWDeviceType {
            [ShimMethod("av_hwdevice_iterate_types", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_hwdevice_iterate_types", 
                    typeof(global::FFmpeg.AutoGen.AVHWDeviceType), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVHWDeviceType)});
            }
        }

        /// <summary>
        /// A custom delegate is needed because the first two parameters are by-ref. Its seven type
        /// arguments are the six parameters in order, then the int result, and Ref0Ref1 marks
        /// zero-based positions 0 and 1 as ref, the same positions marked MakeByRefType below.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Delegates.FFmpegAutoGenDelegates.Ref0Ref1Func7<global::FFmpeg.AutoGen.byte_ptrArray4, global::FFmpeg.AutoGen.int_array4, int, int, global::FFmpeg.AutoGen.AVPixelFormat, int, int> av_image_allocbyte_ptrArray4Refint_array4RefInt32Int32AVPixelFormatInt32 {
            [ShimMethod("av_image_alloc", 24)]
            set {
                // MakeByRefType turns byte_ptrArray4 and int_array4 into their ref forms. Without
                // it the array would describe by-value parameters and would not match the ref
                // signature.
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_image_alloc", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.byte_ptrArray4).MakeByRefType(),
                            typeof(global::FFmpeg.AutoGen.int_array4).MakeByRefType(),
                            typeof(int),
                            typeof(int),
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat),
                            typeof(int)});
            }
        }

        /// <summary>
        /// Two uint dimensions and an AVRational in, an int out. The dimensions are unsigned here,
        /// unlike the int sizes the av_image_get_* members take.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint, uint, global::FFmpeg.AutoGen.AVRational, int> av_image_check_sarUInt32UInt32AVRational {
            [ShimMethod("av_image_check_sar", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_image_check_sar", 
                    typeof(int), 
                    new Type[] {
                            typeof(uint),
                            typeof(uint),
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// Seven parameters and a void result, hence an Action7. Ref0Ref2 marks positions 0 and 2
        /// (the two byte_ptrArray4 arguments) as ref, while the long_array4 arguments at 1 and 3
        /// stay by value, as the array below shows.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Delegates.FFmpegAutoGenDelegates.Ref0Ref2Action7<global::FFmpeg.AutoGen.byte_ptrArray4, global::FFmpeg.AutoGen.long_array4, global::FFmpeg.AutoGen.byte_ptrArray4, global::FFmpeg.AutoGen.long_array4, global::FFmpeg.AutoGen.AVPixelFormat, int, int> av_image_copy_uc_frombyte_ptrArray4Reflong_array4byte_ptrArray4Reflong_array4AVPixelFormatInt32Int32 {
            [ShimMethod("av_image_copy_uc_from", 24)]
            set {
                // The by-ref pattern here is ref, value, ref, value for the first four entries.
                // Any change must be made both here and in the delegate's Ref indices, or the
                // signatures no longer agree.
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_image_copy_uc_from", 
                    typeof(void), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.byte_ptrArray4).MakeByRefType(),
                            typeof(global::FFmpeg.AutoGen.long_array4),
                            typeof(global::FFmpeg.AutoGen.byte_ptrArray4).MakeByRefType(),
                            typeof(global::FFmpeg.AutoGen.long_array4),
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat),
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// Like av_image_copy_uc_from, but with int_array4 instead of long_array4, and the first
        /// int_array4 is also by ref. Ref0Ref1Ref2 marks positions 0, 1 and 2, and position 3 stays
        /// by value.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Delegates.FFmpegAutoGenDelegates.Ref0Ref1Ref2Action7<global::FFmpeg.AutoGen.byte_ptrArray4, global::FFmpeg.AutoGen.int_array4, global::FFmpeg.AutoGen.byte_ptrArray4, global::FFmpeg.AutoGen.int_array4, global::FFmpeg.AutoGen.AVPixelFormat, int, int> av_image_copybyte_ptrArray4Refint_array4Refbyte_ptrArray4Refint_array4AVPixelFormatInt32Int32 {
            [ShimMethod("av_image_copy", 24)]
            set {
                // Three MakeByRefType entries followed by a plain int_array4 at position 3. That
                // last one is by value, unlike position 1, which is the same type.
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_image_copy", 
                    typeof(void), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.byte_ptrArray4).MakeByRefType(),
                            typeof(global::FFmpeg.AutoGen.int_array4).MakeByRefType(),
                            typeof(global::FFmpeg.AutoGen.byte_ptrArray4).MakeByRefType(),
                            typeof(global::FFmpeg.AutoGen.int_array4),
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat),
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// Seven type arguments: six parameters, then the int result. Only position 0, the
        /// byte_ptrArray4, is by ref, and the long_array4 at position 1 is passed by value.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Delegates.FFmpegAutoGenDelegates.Ref0Func7<global::FFmpeg.AutoGen.byte_ptrArray4, global::FFmpeg.AutoGen.long_array4, global::FFmpeg.AutoGen.AVPixelFormat, global::FFmpeg.AutoGen.AVColorRange, int, int, int> av_image_fill_blackbyte_ptrArray4Reflong_array4AVPixelFormatAVColorRangeInt32Int32 {
            [ShimMethod("av_image_fill_black", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_image_fill_black", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.byte_ptrArray4).MakeByRefType(),
                            typeof(global::FFmpeg.AutoGen.long_array4),
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat),
                            typeof(global::FFmpeg.AutoGen.AVColorRange),
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// Four type arguments: three parameters and the int result. Ref0 marks the int_array4 as
        /// by ref, so the delegate can fill it and the caller sees the values it writes.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Delegates.FFmpegAutoGenDelegates.Ref0Func4<global::FFmpeg.AutoGen.int_array4, global::FFmpeg.AutoGen.AVPixelFormat, int, int> av_image_fill_linesizesint_array4RefAVPixelFormatInt32 {
            [ShimMethod("av_image_fill_linesizes", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_image_fill_linesizes", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.int_array4).MakeByRefType(),
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat),
                            typeof(int)});
            }
        }

        /// <summary>
        /// AVPixelFormat and three ints in, an int out. The three ints arrive in call order, so the
        /// delegate can compute a size from them or return a constant.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPixelFormat, int, int, int, int> av_image_get_buffer_sizeAVPixelFormatInt32Int32Int32 {
            [ShimMethod("av_image_get_buffer_size", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_image_get_buffer_size", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat),
                            typeof(int),
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// AVPixelFormat and two ints in, an int out. avpicture_get_size further down has the same
        /// parameter list but is registered separately.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPixelFormat, int, int, int> av_image_get_linesizeAVPixelFormatInt32Int32 {
            [ShimMethod("av_image_get_linesize", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_image_get_linesize", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat),
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// ulong in, double out; the reverse of av_double2int.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong, double> av_int2doubleUInt64 {
            [ShimMethod("av_int2double", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_int2double", 
                    typeof(double), 
                    new Type[] {
                            typeof(ulong)});
            }
        }

        /// <summary>
        /// uint in, float out; the reverse of av_float2int.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint, float> av_int2floatUInt32 {
            [ShimMethod("av_int2float", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_int2float", 
                    typeof(float), 
                    new Type[] {
                            typeof(uint)});
            }
        }

        /// <summary>
        /// A single AVRational in and one out. Like av_add_q, the delegate uses the unqualified
        /// AVRational, which must be the same struct named in the array.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AVRational, AVRational> av_inv_qAVRational {
            [ShimMethod("av_inv_q", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_inv_q", 
                    typeof(global::FFmpeg.AutoGen.AVRational), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// Takes the library's av_lockmgr_register_cb_func delegate and returns int. The shim
        /// receives the callback itself, so a test can keep it and invoke it later if needed.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.av_lockmgr_register_cb_func, int> av_lockmgr_registerav_lockmgr_register_cb_func {
            [ShimMethod("av_lockmgr_register", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_lockmgr_register", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.av_lockmgr_register_cb_func)});
            }
        }

        /// <summary>
        /// uint in, int out. av_log2_16bit below has the same signature, so each needs its own
        /// delegate.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint, int> av_log2UInt32 {
            [ShimMethod("av_log2", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_log2", 
                    typeof(int), 
                    new Type[] {
                            typeof(uint)});
            }
        }

        /// <summary>
        /// uint in, int out; registered under its own name, separate from av_log2.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint, int> av_log2_16bitUInt32 {
            [ShimMethod("av_log2_16bit", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_log2_16bit", 
                    typeof(int), 
                    new Type[] {
                            typeof(uint)});
            }
        }

        /// <summary>
        /// A parameterless getter. It is a separate member from av_log_set_flags, so faking one
        /// without the other lets the two disagree.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> av_log_get_flags {
            [ShimMethod("av_log_get_flags", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_log_get_flags", 
                    typeof(int), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// A parameterless Func&lt;int&gt;. To keep it consistent with a shimmed av_log_set_level,
        /// both delegates can close over one local int that the setter writes and this getter
        /// reads.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> av_log_get_level {
            [ShimMethod("av_log_get_level", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_log_get_level", 
                    typeof(int), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// The shim receives the av_log_set_callback_callback_func passed in. Capturing it lets a
        /// test invoke the logging callback directly instead of registering it with the real
        /// library.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::FFmpeg.AutoGen.av_log_set_callback_callback_func> av_log_set_callbackav_log_set_callback_callback_func {
            [ShimMethod("av_log_set_callback", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_log_set_callback", 
                    typeof(void), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.av_log_set_callback_callback_func)});
            }
        }

        /// <summary>
        /// An Action&lt;int&gt; with a void return; see av_log_get_flags for keeping the two in
        /// step.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> av_log_set_flagsInt32 {
            [ShimMethod("av_log_set_flags", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_log_set_flags", 
                    typeof(void), 
                    new Type[] {
                            typeof(int)});
            }
        }

        /// <summary>
        /// An Action&lt;int&gt; with a void return. Once shimmed, the level passed in reaches only
        /// the delegate, so av_log_get_level keeps reporting the real level unless it is shimmed as
        /// well.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> av_log_set_levelInt32 {
            [ShimMethod("av_log_set_level", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_log_set_level", 
                    typeof(void), 
                    new Type[] {
                            typeof(int)});
            }
        }

        /// <summary>
        /// Two ints in, an AVRational out. Many rational shims take AVRational arguments, so a test
        /// can call its own constructor logic here to build those values.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, global::FFmpeg.AutoGen.AVRational> av_make_qInt32Int32 {
            [ShimMethod("av_make_q", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_make_q", 
                    typeof(global::FFmpeg.AutoGen.AVRational), 
                    new Type[] {
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// Two strings in, an int out. Both parameters are strings, so the compiler cannot catch
        /// swapped arguments, and the delegate must read them in the order the caller passes.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, int> av_match_extStringString {
            [ShimMethod("av_match_ext", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_match_ext", 
                    typeof(int), 
                    new Type[] {
                            typeof(string),
                            typeof(string)});
            }
        }

        /// <summary>
        /// An Action&lt;ulong&gt; with a void return. A no-op delegate leaves the real allocation
        /// limit untouched for the rest of the process.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ulong> av_max_allocUInt64 {
            [ShimMethod("av_max_alloc", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_max_alloc", 
                    typeof(void), 
                    new Type[] {
                            typeof(ulong)});
            }
        }

        /// <summary>
        /// Two uint inputs and a uint result. All three types match, unlike av_clip_uintp2_c, which
        /// takes int inputs.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint, uint, uint> av_mod_uintp2_cUInt32UInt32 {
            [ShimMethod("av_mod_uintp2_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_mod_uintp2_c", 
                    typeof(uint), 
                    new Type[] {
                            typeof(uint),
                            typeof(uint)});
            }
        }

        /// <summary>
        /// Two AVRational values in, one out; the same shape as av_div_q, told apart only by member
        /// name.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVRational, global::FFmpeg.AutoGen.AVRational, global::FFmpeg.AutoGen.AVRational> av_mul_qAVRationalAVRational {
            [ShimMethod("av_mul_q", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_mul_q", 
                    typeof(global::FFmpeg.AutoGen.AVRational), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// Three AVRational values in, an int out. The delegate receives them in call order, so a
        /// test can choose the result from which of the last two values it treats as nearer.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVRational, global::FFmpeg.AutoGen.AVRational, global::FFmpeg.AutoGen.AVRational, int> av_nearer_qAVRationalAVRationalAVRational {
            [ShimMethod("av_nearer_q", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_nearer_q", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// AVPacketSideDataType in, string out; the packet counterpart of av_frame_side_data_name.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPacketSideDataType, string> av_packet_side_data_nameAVPacketSideDataType {
            [ShimMethod("av_packet_side_data_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_packet_side_data_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPacketSideDataType)});
            }
        }

        /// <summary>
        /// uint in, int out. A delegate returning only 0 or 1 keeps results within the range a
        /// parity check would produce.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint, int> av_parity_cUInt32 {
            [ShimMethod("av_parity_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_parity_c", 
                    typeof(int), 
                    new Type[] {
                            typeof(uint)});
            }
        }

        /// <summary>
        /// string in, int out. A test can return a chosen flag word and pass it to a shimmed
        /// av_force_cpu_flags, so both calls stay under test control.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int> av_parse_cpu_flagsString {
            [ShimMethod("av_parse_cpu_flags", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_parse_cpu_flags", 
                    typeof(int), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// AVPixelFormat in, int out. Returning a fixed plane count for a format lets a test
        /// control loops that iterate planes.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPixelFormat, int> av_pix_fmt_count_planesAVPixelFormat {
            [ShimMethod("av_pix_fmt_count_planes", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_pix_fmt_count_planes", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat)});
            }
        }

        /// <summary>
        /// AVPixelFormat in and out, so the delegate can map each format to whatever counterpart
        /// the test needs.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPixelFormat, global::FFmpeg.AutoGen.AVPixelFormat> av_pix_fmt_swap_endiannessAVPixelFormat {
            [ShimMethod("av_pix_fmt_swap_endianness", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_pix_fmt_swap_endianness", 
                    typeof(global::FFmpeg.AutoGen.AVPixelFormat), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat)});
            }
        }

        /// <summary>
        /// ulong in, int out; the 64-bit variant of av_popcount_c below.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<ulong, int> av_popcount64_cUInt64 {
            [ShimMethod("av_popcount64_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_popcount64_c", 
                    typeof(int), 
                    new Type[] {
                            typeof(ulong)});
            }
        }

        /// <summary>
        /// uint in, int out. For input 0b1011 a faithful delegate returns 3, the number of set
        /// bits, but any int is accepted.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint, int> av_popcount_cUInt32 {
            [ShimMethod("av_popcount_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_popcount_c", 
                    typeof(int), 
                    new Type[] {
                            typeof(uint)});
            }
        }

        /// <summary>
        /// AVRational in, double out. A faithful delegate computes num / (double)den; for 1/25 it
        /// returns 0.04.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AVRational, double> av_q2dAVRational {
            [ShimMethod("av_q2d", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_q2d", 
                    typeof(double), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// AVRational in, uint out; the same input as av_q2d but a different result type, so their
        /// delegates are not interchangeable.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<AVRational, uint> av_q2intfloatAVRational {
            [ShimMethod("av_q2intfloat", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_q2intfloat", 
                    typeof(uint), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// A parameterless Action. Assigning () =&gt; { } keeps the real registration from running
        /// while the shim is installed.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action av_register_all {
            [ShimMethod("av_register_all", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_register_all", 
                    typeof(void), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Three long inputs and a long result. av_rescale_rnd adds an AVRounding fourth parameter
        /// and is registered separately.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long, long, long, long> av_rescaleInt64Int64Int64 {
            [ShimMethod("av_rescale", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_rescale", 
                    typeof(long), 
                    new Type[] {
                            typeof(long),
                            typeof(long),
                            typeof(long)});
            }
        }

        /// <summary>
        /// A long value and two AVRational bases in, a long out. A faithful delegate for 50 from
        /// 1/25 to 1/1000 returns 50 × 1000 / 25 = 2000.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long, global::FFmpeg.AutoGen.AVRational, global::FFmpeg.AutoGen.AVRational, long> av_rescale_qInt64AVRationalAVRational {
            [ShimMethod("av_rescale_q", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_rescale_q", 
                    typeof(long), 
                    new Type[] {
                            typeof(long),
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// av_rescale_q plus an AVRounding fourth parameter. The extra entry in the parameter array
        /// makes it a distinct signature, so shimming one leaves the other real.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long, global::FFmpeg.AutoGen.AVRational, global::FFmpeg.AutoGen.AVRational, global::FFmpeg.AutoGen.AVRounding, long> av_rescale_q_rndInt64AVRationalAVRationalAVRounding {
            [ShimMethod("av_rescale_q_rnd", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_rescale_q_rnd", 
                    typeof(long), 
                    new Type[] {
                            typeof(long),
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(global::FFmpeg.AutoGen.AVRounding)});
            }
        }

        /// <summary>
        /// Three longs and an AVRounding in, a long out; the rounding variant of av_rescale.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<long, long, long, global::FFmpeg.AutoGen.AVRounding, long> av_rescale_rndInt64Int64Int64AVRounding {
            [ShimMethod("av_rescale_rnd", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_rescale_rnd", 
                    typeof(long), 
                    new Type[] {
                            typeof(long),
                            typeof(long),
                            typeof(long),
                            typeof(global::FFmpeg.AutoGen.AVRounding)});
            }
        }

        /// <summary>
        /// AVSampleFormat in, int out. A test can return 0 or 1 per format to steer callers between
        /// the packed and planar paths.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVSampleFormat, int> av_sample_fmt_is_planarAVSampleFormat {
            [ShimMethod("av_sample_fmt_is_planar", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_sample_fmt_is_planar", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVSampleFormat)});
            }
        }

        /// <summary>
        /// Two ints in, one out. This and the three saturating members below share one Func&lt;int,
        /// int, int&gt; shape, so only the member name tells them apart.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, int> av_sat_add32_cInt32Int32 {
            [ShimMethod("av_sat_add32_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_sat_add32_c", 
                    typeof(int), 
                    new Type[] {
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// Same Func&lt;int, int, int&gt; shape as av_sat_add32_c, under its own member name.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, int> av_sat_dadd32_cInt32Int32 {
            [ShimMethod("av_sat_dadd32_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_sat_dadd32_c", 
                    typeof(int), 
                    new Type[] {
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// Same Func&lt;int, int, int&gt; shape, under its own member name.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, int> av_sat_dsub32_cInt32Int32 {
            [ShimMethod("av_sat_dsub32_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_sat_dsub32_c", 
                    typeof(int), 
                    new Type[] {
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// Same Func&lt;int, int, int&gt; shape as the three above, under its own member name.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, int> av_sat_sub32_cInt32Int32 {
            [ShimMethod("av_sat_sub32_c", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_sat_sub32_c", 
                    typeof(int), 
                    new Type[] {
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// An Action&lt;int&gt; with a void return. Paired with av_get_cpu_flags, a shared captured
        /// mask keeps the two consistent in a test.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int> av_set_cpu_flags_maskInt32 {
            [ShimMethod("av_set_cpu_flags_mask", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_set_cpu_flags_mask", 
                    typeof(void), 
                    new Type[] {
                            typeof(int)});
            }
        }

        /// <summary>
        /// Two AVRational values in, one out. Argument order matters for subtraction, and the
        /// delegate receives them as the caller passes them.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVRational, global::FFmpeg.AutoGen.AVRational, global::FFmpeg.AutoGen.AVRational> av_sub_qAVRationalAVRational {
            [ShimMethod("av_sub_q", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_sub_q", 
                    typeof(global::FFmpeg.AutoGen.AVRational), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVRational),
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// Two ints in, an int out. The delegate receives them in call order.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, int> av_timecode_adjust_ntsc_framenum2Int32Int32 {
            [ShimMethod("av_timecode_adjust_ntsc_framenum2", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_timecode_adjust_ntsc_framenum2", 
                    typeof(int), 
                    new Type[] {
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// AVRational in, int out. Returning 0 or a negative int lets a test reach both the
        /// accepted and the rejected handling of a frame rate.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVRational, int> av_timecode_check_frame_rateAVRational {
            [ShimMethod("av_timecode_check_frame_rate", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_timecode_check_frame_rate", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVRational)});
            }
        }

        /// <summary>
        /// uint in, int out. The real method does not run, so a test using a delegate that returns
        /// 0 at once spends no time sleeping.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint, int> av_usleepUInt32 {
            [ShimMethod("av_usleep", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_usleep", 
                    typeof(int), 
                    new Type[] {
                            typeof(uint)});
            }
        }

        /// <summary>
        /// A parameterless Func&lt;string&gt;. This and the configuration and license shims below
        /// all share the Func&lt;string&gt; shape and differ only in name.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> av_version_info {
            [ShimMethod("av_version_info", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "av_version_info", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Two ints in, an AVChromaLocation out.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int, int, global::FFmpeg.AutoGen.AVChromaLocation> avcodec_chroma_pos_to_enumInt32Int32 {
            [ShimMethod("avcodec_chroma_pos_to_enum", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avcodec_chroma_pos_to_enum", 
                    typeof(global::FFmpeg.AutoGen.AVChromaLocation), 
                    new Type[] {
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// A parameterless Func&lt;string&gt; for the codec configuration string. Each library
        /// (codec, device, filter, format, util, postproc, swresample, swscale) has its own
        /// configuration member, so each is faked separately.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> avcodec_configuration {
            [ShimMethod("avcodec_configuration", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avcodec_configuration", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// AVCodecID in, string out.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodecID, string> avcodec_get_nameAVCodecID {
            [ShimMethod("avcodec_get_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avcodec_get_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVCodecID)});
            }
        }

        /// <summary>
        /// The same shape as av_get_pix_fmt_loss: two AVPixelFormat values and an int in, an int
        /// out.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPixelFormat, global::FFmpeg.AutoGen.AVPixelFormat, int, int> avcodec_get_pix_fmt_lossAVPixelFormatAVPixelFormatInt32 {
            [ShimMethod("avcodec_get_pix_fmt_loss", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avcodec_get_pix_fmt_loss", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat),
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat),
                            typeof(int)});
            }
        }

        /// <summary>
        /// AVCodecID in, AVMediaType out. Returning a chosen media type lets a test route a codec
        /// id down the audio, video or other path of its caller.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodecID, global::FFmpeg.AutoGen.AVMediaType> avcodec_get_typeAVCodecID {
            [ShimMethod("avcodec_get_type", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avcodec_get_type", 
                    typeof(global::FFmpeg.AutoGen.AVMediaType), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVCodecID)});
            }
        }

        /// <summary>
        /// A parameterless Func&lt;string&gt;, registered apart from avcodec_configuration.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> avcodec_license {
            [ShimMethod("avcodec_license", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avcodec_license", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// AVPixelFormat in, uint out.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPixelFormat, uint> avcodec_pix_fmt_to_codec_tagAVPixelFormat {
            [ShimMethod("avcodec_pix_fmt_to_codec_tag", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avcodec_pix_fmt_to_codec_tag", 
                    typeof(uint), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat)});
            }
        }

        /// <summary>
        /// AVCodecID and int in, a string out. Null is as valid a return as any string, and callers
        /// see exactly what the delegate returns.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVCodecID, int, string> avcodec_profile_nameAVCodecIDInt32 {
            [ShimMethod("avcodec_profile_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avcodec_profile_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVCodecID),
                            typeof(int)});
            }
        }

        /// <summary>
        /// A parameterless Action. Assigning () =&gt; { } keeps the codec registration from running
        /// while the shim is installed.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action avcodec_register_all {
            [ShimMethod("avcodec_register_all", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avcodec_register_all", 
                    typeof(void), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// A parameterless Func&lt;uint&gt;. Each library has its own version member (codec,
        /// device, filter, format, util, postproc, swresample, swscale), so a test checking
        /// versions shims only the ones it reads.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint> avcodec_version {
            [ShimMethod("avcodec_version", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avcodec_version", 
                    typeof(uint), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the device library's configuration string.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> avdevice_configuration {
            [ShimMethod("avdevice_configuration", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avdevice_configuration", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the device library's license string.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> avdevice_license {
            [ShimMethod("avdevice_license", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avdevice_license", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Action, like avcodec_register_all, but for devices.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action avdevice_register_all {
            [ShimMethod("avdevice_register_all", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avdevice_register_all", 
                    typeof(void), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;uint&gt; for the device library version.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint> avdevice_version {
            [ShimMethod("avdevice_version", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avdevice_version", 
                    typeof(uint), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the filter library configuration.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> avfilter_configuration {
            [ShimMethod("avfilter_configuration", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avfilter_configuration", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the filter library license.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> avfilter_license {
            [ShimMethod("avfilter_license", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avfilter_license", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Action for filter registration. A no-op delegate skips the real call.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action avfilter_register_all {
            [ShimMethod("avfilter_register_all", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avfilter_register_all", 
                    typeof(void), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;uint&gt; for the filter library version.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint> avfilter_version {
            [ShimMethod("avfilter_version", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avfilter_version", 
                    typeof(uint), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the format library configuration.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> avformat_configuration {
            [ShimMethod("avformat_configuration", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avformat_configuration", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the format library license.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> avformat_license {
            [ShimMethod("avformat_license", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avformat_license", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// A parameterless Func&lt;int&gt;. The real method does not run, so a test can pair it
        /// with avformat_network_init below and return status codes of its choosing.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> avformat_network_deinit {
            [ShimMethod("avformat_network_deinit", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avformat_network_deinit", 
                    typeof(int), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// A parameterless Func&lt;int&gt;. Returning a non-zero value lets a test drive the
        /// caller's handling of a failed initialization.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> avformat_network_init {
            [ShimMethod("avformat_network_init", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avformat_network_init", 
                    typeof(int), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;uint&gt; for the format library version.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint> avformat_version {
            [ShimMethod("avformat_version", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avformat_version", 
                    typeof(uint), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// A string and an int in, an int out. A test can return a chosen int for a given URL
        /// string without any real I/O check being made.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int, int> avio_checkStringInt32 {
            [ShimMethod("avio_check", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avio_check", 
                    typeof(int), 
                    new Type[] {
                            typeof(string),
                            typeof(int)});
            }
        }

        /// <summary>
        /// string in, string out. Both types are string, so the delegate must treat the first as
        /// the input and return the second.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> avio_find_protocol_nameString {
            [ShimMethod("avio_find_protocol_name", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avio_find_protocol_name", 
                    typeof(string), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// AVPixelFormat and two ints in, an int out; the same parameter list as
        /// av_image_get_linesize under another name.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPixelFormat, int, int, int> avpicture_get_sizeAVPixelFormatInt32Int32 {
            [ShimMethod("avpicture_get_size", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avpicture_get_size", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat),
                            typeof(int),
                            typeof(int)});
            }
        }

        /// <summary>
        /// string in, int out. With this shim in place the real delete does not run, so no file is
        /// removed.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int> avpriv_io_deleteString {
            [ShimMethod("avpriv_io_delete", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avpriv_io_delete", 
                    typeof(int), 
                    new Type[] {
                            typeof(string)});
            }
        }

        /// <summary>
        /// Two strings in, an int out. The real move does not run, so a test can check the two
        /// paths it is given without any file changing.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, int> avpriv_io_moveStringString {
            [ShimMethod("avpriv_io_move", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avpriv_io_move", 
                    typeof(int), 
                    new Type[] {
                            typeof(string),
                            typeof(string)});
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the util library configuration.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> avutil_configuration {
            [ShimMethod("avutil_configuration", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avutil_configuration", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the util library license.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> avutil_license {
            [ShimMethod("avutil_license", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avutil_license", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;uint&gt; for the util library version.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint> avutil_version {
            [ShimMethod("avutil_version", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "avutil_version", 
                    typeof(uint), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the postproc configuration.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> postproc_configuration {
            [ShimMethod("postproc_configuration", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "postproc_configuration", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the postproc license.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> postproc_license {
            [ShimMethod("postproc_license", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "postproc_license", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;uint&gt; for the postproc version.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint> postproc_version {
            [ShimMethod("postproc_version", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "postproc_version", 
                    typeof(uint), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the swresample configuration.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> swresample_configuration {
            [ShimMethod("swresample_configuration", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "swresample_configuration", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the swresample license.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> swresample_license {
            [ShimMethod("swresample_license", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "swresample_license", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;uint&gt; for the swresample version.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint> swresample_version {
            [ShimMethod("swresample_version", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "swresample_version", 
                    typeof(uint), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// AVPixelFormat in, int out. The three sws_isSupported members share this shape, so a test
        /// that fakes format support should set all three to agree.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPixelFormat, int> sws_isSupportedEndiannessConversionAVPixelFormat {
            [ShimMethod("sws_isSupportedEndiannessConversion", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "sws_isSupportedEndiannessConversion", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat)});
            }
        }

        /// <summary>
        /// AVPixelFormat in, int out. Returning 0 for a format lets a test reach the caller's
        /// rejection path for unsupported input.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPixelFormat, int> sws_isSupportedInputAVPixelFormat {
            [ShimMethod("sws_isSupportedInput", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "sws_isSupportedInput", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat)});
            }
        }

        /// <summary>
        /// Same shape as the input check above, for output formats; registered separately.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::FFmpeg.AutoGen.AVPixelFormat, int> sws_isSupportedOutputAVPixelFormat {
            [ShimMethod("sws_isSupportedOutput", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "sws_isSupportedOutput", 
                    typeof(int), 
                    new Type[] {
                            typeof(global::FFmpeg.AutoGen.AVPixelFormat)});
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the swscale configuration.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> swscale_configuration {
            [ShimMethod("swscale_configuration", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "swscale_configuration", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;string&gt; for the swscale license.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> swscale_license {
            [ShimMethod("swscale_license", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "swscale_license", 
                    typeof(string), 
                    new Type[0]);
            }
        }

        /// <summary>
        /// Parameterless Func&lt;uint&gt; for the swscale version, the last registration in the
        /// class.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<uint> swscale_version {
            [ShimMethod("swscale_version", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(
                    value, 
                    typeof(global::FFmpeg.AutoGen.ffmpeg), 
                    "swscale_version", 
                    typeof(uint), 
                    new Type[0]);
            }
        }
    }
}
