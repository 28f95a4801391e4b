/*
 * Edits the customer-service display name and, optionally, the avatar. Clicking the picture stores
 * the chosen image path in avatarPath, compressing large files first. Submitting trims the name
 * and sends it to customerService/updateService, and the avatar is uploaded only after that
 * request succeeds. The form closes at once when no image was picked, after a successful upload
 * when one was, or when "close_serverset" is sent with 0.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WinFrmTalk.View;

namespace WinFrmTalk.reception
{
    public partial class FrmServiceInfo : FrmBase
    {
        /// <summary>
        /// Path of the image to upload after the name update. It stays null until a picture is
        /// chosen, and while it is null the submit path skips the upload and closes at once.
        /// </summary>
        string avatarPath;

        /// <summary>
        /// Kept in a field so the HTTP callback can stop the indicator started by
        /// RequestUpdateInfo.
        /// </summary>
        LodingUtils loding;

        public FrmServiceInfo()
        {
            InitializeComponent();
            this.txtNickname.Text = Applicate.MyService.serviceName;
            RegisterMessenger();
        }

        private void RegisterMessenger()
        {
            // Any value other than 0 is ignored, and the registration is keyed on this form.
            Messenger.Default.Register<int>(this, "close_serverset", delegate (int msg)
            {
                if (msg == 0)
                {
                    this.Close();
                }
            });
        }

        private void PicHead_Click(object sender, EventArgs e)
        {
            FileDialog dialog = new OpenFileDialog
            {
                Filter = "所有图像文件|*.bmp;*.pcx;*.png;*.jpg;*.gif;*.jpeg",
                Title = "打开图像文件"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string path = dialog.FileNames[0];
                string avatarPath = path;
                FileInfo file = new FileInfo(path);
                // Files above 20480 bytes are replaced by a compressed copy. A 50,000-byte photo
                // is therefore uploaded from the new path, while a 10,000-byte one is used as
                // picked.
                if (file.Length > 20480)
                {
                    avatarPath = this.UploadAvatarProcess(path);
                }
                ImageLoader.Instance.Load(avatarPath).Background().Avatar().Into(this.picHead);
                this.avatarPath = avatarPath;
            }
        }

        /// <summary>
        /// 处理头像
        /// </summary>
        string UploadAvatarProcess(string path)
        {
            //获取文件扩展名
            string ext = FileUtils.GetFileExtension(path);
            //设置文件名
            string filename = Guid.NewGuid().ToString("N") + ext;

            //压缩头像图片
            string avatarSavePath = Applicate.LocalConfigData.ImageFolderPath + filename;
            // Each call writes a new file named by a 32-hex-digit GUID plus the original
            // extension, so repeated picks never overwrite each other. The folder path is joined
            // by plain concatenation, so it must end with a separator.
            BitmapUtils.CompressAvatarProcess(path, avatarSavePath, 80, 50, true);
            return avatarSavePath;
        }

        private void txtNickname_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks a space only when it is typed into an empty box. Later spaces pass and are
            // trimmed on submit.
            if (txtNickname.Text.Length <= 0 && e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void BtnRegister_Click(object sender, EventArgs e)
        {
            string Nickname = this.txtNickname.Text;
            Nickname = Nickname.TrimStart().Trim();
            // A name made only of spaces trims to empty and stops here with a tip, before any
            // request is sent.
            if (UIUtils.IsNull(Nickname))
            {
                ShowTip("昵称不能为空");
                return;
            }
            this.RequestUpdateInfo(Nickname);
        }

        void ShowLodingDialog(Control control)
        {
            loding = new LodingUtils
            {
                parent = control,
                Title = "加载中"
            };
            loding.start();
        }

        void RequestUpdateInfo(string Nickname)
        {
            ShowLodingDialog(this);
            // The current state is sent back unchanged alongside the new name.
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/updateService").AddParams("access_token", Applicate.Access_Token).AddParams("state", Applicate.MyService.state.ToString()).AddParams("serviceName", Nickname).Build(false).Execute(delegate (bool success, Dictionary<string, object> result)
            {
                if (success)
                {
                    if (!UIUtils.IsNull(avatarPath))
                    {
                        LogUtils.Log(Applicate.MyAccount.userId);
                        // Its callback closes the form only on success, so a failed upload leaves
                        // the window open.
                        UploadEngine.Instance.From(avatarPath).UploadAvatar(Applicate.MyAccount.userId, delegate (bool s)
                        {
                            if (s)
                            {
                                ImageLoader.Instance.RefreshAvatar(Applicate.MyAccount.userId);

                                HttpUtils.Instance.PopView(this);
                                Messenger.Default.Send(Applicate.MyAccount.userId, "update_head");
                                LogUtils.Log(result.ToString());
                                this.Close();
                            }
                        });
                    }


                    // These steps do not wait for the upload: the nickname is stored and
                    // announced, and the indicator is stopped, while the avatar may still be
                    // uploading.
                    Applicate.MyService.serviceName = Nickname;

                    Applicate.GetWindow<FrmServerSet>().ShowTip("修改成功");
                    Messenger.Default.Send(Nickname, "update_service_nickname");
                    loding.stop();
                    if (UIUtils.IsNull(avatarPath))
                    {
                        this.Close();
                    }
                }
                else
                {
                    // HttpUtils has shown the failure; the window stays open for another try.
                    loding.stop();
                }
            });
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void FrmServiceInfo_Load(object sender, EventArgs e)
        {
            ImageLoader.Instance.DisplayAvatar(Applicate.MyAccount.userId, false, delegate (Bitmap bitmap)
            {
                // The cached avatar is scaled to the picture box's size before it is rounded.
                Bitmap avatarBmp = BitmapUtils.ChangeSize(bitmap, picHead.Width, picHead.Height);
                picHead.BackgroundImage = BitmapUtils.GetRoundImage(avatarBmp);
            });
        }
    }
}
