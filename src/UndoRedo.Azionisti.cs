/*
 * Eight values, 0 to 7; NESSUNO is 7, not the default.
 */
namespace Cfg_x850
{
  public enum UndoRedoAzionisti
  {
    INPUT1,
    INPUT2,
    INPUT3,
    INPUT4,
    COMMENTO,
    RITARDO_ON,
    RITARDO_OFF,
    NESSUNO,
  }
}
