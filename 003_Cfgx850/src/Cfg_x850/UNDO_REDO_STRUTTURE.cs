/*
 * Two enums numbered implicitly from 0 as commented; inserting a member renumbers every later one.
 */
namespace Cfg_x850
{
    public enum UndoRedoLogicheAzioni
    {
        CANCELLA, //0
        AGGIUNGI, //1
        MODIFICA, //2
        MUOVI //3
    }

    /// <summary>
    /// An unassigned value reads as INPUT1; NESSUNO is 7.
    /// </summary>
    public enum UndoRedoAzionisti
    {
        INPUT1, //0
        INPUT2, //1
        INPUT3, //2
        INPUT4, //3
        COMMENTO, //4
        RITARDO_ON, //5
        RITARDO_OFF, //6
        NESSUNO //7
    }
}
