using CCWin.SkinControl;

namespace WinFrmTalk.Controls.CustomControls
{
    /// <summary>
    /// The client's check box: CSkin's skinned check box, its state images set by the designer.
    /// </summary>
    public class CheckBoxEx : SkinCheckBox
    {
    }
}
