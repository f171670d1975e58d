/*
 * Three values; an unassigned field holds INIT, which is 0.
 */
namespace Cfg_x850
{
  public enum getVIEW_UI_States
  {
    INIT,
    ON,
    OFF,
  }
}
