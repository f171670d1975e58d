/*
 * Implicit numbers run from Undefined at 0 to Func_2 at 24; Null16, Null22 and Null23 each equal
 * their suffix.
 */
namespace Cfg_x850
{
  public enum tipoVar
  {
    Undefined,
    Digital_OUT,
    Analog_OUT,
    Analog_IN,
    Marker,
    Register,
    Digital_IN,
    String,
    Func,
    Ret_Marker,
    Ret_Register,
    Alarm,
    Real,
    Ret_Real,
    Program,
    Image,
    Null16,
    Ret_Func_Register,
    FW_Alarm,
    CustomPageStringhe,
    Ret_Func_Register_2,
    CustomPageNumeriche,
    Null22,
    Null23,
    Func_2,
  }
}
