using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace WinFrmTalk.View
{
    /// <summary>
    /// The player of a voice message (userVoiceplayer1).
    /// </summary>
    public partial class FrmvoiceTest : FrmBase
    {
        public FrmvoiceTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when the machine has no audio output device to play on.
        /// </summary>
        public bool GetDevicde()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return waveOutGetNumDevs() == 0;
            }
            return !Directory.Exists("/dev/snd") || !Directory.GetFiles("/dev/snd", "pcmC*p").Any();
        }

        [DllImport("winmm.dll")]
        private static extern int waveOutGetNumDevs();
    }
}
