/*
 * Implicit values 0 to 2; INIT, being 0, is the default.
 */
namespace Cfg_x850
{
    public enum getVIEW_UI_States
    {
        INIT,
        ON,
        OFF
    }
}
