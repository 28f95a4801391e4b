/*
 * Builds the general settings page: a language selector, plus buttons that export chat history,
 * open a mass-message flow, clear the download cache and erase all chat records. The constructor
 * builds the controls, relabels them from the language file and hooks the selector's hover
 * handlers. The Load event then measures the cache folder and matches the selector to the
 * configured language. Each export click asks for a folder and disables its button, then runs a
 * worker task that lists friends or groups and writes one file per contact through friendlistchat.
 * The button is re-enabled on the UI thread through Invoke, and FrmSet must be assigned before
 * handlers that call it run.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Threading.Tasks;
using WinFrmTalk.Helper;
using WinFrmTalk.Model;
using WinFrmTalk.View;
using log4net;
using System.ComponentModel;

namespace WinFrmTalk.Controls.CustomControls
{
    /// <summary>
    /// A settings panel hosted by FrmSet. Each action on it is wired to a click handler in
    /// InitializeComponent, and the constructor adds the selector's hover handlers.
    /// </summary>
    public class LayoutSetGeneral : UserControl
    {
        private int lastLanguageIndex;

        /// <summary>
        /// Owns cmsLanguage, which is created with this container, so the menu is released together
        /// with it in Dispose.
        /// </summary>
        private IContainer components;
        private BaseControls.ButtonEx btnmuchSend;
        private BaseControls.ButtonEx btninputAllroomtxt;
        private BaseControls.ButtonEx btninputAllfriendtxt;
        private BaseControls.ButtonEx btninputAllroomxls;
        private BaseControls.ButtonEx btninputAllfriendxls;
        private BaseControls.ButtonEx btnDeleteChat;
        private BaseControls.ButtonEx btnDeleteCache;
        /// <summary>
        /// Shows the current language's menu text. Clicking it opens cmsLanguage, and the three
        /// menu handlers compare against this text to skip a no-op change.
        /// </summary>
        private ImageComboBox txtLanguage;
        /// <summary>
        /// Holds the three language items. It is sized to the selector's width, so the drop-down
        /// lines up under it.
        /// </summary>
        private ContextMenuStrip cmsLanguage;
        private ToolStripMenuItem chinese;
        private ToolStripMenuItem Fan;
        private ToolStripMenuItem English;

        [Browsable(false)]
        public FrmSet FrmSet { get; set; }
        /// <summary>
        /// Builds the designer controls, translates their labels, defers cache sizing and language
        /// sync to Load, and styles the language selector to look like the buttons.
        /// </summary>
        public LayoutSetGeneral()
        {
            // InitializeComponent must run first because it creates the buttons that
            // LoadLanguageText relabels.
            this.InitializeComponent();
            LoadLanguageText();

            this.Load += new EventHandler(this.LayoutSetGeneral_Load);

            // These colours match the buttons' FrameColor and EnterColor, so the selector looks
            // like the buttons around it.
            this.txtLanguage.pnlBg.FrameColor = Color.FromArgb(210, 210, 210);
            // Each child of the selector raises its own enter and leave events, so all of them
            // share one pair of handlers. This keeps the highlight on while the pointer moves
            // between the parts.
            this.txtLanguage.pnlBg.MouseEnter += new EventHandler(LblContent_MouseEnter);
            this.txtLanguage.pnlBg.EnterColor = Color.FromArgb(228, 228, 228);

            this.txtLanguage.lblContent.MouseEnter += new EventHandler(LblContent_MouseEnter);
            this.txtLanguage.picDown.MouseEnter += new EventHandler(LblContent_MouseEnter);
            this.txtLanguage.picImg.MouseEnter += new EventHandler(LblContent_MouseEnter);

            this.txtLanguage.pnlBg.MouseLeave += new EventHandler(LblContent_MouseLeave);
            this.txtLanguage.lblContent.MouseLeave += new EventHandler(LblContent_MouseLeave);
            this.txtLanguage.picDown.MouseLeave += new EventHandler(LblContent_MouseLeave);
            this.txtLanguage.picImg.MouseLeave += new EventHandler(LblContent_MouseLeave);

            // 14 pixels in the same font as the buttons, so the selector's text matches their
            // labels.
            this.txtLanguage.lblContent.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Resets all three layers to white. The label and the control paint their own backgrounds
        /// over the panel, so setting only the panel's fill would leave grey patches.
        /// </summary>
        private void LblContent_MouseLeave(object sender, EventArgs e)
        {
            this.txtLanguage.lblContent.BackColor = System.Drawing.Color.White;
            this.txtLanguage.pnlBg.FillColor = System.Drawing.Color.White;
            this.txtLanguage.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Sets the same grey on every layer that the buttons use as EnterColor, so the selector
        /// highlights like its neighbours.
        /// </summary>
        private void LblContent_MouseEnter(object sender, EventArgs e)
        {
            this.txtLanguage.lblContent.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.txtLanguage.pnlBg.FillColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.txtLanguage.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);

        }


        /// <summary>
        /// Runs each time the control loads, after the constructor has already translated the
        /// labels.
        /// </summary>
        private void LayoutSetGeneral_Load(object sender, EventArgs e)
        {
            // Starts a background measurement of the cache folder. The button label is updated
            // later, when the measurement finishes.
            ReadCacheFile();

            // The flag is read here before it may be cleared just below. When the flag is off, the
            // else branch hides the other two menu items.
            if (Applicate.ENABLE_MULTI_LANGUAGE)
            {
                //加载多语言
                string currentlanguage = ConfigurationManager.AppSettings["language"];
                // An empty language setting turns multi-language off for the rest of the session.
                // This also affects other code that reads the flag.
                if (string.IsNullOrEmpty(currentlanguage))
                {
                    Applicate.ENABLE_MULTI_LANGUAGE = false;
                }
                // There is no default case, so an unrecognised language value leaves the selector
                // text unchanged.
                switch (currentlanguage)
                {
                    // Each config value maps to one menu item's text. This is the same value that
                    // the matching menu handler writes back through ModifyAppConfigItem.
                    case "zh-CN":
                        {
                            this.txtLanguage.Text = this.chinese.Text;
                        }
                        break;
                    case "zh-HK":
                        {
                            this.txtLanguage.Text = this.Fan.Text;
                        }
                        break;
                    case "en-US":
                        {
                            this.txtLanguage.Text = this.English.Text;
                        }
                        break;
                }
            }
            else
            {
                // With multi-language off, only the simplified Chinese entry stays in the menu.
                this.Fan.Visible = false;
                this.English.Visible = false;
            }
        }

        /// <summary>
        /// Relabels the seven buttons from the language file. It is called once, from the
        /// constructor, after InitializeComponent has created them.
        /// </summary>
        private void LoadLanguageText()
        {
            // With multi-language off, the labels set in the designer are kept as they are.
            if (!Applicate.ENABLE_MULTI_LANGUAGE)
            {
                return;
            }

            // The designer text is passed as the fallback, so a missing key keeps the Chinese
            // label.
            btninputAllfriendxls.Text = LanguageXmlUtils.GetValue("export_fd_history_xls", this.btninputAllfriendxls.Text, false);
            btninputAllroomxls.Text = LanguageXmlUtils.GetValue("export_gp_history_xls", this.btninputAllroomxls.Text, false);
            btninputAllfriendtxt.Text = LanguageXmlUtils.GetValue("export_fd_history_txt", this.btninputAllfriendtxt.Text, false);
            btninputAllroomtxt.Text = LanguageXmlUtils.GetValue("export_gp_history_txt", this.btninputAllroomtxt.Text, false);
            btnmuchSend.Text = LanguageXmlUtils.GetValue("mass_msg", this.btnmuchSend.Text, false);
            // ReadCacheFile later overwrites this label with the same key plus the folder size.
            btnDeleteCache.Text = LanguageXmlUtils.GetValue("clear_cache", this.btnDeleteCache.Text, false);
            btnDeleteChat.Text = LanguageXmlUtils.GetValue("clear_history", this.btnDeleteChat.Text, false);
        }

        #region 按钮事件集合

        /// <summary>
        /// Exports every friend's chat history to one .xlsx file per friend in the chosen folder.
        /// </summary>
        private void btninputAllfriendxls_Click(object sender, EventArgs e)
        {
            // Stays empty only on the cancel path, which returns before the path is used.
            string exportPath = "";
            FolderBrowserDialog openfile = new FolderBrowserDialog();
            openfile.Description = "请选择文件路径";
            // Any result other than OK, such as closing the dialog, ends the handler without
            // starting an export.
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                exportPath = openfile.SelectedPath;
            }
            else
            {
                return;
            }
            // An export starts only while its button is enabled. The button stays disabled until
            // that export has finished.
            if (!btninputAllfriendxls.Enabled)
            {
                return;
            }
            this.btninputAllfriendxls.Enabled = false;
            // The task is created unstarted and then started explicitly. It runs on the thread
            // pool, so the dialog has already closed and the UI stays responsive during the
            // export.
            Task task = new Task(() =>
            {
                try
                {
                    // The friend list is fetched on the worker as well, so a failure there is
                    // caught by the same handler.
                    savetoExcel(getfriendorroomLst(0), exportPath);
                }
                catch (Exception ex)
                {
                    // Only the message is logged. Because the exception is caught here, the
                    // re-enable line below runs after both success and failure.
                    LogUtils.Error(ex.Message);
                    HttpUtils.Instance.ShowTip("聊天记录导出失败", false);
                }
                // The worker hands the button back to the UI thread, which owns it.
                this.Invoke(new Action(() => this.btninputAllfriendxls.Enabled = true));
            });
            task.Start();
        }
        /// <summary>
        /// Loads the stored messages between the current account and the given user or group id.
        /// </summary>
        private List<MessageObject> friendlistchat(string toUserid)
        {
            MessageObject messageObject = new MessageObject();
            messageObject.FromId = Applicate.MyAccount.userId;
            messageObject.ToId = toUserid;
            return messageObject.LoadRecordMsg();
        }

        /// <summary>
        /// Replaces every character that Windows forbids in a file name with '_', so a nickname
        /// like "A/B:C" becomes "A_B_C". Null or empty input is returned unchanged.
        /// </summary>
        private static string ToFileNamePart(string name)
        {
            // Keeps null or empty input as it is, so a missing nickname simply adds nothing to the
            // file name.
            if (string.IsNullOrEmpty(name))
            {
                return name;
            }
            // The set contains path separators, ':', '*', '?', quotes, angle brackets, '|' and
            // control characters. Each match is replaced in place, so the length of the name is
            // kept.
            char[] invalid = Path.GetInvalidFileNameChars();
            char[] chars = name.ToCharArray();
            for (int k = 0; k < chars.Length; k++)
            {
                if (Array.IndexOf(invalid, chars[k]) >= 0)
                {
                    chars[k] = '_';
                }
            }
            return new string(chars);
        }

        /// <summary>
        /// Same flow as the friend Excel export, but it passes 1 to getfriendorroomLst, so groups
        /// are exported and the room button is the one locked.
        /// </summary>
        private void btninputAllroomxls_Click(object sender, EventArgs e)
        {
            string exportPath = "";
            FolderBrowserDialog openfile = new FolderBrowserDialog();
            openfile.Description = "请选择文件路径";
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                exportPath = openfile.SelectedPath;
            }
            else
            {
                return;
            }
            if (!btninputAllroomxls.Enabled)
            {
                return;
            }
            this.btninputAllroomxls.Enabled = false;
            Task task = new Task(() =>
            {
                try
                {
                    // Groups reach savetoExcel with IsGroup not 0, which selects the shorter file
                    // name without the user's own nickname.
                    savetoExcel(getfriendorroomLst(1), exportPath);
                }
                catch (Exception ex)
                {
                    LogUtils.Error(ex.Message);
                    HttpUtils.Instance.ShowTip("聊天记录导出失败", false);
                }
                this.Invoke(new Action(() => this.btninputAllroomxls.Enabled = true));
            });
            task.Start();
        }

        /// <summary>
        /// A flag of 0 returns friends. Any other value returns groups.
        /// </summary>
        private List<Friend> getfriendorroomLst(int flag)
        {
            // The query object carries only the current account id. GetFriendsList and
            // GetGroupsList read the list for that account.
            Friend friend = new Friend();
            friend.UserId = Applicate.MyAccount.userId;
            // This empty list is always replaced by one of the two branches below.
            List<Friend> friends = new List<Friend>();
            if (flag == 0)
            {
                friends = friend.GetFriendsList();
            }
            else
            {
                friends = friend.GetGroupsList();
            }
            return friends;
        }

        /// <summary>
        /// Writes one sheet per contact with the columns sender, content, time and type, then shows
        /// a single success tip.
        /// </summary>
        private void savetoExcel(List<Friend> friendlst, string exportPath)
        {
            // A fresh list is loaded for each contact inside the loop, so messages never carry
            // over from one file to the next.
            List<MessageObject> messageObjects = new List<MessageObject>();
            for (int i = 0; i < friendlst.Count; i++)
            {
                messageObjects = new List<MessageObject>();
                messageObjects = friendlistchat(friendlst[i].UserId);
                var filename = string.Empty;
                var idSuffix = string.Empty;
                // The last four characters of the id are added to the file name so that two
                // contacts with the same nickname get separate files. For example, id "10008123"
                // gives "8123", and an id of four characters or fewer is used whole.
                if (friendlst[i].UserId.Length > 4)
                {
                    idSuffix = friendlst[i].UserId.Substring(friendlst[i].UserId.Length - 4, 4);
                }
                else
                {
                    idSuffix = friendlst[i].UserId;
                }
                // Friend files name both sides of the chat, for example "Amy与Bob的聊天记录8123.xlsx".
                // Group files carry only the group name.
                if (friendlst[i].IsGroup == 0)
                {
                    // The path is joined with a literal backslash onto the folder chosen in the
                    // dialog. All three variable parts go through ToFileNamePart, so a nickname
                    // with ':' or '/' cannot split the path.
                    filename = exportPath + "\\" + ToFileNamePart(friendlst[i].NickName) + "与" + ToFileNamePart(Applicate.MyAccount.nickname) + "的聊天记录" + ToFileNamePart(idSuffix) + ".xlsx";
                }
                else
                {
                    filename = exportPath + "\\" + ToFileNamePart(friendlst[i].NickName) + "的聊天记录" + ToFileNamePart(idSuffix) + ".xlsx";
                }
                // An existing export with the same name is removed first, so each run replaces the
                // earlier file.
                if (File.Exists(filename))
                {
                    //先删除
                    File.Delete(filename);
                }

                //创建datatable
                DataTable dt = new DataTable();
                // The column order must match the indexes 0 to 3 that each row fills below.
                dt.Columns.Add("发送者");
                dt.Columns.Add("内容");
                dt.Columns.Add("时间");
                dt.Columns.Add("类型");
                for (int j = 0; j < messageObjects.Count; j++)
                {
                    DataRow dRow = dt.NewRow();
                    dRow[0] = messageObjects[j].fromUserName;
                    // A null content is written back into the message object as "", so the cell
                    // and any later reader see an empty string.
                    if (messageObjects[j].content == null)
                    {
                        messageObjects[j].content = "";
                    }
                    dRow[1] = messageObjects[j].content;
                    // timeSend is converted to Int64 before formatting. The spaces in the pattern
                    // are passed unchanged, so they appear in the cell text.
                    dRow[2] = TimeUtils.FromatTime(Convert.ToInt64(messageObjects[j].timeSend), "yyyy / MM / dd HH: mm:ss");
                    // The numeric message type is turned into display text, so the sheet holds
                    // readable labels, not codes.
                    dRow[3] = UIUtils.NewstypeTostring(messageObjects[j].type);
                    dt.Rows.Add(dRow);
                }

                // Called for every contact, even one with no messages, so those contacts get a
                // file with only the header row.
                InputFileUtils.DataTableToExcel(filename, dt, false);               
            }

            // Shown once, after every contact has been processed. An exception on any contact ends
            // the loop before this tip.
            HttpUtils.Instance.ShowTip("聊天记录导出成功", false);
        }

        //导出全部好友聊天记录txt
        private void btninputAllfriendtxt_Click(object sender, EventArgs e)
        {
            // Same flow as the friend Excel export, but it ends in SaveTotxt and locks the txt
            // button.
            string exportPath = "";
            FolderBrowserDialog openfile = new FolderBrowserDialog();
            openfile.Description = "请选择文件路径";
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                exportPath = openfile.SelectedPath;
            }
            else
            {
                return;
            }
            // The button check runs after the dialog, so a click that arrives while an export runs
            // still returns before any work starts.
            if (!btninputAllfriendtxt.Enabled)
            {
                return;
            }
            this.btninputAllfriendtxt.Enabled = false;
            Task task = new Task(() =>
            {
                try
                {
                    SaveTotxt(getfriendorroomLst(0), exportPath);
                }
                catch (Exception ex)
                {
                    LogUtils.Error(ex.Message);
                    HttpUtils.Instance.ShowTip("聊天记录导出失败", false);
                }
                this.Invoke(new Action(() => this.btninputAllfriendtxt.Enabled = true));
            });
            task.Start();
        }

        //导出全部群组聊天记录txt
        private void btninputAllroomtxt_Click(object sender, EventArgs e)
        {
            // Group text export. It uses flag 1 and locks the group txt button.
            string exportPath = "";
            FolderBrowserDialog openfile = new FolderBrowserDialog();
            openfile.Description = "请选择文件路径";
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                exportPath = openfile.SelectedPath;
            }
            else
            {
                return;
            }
            if (!btninputAllroomtxt.Enabled)
            {
                return;
            }
            this.btninputAllroomtxt.Enabled = false;
            Task task = new Task(() =>
            {
                try
                {
                    SaveTotxt(getfriendorroomLst(1), exportPath);
                }
                catch (Exception ex)
                {
                    LogUtils.Error(ex.Message);
                    HttpUtils.Instance.ShowTip("聊天记录导出失败", false);
                }
                this.Invoke(new Action(() => this.btninputAllroomtxt.Enabled = true));
            });
            task.Start();
        }

        //保存txt
        private void SaveTotxt(List<Friend> friendlst, string exportPath)
        {
            List<MessageObject> messageObjects = new List<MessageObject>();
            for (int i = 0; i < friendlst.Count; i++)
            {
                messageObjects = new List<MessageObject>();
                messageObjects = friendlistchat(friendlst[i].UserId);
                var filename = string.Empty;
                var idSuffix = string.Empty;
                // Same suffix rule as the Excel export: the last four characters of the id, or the
                // whole id when it is four characters or fewer.
                if (friendlst[i].UserId.Length > 4)
                {
                    idSuffix = friendlst[i].UserId.Substring(friendlst[i].UserId.Length - 4, 4);
                }
                else
                {
                    idSuffix = friendlst[i].UserId;
                }
                if (friendlst[i].IsGroup == 0)
                {
                    filename = exportPath + "\\" + ToFileNamePart(friendlst[i].NickName) + "与" + ToFileNamePart(Applicate.MyAccount.nickname) + "的聊天记录" + ToFileNamePart(idSuffix) + ".txt";
                }
                else
                {
                    filename = exportPath + "\\" + ToFileNamePart(friendlst[i].NickName) + "的聊天记录" + ToFileNamePart(idSuffix) + ".txt";
                }
                if (File.Exists(filename))
                {
                    //先删除
                    File.Delete(filename);
                }
                // The message list is handed over as loaded, with no conversion to a table first.
                InputFileUtils.SaveTxtFile(messageObjects, filename);
            }

            // As with Excel, a single tip is shown after the last contact, and only if no
            // exception ended the loop first.
            HttpUtils.Instance.ShowTip("聊天记录导出成功", false);
        }

        //群发消息
        private void btnmuchSend_Click(object sender, EventArgs e)
        {
            // If a mass-message window is already open, it is brought to the front instead of
            // opening a second one.
            var window = Applicate.GetWindow<FrmMassMsg>();
            // GetWindow returns null when no window of that type is open, which leads to the
            // selection step.
            if (window != null)
            {
                window.Activate();
            }
            else
            {
                // If a selection window is already open, this click does nothing.
                if (Applicate.GetWindow<FrmSortSelect>() != null) return;
                // The selector is configured before it is shown, and FilterTalk is set ahead of
                // Show.
                FrmSortSelect frmFriendSelect = new FrmSortSelect();
                frmFriendSelect.LoadFriendsData(true, true, true, true, true);
                frmFriendSelect.FilterTalk = true;
                frmFriendSelect.Show();
                // The confirm listener receives the chosen contacts and passes them straight into
                // the new mass-message window.
                frmFriendSelect.AddConfrmListener((UserFriends) =>
                {
                    // The selection view is closed before the mass-message window opens, so the
                    // two never show at the same time.
                    HttpUtils.Instance.PopView(frmFriendSelect);
                    // The listener may run off the UI thread, so the mass-message window is
                    // created through Invoke.
                    this.Invoke(new Action(() =>
                    {
                        FrmMassMsg frm = new FrmMassMsg(UserFriends);
                        frm.Show();
                    }));
                });
            }
        }


        /// <summary>
        /// Refreshes the cache button's label with the current size of the download folder. It is
        /// called from Load, so the size is measured again each time the page loads.
        /// </summary>
        private void ReadCacheFile()
        {
            // Must stay the same path as the one cleared in btnDeleteCache_Click, or the shown
            // size will not match what gets deleted.
            var dir = Applicate.AppCurrentPerson + "Downloads\\WelletecIM";
            // The directory is measured on a worker thread, and Invoke moves the label update back
            // to the UI thread.
            Task.Factory.StartNew(() =>
             {
                 // The total size is formatted into display text by UIUtils before it is joined to
                 // the label.
                 var size = FileUtils.GetDirectorySize(dir);
                 var str = UIUtils.FromatFileSize(size);
                 this.Invoke(new Action(() =>
                 {
                     // The label is the translated clear-cache text with the formatted size
                     // appended. The default text is used when the key is missing.
                     this.btnDeleteCache.Text = LanguageXmlUtils.GetValue("clear_cache", "清空缓存", false) + str;
                 }));
             });
        }

        //清除缓存
        private void btnDeleteCache_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the clearing task has reported back on the UI
            // thread.
            this.btnDeleteCache.Enabled = false;
            // Clearing runs off the UI thread, and no confirmation is asked first.
            Task.Factory.StartNew(() =>
             {
                 FileUtils.ClearAppCacheFile(Applicate.AppCurrentPerson + "Downloads\\WelletecIM");
                 this.Invoke(new Action(() =>
                 {
                     this.btnDeleteCache.Enabled = true;
                     // FrmSet is used inside the UI callback, so it must still be set when
                     // clearing finishes.
                     this.FrmSet.ShowTip("清除成功");
                     // The label is set to zero directly instead of measuring the folder again
                     // after clearing.
                     this.btnDeleteCache.Text = LanguageXmlUtils.GetValue("clear_cache", "清空缓存", false) + "(0B)";
                 }));
             });
        }


        //清除所有聊天记录
        private void btnDeleteChat_Click(object sender, EventArgs e)
        {
            // Every chat record is erased only after the user confirms.
            if (DialogResult.OK == MessageBox.Show(LanguageXmlUtils.GetValue("sure_to_clear", "确认清除聊天记录？", false), LanguageXmlUtils.GetValue("tips", "提示", false), MessageBoxButtons.OKCancel))
            {
                // Starts the erase through FrmSchedule, which also provides the progress view that
                // the callback later closes.
                FrmSchedule frmSchedule = new FrmSchedule();
                frmSchedule.ClearAllMsgRecord();
                // The completion callback closes the progress view and then reports success.
                frmSchedule.Compte = delegate ()
                {
                    HttpUtils.Instance.PopView(frmSchedule);
                    this.FrmSet.ShowTip("删除聊天记录成功");
                };
            }
        }

        #endregion
        private void cmbLanguage_MouseEnter(object sender, EventArgs e)
        {
        }

        private void cmbLanguage_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Location and Height are in this control's coordinates, which is why this control is
        /// passed as the owner. For example, at (122, 1) with a height of 28, the menu opens at
        /// (122, 29).
        /// </summary>
        private void txtLanguage_Click(object sender, EventArgs e)
        {
            // Opens the language menu just below the selector, at its left edge, in this control's
            // coordinates.
            cmsLanguage.Show(this, this.txtLanguage.Location.X, this.txtLanguage.Location.Y + txtLanguage.Height);
        }

        /// <summary>
        /// Writes "zh-CN" to the config, then calls the host's btnCancel_Click after the change is
        /// accepted.
        /// </summary>
        private void chinese_Click(object sender, EventArgs e)
        {
            // Picking the language already shown does nothing, and no prompt appears.
            if (this.txtLanguage.Text == this.chinese.Text) return;
            // The config is changed only if the user accepts the prompt. The new language applies
            // from the next login.
            if (!this.FrmSet.ShowPromptBox("更换语言需要重新登陆才能生效，是否确认更改", 10f)) return;
            this.txtLanguage.Text = this.chinese.Text;
            UIUtils.ModifyAppConfigItem("language", "zh-CN");
            // Runs only after the config write, so the new value is saved before the host acts.
            this.FrmSet.btnCancel_Click();
        }

        /// <summary>
        /// The traditional Chinese item. Load shows its text when the config holds "zh-HK".
        /// </summary>
        private void Fan_Click(object sender, EventArgs e)
        {
            // Same flow as chinese_Click, but writes "zh-HK".
            if (this.txtLanguage.Text == this.Fan.Text) return;
            if (!this.FrmSet.ShowPromptBox("更换语言需要重新登陆才能生效，是否确认更改", 10f)) return;
            this.txtLanguage.Text = this.Fan.Text;
            UIUtils.ModifyAppConfigItem("language", "zh-HK");
            this.FrmSet.btnCancel_Click();
        }

        /// <summary>
        /// The English item. Load shows its text when the config holds "en-US".
        /// </summary>
        private void English_Click(object sender, EventArgs e)
        {
            // Same flow as chinese_Click, but writes "en-US".
            if (this.txtLanguage.Text == this.English.Text) return;
            if (!this.FrmSet.ShowPromptBox("更换语言需要重新登陆才能生效，是否确认更改", 10f)) return;
            this.txtLanguage.Text = this.English.Text;
            UIUtils.ModifyAppConfigItem("language", "en-US");
            this.FrmSet.btnCancel_Click();
        }

        /// <summary>
        /// Wired to the control's own MouseEnter in InitializeComponent. It greys the control and
        /// its label, while the panel's fill is handled by the constructor's handlers.
        /// </summary>
        private void txtLanguage_MouseEnter(object sender, System.EventArgs e)
        {
            this.txtLanguage.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.txtLanguage.lblContent.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
        }

        /// <summary>
        /// Called by Windows Forms when the control is disposed. The base class then disposes the
        /// child controls added in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns cmsLanguage, so disposing it also releases the language menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every child control and sets its look and events. The buttons share x = 122 and
        /// a size of 186×28, and are spaced 47 pixels apart from y = 50 to y = 332, below the
        /// selector at y = 1. AutoSize is off on the menu and its items, so the 186×72 menu and its
        /// 22-pixel rows keep these sizes. SuspendLayout and ResumeLayout(false) group the layout
        /// work while the properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsLanguage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.chinese = new System.Windows.Forms.ToolStripMenuItem();
            this.Fan = new System.Windows.Forms.ToolStripMenuItem();
            this.English = new System.Windows.Forms.ToolStripMenuItem();
            this.txtLanguage = new ImageComboBox();
            this.btnmuchSend = new BaseControls.ButtonEx();
            this.btninputAllroomtxt = new BaseControls.ButtonEx();
            this.btninputAllfriendtxt = new BaseControls.ButtonEx();
            this.btninputAllroomxls = new BaseControls.ButtonEx();
            this.btninputAllfriendxls = new BaseControls.ButtonEx();
            this.btnDeleteChat = new BaseControls.ButtonEx();
            this.btnDeleteCache = new BaseControls.ButtonEx();
            this.cmsLanguage.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsLanguage
            // 
            this.cmsLanguage.AutoSize = false;
            this.cmsLanguage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chinese,
            this.Fan,
            this.English});
            this.cmsLanguage.Name = "contextMenuStrip1";
            this.cmsLanguage.Size = new System.Drawing.Size(186, 72);
            // 
            // chinese
            // 
            this.chinese.AutoSize = false;
            this.chinese.Name = "chinese";
            this.chinese.Size = new System.Drawing.Size(186, 22);
            this.chinese.Text = "中文（简体）";
            this.chinese.Click += new System.EventHandler(this.chinese_Click);
            // 
            // Fan
            // 
            this.Fan.AutoSize = false;
            this.Fan.Name = "Fan";
            this.Fan.Size = new System.Drawing.Size(186, 22);
            this.Fan.Text = "中文（繁體）";
            this.Fan.Click += new System.EventHandler(this.Fan_Click);
            // 
            // English
            // 
            this.English.AutoSize = false;
            this.English.Name = "English";
            this.English.Size = new System.Drawing.Size(186, 22);
            this.English.Text = "English  ";
            this.English.Click += new System.EventHandler(this.English_Click);
            // 
            // txtLanguage
            // 
            this.txtLanguage.BackColor = System.Drawing.Color.White;
            this.txtLanguage.HeadImg = null;
            this.txtLanguage.Location = new System.Drawing.Point(122, 1);
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.Size = new System.Drawing.Size(186, 28);
            this.txtLanguage.TabIndex = 146;
            this.txtLanguage.TipText = "请选择性别";
            this.txtLanguage.Click += new System.EventHandler(this.txtLanguage_Click);
            this.txtLanguage.MouseEnter += new System.EventHandler(this.txtLanguage_MouseEnter);
            // 
            // btnmuchSend
            // 
            this.btnmuchSend.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnmuchSend.BackColor = System.Drawing.Color.White;
            this.btnmuchSend.EnterColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.btnmuchSend.FillColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnmuchSend.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnmuchSend.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnmuchSend.FrameColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.btnmuchSend.Location = new System.Drawing.Point(122, 238);
            this.btnmuchSend.Name = "btnmuchSend";
            this.btnmuchSend.Raduis = 3;
            this.btnmuchSend.Size = new System.Drawing.Size(186, 28);
            this.btnmuchSend.TabIndex = 21;
            this.btnmuchSend.Text = "群发消息";
            this.btnmuchSend.Click += new System.EventHandler(this.btnmuchSend_Click);
            // 
            // btninputAllroomtxt
            // 
            this.btninputAllroomtxt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btninputAllroomtxt.BackColor = System.Drawing.Color.White;
            this.btninputAllroomtxt.EnterColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.btninputAllroomtxt.FillColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btninputAllroomtxt.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btninputAllroomtxt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btninputAllroomtxt.FrameColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.btninputAllroomtxt.Location = new System.Drawing.Point(122, 191);
            this.btninputAllroomtxt.Name = "btninputAllroomtxt";
            this.btninputAllroomtxt.Raduis = 3;
            this.btninputAllroomtxt.Size = new System.Drawing.Size(186, 28);
            this.btninputAllroomtxt.TabIndex = 20;
            this.btninputAllroomtxt.Text = "导出所有群组聊天记录txt";
            this.btninputAllroomtxt.Click += new System.EventHandler(this.btninputAllroomtxt_Click);
            // 
            // btninputAllfriendtxt
            // 
            this.btninputAllfriendtxt.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btninputAllfriendtxt.BackColor = System.Drawing.Color.White;
            this.btninputAllfriendtxt.EnterColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.btninputAllfriendtxt.FillColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btninputAllfriendtxt.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btninputAllfriendtxt.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btninputAllfriendtxt.FrameColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.btninputAllfriendtxt.Location = new System.Drawing.Point(122, 144);
            this.btninputAllfriendtxt.Name = "btninputAllfriendtxt";
            this.btninputAllfriendtxt.Raduis = 3;
            this.btninputAllfriendtxt.Size = new System.Drawing.Size(186, 28);
            this.btninputAllfriendtxt.TabIndex = 19;
            this.btninputAllfriendtxt.Text = "导出全部好友聊天记录txt";
            this.btninputAllfriendtxt.Click += new System.EventHandler(this.btninputAllfriendtxt_Click);
            // 
            // btninputAllroomxls
            // 
            this.btninputAllroomxls.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btninputAllroomxls.BackColor = System.Drawing.Color.White;
            this.btninputAllroomxls.EnterColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.btninputAllroomxls.FillColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btninputAllroomxls.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btninputAllroomxls.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btninputAllroomxls.FrameColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.btninputAllroomxls.Location = new System.Drawing.Point(122, 97);
            this.btninputAllroomxls.Name = "btninputAllroomxls";
            this.btninputAllroomxls.Raduis = 3;
            this.btninputAllroomxls.Size = new System.Drawing.Size(186, 28);
            this.btninputAllroomxls.TabIndex = 18;
            this.btninputAllroomxls.Text = "导出所有群组聊天记录xls";
            this.btninputAllroomxls.Click += new System.EventHandler(this.btninputAllroomxls_Click);
            // 
            // btninputAllfriendxls
            // 
            this.btninputAllfriendxls.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btninputAllfriendxls.BackColor = System.Drawing.Color.White;
            this.btninputAllfriendxls.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btninputAllfriendxls.EnterColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.btninputAllfriendxls.FillColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btninputAllfriendxls.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btninputAllfriendxls.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btninputAllfriendxls.FrameColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.btninputAllfriendxls.Location = new System.Drawing.Point(122, 50);
            this.btninputAllfriendxls.Name = "btninputAllfriendxls";
            this.btninputAllfriendxls.Raduis = 3;
            this.btninputAllfriendxls.Size = new System.Drawing.Size(186, 28);
            this.btninputAllfriendxls.TabIndex = 17;
            this.btninputAllfriendxls.Text = "导出全部好友聊天记录xls";
            this.btninputAllfriendxls.Click += new System.EventHandler(this.btninputAllfriendxls_Click);
            // 
            // btnDeleteChat
            // 
            this.btnDeleteChat.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDeleteChat.BackColor = System.Drawing.Color.White;
            this.btnDeleteChat.EnterColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.btnDeleteChat.FillColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnDeleteChat.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDeleteChat.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnDeleteChat.FrameColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.btnDeleteChat.Location = new System.Drawing.Point(122, 332);
            this.btnDeleteChat.Name = "btnDeleteChat";
            this.btnDeleteChat.Raduis = 3;
            this.btnDeleteChat.Size = new System.Drawing.Size(186, 28);
            this.btnDeleteChat.TabIndex = 16;
            this.btnDeleteChat.Text = "清除所有聊天记录";
            this.btnDeleteChat.Click += new System.EventHandler(this.btnDeleteChat_Click);
            // 
            // btnDeleteCache
            // 
            this.btnDeleteCache.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnDeleteCache.BackColor = System.Drawing.Color.White;
            this.btnDeleteCache.EnterColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.btnDeleteCache.FillColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnDeleteCache.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDeleteCache.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnDeleteCache.FrameColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.btnDeleteCache.Location = new System.Drawing.Point(122, 285);
            this.btnDeleteCache.Name = "btnDeleteCache";
            this.btnDeleteCache.Raduis = 3;
            this.btnDeleteCache.Size = new System.Drawing.Size(186, 28);
            this.btnDeleteCache.TabIndex = 15;
            this.btnDeleteCache.Text = "清除缓存";
            this.btnDeleteCache.Click += new System.EventHandler(this.btnDeleteCache_Click);
            // 
            // LayoutSetGeneral
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtLanguage);
            this.Controls.Add(this.btnmuchSend);
            this.Controls.Add(this.btninputAllroomtxt);
            this.Controls.Add(this.btninputAllfriendtxt);
            this.Controls.Add(this.btninputAllroomxls);
            this.Controls.Add(this.btninputAllfriendxls);
            this.Controls.Add(this.btnDeleteChat);
            this.Controls.Add(this.btnDeleteCache);
            this.Name = "LayoutSetGeneral";
            this.Size = new System.Drawing.Size(430, 453);
            this.cmsLanguage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
