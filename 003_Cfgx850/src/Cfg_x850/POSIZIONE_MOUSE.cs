/*
 * Implicit values 0 to 3, so an unassigned value reads as VERTICE_BASSO_DX, not ALTRO.
 */
namespace Cfg_x850
{
    public enum POSIZIONE_MOUSE
    {
        VERTICE_BASSO_DX,
        LATO_DX,
        LATO_INF,
        ALTRO
    }
}
