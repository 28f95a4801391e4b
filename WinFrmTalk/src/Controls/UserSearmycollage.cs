using System;
using System.Windows.Forms;

namespace WinFrmTalk.Controls
{
    /// <summary>
    /// One colleague of the colleague search: avatar, name, department and position, and a button
    /// that hands the colleague to OnClickSend.
    /// </summary>
    public partial class UserSearmycollage : UserControl
    {
        private employeesItem dataContext;

        public UserSearmycollage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called with the colleague when its send button is clicked.
        /// </summary>
        public Action<employeesItem> OnClickSend { get; set; }

        public employeesItem DataContext
        {
            get { return dataContext; }
            set
            {
                dataContext = value;
                lblName.Text = value.nickname;
                lblPosition.Text = value.department + "  " + value.position;
                ImageLoader.Instance.DisplayAvatar(value.userId, picHead);
            }
        }

        private void BtnSend_Click(object sender, EventArgs e)
        {
            OnClickSend?.Invoke(dataContext);
        }
    }
}
