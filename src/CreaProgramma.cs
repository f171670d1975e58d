/*
 * Keeps an in-memory table of controller variables and maps packed addresses onto it. Every
 * accessor splits an address into a slot (the low byte) and a type code (the high nibble plus 16
 * times bits 10 and 11), then switches on the type to choose a per-type array. set_var writes a
 * value only when it differs, checks PID set-point limits, raises per-program save requests as a
 * side effect, and reports whether anything changed. getVar, getVarComma and getVarString read the
 * same arrays back, and getVarString calls the other two to build text. The constants give the
 * type codes, the address map and the named addresses that callers pass in.
 */
using System;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class CreaProgramma
    {

        // CONSTANTS
        private const Int32 CFG_PID_MAX_PID_PARAMETER_GROUP = 10;
        /// <summary>
        /// Per-type channel counts. The accessors below take slot indices straight from the address
        /// byte and never compare them with these sizes.
        /// </summary>
        private const Int32 PRO_ANALOG_IN_FW_NUMBER = 16;
        private const Int32 PRO_ANALOG_OUT_FW_NUMBER = 8;
        private const Int32 PRO_DIGITAL_OUT_FW_NUMBER = 48;
        private const Int32 SIM_MAX_NUMBER = 16;

        private const UInt32 MAX_AN_INPUT = 16;
        private const UInt32 MAX_AN_OUT = 8;
        private const UInt32 MAX_AN_INPUT_TA = 8;
        /// <summary>
        /// set_var uses this in two places. It gives (10 - 1) * 4 = 36 manual set-point slots, and
        /// it is the exclusive upper bound for a program number read from the save list.
        /// </summary>
        private const UInt32 MAX_PROGRAM_NUMBER = 10;

        private const UInt32 RMIX_ANINP_CONFIG_SIZE = 16;

        private const UInt32 COMMA_EXPONENT_SIZE = 10;

        /// <summary>
        /// Decodes as 0x14E8: high nibble 1 plus 16 for bit 10 gives type 17, and the low byte
        /// gives slot 232.
        /// </summary>
        public const UInt32 VVVV_ACTIVE_SP = 5352;  // Index of the current active set-point
        /// <summary>
        /// Stores the number of decimal places for a numeric variable. Only the eight numeric types
        /// in the switch have a decimal table. Digital, string, alarm and functionality types are
        /// ignored, and the call reports nothing back. The slot comes straight from the low byte,
        /// so it must fit the chosen array.
        /// </summary>
        public void set_var_comma(UInt32 address, UInt32 value)
        {

            // Address decoding shared by every accessor. Bits 8 and 9 are discarded. The type is
            // the high nibble plus bits 10 and 11 moved down to weight 16, so 0x1400 gives 1 + 16
            // = 17, 0x8400 gives 8 + 16 = 24, and 0xA00A gives type 10 with slot 10.
            UInt32 dimVar = address & 0x00FFU;
            UInt32 typeVar = (UInt32)((address >> 12) + ((address & 0x0C00U) >> 6));

            // The limit is checked before the type switch, so a count of 6 or more leaves every
            // table untouched, while 0 to 5 are stored.
            if (value < 6)
            {
                switch (typeVar)
                {
                    case VT_ANALOG_IN:
                        if (PRO_ANALOG_IN_COMMA[dimVar] != value)
                        {
                            PRO_ANALOG_IN_COMMA[dimVar] = value;
                        }
                        break;
                    case VT_ANALOG_OUT:
                        if (PRO_ANALOG_OUT_COMMA[dimVar] != value)
                        {
                            PRO_ANALOG_OUT_COMMA[dimVar] = value;
                        }
                        break;
                    case VT_REGISTER:
                        if (PRO_REGISTER_COMMA[dimVar] != value)
                        {
                            PRO_REGISTER_COMMA[dimVar] = value;
                        }
                        break;
                    case VT_RET_REGISTER:
                        if (PRO_RET_REGISTER_COMMA[dimVar] != value)
                        {
                            PRO_RET_REGISTER_COMMA[dimVar] = value;
                        }
                        break;
                    case VT_RET_FUNCT_REGISTER:
                        if (PRO_RET_FUNCT_REGISTER_COMMA[dimVar] != value)
                        {
                            PRO_RET_FUNCT_REGISTER_COMMA[dimVar] = value;
                        }
                        break;
                    case VT_RET_FUNCT_REGISTER_2:
                        if (PRO_RET_FUNCT_REGISTER_2_COMMA[dimVar] != value)
                        {
                            PRO_RET_FUNCT_REGISTER_2_COMMA[dimVar] = value;
                        }
                        break;
                    case VT_REAL:
                        if (PRO_REAL_COMMA[dimVar] != value)
                        {
                            PRO_REAL_COMMA[dimVar] = value;
                        }
                        break;
                    case VT_RET_REAL:
                        if (PRO_RET_REAL_COMMA[dimVar] != value)
                        {
                            PRO_RET_REAL_COMMA[dimVar] = value;
                        }
                        break;

                }
            }
        }
        /// <summary>
        /// All names share one two-dimensional table indexed by decoded type and slot. Unlike the
        /// other setters, any type code is accepted, including digital, string and alarm types. For
        /// example, 0x3060 writes entry [3, 96]. No change is reported.
        /// </summary>
        public void set_var_name(UInt32 address, string value)
        {
            UInt32 dimVar = address & 0x00FFU;
            UInt32 typeVar = (UInt32)((address >> 12) + ((address & 0x0C00U) >> 6));

            if (PRO_VAR_NAME[typeVar, dimVar] != value)
            {
                PRO_VAR_NAME[typeVar, dimVar] = value;
            }
        }
        /// <summary>
        /// Writes one variable and returns true only when the stored value changed and the write
        /// was accepted. The argument that is read depends on the type: value for integer kinds,
        /// VALUE_BOOL for digital, marker and return-marker bits, VALUE_STRING for strings and
        /// VALUE_REAL for the two real kinds. All other arguments are ignored. Alarm and
        /// functionality types, and any type code not listed, return false without writing.
        /// </summary>
        public Boolean set_var(UInt32 address, Int32 value, string VALUE_STRING, float VALUE_REAL, Boolean VALUE_BOOL)
        {
            UInt32 dimVar = address & 0x00FFU;
            UInt32 typeVar = (UInt32)((address >> 12) + ((address & 0x0C00U) >> 6));

            UInt32 glIndex;

            // Starts false, so an unchanged value, a rejected set-point or an unhandled type all
            // report no change.
            Boolean retVal = false;

            switch (typeVar)
            {
                case VT_ANALOG_IN:
                    if (PRO_ANALOG_IN[dimVar] != value)
                    {
                        PRO_ANALOG_IN[dimVar] = value;
                        retVal = true;
                    }
                    break;
                case VT_ANALOG_OUT:
                    // The save check below runs only when the value differs, so rewriting the same
                    // number never requests a program save.
                    if (PRO_ANALOG_OUT[dimVar] != value)
                    {
                        // Manual set-point values occupy analog-output slots 0x80 up to 0x80 + 9 *
                        // 4 - 1, that is 128 to 163, with four slots per program.
                        if ((dimVar >= VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE_OFFSET) && (dimVar < (VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE_OFFSET + (MAX_PROGRAM_NUMBER - 1) * 4)))
                        {
                            // Maps the slot to a program from 1 to 9: slot 133 gives (133 - 128) /
                            // 4 + 1 = 2, and slot 163 gives 9. A program already flagged as
                            // modified gets no new save request.
                            glIndex = (UInt32)((dimVar - VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE_OFFSET) / 4 + 1);
                            if (PROGRAM_MODIFIED[glIndex] == false)
                            {
                                PROGRAM_SAVE_CMD[glIndex] = true;
                            }
                        }
                        // The value is stored whether or not a save request was raised.
                        PRO_ANALOG_OUT[dimVar] = value;
                        retVal = true;
                    }
                    break;
                case VT_REGISTER:
                    if (PRO_REGISTER[dimVar] != value)
                    {
                        PRO_REGISTER[dimVar] = value;
                        retVal = true;
                    }
                    break;
                case VT_DIGITAL_IN:
                    // Each boolean kind compares against the current bit in both directions. The
                    // result is therefore true only on an actual change from false to true or from
                    // true to false, and the integer value argument is not read.
                    if (VALUE_BOOL == true)
                    {
                        if (PRO_DIGITAL_IN[dimVar] == false)
                        {
                            PRO_DIGITAL_IN[dimVar] = true;
                            retVal = true;
                        }
                    }
                    else
                    {
                        if (PRO_DIGITAL_IN[dimVar] == true)
                        {
                            PRO_DIGITAL_IN[dimVar] = false;
                            retVal = true;
                        }
                    }
                    break;
                case VT_DIGITAL_OUT:
                    if (VALUE_BOOL == true)
                    {
                        if (PRO_DIGITAL_OUT[dimVar] == false)
                        {
                            PRO_DIGITAL_OUT[dimVar] = true;
                            retVal = true;
                        }
                    }
                    else
                    {
                        if (PRO_DIGITAL_OUT[dimVar] == true)
                        {
                            PRO_DIGITAL_OUT[dimVar] = false;
                            retVal = true;
                        }
                    }
                    break;
                case VT_MARKER:
                    if (VALUE_BOOL == true)
                    {
                        if (PRO_MARKER[dimVar] == false)
                        {
                            PRO_MARKER[dimVar] = true;
                            retVal = true;
                        }
                    }
                    else
                    {
                        if (PRO_MARKER[dimVar] == true)
                        {
                            PRO_MARKER[dimVar] = false;
                            retVal = true;
                        }
                    }
                    break;
                case VT_STRING:
                    // A null entry compared with a non-null argument counts as a change, and
                    // passing null stores null in place of the old text.
                    if (VALUE_STRING != PRO_STRING[dimVar])
                    {
                        PRO_STRING[dimVar] = VALUE_STRING;
                        retVal = true;
                    }
                    break;
                case VT_RET_MARKER:
                    if (VALUE_BOOL == true)
                    {
                        if (PRO_RET_MARKER[dimVar] == false)
                        {
                            PRO_RET_MARKER[dimVar] = true;
                            retVal = true;
                        }
                    }
                    else
                    {
                        if (PRO_RET_MARKER[dimVar] == true)
                        {
                            PRO_RET_MARKER[dimVar] = false;
                            retVal = true;
                        }
                    }
                    break;
                case VT_RET_REGISTER:
                    if (PRO_RET_REGISTER[dimVar] != value)
                    {
                        // PID set-points live at 0xA00A to 0xA013, which are slots 10 to 19 of
                        // this type. Each one is checked against its own inclusive PID_LOL/PID_HIL
                        // pair. A value outside that range is rejected: nothing is written, no
                        // save is requested, and false is returned.
                        Boolean pidSpControlOk = true;
                        if ((address >= VVVV_PID_SP) && (address <= (VVVV_PID_SP + CFG_PID_MAX_PID_PARAMETER_GROUP - 1)))
                        {
                            // Gives an index from 0 to 9 into the limit tables; for example,
                            // address 0xA00C uses limit pair 2.
                            glIndex = address - VVVV_PID_SP;
                            if ((value < PID_LOL[glIndex]) || (value > PID_HIL[glIndex]))
                                pidSpControlOk = false;
                        }

                        if (pidSpControlOk)
                        {
                            // The set-point slots 10 to 19 pass this test and are stored. Slots 0
                            // to 9 keep their current value, and the steps after this line run for
                            // any slot.
                            if (dimVar > 9)
                                PRO_RET_REGISTER[dimVar] = value;
                            // A non-zero entry in the save list ties this slot to a program
                            // number, and zero means no program. Numbers of 10 or more are
                            // ignored, and a program already marked modified gets no new save
                            // request.
                            if (PRO_RET_REGISTER_PROGRAM_SAVE_LIST[dimVar] != 0)
                            {
                                glIndex = PRO_RET_REGISTER_PROGRAM_SAVE_LIST[dimVar];
                                if (glIndex < MAX_PROGRAM_NUMBER)
                                {
                                    if (PROGRAM_MODIFIED[glIndex] == false)
                                    {
                                        PROGRAM_SAVE_CMD[glIndex] = true;
                                    }
                                }
                            }
                            retVal = true;
                        }
                    }
                    break;
                case VT_RET_FUNCT_REGISTER:
                    if (PRO_RET_FUNCT_REGISTER[dimVar] != value)
                    {
                        Boolean pidSpControlOk = true;
                        // Addresses 0x1400 to 0x1405 are further PID set-points. They use limit
                        // pairs 10 to 15, continuing after the ten pairs used by the
                        // return-register set-points; for example, 0x1403 gives 3 + 10 = 13.
                        if ((address >= VVVV_VT_RET_FUNCT_REGISTER_ADDRESS) && (address <= (VVVV_VT_RET_FUNCT_REGISTER_ADDRESS + 5)))
                        {
                            glIndex = (UInt32)(address - VVVV_VT_RET_FUNCT_REGISTER_ADDRESS + CFG_PID_MAX_PID_PARAMETER_GROUP);
                            if ((value < PID_LOL[glIndex]) || (value > PID_HIL[glIndex]))
                                pidSpControlOk = false;
                        }

                        if (pidSpControlOk)
                        {
                            PRO_RET_FUNCT_REGISTER[dimVar] = value;
                            retVal = true;
                        }

                    }
                    break;
                case VT_RET_FUNCT_REGISTER_2:
                    // This type is written whenever the value differs, and no limit applies to it.
                    if (PRO_RET_FUNCT_REGISTER_2[dimVar] != value)
                    {
                        Boolean pidSpControlOk = true;
                        if (pidSpControlOk)
                        {
                            PRO_RET_FUNCT_REGISTER_2[dimVar] = value;
                            retVal = true;
                        }

                    }
                    break;
                // Alarm and functionality values are never written here, so set_var returns false
                // for them.
                case VT_ALARM:
                case VT_FW_ALARM:
                    break;
                case VT_FUNCTIONALITY:
                case VT_FUNCTIONALITY_2:
                    //pass
                    break;
                case VT_REAL:
                    // Floats are compared exactly, so any difference, even in the last bit, counts
                    // as a change and overwrites the entry.
                    if (PRO_REAL[dimVar] != VALUE_REAL)
                    {
                        PRO_REAL[dimVar] = VALUE_REAL;
                        retVal = true;
                    }
                    break;
                case VT_RET_REAL:
                    if (PRO_RET_REAL[dimVar] != VALUE_REAL)
                    {
                        PRO_RET_REAL[dimVar] = VALUE_REAL;
                        retVal = true;
                    }
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Stores the unit label for a numeric variable. It overwrites without comparing and
        /// without reporting a change. Only the eight numeric types have a unit table, and any
        /// other decoded type leaves every table unchanged.
        /// </summary>
        public void setVarUnitMeasure(UInt32 address, string value)
        {
            UInt32 dimVar = address & 0x00FFU;
            UInt32 typeVar = (UInt32)((address >> 12) + ((address & 0x0C00U) >> 6));

            switch (typeVar)
            {
                case VT_ANALOG_IN:
                    PRO_ANALOG_IN_UNIT_MEASURE[dimVar] = value;
                    break;
                case VT_ANALOG_OUT:
                    PRO_ANALOG_OUT_UNIT_MEASURE[dimVar] = value;
                    break;
                case VT_REGISTER:
                    PRO_REGISTER_UNIT_MEASURE[dimVar] = value;
                    break;
                case VT_RET_REGISTER:
                    PRO_RET_REGISTER_UNIT_MEASURE[dimVar] = value;
                    break;
                case VT_RET_FUNCT_REGISTER:
                    PRO_RET_FUNCT_REGISTER_UNIT_MEASURE[dimVar] = value;
                    break;
                case VT_RET_FUNCT_REGISTER_2:
                    PRO_RET_FUNCT_REGISTER_2_UNIT_MEASURE[dimVar] = value;
                    break;
                case VT_REAL:
                    PRO_REAL_UNIT_MEASURE[dimVar] = value;
                    break;
                case VT_RET_REAL:
                    PRO_RET_REAL_UNIT_MEASURE[dimVar] = value;
                    break;
            }
        }

        /// <summary>
        /// These getters return fixed addresses declared further down. Some are private, such as
        /// 0x1406 for the PID alarm threshold, so this is how code outside the class reaches their
        /// values.
        /// </summary>
        public UInt32 get_VVVV_PID_SP()
        {
            return VVVV_PID_SP;
        }
        public UInt32 get_VVVV_PID_SP11()
        {
            return VVVV_PID_SP11;
        }
        public UInt32 get_VVVV_VT_PV_ADDRESS()
        {
            return VVVV_VT_PV_ADDRESS;
        }

        public UInt32 get_VVVV_THERMO_HT_PID_MANUAL_POWER()
        {
            return VVVV_THERMO_HT_PID_MANUAL_POWER;
        }

        public UInt32 get_VVVV_PID_SOGLIA_ALLARME()
        {
            return VVVV_PID_SOGLIA_ALLARME;
        }

        public UInt32 get_VVVV_ACTIVE_SP()
        {
            return VVVV_ACTIVE_SP;
        }
        public UInt32 get_VVVV_CONTATORE_ENERGIA_EROGATA_PID_H()
        {
            return VVVV_CONTATORE_ENERGIA_EROGATA_PID_H;
        }

        public UInt32 get_VVVV_CONTATORE_ENERGIA_EROGATA_PID_C()
        {
            return VVVV_CONTATORE_ENERGIA_EROGATA_PID_C;
        }

        public UInt32 get_VVVV_VT_DIGITAL_IN_ADDRESS()
        {
            return VVVV_VT_DIGITAL_IN_ADDRESS;
        }
        public UInt32 get_VVVV_VT_ALARM_PID_OUT_RANGE()
        {
            return VVVV_VT_ALARM_PID_OUT_RANGE;
        }

        public UInt32 get_VVVV_FUNCTIONALITY_PID_MANUAL()
        {
            return VVVV_FUNCTIONALITY_PID_MANUAL;
        }

        /// <summary>
        /// Reads one variable into a new TypeGetVar. Integer kinds fill value and also a float copy
        /// in valueFloat. Digital, marker and return-marker kinds fill only valueBool, and strings
        /// fill only valueString. Real kinds fill valueFloat plus a truncated integer. Any field a
        /// branch does not set keeps whatever the new TypeGetVar holds.
        /// </summary>
        public TypeGetVar getVar(UInt32 address)
        {
            TypeGetVar retVal = new TypeGetVar();

            UInt32 dimVar = address & 0x00FFU;
            UInt32 typeVar = (UInt32)((address >> 12) + ((address & 0x0C00U) >> 6));
            switch (typeVar)
            {
                case VT_ANALOG_IN:
                    retVal.value = PRO_ANALOG_IN[dimVar];
                    retVal.valueFloat = (float)retVal.value;
                    break;
                case VT_ANALOG_OUT:
                    retVal.value = PRO_ANALOG_OUT[dimVar];
                    retVal.valueFloat = (float)retVal.value;
                    break;
                case VT_REGISTER:
                    retVal.value = PRO_REGISTER[dimVar];
                    retVal.valueFloat = (float)retVal.value;
                    break;
                case VT_DIGITAL_IN:
                    retVal.valueBool = PRO_DIGITAL_IN[dimVar];
                    break;
                case VT_DIGITAL_OUT:
                    retVal.valueBool = PRO_DIGITAL_OUT[dimVar];
                    break;
                case VT_MARKER:
                    retVal.valueBool = PRO_MARKER[dimVar];
                    break;
                case VT_STRING:
                    // An empty table entry comes back as an empty string, so this branch never
                    // returns null.
                    if (PRO_STRING[dimVar] != null)
                        retVal.valueString = PRO_STRING[dimVar];
                    else
                        retVal.valueString = "";
                    break;
                case VT_RET_MARKER:
                    retVal.valueBool = PRO_RET_MARKER[dimVar];
                    break;
                case VT_RET_REGISTER:
                    retVal.value = PRO_RET_REGISTER[dimVar];
                    retVal.valueFloat = (float)retVal.value;
                    break;
                case VT_RET_FUNCT_REGISTER:
                    retVal.value = PRO_RET_FUNCT_REGISTER[dimVar];
                    retVal.valueFloat = (float)retVal.value;
                    break;
                case VT_RET_FUNCT_REGISTER_2:
                    retVal.value = PRO_RET_FUNCT_REGISTER_2[dimVar];
                    retVal.valueFloat = (float)retVal.value;
                    break;
                case VT_ALARM:
                    retVal.value = PRO_ALARM[dimVar];
                    break;
                case VT_FW_ALARM:
                    // Firmware alarms share PRO_ALARM with VT_ALARM but start at index 256. For
                    // example, 0x2431 decodes to type 18, slot 0x31 = 49, and reads
                    // PRO_ALARM[305]. VT_ALARM slots 0 to 255 use the first half.
                    retVal.value = PRO_ALARM[dimVar + 256];
                    break;
                case VT_FUNCTIONALITY:
                    // Functionality slots 224 to 255 come from the retained table at index slot -
                    // 224, so 33019 (0x80FB, slot 251) reads PRO_FUNCTIONALITY_RETAINED[27]. In
                    // both tables any non-zero value sets valueBool, and value keeps the raw
                    // number.
                    if (dimVar < 224)
                    {
                        retVal.value = PRO_FUNCTIONALITY[dimVar];
                        if (retVal.value != 0)
                            retVal.valueBool = true;
                        else
                            retVal.valueBool = false;
                    }
                    else
                    {
                        retVal.value = PRO_FUNCTIONALITY_RETAINED[dimVar - 224];
                        if (retVal.value != 0)
                            retVal.valueBool = true;
                        else
                            retVal.valueBool = false;
                    }
                    break;
                case VT_FUNCTIONALITY_2:
                    retVal.value = PRO_FUNCTIONALITY_2[dimVar];
                    if (retVal.value != 0)
                        retVal.valueBool = true;
                    else
                        retVal.valueBool = false;
                    break;
                case VT_REAL:
                    retVal.valueFloat = PRO_REAL[dimVar];
                    // The cast truncates toward zero: 3.7 gives 3 and -3.7 gives -3.
                    retVal.value = (int)retVal.valueFloat;
                    break;
                case VT_RET_REAL:
                    retVal.valueFloat = PRO_RET_REAL[dimVar];
                    retVal.value = (int)retVal.valueFloat;
                    break;
                // Unlisted types, including VT_PROGRAM, VT_IMAGE and type 0, get value 0 and an
                // empty string.
                default:
                    retVal.value = 0;
                    retVal.valueString = "";
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Returns the decimal-place count for a numeric variable, or 0 for types with no decimal
        /// table. getVarString uses the result as an index into formattazioneVirgole.
        /// </summary>
        public UInt32 getVarComma(UInt32 address)
        {

            UInt32 dimVar = address & 0x00FFU;
            UInt32 typeVar = (UInt32)((address >> 12) + ((address & 0x0C00U) >> 6));

            UInt32 retVal = 0;

            switch (typeVar)
            {
                case VT_ANALOG_IN:
                    retVal = PRO_ANALOG_IN_COMMA[dimVar];
                    break;
                case VT_ANALOG_OUT:
                    retVal = PRO_ANALOG_OUT_COMMA[dimVar];
                    break;
                case VT_REGISTER:
                    retVal = PRO_REGISTER_COMMA[dimVar];
                    break;
                case VT_RET_REGISTER:
                    retVal = PRO_RET_REGISTER_COMMA[dimVar];
                    break;
                case VT_RET_FUNCT_REGISTER:
                    retVal = PRO_RET_FUNCT_REGISTER_COMMA[dimVar];
                    break;
                case VT_RET_FUNCT_REGISTER_2:
                    retVal = PRO_RET_FUNCT_REGISTER_2_COMMA[dimVar];
                    break;
                case VT_REAL:
                    retVal = PRO_REAL_COMMA[dimVar];
                    break;
                case VT_RET_REAL:
                    retVal = PRO_RET_REAL_COMMA[dimVar];
                    break;
            }
            // Caps large counts read from the tables: 11 or more becomes 9, while 10 passes
            // unchanged. set_var_comma itself only stores 0 to 5.
            if (retVal > 10) retVal = 9;
            return retVal;
        }

        /// <summary>
        /// Renders a variable as text: bits as "1" or "0", integer kinds as their value, and real
        /// kinds with the decimal count from getVarComma. Address 0 gives an empty string.
        /// </summary>
        public string getVarString(UInt32 address)
        {
            string retVal = "";
            TypeGetVar getVal = new TypeGetVar();

            UInt32 dimVar = address & 0x00FFU;
            UInt32 typeVar = (UInt32)((address >> 12) + ((address & 0x0C00U) >> 6));
            // getVar and getVarComma both run before the address check. Address 0 is therefore
            // still decoded, as type 0 slot 0, and takes their default branches before the result
            // is thrown away.
            getVal = getVar(address);
            UInt32 var_comma = getVarComma(address);

            if (address != 0)
            {
                switch (typeVar)
                {
                    case VT_DIGITAL_OUT:
                    case VT_MARKER:
                    case VT_DIGITAL_IN:
                    case VT_RET_MARKER:
                        if (getVal.valueBool == true) retVal = "1"; else retVal = "0";
                        break;
                    case VT_ANALOG_OUT:
                    case VT_ANALOG_IN:
                    case VT_REGISTER:
                    case VT_RET_REGISTER:
                    case VT_FUNCTIONALITY:
                    // VT_FW_ALARM and both functionality types print their integer value. For
                    // functionalities this is the raw table entry, not the 0/1 bit in valueBool.
                    case VT_FW_ALARM:
                    case VT_RET_FUNCT_REGISTER:
                    case VT_RET_FUNCT_REGISTER_2:
                    case VT_FUNCTIONALITY_2:
                        // Integer types are written from the number in value.
                        retVal = getVal.value.ToString();
                        break;
                    case VT_REAL:
                    case VT_RET_REAL:
                        // The decimal count picks a format pattern. The invariant culture makes
                        // the decimal separator a point whatever the machine's regional settings.
                        string formatoStringa = formattazioneVirgole[var_comma];
                        retVal = getVal.valueFloat.ToString(formatoStringa, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    default:
                        // All other kinds, including VT_STRING and VT_ALARM, use the ToString of
                        // the TypeGetVar result rather than valueString or value.
                        retVal = getVal.ToString();
                        break;
                }
            }
            else
                retVal = "";
            return retVal;
        }

        /// <summary>
        /// Type codes produced by the address decoding, where code = high nibble + 16 * bits 10-11.
        /// Codes up to 15 come from the nibble alone. Codes 17, 18, 20 and 24 need bit 10 set, as
        /// in 0x1400, 0x2400, 0x4400 and 0x8400.
        /// </summary>
        public const UInt32 VT_DIGITAL_OUT = 1;
        public const UInt32 VT_ANALOG_OUT = 2;
        public const UInt32 VT_ANALOG_IN = 3;
        public const UInt32 VT_MARKER = 4;
        public const UInt32 VT_REGISTER = 5;
        public const UInt32 VT_DIGITAL_IN = 6;
        public const UInt32 VT_STRING = 7;
        public const UInt32 VT_FUNCTIONALITY = 8;
        public const UInt32 VT_RET_MARKER = 9;
        public const UInt32 VT_RET_REGISTER = 10;
        public const UInt32 VT_ALARM = 11;
        public const UInt32 VT_REAL = 12;
        public const UInt32 VT_RET_REAL = 13;
        public const UInt32 VT_PROGRAM = 14;
        public const UInt32 VT_IMAGE = 15;
        public const UInt32 VT_RET_FUNCT_REGISTER = 17;
        public const UInt32 VT_FW_ALARM = 18;
        public const UInt32 VT_RET_FUNCT_REGISTER_2 = 20;
        public const UInt32 VT_FUNCTIONALITY_2 = 24;
        // MAPPA MEMORIA
        private const UInt16 VVVV_VT_DIGITAL_OUT_ADDRESS = 0x1000;
        /// <summary>
        /// Base address of each area, which is slot 0 of its type. The RET_FUNCT_REGISTER,
        /// RET_FUNCT_REGISTER_2 and FUNCTIONALITY_2 bases differ from 0x1000, 0x4000 and 0x8000
        /// only by bit 10, which adds 16 to the decoded type.
        /// </summary>
        private const UInt32 VVVV_VT_ANALOG_OUT_ADDRESS = 0x2000;
        private const UInt16 VVVV_VT_ANALOG_IN_ADDRESS = 0x3000;
        private const UInt32 VVVV_VT_DIGITAL_IN_ADDRESS = 0x6000;
        private const UInt32 VVVV_VT_STRING_ADDRESS = 0x7000;
        private const UInt32 VVVV_VT_FUNCTIONALITY_ADDRESS = 0x8000;
        private const UInt32 VVVV_VT_FUNCTIONALITY_2_ADDRESS = 0x8400;
        /// <summary>
        /// 0x1400 decodes to type 17, and set_var treats its first six slots as limited PID
        /// set-points.
        /// </summary>
        private const UInt32 VVVV_VT_RET_FUNCT_REGISTER_ADDRESS = 0x1400;
        private const UInt32 VVVV_VT_RET_FUNCT_REGISTER_2_ADDRESS = 0x4400;
        private const UInt32 VVVV_VT_RET_REGISTER_ADDRESS = 0xA000;
        private const UInt32 VVVV_VT_ALARM_ADDRESS = 0xB000;
        //SERIE
        // ------------------------------------------------------------------
        // STATUS Bits for ALARM and FUNCTIONALITY METHOD
        // ------------------------------------------------------------------

        private const UInt32 VVVV_ALARM_CLK1_SET_OFFSET = 185;
        /// <summary>
        /// Slot range of the ten set-points starting at 0xA00A: 0xA00A has low byte 10 and 0xA013
        /// has low byte 19.
        /// </summary>
        private const UInt32 VVVV_PID_SP01_OFFSET = 10;
        private const UInt32 VVVV_PID_SP10_OFFSET = 19;

        // ------------------------------------------------------------------
        // MIX FUNCT. REGISTERS
        // ------------------------------------------------------------------

        private const UInt32 VVVV_PID_SELF_CMD_OFST = 237;

        private const UInt32 VVVV_PID_SELF_STS_OFST = 169;
        private const UInt32 VVVV_FUNCTION_KEY_OFFSET = 189;

        // ------------------------------------------------------------------
        // TIME ENERGY DECLARATION
        // ------------------------------------------------------------------


        private const UInt32 VVVV_CONTATORE_ENERGIA_DO_SECONDI = 5207;
        /// <summary>
        /// These counters are decimal forms of type 17 addresses: 5207 is 0x1457 (slot 87), 5255 is
        /// 0x1487 (slot 135), 5303 is 0x14B7 (slot 183), 5319 is 0x14C7 (slot 199) and 5351 is
        /// 0x14E7 (slot 231).
        /// </summary>
        private const UInt32 VVVV_CONTATORE_ENERGIA_EROGATA = 5255;
        private const UInt32 VVVV_CONTATORE_ENERGIA_EROGATA_PID_C = 5319;
        private const UInt32 VVVV_CONTATORE_ENERGIA_EROGATA_PID_H = 5303;
        private const UInt32 VVVV_CONTATORE_ENERGIA_TEMPO_TOTALE_OFFSET = 86;
        private const UInt32 VVVV_CONTATORE_ENERGIA_TOTALE_EROGATA = 5351;

        // ------------------------------------------------------------------
        // FUNCTIONALITY DECLARATION
        // ------------------------------------------------------------------
        private const UInt32 VVVV_FUNCTIONALITY_ALARM_MAX = 32845;
        /// <summary>
        /// Every functionality address here decodes to type 8; for example, 32770 is 0x8002, slot
        /// 2. Slots from 224 upward, such as 33018 (0x80FA) and 33019 (0x80FB), are read from the
        /// retained table by getVar.
        /// </summary>
        private const UInt32 VVVV_FUNCTIONALITY_ALARM_MIN = 32881;
        private const UInt32 VVVV_FUNCTIONALITY_ALARM_PRESENT = 32936;
        private const UInt32 VVVV_FUNCTIONALITY_BATCH_DISABLE = 33019;
        private const UInt32 VVVV_FUNCTIONALITY_CONTATORE_ENERGIA_ENABLE = 33018;
        private const UInt32 VVVV_FUNCTIONALITY_CONTATORE_ENERGIA_RESET = 32817;
        private const UInt32 VVVV_FUNCTIONALITY_WEEKLY_CLOCK1_START = 32949;
        private const UInt32 VVVV_FUNCTIONALITY_WEEKLY_CLOCK2_START = 32951;
        private const UInt32 VVVV_FUNCTIONALITY_WEEKLY_CLOCK3_START = 32953;
        private const UInt32 VVVV_FUNCTIONALITY_WEEKLY_CLOCK4_START = 32955;
        private const UInt32 VVVV_FUNCTIONALITY_WEEKLY_CLOCK1_STOP = 32950;
        private const UInt32 VVVV_FUNCTIONALITY_WEEKLY_CLOCK2_STOP = 32952;
        private const UInt32 VVVV_FUNCTIONALITY_WEEKLY_CLOCK3_STOP = 32954;
        private const UInt32 VVVV_FUNCTIONALITY_WEEKLY_CLOCK4_STOP = 32956;
        private const UInt32 VVVV_FUNCTIONALITY_HBB_ALARM = 32926;
        private const UInt32 VVVV_FUNCTIONALITY_NEW_ALARM = 32937;
        private const UInt32 VVVV_FUNCTIONALITY_SYSTEM_TEMP_UM = 32938;
        private const UInt32 VVVV_FUNCTIONALITY_PID_MANUAL = 32992;
        private const UInt32 VVVV_FUNCTIONALITY_PRG_END = 32799;
        private const UInt32 VVVV_FUNCTIONALITY_PRG_PAUSE = 32790;
        private const UInt32 VVVV_FUNCTIONALITY_PRG_RESET = 32780;
        private const UInt32 VVVV_FUNCTIONALITY_PRG_RESET_ZERO = 32789;
        private const UInt32 VVVV_FUNCTIONALITY_PRG_SKIP = 32808;
        private const UInt32 VVVV_FUNCTIONALITY_PRG_START = 32770;
        private const UInt32 VVVV_FUNCTIONALITY_PRG_START_ZERO = 32779;
        private const UInt32 VVVV_FUNCTIONALITY_PRG_SUSPEND = 32843;
        private const UInt32 VVVV_FUNCTIONALITY_PROGRAM1_MANUAL_SP_SELECTOR = 32958;
        private const UInt32 VVVV_FUNCTIONALITY_PROGRAM2_MANUAL_SP_SELECTOR = 32959;
        private const UInt32 VVVV_FUNCTIONALITY_PROGRAM3_MANUAL_SP_SELECTOR = 32960;
        private const UInt32 VVVV_FUNCTIONALITY_PROGRAM4_MANUAL_SP_SELECTOR = 32961;
        private const UInt32 VVVV_FUNCTIONALITY_PROGRAM5_MANUAL_SP_SELECTOR = 32962;
        private const UInt32 VVVV_FUNCTIONALITY_PROGRAM6_MANUAL_SP_SELECTOR = 32963;
        private const UInt32 VVVV_FUNCTIONALITY_PROGRAM7_MANUAL_SP_SELECTOR = 32964;
        private const UInt32 VVVV_FUNCTIONALITY_PROGRAM8_MANUAL_SP_SELECTOR = 32965;
        private const UInt32 VVVV_FUNCTIONALITY_PRG1_SUSPEND = 32940;
        private const UInt32 VVVV_FUNCTIONALITY_PRG2_SUSPEND = 32941;
        private const UInt32 VVVV_FUNCTIONALITY_PRG3_SUSPEND = 32942;
        private const UInt32 VVVV_FUNCTIONALITY_PRG4_SUSPEND = 32943;
        private const UInt32 VVVV_FUNCTIONALITY_PRG5_SUSPEND = 32944;
        private const UInt32 VVVV_FUNCTIONALITY_PRG6_SUSPEND = 32945;
        private const UInt32 VVVV_FUNCTIONALITY_PRG7_SUSPEND = 32946;
        private const UInt32 VVVV_FUNCTIONALITY_PRG8_SUSPEND = 32947;
        private const UInt32 VVVV_FUNCTIONALITY_PRG9_SUSPEND = 32948;
        private const UInt32 VVVV_FUNCTIONALITY_PRG_WAIT = 32818;
        private const UInt32 VVVV_FUNCTIONALITY_PROBE_FAULT = 32827;
        private const UInt32 VVVV_FUNCTIONALITY_START_ENABLE = 32935;
        private const UInt32 VVVV_FUNCTIONALITY_WAIT_DISABLE = 32917;

        // ------------------------------------------------------------------
        // ALARM DECLARATION
        // ------------------------------------------------------------------
        private const UInt32 VVVV_VT_ALARM_DISK_FULL_ADDRESS = 0xB0FC;    // Carbon DISK FULL
        /// <summary>
        /// Addresses in the 0x24xx range are type 18, and the slot is the low byte. So 0x246A is
        /// slot 106, and getVar reads it from PRO_ALARM[362]. The decimal numbers in the comments
        /// are the same addresses written in base ten.
        /// </summary>
        private const UInt32 VVVV_VT_ALARM_SIMULATOR = 0x2400;    // Several simulator modes enabled
        private const UInt32 VVVV_VT_FTP_ERROR_CONNECTION = 0x246A;  // FTP Backup: connection error (9322)
        private const UInt32 VVVV_VT_FTP_ERROR_LOGIN = 0x246B;  // FTP Backup: login authentication error (9323)
        private const UInt32 VVVV_VT_FTP_ERROR_RD_WR = 0x246C;  // FTP Backup: read/write error (9324)
        private const UInt32 VVVV_VT_FTP_ERROR_PROOTOCOL = 0x246D;  // FTP Backup: FTP protocol error (9325)
        private const UInt32 VVVV_VT_FTP_ERROR_FILE_ACTION = 0x246E;  // FTP Backup: requested file action not taken (9326)
        private const UInt32 VVVV_VT_ALARM_CFG_CHANGE = 0x2471;  // Plant or System Settings was changed (9329)
        private const UInt32 VVVV_VT_ALARM_CARBON_NOT_A = 0x2472;    // CF Card Not Available (9330)
        /// <summary>
        /// Low byte of 0xB0FB, which is slot 251 of the VT_ALARM area.
        /// </summary>
        private const UInt32 VVVV_VT_ALARM_SD_ASSENTE_ADDRESS_OFFSET = 0xFB;
        private const UInt32 VVVV_VT_ALARM_READ_IMP_FAIL = 0x24C7;   // "READ IMPEDENCE FAIL" 9415
        private const UInt32 VVVV_VT_ALARM_PROBE_TEST_FAIL = 0x24CB;     // "PROBE TEST FAIL" 9419
        private const UInt32 VVVV_VT_ALARM_TEST_ALREADY_ON = 0x24CF;     // "TEST ALREADY ON" 9423
        private const UInt32 VVVV_VT_ALARM_READ_ALREADY_ON = 0x24D3;     // "READ IMPEDENCE ALREADY ON" 9427
        private const UInt32 VVVV_VT_ALARM_PROBE_NOT_AVAIL = 0x24D7;     // "PROBE NOT AVAILABLE" 9431
        private const UInt32 VVVV_VT_ALARM_STOP_LOGGING = 0x24DC;    // "SUSPEND MEASURE FOR LOGGING" 9436

        private const UInt32 VVVV_VT_ALARM_OX_PROBE_BROKEN = 0x24C3;    // Oxigen probe broken (9411)

        /// <summary>
        /// 5126 is 0x1406, type 17 slot 6, one past the six set-point slots that set_var limits.
        /// </summary>
        private const UInt32 VVVV_PID_SOGLIA_ALLARME = 5126;

        /// <summary>
        /// These decode to type 20 (0x44xx), slots 0, 4 and 8, and are read and written through the
        /// RET_FUNCT_REGISTER_2 tables.
        /// </summary>
        private const UInt32 VVVV_VT_PT_THR_ADDR = 0x4400;
        private const UInt32 VVVV_VT_PT_CC_TIME_ADDR = 0x4404;         // tempo all'allarme probe carbonio (secondi)
        private const UInt32 VVVV_VT_PT_REC_TIME_ADDR = 0x4408;      // tempo di riscaldamento della sonda (secondi)

        // VT Barcode e ftp
        private const UInt32 VVVV_VT_BARCODE_NUM = 5368;  // Barcode number
        /// <summary>
        /// 0x70FF is the highest string slot, 255.
        /// </summary>
        private const UInt32 VVVV_STRING_BARCODE_STR = 0x70FF;
        /// <summary>
        /// Type 24 addresses at slots 16 and 17, read through PRO_FUNCTIONALITY_2.
        /// </summary>
        private const UInt32 VVVV_VT_FTP_BACKUP_STATUS = 0x8410;
        private const UInt32 VVVV_VT_FTP_CMD_BACKUP = 0x8411;
        /// <summary>
        /// Type 17 address 0x14FD, which is slot 253.
        /// </summary>
        private const UInt32 VVVV_VT_FTP_ERROR_CODE = 0x14FD;    // Code corresponds at the last error

        // VT
        // ; ------------------------------------------------------------------
        // ; MIX REGISTERS PAGES OFFSET DECLARATION
        // ; ------------------------------------------------------------------

        public const UInt32 VVVV_PID_SP = 0xA00A;
        /// <summary>
        /// set_var limits the ranges 0xA00A to 0xA013 and 0x1400 to 0x1405, and these two values
        /// are where those ranges start.
        /// </summary>
        public const UInt32 VVVV_PID_SP11 = 0x1400;

        // ;------------------------------------------------------------------
        // ;       SERIE
        // ;------------------------------------------------------------------

        private const UInt32 VVVV_PROGRAM_NAME = 0x7002;                  // Program Name
        /// <summary>
        /// String addresses are type 7 with the slot in the low byte, so 0x7014 is PRO_STRING[20]
        /// and 0x702E is PRO_STRING[46].
        /// </summary>
        private const UInt32 VVVV_STRING_LOOP_NAME_1 = 0x7014;              // Loop1 Name
        private const UInt32 VVVV_STRING_LOOP_NAME_2 = 0x7025;             // Loop2 Name
        private const UInt32 VVVV_STRING_WORK_NAME = 0x701C;           // Work Name
        private const UInt32 VVVV_STRING_WORK_TYPE = 0x700C;                  // Work Type Name
        private const UInt32 VVVV_STRING_STEP_NAME = 0x702E;              // Step Name


        private const UInt32 VVVV_THERMO_HT_PID_MANUAL_POWER = 0x14D7;

        /// <summary>
        /// Low byte of 0x14D7, which is slot 215 of the manual power value.
        /// </summary>
        private const UInt32 VVVV_THERMO_HT_PID_MANUAL_POWER_OFFSET = 0xD7;

        private const UInt32 VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE = 0x2080;
        /// <summary>
        /// Low byte of 0x2080; set_var compares analog-output slots against it to find the manual
        /// set-points.
        /// </summary>
        private const UInt32 VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE_OFFSET = 0x80;
        /// <summary>
        /// Same address as the return-register base, which is slot 0.
        /// </summary>
        private const UInt32 VVVV_VT_RET_REGISTER_PROGRAM_STATUS = 0xA000;

        //PID
        public const UInt32 VVVV_VT_PV_ADDRESS = 0x3060;   // 12384
        /// <summary>
        /// Analog-input slots: 0x3040 is slot 64 and the PV address 0x3060 is slot 96, both read
        /// from PRO_ANALOG_IN.
        /// </summary>
        private const UInt32 VVVV_VT_TA_ADDRESS = 0x3040;   // 12352
        private const UInt32 VVVV_LOADED_PRG_ID_ADDR = 0x440C;

        /// <summary>
        /// Type 17 address, slot 0x46 = 70.
        /// </summary>
        private const UInt32 VVVV_PID_ENABLE = 0x1446;

        /// <summary>
        /// These are type 18 like the firmware alarms above, so they land in the upper half of
        /// PRO_ALARM; for example, 0x2431 reads index 256 + 49 = 305.
        /// </summary>
        private const UInt32 VVVV_VT_ALARM_ANOUT_SC = 0x2431;    // Global Alarm: analog output shortcircuit
        private const UInt32 VVVV_VT_ALARM_ANOUT_OPEN = 0x2439;    // Global Alarm: analog output open circuit
        private const UInt32 VVVV_VT_ALARM_CAN_ADDRESS = 0xB0FD; // Global Alarm: Can Bus alarm (shortcircuit, broken, etc..)
        private const UInt32 VVVV_VT_ALARM_IO_WRONG_STATE = 0x2449;  // Global Alarm: I/O Wrong state
        private const UInt32 VVVV_VT_ALARM_CAN_GUARD_TIME = 0x2441;
        private const UInt32 VVVV_VT_ALARM_CAN_COMMUNICATION_ERROR = 0x2442;
        private const UInt32 VVVV_VT_ALARM_CAN_SCHEDA_ERRATA = 0x2443;
        private const UInt32 VVVV_VT_ALARM_PID_OUT_RANGE = 0x244A;  // Global Alarm: PID Out Of Range
        private const UInt32 VVVV_VT_ALARM_AI_OUT_RANGE = 0x245A;    // Global Alarm: Analog Input Out Of Range
        private const UInt32 VVVV_VT_ALARM_AI_LOW_VALUE = 0x2473;    // Global Alarm: Analog Input Low Value
        private const UInt32 VVVV_VT_ALARM_AI_HIGH_VALUE = 0x2483;     // Global Alarm: Analog Input High Value
        private const UInt32 VVVV_VT_ALARM_AI_SENSOR_BROKEN = 0x2493;         // Global Alarm: Analog Input Sensor Broken
        private const UInt32 VVVV_VT_ALARM_CT_SBR_LOW = 0x24A3;  // Global Alarm: Cracking Tube Sbroken Sensor or Low
        private const UInt32 VVVV_VT_ALARM_CT_HIGH_LEVEL = 0x24AB;       // Global Alarm: Cracking Tube High Level
        private const UInt32 VVVV_VT_ALARM_AO_OPEN_CIRCUIT = 0x24B3;    // Global Alarm: Analog Output Open Circuit - Broken
        private const UInt32 VVVV_VT_ALARM_AO_SHORT_CIRCUIT = 0x24BB;    // Global Alarm: Analog Output Short Circuit
        private const UInt32 VVVV_VT_ALARM_DIGOUT_SC = 0x2401; // Global Alarm: digital output shortcircuit
        /// <summary>
        /// Type 11 address (0xB0xx), read from the lower half of PRO_ALARM at index 251.
        /// </summary>
        private const UInt32 VVVV_VT_ALARM_SD_ASSENTE_ADDRESS = 0xB0FB;
        private const UInt32 VVVV_VT_ALARM_SD_ASSENTE_ADDRESS_CONST = 0xB0FB;



        // SERIE
        private const UInt32 VVVV_IMPEDANCE_READ_CMD = 0x8400;
        /// <summary>
        /// The type 24 command and ready flags sit four slots apart, at slots 0, 4, 8 and 12 from
        /// 0x8400.
        /// </summary>
        private const UInt32 VVVV_PROBE_TEST_REQ_ADDR = 0x8404;
        private const UInt32 VVVV_IMPEDENCE_VALUE_READY_ADDR = 0x8408;
        private const UInt32 VVVV_PROBE_TEST_FINISH_ADDR = 0x840C;

        // ;==========================================================================
        // ; VT REGISTERS MIX
        private const UInt32 VVVV_VT_ANALOG_IN_TA_ADDRESS = 0x3040;           // 12352 Analog-in TA address
        /// <summary>
        /// Type 17, slot 0xF9 = 249.
        /// </summary>
        private const UInt32 VVVV_VT_IMPEDANCE_MEASURE = 0x14F9;


        /// <summary>
        /// Analog-input kind codes, numbered in sequence from 0 to 23.
        /// </summary>
        public const UInt32 AIT_NOT_USED = 0;
        public const UInt32 AIT_LINEAR_0_10 = 1;
        public const UInt32 AIT_LINEAR_0_2_5 = 2;
        public const UInt32 AIT_SG_25 = 3;
        public const UInt32 AIT_SG_100 = 4;
        public const UInt32 AIT_DIFFERENTIAL = 5;
        public const UInt32 AIT_POTENTIOMETRIC = 6;
        public const UInt32 AIT_CURRENT_0_20 = 7;
        public const UInt32 AIT_CURRENT_4_20 = 8;
        public const UInt32 AIT_PT100 = 9;
        public const UInt32 AIT_PT1000 = 10;
        public const UInt32 AIT_PT100_3FILI = 11;
        public const UInt32 AIT_PT1000_3FILI = 12;
        public const UInt32 AIT_TC_J = 13;
        public const UInt32 AIT_TC_K = 14;
        public const UInt32 AIT_TC_R = 15;
        public const UInt32 AIT_TC_S = 16;
        public const UInt32 AIT_TC_T = 17;
        public const UInt32 AIT_TC_N = 18;
        public const UInt32 AIT_TC_E = 19;
        public const UInt32 AIT_TC_C = 20;
        public const UInt32 AIT_TC_D = 21;
        public const UInt32 AIT_TC_B = 22;
        public const UInt32 AIT_TC_L = 23;


        #region PAGINE_TESTO

        // Definisce le pagine
        private const string PAGE_DEFAULT = "0";
        private const string PAGE_MENU = "1234";
        private const string PAGE_STARTPRG = "5678";
        private const string PAGE_RECORDER = "2401";
        private const string PAGE_PID_2 = "2100";
        private const string PAGE_PID_1 = "2200";
        private const string PAGE_TREND = "3100";
        private const string PAGE_ALARM = "5500";
        private const string PAGE_USBEXP = "3200";
        private const string PAGE_PROG = "4000";
        private const string PAGE_STEP = "4805";
        private const string PAGE_WCLOCK = "5300";
        private const string PAGE_CUSTOM = "6600";
        #endregion
    }



}
