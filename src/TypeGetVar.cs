/*
 * Plain container carrying a value as integer, string, float or boolean.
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
