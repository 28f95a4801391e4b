// Stand-in for CSkin's ControlState (CSkin is not served): the mouse state a skinned control is drawn in.
namespace CCWin.SkinClass
{
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed,
    }
}
