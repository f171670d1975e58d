/*
 * Hw_Cfg_Init loads factory defaults into this configuration object for 16 channels. It fills the
 * per-channel PID tables and limits and sets the process-value addresses. It then clears the
 * variable names and assigns display names to program, step and PID variables, with extra programs
 * and PID channels gated by the configuration type and N_RMIX. Last, it picks the page nickname,
 * seeds the simulation constants and sets the comma value for several address ranges.
 * Clr_All_Var_Name runs before every set_var_name call, so the names given here are written after
 * the clear.
 */
namespace Cfg_x850
{
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    public partial class CreaProgramma
    {
        public void Hw_Cfg_Init()
        {
            string temporaryUserPathAndFolderName = VarGlo.vp.temporaryUserPathAndFolderName;
            // Logs N_RMIX to Init.txt; the same value later decides how many PID process-value
            // names are assigned.
            VarGlo.vp.WriteString("Hw_Cfg_Init : N_RMIX = " + this.N_RMIX, "Init.txt");
            // Each of the 16 channels (0x10) gets the same defaults, so no channel keeps values
            // from an earlier configuration.
            for (int i = 0; i < 0x10; i++)
            {
                int index = 0;
                // The second index runs over 10 entries per channel, 0 to 9; the third index of
                // PB, DT and IT has two slots, 0 and 1, both given the same value.
                while (index < 10)
                {
                    this.PRO_THERMO_HT_PID_CSP[i, index] = 0;
                    this.PRO_THERMO_HT_PID_CTR[i, index] = 0x88;
                    this.PRO_THERMO_HT_PID_PB[i, index, 0] = 100;
                    this.PRO_THERMO_HT_PID_PB[i, index, 1] = 100;
                    this.PRO_THERMO_HT_PID_DT[i, index, 0] = 100;
                    this.PRO_THERMO_HT_PID_DT[i, index, 1] = 100;
                    this.PRO_THERMO_HT_PID_IT[i, index, 0] = 400;
                    this.PRO_THERMO_HT_PID_IT[i, index, 1] = 400;
                    index++;
                }
                // Both limit pairs get the same range per channel, low -1000 and high 0x232c
                // (9004); HPH and CPH are set to 0x3e8 (1000).
                this.PID_LOS[i] = -1000;
                this.PID_HIS[i] = 0x232c;
                this.PID_LOL[i] = -1000;
                this.PID_HIL[i] = 0x232c;
                this.PID_PAR_HPH[i] = 0x3e8;
                this.PID_PAR_CPH[i] = 0x3e8;
            }
            this.Clr_All_Var_Name();
            // Channel i reads its process value from 0x3000 + i, so channel 0 maps to 0x3000 and
            // channel 15 to 0x300f.
            this.CFG_PID_PROCESS_VALUE_ADDRESS[0] = 0x3000;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[1] = 0x3001;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[2] = 0x3002;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[3] = 0x3003;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[4] = 0x3004;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[5] = 0x3005;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[6] = 0x3006;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[7] = 0x3007;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[8] = 0x3008;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[9] = 0x3009;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[10] = 0x300a;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[11] = 0x300b;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[12] = 0x300c;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[13] = 0x300d;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[14] = 0x300e;
            this.CFG_PID_PROCESS_VALUE_ADDRESS[15] = 0x300f;
            // Heat and cool digital output addresses start at 0 for all 16 channels.
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[0] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[1] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[2] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[3] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[4] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[5] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[6] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[7] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[8] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[9] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[10] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[11] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[12] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[13] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[14] = 0;
            this.CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[15] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[0] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[1] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[2] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[3] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[4] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[5] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[6] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[7] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[8] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[9] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[10] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[11] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[12] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[13] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[14] = 0;
            this.CFG_PID_COOL_DIGITAL_OUT_ADDRESS[15] = 0;
            // Programs 1 to 4 always get names for their four setpoints, SP1 to SP4.
            this.set_var_name(this.CP_RUN_PRG1_SP1, "CP_RUN_PRG1_SP1");
            this.set_var_name(this.CP_RUN_PRG1_SP2, "CP_RUN_PRG1_SP2");
            this.set_var_name(this.CP_RUN_PRG1_SP3, "CP_RUN_PRG1_SP3");
            this.set_var_name(this.CP_RUN_PRG1_SP4, "CP_RUN_PRG1_SP4");
            this.set_var_name(this.CP_RUN_PRG2_SP1, "CP_RUN_PRG2_SP1");
            this.set_var_name(this.CP_RUN_PRG2_SP2, "CP_RUN_PRG2_SP2");
            this.set_var_name(this.CP_RUN_PRG2_SP3, "CP_RUN_PRG2_SP3");
            this.set_var_name(this.CP_RUN_PRG2_SP4, "CP_RUN_PRG2_SP4");
            this.set_var_name(this.CP_RUN_PRG3_SP1, "CP_RUN_PRG3_SP1");
            this.set_var_name(this.CP_RUN_PRG3_SP2, "CP_RUN_PRG3_SP2");
            this.set_var_name(this.CP_RUN_PRG3_SP3, "CP_RUN_PRG3_SP3");
            this.set_var_name(this.CP_RUN_PRG3_SP4, "CP_RUN_PRG3_SP4");
            this.set_var_name(this.CP_RUN_PRG4_SP1, "CP_RUN_PRG4_SP1");
            this.set_var_name(this.CP_RUN_PRG4_SP2, "CP_RUN_PRG4_SP2");
            this.set_var_name(this.CP_RUN_PRG4_SP3, "CP_RUN_PRG4_SP3");
            this.set_var_name(this.CP_RUN_PRG4_SP4, "CP_RUN_PRG4_SP4");
            // This block tests this.TYPE, while the step-number, step-time and program-time blocks
            // below test VarGlo.vp.CFG_TYPE; programs 5 to 8 get setpoint names only when this
            // object's TYPE is 0xf0a.
            if (this.TYPE == 0xf0a)
            {
                this.set_var_name(this.CP_RUN_PRG5_SP1, "CP_RUN_PRG5_SP1");
                this.set_var_name(this.CP_RUN_PRG5_SP2, "CP_RUN_PRG5_SP2");
                this.set_var_name(this.CP_RUN_PRG5_SP3, "CP_RUN_PRG5_SP3");
                this.set_var_name(this.CP_RUN_PRG5_SP4, "CP_RUN_PRG5_SP4");
                this.set_var_name(this.CP_RUN_PRG6_SP1, "CP_RUN_PRG6_SP1");
                this.set_var_name(this.CP_RUN_PRG6_SP2, "CP_RUN_PRG6_SP2");
                this.set_var_name(this.CP_RUN_PRG6_SP3, "CP_RUN_PRG6_SP3");
                this.set_var_name(this.CP_RUN_PRG6_SP4, "CP_RUN_PRG6_SP4");
                this.set_var_name(this.CP_RUN_PRG7_SP1, "CP_RUN_PRG7_SP1");
                this.set_var_name(this.CP_RUN_PRG7_SP2, "CP_RUN_PRG7_SP2");
                this.set_var_name(this.CP_RUN_PRG7_SP3, "CP_RUN_PRG7_SP3");
                this.set_var_name(this.CP_RUN_PRG7_SP4, "CP_RUN_PRG7_SP4");
                this.set_var_name(this.CP_RUN_PRG8_SP1, "CP_RUN_PRG8_SP1");
                this.set_var_name(this.CP_RUN_PRG8_SP2, "CP_RUN_PRG8_SP2");
                this.set_var_name(this.CP_RUN_PRG8_SP3, "CP_RUN_PRG8_SP3");
                this.set_var_name(this.CP_RUN_PRG8_SP4, "CP_RUN_PRG8_SP4");
            }
            // Step-number variables keep names that match their field names, four always and four
            // more under type 0xf0a.
            this.set_var_name(this.CP_PRG1_STEP_NUM, "CP_PRG1_STEP_NUM");
            this.set_var_name(this.CP_PRG2_STEP_NUM, "CP_PRG2_STEP_NUM");
            this.set_var_name(this.CP_PRG3_STEP_NUM, "CP_PRG3_STEP_NUM");
            this.set_var_name(this.CP_PRG4_STEP_NUM, "CP_PRG4_STEP_NUM");
            if (VarGlo.vp.CFG_TYPE == 0xf0a)
            {
                this.set_var_name(this.CP_PRG5_STEP_NUM, "CP_PRG5_STEP_NUM");
                this.set_var_name(this.CP_PRG6_STEP_NUM, "CP_PRG6_STEP_NUM");
                this.set_var_name(this.CP_PRG7_STEP_NUM, "CP_PRG7_STEP_NUM");
                this.set_var_name(this.CP_PRG8_STEP_NUM, "CP_PRG8_STEP_NUM");
            }
            // Step-time variables are named TIME_STEP_n rather than by their field names, so
            // program n maps to TIME_STEP_n.
            this.set_var_name(this.CP_PRG1_STEP_TIME, "TIME_STEP_1");
            this.set_var_name(this.CP_PRG2_STEP_TIME, "TIME_STEP_2");
            this.set_var_name(this.CP_PRG3_STEP_TIME, "TIME_STEP_3");
            this.set_var_name(this.CP_PRG4_STEP_TIME, "TIME_STEP_4");
            if (VarGlo.vp.CFG_TYPE == 0xf0a)
            {
                this.set_var_name(this.CP_PRG5_STEP_TIME, "TIME_STEP_5");
                this.set_var_name(this.CP_PRG6_STEP_TIME, "TIME_STEP_6");
                this.set_var_name(this.CP_PRG7_STEP_TIME, "TIME_STEP_7");
                this.set_var_name(this.CP_PRG8_STEP_TIME, "TIME_STEP_8");
            }
            this.set_var_name(this.PID_01_PV, "PID_01_PV");
            this.set_var_name(this.PID_02_PV, "PID_02_PV");
            this.set_var_name(this.PID_03_PV, "PID_03_PV");
            this.set_var_name(this.PID_04_PV, "PID_04_PV");
            // N_RMIX sets how many PID process values get names: 0 gives PID_01 to PID_04, 1 gives
            // up to PID_08, 2 gives up to PID_12, and 3 or more gives all 16.
            if (this.N_RMIX != 0)
            {
                this.set_var_name(this.PID_05_PV, "PID_05_PV");
                this.set_var_name(this.PID_06_PV, "PID_06_PV");
                this.set_var_name(this.PID_07_PV, "PID_07_PV");
                this.set_var_name(this.PID_08_PV, "PID_08_PV");
                if (this.N_RMIX > 1)
                {
                    this.set_var_name(this.PID_09_PV, "PID_09_PV");
                    this.set_var_name(this.PID_10_PV, "PID_10_PV");
                    this.set_var_name(this.PID_11_PV, "PID_11_PV");
                    this.set_var_name(this.PID_12_PV, "PID_12_PV");
                    if (this.N_RMIX > 2)
                    {
                        this.set_var_name(this.PID_13_PV, "PID_13_PV");
                        this.set_var_name(this.PID_14_PV, "PID_14_PV");
                        this.set_var_name(this.PID_15_PV, "PID_15_PV");
                        this.set_var_name(this.PID_16_PV, "PID_16_PV");
                    }
                }
            }
            // Program-time variables are named TIME_INC_n, with programs 5 to 8 added only under
            // CFG_TYPE 0xf0a.
            this.set_var_name(this.CP_PRG1_PROG_TIME, "TIME_INC_1");
            this.set_var_name(this.CP_PRG2_PROG_TIME, "TIME_INC_2");
            this.set_var_name(this.CP_PRG3_PROG_TIME, "TIME_INC_3");
            this.set_var_name(this.CP_PRG4_PROG_TIME, "TIME_INC_4");
            if (VarGlo.vp.CFG_TYPE == 0xf0a)
            {
                this.set_var_name(this.CP_PRG5_PROG_TIME, "TIME_INC_5");
                this.set_var_name(this.CP_PRG6_PROG_TIME, "TIME_INC_6");
                this.set_var_name(this.CP_PRG7_PROG_TIME, "TIME_INC_7");
                this.set_var_name(this.CP_PRG8_PROG_TIME, "TIME_INC_8");
            }
            // Only CFG_TYPE 0xb22 gives "2850T"; every other type, 0xf0a included, falls to
            // "3850T".
            if (VarGlo.vp.CFG_TYPE == 0xb22)
            {
                this.PAGE_NICKNAME = "2850T";
            }
            else
            {
                this.PAGE_NICKNAME = "3850T";
            }
            // Each of the 16 simulation channels gets a maximum of 0x2710 (10000) and fixed
            // constants KT1 = 100, KT2 = 500 and KT3 = 200.
            for (int j = 0; j < 0x10; j++)
            {
                this.SIM_MAX_VALUE[j] = 0x2710;
                this.SIM_KT1[j] = 100;
                this.SIM_KT2[j] = 500;
                this.SIM_KT3[j] = 200;
            }
            // Two adjoining runs of 16 addresses get comma value 2: 0x14b7 to 0x14c6 and 0x14c7 to
            // 0x14d6.
            for (uint k = 0; k < 0x10; k += 1)
            {
                this.set_var_comma(0x14b7 + k, 2);
                this.set_var_comma(0x14c7 + k, 2);
            }
            // These 48 addresses, 0x1487 to 0x14b6, end just below the run above, so 0x1487
            // through 0x14d6, 80 addresses, all get comma value 2.
            for (uint num4 = 0; num4 < 0x30; num4 += 1)
            {
                this.set_var_comma(0x1487 + num4, 2);
            }
            // Sixteen consecutive addresses from each of three bases get comma value 1. PID_01_PV
            // + n is treated as the address of the nth process value, and all 16 are set whatever
            // N_RMIX is, unlike the naming block above.
            for (uint num5 = 0; num5 < 0x10; num5 += 1)
            {
                this.set_var_comma(VVVV_VT_ANALOG_IN_ADDRESS + num5, 1);
                this.set_var_comma(this.PID_01_PV + num5, 1);
                this.set_var_comma(VVVV_PID_SP + num5, 1);
            }
            // Only 8 analog output addresses, from VVVV_VT_ANALOG_OUT_ADDRESS, get comma value 1.
            for (uint num6 = 0; num6 < 8; num6 += 1)
            {
                this.set_var_comma(VVVV_VT_ANALOG_OUT_ADDRESS + num6, 1);
            }
            // The 8 addresses from VVVV_VT_ANALOG_IN_TA_ADDRESS also get comma value 1, a shorter
            // run than the 16 analog inputs above.
            for (uint num7 = 0; num7 < 8; num7 += 1)
            {
                this.set_var_comma(VVVV_VT_ANALOG_IN_TA_ADDRESS + num7, 1);
            }
        }
    }
}
