/*
 * Holds one value in four forms (integer, string, float, boolean) as plain public fields.
 */
namespace Cfg_x850
{
    public class TypeGetVar
    {
        public int value;
        public string valueString;
        public float valueFloat;
        public bool valueBool;

    }
}
