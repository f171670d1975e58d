/*
 * Four values; the default, 0, is VERTICE_BASSO_DX, not ALTRO.
 */
namespace Cfg_x850
{
  public enum POSIZIONE_MOUSE
  {
    VERTICE_BASSO_DX,
    LATO_DX,
    LATO_INF,
    ALTRO,
  }
}
