/*
 * Implicit values 0 to 24 match the comments; inserting or removing a member renumbers everything
 * after it.
 */
using System;
using System.Windows.Forms;


namespace Cfg_x850
{
    public enum tipoVar
    {
        Undefined, //0
        Digital_OUT, //1
        Analog_OUT, //2
        Analog_IN, //3
        Marker, //4
        Register, //5
        Digital_IN, //6
        String, //7
        Func, //8
        Ret_Marker, //9
        Ret_Register, //10
        Alarm, //11
        Real, //12
        Ret_Real, //13
        Program, //14
        Image, //15
        /// <summary>
        /// Null16, Null22 and Null23 hold 16, 22 and 23; dropping one would renumber every member
        /// after it.
        /// </summary>
        Null16, //16
        Ret_Func_Register, //17
        FW_Alarm, //18
        CustomPageStringhe, //19
        Ret_Func_Register_2, //20
        CustomPageNumeriche, //21
        Null22, //22
        Null23, //23
        Func_2 //24
    }
}
