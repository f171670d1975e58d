/*
 * Three values, numbered 0 to 2 in declaration order.
 */
namespace Cfg_x850
{
  public enum LINGUE
  {
    ITALIANO,
    ENGLISH,
    FRANCAIS,
  }
}
