/*
 * Hosts one docked customer-settings control; when the form loads, it passes the assigned friend
 * to that control and asks it to request visitor data.
 */
using System;
using System.Windows.Forms;

namespace WinFrmTalk.View
{
    public partial class FrmCustomerSet : FrmSuspension
    {
        public Model.Friend friend { get; set; }
        public FrmCustomerSet()
        {
            InitializeComponent();
            IsClose = true;
            Is_DropShadow = false;
            Radius = 0;
        }

        /// <summary>
        /// Set friend before showing the form, because Load reads it here.
        /// </summary>
        private void FrmCustomerSet_Load(object sender, EventArgs e)
        {
            userCustomerSet1.mFriend = this.friend;
            userCustomerSet1.RequestVisitorsData(friend);
        }
    }
}
