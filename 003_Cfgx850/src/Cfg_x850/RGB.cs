/*
 * Mutable value type of three unchecked ints; assignment copies it, and its default is all zero.
 */
namespace Cfg_x850
{
    public struct RGB
    {
        public int red, green, blue;
    }
}
