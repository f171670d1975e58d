/*
 * Ten values; NONE is last at 9, so the default is SHIFT_LEFT.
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
    NONE,
  }
}
