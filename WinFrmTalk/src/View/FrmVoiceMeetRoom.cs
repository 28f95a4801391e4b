namespace WinFrmTalk.View
{
    /// <summary>
    /// A voice meeting: the meeting window with audio only.
    /// </summary>
    public class FrmVoiceMeetRoom : FrmRecivePhone
    {
        public void ShowNumber(string room)
        {
            ShowNumber(room, 0);
        }
    }
}
