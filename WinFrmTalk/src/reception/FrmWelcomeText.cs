/*
 * One form edits either the welcome text or the welcome menu text, chosen by the flag passed to
 * loadData and kept in isWelcomeText. loadData shows the form, sets the title and fetches the
 * current value into the text box. The confirm button sends the edited text to the matching update
 * endpoint.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseControls;

namespace WinFrmTalk.reception
{
    public partial class FrmWelcomeText : FrmBase
    {
        /// <summary>
        /// True for the welcome text, false for the menu text. It is false until loadData runs, so
        /// confirming before then would send the menu text.
        /// </summary>
        private bool isWelcomeText;

        public FrmWelcomeText()
        {
            InitializeComponent();
            RegisterMeneger();
        }

        private void RegisterMeneger()
        {
            Messenger.Default.Register<int>(this, "close_serverset", delegate (int msg)
            {
                if (msg == 0)
                {
                    this.Close();
                }
            });
        }

        private void GetWelcomeText()
        {
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/getWelcomeText").AddParams("companyMpId", Applicate.MyService.companyMpId).Build(false).Execute(delegate (bool succes, Dictionary<string, object> result)
           {
               if (succes)
               {
                   // Fills the box from the response's "data" entry. On failure the box keeps
                   // whatever it held.
                   this.welcomeText.Text = UIUtils.DecodeString(result, "data");
               }
           });
        }

        private void GetWelcomeMenu()
        {
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/getWelcomeMenuText").AddParams("companyMpId", Applicate.MyService.companyMpId).Build(false).Execute(delegate (bool succes, Dictionary<string, object> result)
            {
                if (succes)
                {
                    this.welcomeText.Text = UIUtils.DecodeString(result, "data");
                }
            });
        }

        private void UpdateWelcomeText()
        {
            // The text travels as a query parameter of a GET request.
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/updateWelcomeText").AddParams("companyMpId", Applicate.MyService.companyMpId).AddParams("welcomeText", this.welcomeText.Text).Build(false).Execute(delegate (bool succes, Dictionary<string, object> result)
           {
               if (succes)
               {
                   // Success closes the form and shows the tip through HttpUtils. Failure keeps
                   // the form open and shows the tip on it, so the user can retry.
                   this.Close();
                   HttpUtils.Instance.ShowTip("修改成功", false);
               }
               else
               {
                   ShowTip("修改失败");
               }
           });
        }

        private void UpdateWelcomeMenu()
        {
            HttpUtils.Instance.Get().Url(Applicate.URLDATA.data.apiUrl + "customerService/updateWelcomeMenuText").AddParams("companyMpId", Applicate.MyService.companyMpId).AddParams("welcomeMenuText", this.welcomeText.Text).Build(false).Execute(delegate (bool succes, Dictionary<string, object> result)
           {
               if (succes)
               {
                   this.Close();
                   HttpUtils.Instance.ShowTip("修改成功", false);
               }
               else
               {
                   ShowTip("修改失败");
               }
           });
        }

        internal void loadData(bool isWelcomeText)
        {
            this.isWelcomeText = isWelcomeText;
            // The form is shown before the fetch starts, so the box stays empty until the response
            // arrives.
            Show();
            if (isWelcomeText)
            {
                this.lblTitle.Text = "设置迎宾文字";
                this.GetWelcomeText();
            }
            else
            {
                this.lblTitle.Text = "迎宾菜单语（用于菜单）";
                this.GetWelcomeMenu();
            }
        }

        private void buttonEx1_Click(object sender, EventArgs e)
        {
            if (this.isWelcomeText)
            {
                this.UpdateWelcomeText();
            }
            else
            {
                this.UpdateWelcomeMenu();
            }
        }
    }
}
