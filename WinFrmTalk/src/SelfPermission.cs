using Microsoft.Win32;
using System.Linq;
using System.Windows.Forms;

namespace WinFrmTalk
{
    /// <summary>
    /// The system's permissions that meetings and talks need: the camera and the microphone.
    /// </summary>
    public class SelfPermission
    {
        /// <summary>
        /// Where Windows keeps whether apps may use a device ("Value": Allow or Deny).
        /// </summary>
        private const string ConsentStore = @"Software\Microsoft\Windows\CurrentVersion\CapabilityAccessManager\ConsentStore\";

        public static SelfPermission Instance { get; } = new SelfPermission();

        private SelfPermission() { }

        /// <summary>
        /// Where the camera or the microphone is denied to apps, asks the user to allow them, and
        /// allows them on yes.
        /// </summary>
        public void RequestOpenVideoPermission()
        {
            var denied = new[] { "webcam", "microphone" }.Where(device =>
            {
                using (var key = Registry.CurrentUser.OpenSubKey(ConsentStore + device))
                {
                    return key?.GetValue("Value") as string == "Deny";
                }
            }).ToList();
            if (denied.Count == 0 || MessageBox.Show("对讲和会议需要使用摄像头和麦克风，是否允许？", "权限", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            foreach (var device in denied)
            {
                using (var key = Registry.CurrentUser.CreateSubKey(ConsentStore + device))
                {
                    key.SetValue("Value", "Allow");
                }
            }
        }
    }
}
