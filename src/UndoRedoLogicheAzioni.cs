/*
 * Four values numbered 0 to 3; the default, 0, is CANCELLA.
 */
namespace Cfg_x850
{
  public enum UndoRedoLogicheAzioni
  {
    CANCELLA,
    AGGIUNGI,
    MODIFICA,
    MUOVI,
  }
}
