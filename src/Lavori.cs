/*
 * Four values, 0 to 3; NESSUNO, at 0, is the default.
 */
namespace Cfg_x850
{
  public enum Lavori
  {
    NESSUNO,
    INIZIO_SPOSTAMENTO,
    SPOSTAMENTO,
    AREA_SELEZIONE,
  }
}
