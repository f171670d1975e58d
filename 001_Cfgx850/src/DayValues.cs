/*
 * Holds six integer values, each zero until a caller sets it.
 */
namespace Cfg_x850
{
    public class DayValues
    {
        public int[] val = new int[6];
    }
}
