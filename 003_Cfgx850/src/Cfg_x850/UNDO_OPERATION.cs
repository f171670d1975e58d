/*
 * Implicit values 0 to 9; an unassigned value reads as SHIFT_LEFT, while NONE is 9.
 */
namespace Cfg_x850
{
    public enum UNDO_OPERATION
    {
        SHIFT_LEFT,
        SHIFT_RIGHT,
        SHIFT_UP,
        SHIFT_DOWN,
        CTRL_LEFT,
        CTRL_RIGHT,
        CTRL_UP,
        CTRL_DOWN,
        COPY_COMPONENTS,
        NONE
    }
}
