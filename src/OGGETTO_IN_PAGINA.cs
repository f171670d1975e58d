/*
 * Four values numbered 0 to 3, with ALTRO last at 3.
 */
namespace Cfg_x850
{
  public enum OGGETTO_IN_PAGINA
  {
    PID_DIG_OUT_1,
    PID_DIG_OUT_2,
    PID_AN_OUT,
    ALTRO,
  }
}
