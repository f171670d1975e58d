/*
 * Plain value type holding three int channels; no range is enforced.
 */
namespace Cfg_x850
{
  public struct RGB
  {
    public int red;

    public int green;

    public int blue;
  }
}
