/*
 * Displays one room member as a list row with an avatar, a display name, a date formatted from
 * createTime, and a role icon with a tooltip. The constructor forwards mouse enter, leave and down
 * from every child control to the row itself, so pointing at or pressing any part acts on the
 * whole row. IsSelected and the hover handlers share BackColor: the selection colour takes
 * precedence, and hover changes the colour only on unselected rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WinFrmTalk.Dao;

namespace WinFrmTalk.Controls
{
    public partial class UserMembersinfo : UserControl
    {
        /// <summary>
        /// Assigned in SetData and null until SetData is called.
        /// </summary>
        public RoomMember RoomMember;
        public UserMembersinfo()
        {
            InitializeComponent();

            // When the pointer moves from the row onto a child, the row gets its own MouseLeave;
            // re-raising the child's MouseEnter on the row restores the hover colour.
            pichend.MouseEnter += Parent_MouseEnter;
            pichend.MouseLeave += Parent_MouseLeave;
            pichend.MouseDown += Parent_MouseDown;

            lblNickname.MouseEnter += Parent_MouseEnter;
            lblNickname.MouseLeave += Parent_MouseLeave;
            lblNickname.MouseDown += Parent_MouseDown;

            picRole.MouseEnter += Parent_MouseEnter;
            picRole.MouseLeave += Parent_MouseLeave;
            picRole.MouseDown += Parent_MouseDown;

            lblLsttalktime.MouseEnter += Parent_MouseEnter;
            lblLsttalktime.MouseLeave += Parent_MouseLeave;
            lblLsttalktime.MouseDown += Parent_MouseDown;
     
        }

        public void SetData(RoomMember member)
        {
            // The avatar is assigned inside the loader's callback rather than returned directly.
            ImageLoader.Instance.DisplayAvatar(member.userId, false, (bitmap) =>
            {
                pichend.Image = bitmap;
            });

            //添加角色标注
            this.pichend.ChangeMemberRole(member.role);


            this.RoomMember = member;
            // Uses the remark name unless UIUtils.IsNull reports it unset, in which case the
            // nickname is shown.
            this.lblNickname.Text = UIUtils.IsNull(this.RoomMember.remarkName) ? member.nickName : member.remarkName;
            this.lblLsttalktime.Text = TimeUtils.FromatTime(this.RoomMember.createTime, "yyyy/MM/dd");

            // Roles other than 1, 2 and 4 leave this empty, so the tooltip text is empty.
            string role = string.Empty;
            switch (member.role)
            {
                case 1:
                    {
                        role = "群主";
                    }
                    break;
                case 2:
                    {
                        role = "管理员";
                    }
                    break;
                case 4:
                    {
                        role = "隐身人";
                    }
                    break;
            }
            toolTip1.SetToolTip(picRole, role);
        }


        /// <summary>
        /// Setting false makes the background transparent even while the pointer is over the row;
        /// the hover colour returns only on the next MouseEnter.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                if (IsSelected)
                {
                    this.BackColor = ColorTranslator.FromHtml("#CAC8C6");
                }
                else
                {
                    this.BackColor = Color.Transparent;
                }
            }
        }

        private bool isSelected;

        private void Parent_Click( object sender, EventArgs e )
        {
            this.OnClick( e );
        }

        private void Parent_DoubleClick( object sender, EventArgs e )
        {
            this.OnDoubleClick( e );
        }

        private void Parent_MouseClick( object sender, MouseEventArgs e )
        {
            this.OnMouseClick( e );
        }

        private void Parent_MouseLeave( object sender, EventArgs e )
        {
            this.OnMouseLeave( e );
        }

        private void Parent_MouseEnter( object sender, EventArgs e )
        {
            this.OnMouseEnter( e );
        }

        /// <summary>
        /// The event args are passed on unchanged, so their coordinates stay relative to the child
        /// that was pressed.
        /// </summary>
        private void Parent_MouseDown(Object sender, MouseEventArgs e)
        {
            this.OnMouseDown(e);
        }

        /// <summary>
        /// Skipped for selected rows so the hover colour never replaces the selection colour.
        /// </summary>
        private void FriendItem_MouseEnter( object sender, EventArgs e )
        {
            if ( !IsSelected )
            {
                this.BackColor = ColorTranslator.FromHtml( "#D8D8D9" );
            }
        }

        private void FriendItem_MouseLeave( object sender, EventArgs e )
        {
            if ( !IsSelected )
            {
                this.BackColor = Color.Transparent;
            }
        }
    }
}
