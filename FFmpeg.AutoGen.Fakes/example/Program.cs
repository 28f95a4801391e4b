// Example: a shim of ffmpeg.av_version_info takes effect inside a ShimsContext only. The first and the last
// answer come from the machine's libavutil.
using System;
using Microsoft.QualityTools.Testing.Fakes;

namespace FFmpeg.AutoGen.Fakes.Example
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("libavutil:      " + ffmpeg.av_version_info());
            using (ShimsContext.Create())
            {
                Shimffmpeg.av_version_info = () => "4.2.2 (shim)";
                Console.WriteLine("in the context: " + ffmpeg.av_version_info());
            }
            Console.WriteLine("after Dispose:  " + ffmpeg.av_version_info());
        }
    }
}
