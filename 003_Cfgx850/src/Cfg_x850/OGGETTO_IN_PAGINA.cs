/*
 * Implicit values follow the comments, with ALTRO at 3; an unassigned value reads as
 * PID_DIG_OUT_1.
 */
namespace Cfg_x850
{
    public enum OGGETTO_IN_PAGINA
    {
        PID_DIG_OUT_1,      //0
        PID_DIG_OUT_2,      //1
        PID_AN_OUT,         //2
        ALTRO
    }
}
