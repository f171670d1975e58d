/*
 * Explicit values 0 to 2 keep each member's integer fixed even if members are reordered.
 */
namespace Cfg_x850
{
    public enum LINGUE
    {
        ITALIANO = 0,
        ENGLISH = 1,
        FRANCAIS = 2,
    }
}
