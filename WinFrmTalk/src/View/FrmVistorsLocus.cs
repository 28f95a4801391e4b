using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinFrmTalk.Model;

namespace WinFrmTalk.View
{
    /// <summary>
    /// A visitor's path through the company's site: when, from where and to which page.
    /// </summary>
    public partial class FrmVistorsLocus : FrmBase
    {
        public FrmVistorsLocus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the steps of locus; later changes to the list do not reach the window.
        /// </summary>
        public void SetData(List<VisitLocus> locus)
        {
            lvLocus.BeginUpdate();
            lvLocus.Items.Clear();
            foreach (var step in locus)
            {
                var time = DateTimeOffset.FromUnixTimeMilliseconds(step.time).LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                lvLocus.Items.Add(new ListViewItem(new[] { time, step.from, step.to }));
            }
            lvLocus.EndUpdate();
        }
    }
}
