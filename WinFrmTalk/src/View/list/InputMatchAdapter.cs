/*
 * Gives the input prompt's list its rows from a private copy of the matching texts, each row 32
 * pixels high.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WinFrmTalk.Controls.CustomControls;

namespace WinFrmTalk.View.list
{
    /// <summary>
    /// The rows of the input prompt: one Usertext per matching text, each handing a press to MouseDown.
    /// </summary>
    public class InputMatchAdapter : IBaseAdapter
    {
        private List<string> datas = new List<string>();

        public event MouseEventHandler MouseDown;

        public void BindDatas(List<string> data)
        {
            // Copies data, so later changes to the caller's list don't reach the rows; a null data
            // throws here.
            datas = new List<string>(data);
        }

        public override int GetItemCount()
        {
            return datas.Count;
        }

        public override Control OnCreateControl(int index)
        {
            var item = new Usertext { chatText = datas[index], Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            // MouseDown is read at press time, so subscribers added after the row is made still
            // get the press, with the Usertext as sender.
            item.MouseDown += (sender, e) => MouseDown?.Invoke(sender, e);
            return item;
        }

        public override int OnMeasureHeight(int index)
        {
            return 32;
        }

        public override void RemoveData(int index)
        {
            datas.RemoveAt(index);
        }
    }
}
