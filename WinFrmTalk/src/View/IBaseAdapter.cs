using System.Windows.Forms;

namespace WinFrmTalk.View
{
    /// <summary>
    /// The rows of an XListView: how many there are, how high each is, and the control that shows one.
    /// RemoveData drops a row from the adapter's data; the caller removes it from the list itself.
    /// </summary>
    public abstract class IBaseAdapter
    {
        public abstract int GetItemCount();

        public abstract Control OnCreateControl(int index);

        public abstract int OnMeasureHeight(int index);

        public abstract void RemoveData(int index);
    }
}
