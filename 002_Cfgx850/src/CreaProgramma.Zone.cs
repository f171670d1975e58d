/*
 * Fills the class's configuration fields with default values for type 2850 or type 3850.
 * Hw_Cfg_Init first sets PID tuning values and limits for 16 groups. It then clears the variable
 * names and registers new ones for program, step and process-value variables: programs 5 to 8 are
 * named only for type 3850, and further PID process values only as N_RMIX allows. Last, it picks a
 * page nickname from the type, seeds simulation constants, and calls set_var_comma with 1 or 2 for
 * energy counters, process values, setpoints, alarm thresholds and analog outputs.
 */
using GeTCalc;
using GeTCfiitc2;
using GeTfiitc;
using GeTUtil;
using System.Windows.Forms;
using FileInfo = GeTfiitc.FileInfo;

namespace Cfg_x850
{
    public
    partial class CreaProgramma
    {
        /// <summary>
        /// Every value is assigned without looking at earlier content, so calling this again
        /// discards anything loaded or edited into these fields before.
        /// </summary>
        public
        void Hw_Cfg_Init()
        {
            // N_RMIX is logged as it stands on entry; further down it decides how many PID
            // process-value names get registered.
            VarGlo.vp.WriteString("Hw_Cfg_Init : N_RMIX = " + N_RMIX, "Init.txt");

            // The loop runs from 0 to 15 inclusive, which is 16 groups, so each PID array indexed
            // here needs at least 16 entries in its first dimension or the loop throws
            // IndexOutOfRangeException.
            for (int group = 0; group <= 15; group++)
            {
                // Every parameter set of a group gets the same defaults, and indexes 0 and 1 of
                // the last dimension match: PB and DT are 100, and IT is 400.
                for (int pid_par_group = 0; pid_par_group < CFG_PID_MAX_PID_PARAMETER_GROUP; pid_par_group++)
                {
                    PRO_THERMO_HT_PID_CTR[group, pid_par_group] = 136;
                    PRO_THERMO_HT_PID_PB[group, pid_par_group, 0] = 100;
                    PRO_THERMO_HT_PID_PB[group, pid_par_group, 1] = 100;
                    PRO_THERMO_HT_PID_DT[group, pid_par_group, 0] = 100;
                    PRO_THERMO_HT_PID_DT[group, pid_par_group, 1] = 100;
                    PRO_THERMO_HT_PID_IT[group, pid_par_group, 0] = 400;
                    PRO_THERMO_HT_PID_IT[group, pid_par_group, 1] = 400;
                }

                // Both limit pairs get the same span, from -1000 to 9000.
                PID_LOS[group] = -1000;
                PID_HIS[group] = 9000;
                PID_LOL[group] = -1000;
                PID_HIL[group] = 9000;
                PID_PAR_HPH[group] = 1000;
                PID_PAR_CPH[group] = 1000;
            }

            // The numeric defaults are set first, and the naming calls below all come after this
            // clear.
            Clr_All_Var_Name();

            // The addresses are consecutive, with entry n set to 12288 + n, so entry 15 is 12303;
            // the loop near the end depends on this because it adds group to entry 0.
            CFG_PID_PROCESS_VALUE_ADDRESS[0] = 12288;
            CFG_PID_PROCESS_VALUE_ADDRESS[1] = 12289;
            CFG_PID_PROCESS_VALUE_ADDRESS[2] = 12290;
            CFG_PID_PROCESS_VALUE_ADDRESS[3] = 12291;
            CFG_PID_PROCESS_VALUE_ADDRESS[4] = 12292;
            CFG_PID_PROCESS_VALUE_ADDRESS[5] = 12293;
            CFG_PID_PROCESS_VALUE_ADDRESS[6] = 12294;
            CFG_PID_PROCESS_VALUE_ADDRESS[7] = 12295;
            CFG_PID_PROCESS_VALUE_ADDRESS[8] = 12296;
            CFG_PID_PROCESS_VALUE_ADDRESS[9] = 12297;
            CFG_PID_PROCESS_VALUE_ADDRESS[10] = 12298;
            CFG_PID_PROCESS_VALUE_ADDRESS[11] = 12299;
            CFG_PID_PROCESS_VALUE_ADDRESS[12] = 12300;
            CFG_PID_PROCESS_VALUE_ADDRESS[13] = 12301;
            CFG_PID_PROCESS_VALUE_ADDRESS[14] = 12302;
            CFG_PID_PROCESS_VALUE_ADDRESS[15] = 12303;

            // All 16 heat and all 16 cool output addresses start at 0.
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[0] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[1] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[2] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[3] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[4] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[5] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[6] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[7] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[8] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[9] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[10] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[11] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[12] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[13] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[14] = 0;
            CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[15] = 0;

            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[0] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[1] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[2] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[3] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[4] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[5] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[6] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[7] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[8] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[9] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[10] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[11] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[12] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[13] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[14] = 0;
            CFG_PID_COOL_DIGITAL_OUT_ADDRESS[15] = 0;

            // Programs 1 to 4 are named for any type, with four setpoint entries each, registered
            // under their own field names.
            set_var_name(CP_RUN_PRG1_SP1, "CP_RUN_PRG1_SP1");
            set_var_name(CP_RUN_PRG1_SP2, "CP_RUN_PRG1_SP2");
            set_var_name(CP_RUN_PRG1_SP3, "CP_RUN_PRG1_SP3");
            set_var_name(CP_RUN_PRG1_SP4, "CP_RUN_PRG1_SP4");

            set_var_name(CP_RUN_PRG2_SP1, "CP_RUN_PRG2_SP1");
            set_var_name(CP_RUN_PRG2_SP2, "CP_RUN_PRG2_SP2");
            set_var_name(CP_RUN_PRG2_SP3, "CP_RUN_PRG2_SP3");
            set_var_name(CP_RUN_PRG2_SP4, "CP_RUN_PRG2_SP4");

            set_var_name(CP_RUN_PRG3_SP1, "CP_RUN_PRG3_SP1");
            set_var_name(CP_RUN_PRG3_SP2, "CP_RUN_PRG3_SP2");
            set_var_name(CP_RUN_PRG3_SP3, "CP_RUN_PRG3_SP3");
            set_var_name(CP_RUN_PRG3_SP4, "CP_RUN_PRG3_SP4");

            set_var_name(CP_RUN_PRG4_SP1, "CP_RUN_PRG4_SP1");
            set_var_name(CP_RUN_PRG4_SP2, "CP_RUN_PRG4_SP2");
            set_var_name(CP_RUN_PRG4_SP3, "CP_RUN_PRG4_SP3");
            set_var_name(CP_RUN_PRG4_SP4, "CP_RUN_PRG4_SP4");

            // This block tests TYPE, while the step-number, step-time and program-time blocks
            // below test VarGlo.vp.CFG_TYPE; programs 5 to 8 are named only when the tested value
            // is 3850.
            if (TYPE == 3850)
            {
                set_var_name(CP_RUN_PRG5_SP1, "CP_RUN_PRG5_SP1");
                set_var_name(CP_RUN_PRG5_SP2, "CP_RUN_PRG5_SP2");
                set_var_name(CP_RUN_PRG5_SP3, "CP_RUN_PRG5_SP3");
                set_var_name(CP_RUN_PRG5_SP4, "CP_RUN_PRG5_SP4");

                set_var_name(CP_RUN_PRG6_SP1, "CP_RUN_PRG6_SP1");
                set_var_name(CP_RUN_PRG6_SP2, "CP_RUN_PRG6_SP2");
                set_var_name(CP_RUN_PRG6_SP3, "CP_RUN_PRG6_SP3");
                set_var_name(CP_RUN_PRG6_SP4, "CP_RUN_PRG6_SP4");

                set_var_name(CP_RUN_PRG7_SP1, "CP_RUN_PRG7_SP1");
                set_var_name(CP_RUN_PRG7_SP2, "CP_RUN_PRG7_SP2");
                set_var_name(CP_RUN_PRG7_SP3, "CP_RUN_PRG7_SP3");
                set_var_name(CP_RUN_PRG7_SP4, "CP_RUN_PRG7_SP4");

                set_var_name(CP_RUN_PRG8_SP1, "CP_RUN_PRG8_SP1");
                set_var_name(CP_RUN_PRG8_SP2, "CP_RUN_PRG8_SP2");
                set_var_name(CP_RUN_PRG8_SP3, "CP_RUN_PRG8_SP3");
                set_var_name(CP_RUN_PRG8_SP4, "CP_RUN_PRG8_SP4");
            }

            set_var_name(CP_PRG1_STEP_NUM, "CP_PRG1_STEP_NUM");
            set_var_name(CP_PRG2_STEP_NUM, "CP_PRG2_STEP_NUM");
            set_var_name(CP_PRG3_STEP_NUM, "CP_PRG3_STEP_NUM");
            set_var_name(CP_PRG4_STEP_NUM, "CP_PRG4_STEP_NUM");

            if (VarGlo.vp.CFG_TYPE == 3850)
            {
                set_var_name(CP_PRG5_STEP_NUM, "CP_PRG5_STEP_NUM");
                set_var_name(CP_PRG6_STEP_NUM, "CP_PRG6_STEP_NUM");
                set_var_name(CP_PRG7_STEP_NUM, "CP_PRG7_STEP_NUM");
                set_var_name(CP_PRG8_STEP_NUM, "CP_PRG8_STEP_NUM");
            }

            // Step-time variables are registered under TIME_STEP_n labels instead of their field
            // names.
            set_var_name(CP_PRG1_STEP_TIME, "TIME_STEP_1");
            set_var_name(CP_PRG2_STEP_TIME, "TIME_STEP_2");
            set_var_name(CP_PRG3_STEP_TIME, "TIME_STEP_3");
            set_var_name(CP_PRG4_STEP_TIME, "TIME_STEP_4");

            if (VarGlo.vp.CFG_TYPE == 3850)
            {
                set_var_name(CP_PRG5_STEP_TIME, "TIME_STEP_5");
                set_var_name(CP_PRG6_STEP_TIME, "TIME_STEP_6");
                set_var_name(CP_PRG7_STEP_TIME, "TIME_STEP_7");
                set_var_name(CP_PRG8_STEP_TIME, "TIME_STEP_8");
            }

            // Process values are named in blocks of four: 1 to 4 are always named, and each
            // further block needs N_RMIX above 0, 1 or 2. For example, N_RMIX = 2 names PID_01 to
            // PID_12, zero or a negative value names only the first four, and any value of 3 or
            // more names all 16.
            set_var_name(PID_01_PV, "PID_01_PV");
            set_var_name(PID_02_PV, "PID_02_PV");
            set_var_name(PID_03_PV, "PID_03_PV");
            set_var_name(PID_04_PV, "PID_04_PV");

            if (N_RMIX > 0)
            {
                set_var_name(PID_05_PV, "PID_05_PV");
                set_var_name(PID_06_PV, "PID_06_PV");
                set_var_name(PID_07_PV, "PID_07_PV");
                set_var_name(PID_08_PV, "PID_08_PV");

                if (N_RMIX > 1)
                {
                    set_var_name(PID_09_PV, "PID_09_PV");
                    set_var_name(PID_10_PV, "PID_10_PV");
                    set_var_name(PID_11_PV, "PID_11_PV");
                    set_var_name(PID_12_PV, "PID_12_PV");

                    if (N_RMIX > 2)
                    {
                        set_var_name(PID_13_PV, "PID_13_PV");
                        set_var_name(PID_14_PV, "PID_14_PV");
                        set_var_name(PID_15_PV, "PID_15_PV");
                        set_var_name(PID_16_PV, "PID_16_PV");
                    }
                }
            }


            // Program-time variables use TIME_INC_n labels.
            set_var_name(CP_PRG1_PROG_TIME, "TIME_INC_1");
            set_var_name(CP_PRG2_PROG_TIME, "TIME_INC_2");
            set_var_name(CP_PRG3_PROG_TIME, "TIME_INC_3");
            set_var_name(CP_PRG4_PROG_TIME, "TIME_INC_4");

            if (VarGlo.vp.CFG_TYPE == 3850)
            {
                set_var_name(CP_PRG5_PROG_TIME, "TIME_INC_5");
                set_var_name(CP_PRG6_PROG_TIME, "TIME_INC_6");
                set_var_name(CP_PRG7_PROG_TIME, "TIME_INC_7");
                set_var_name(CP_PRG8_PROG_TIME, "TIME_INC_8");
            }
            // Any CFG_TYPE other than 2850, not only 3850, selects the 3850T nickname.
            if (VarGlo.vp.CFG_TYPE == 2850)
                PAGE_NICKNAME = "2850T";
            else
                PAGE_NICKNAME = "3850T";

            // All 16 simulation channels get the same constants: a maximum of 10000 and the three
            // coefficients 100, 500 and 200.
            for (int i = 0; i < 16; i++)
            {
                SIM_MAX_VALUE[i] = 10000;
                SIM_KT1[i] = 100;
                SIM_KT2[i] = 500;
                SIM_KT3[i] = 200;
            }

            // The heat and cool counters each cover 16 consecutive identifiers, found by adding
            // group to their base.
            for (uint group = 0; group < 16; group++)
            {
                set_var_comma(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + group, 2);// LONG
                set_var_comma(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + group, 2);// LONG
            }

            // 12*4 = 48 consecutive identifiers starting at VVVV_CONTATORE_ENERGIA_EROGATA get the
            // same setting.
            for (uint i = 0; i < 12*4; i++)
            {
                set_var_comma(VVVV_CONTATORE_ENERGIA_EROGATA + i, 2);// LONG
            }

            for (uint group = 0; group < 16; group++)
            {
               
                // With entry 0 set to 12288 above, this covers 12288 to 12303. Using entry 0 plus
                // group instead of entry group relies on the addresses being consecutive.
                set_var_comma((uint)(CFG_PID_PROCESS_VALUE_ADDRESS[0] + group), 1);// SINT

                set_var_comma(PID_01_PV + group, 1); // SINT
                set_var_comma(VVVV_PID_SP + group, 1);                   // SINT

                // The four thresholds of each group are packed together: group 3 with i = 2 gives
                // offset 3*4+2 = 14, so the 16 groups span offsets 0 to 63.
                for (uint i = 0; i < 4; i++)
                    set_var_comma(VVVV_PID_SOGLIA_ALLARME + group * 4 + i, 1);                   // SINT
            }

            // Eight analog-output identifiers follow VVVV_VT_ANALOG_OUT_ADDRESS.
            for (uint i = 0; i < 8; i++)
                set_var_comma(VVVV_VT_ANALOG_OUT_ADDRESS + i, 1);

            // 12288 + 64 + i gives 12352 to 12359. The range comes from the literal base, not from
            // CFG_PID_PROCESS_VALUE_ADDRESS, so changing those addresses leaves it as it is.
            for (uint i = 0; i < 8; i++)
                set_var_comma(12288 + 64 + i, 1);
         }
	}
}
