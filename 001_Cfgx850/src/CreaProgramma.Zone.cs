/*
 * Hw_Cfg_Init loads power-on defaults for 16 PID channels into the class's fields and then hands
 * address/label pairs and address/integer pairs to set_var_name and set_var_comma. It first fills
 * the tuning tables, which have 10 parameter groups each, along with the binary-input limits and
 * output limits. It then calls Clr_All_Var_Name, fills the process-value, heat-output and
 * cool-output address tables, and passes the program and PID fields to set_var_name. Which of
 * those calls happen depends on the model code and on N_RMIX. Every array field used here must
 * already be allocated with room for 16 channels, or the indexing throws before later steps run.
 */
using System;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class CreaProgramma
    {
		/// <summary>
		/// Sets the size of the middle dimension of the PRO_THERMO_HT_PID_* tables, which
		/// Hw_Cfg_Init fills. The arrays must be allocated with at least this many groups, or the
		/// inner loop goes out of range.
		/// </summary>
		const int CFG_PID_MAX_PID_PARAMETER_GROUP=10;

        //-------------------------------for histogram--------------------------------------------
        private const UInt32 VVVV_VT_ANALOG_OUT_ADDRESS = 0x2000;//analog out
        /// <summary>
        /// The three energy-counter bases form one contiguous block: this one plus 48 entries
        /// covers 0x1487..0x14B6, PID_H covers 0x14B7..0x14C6, and PID_C covers 0x14C7..0x14D6.
        /// </summary>
        private const UInt32 VVVV_CONTATORE_ENERGIA_EROGATA = 0x1487;
        private const UInt32 VVVV_CONTATORE_ENERGIA_EROGATA_PID_C = 0x14C7;
        private const UInt32 VVVV_CONTATORE_ENERGIA_EROGATA_PID_H = 0x14B7;
        /// <summary>
        /// Each PID channel owns four consecutive threshold addresses, so channel i starts at
        /// 0x1406 + 4*i. That gives 64 addresses in all, up to 0x1445.
        /// </summary>
        private const UInt32 VVVV_PID_SOGLIA_ALLARME = 0x1406;//Soglia LLI-LLO-LOW-HIGH
        /// <summary>
        /// Setpoints for the 16 channels take the consecutive addresses 0xA00A..0xA019.
        /// </summary>
        private const UInt32 VVVV_PID_SP = 0xA00A;//Buf



        //dichiarazione variabili usate dalla simulazione.
        private UInt32 N_RMIX;
        /// <summary>
        /// The value 3850 in this field gates the set_var_name calls for the setpoints of programs
        /// 5 to 8. The step, step-time and program-time blocks test VarGlo.vp.CFG_TYPE instead.
        /// </summary>
        private Int32 TYPE;
        //variabili PROGRAMMI:
        private UInt32 CP_RUN_PRG1_SP1;
        private UInt32 CP_RUN_PRG1_SP2;
        private UInt32 CP_RUN_PRG1_SP3;
        private UInt32 CP_RUN_PRG1_SP4;
        private UInt32 CP_RUN_PRG2_SP1;
        private UInt32 CP_RUN_PRG2_SP2;
        private UInt32 CP_RUN_PRG2_SP3;
        private UInt32 CP_RUN_PRG2_SP4;
        private UInt32 CP_RUN_PRG3_SP1;
        private UInt32 CP_RUN_PRG3_SP2;
        private UInt32 CP_RUN_PRG3_SP3;
        private UInt32 CP_RUN_PRG3_SP4;
        private UInt32 CP_RUN_PRG4_SP1;
        private UInt32 CP_RUN_PRG4_SP2;
        private UInt32 CP_RUN_PRG4_SP3;
        private UInt32 CP_RUN_PRG4_SP4;
        private UInt32 CP_RUN_PRG5_SP1;
        private UInt32 CP_RUN_PRG5_SP2;
        private UInt32 CP_RUN_PRG5_SP3;
        private UInt32 CP_RUN_PRG5_SP4;
        private UInt32 CP_RUN_PRG6_SP1;
        private UInt32 CP_RUN_PRG6_SP2;
        private UInt32 CP_RUN_PRG6_SP3;
        private UInt32 CP_RUN_PRG6_SP4;
        private UInt32 CP_RUN_PRG7_SP1;
        private UInt32 CP_RUN_PRG7_SP2;
        private UInt32 CP_RUN_PRG7_SP3;
        private UInt32 CP_RUN_PRG7_SP4;
        private UInt32 CP_RUN_PRG8_SP1;
        private UInt32 CP_RUN_PRG8_SP2;
        private UInt32 CP_RUN_PRG8_SP3;
        private UInt32 CP_RUN_PRG8_SP4;
		

        /// <summary>
        /// Like the CP_RUN fields, these hold the values passed as the first argument of
        /// set_var_name, not counters updated in this code.
        /// </summary>
        private UInt32 CP_PRG1_STEP_NUM;
        private UInt32 CP_PRG2_STEP_NUM;
        private UInt32 CP_PRG3_STEP_NUM;
        private UInt32 CP_PRG4_STEP_NUM;
        private UInt32 CP_PRG5_STEP_NUM;
        private UInt32 CP_PRG6_STEP_NUM;
        private UInt32 CP_PRG7_STEP_NUM;
        private UInt32 CP_PRG8_STEP_NUM;
        private UInt32 CP_PRG1_STEP_TIME;
        private UInt32 CP_PRG2_STEP_TIME;
        private UInt32 CP_PRG3_STEP_TIME;
        private UInt32 CP_PRG4_STEP_TIME;
        private UInt32 CP_PRG5_STEP_TIME;
        private UInt32 CP_PRG6_STEP_TIME;
        private UInt32 CP_PRG7_STEP_TIME;
        private UInt32 CP_PRG8_STEP_TIME;
        /// <summary>
        /// Besides being passed to set_var_name, PID_01_PV serves as the base of 16 consecutive
        /// addresses handed to set_var_comma. PID_02_PV to PID_16_PV are named one by one.
        /// </summary>
        private UInt32 PID_01_PV;
        private UInt32 PID_02_PV;
        private UInt32 PID_03_PV;
        private UInt32 PID_04_PV;
        private UInt32 PID_05_PV;
        private UInt32 PID_06_PV;
        private UInt32 PID_07_PV;
        private UInt32 PID_08_PV;
        private UInt32 PID_09_PV;
        private UInt32 PID_10_PV;
        private UInt32 PID_11_PV;
        private UInt32 PID_12_PV;
        private UInt32 PID_13_PV;
        private UInt32 PID_14_PV;
        private UInt32 PID_15_PV;
        private UInt32 PID_16_PV;
        private UInt32 CP_PRG1_PROG_TIME;
        private UInt32 CP_PRG2_PROG_TIME;
        private UInt32 CP_PRG3_PROG_TIME;
        private UInt32 CP_PRG4_PROG_TIME;
        private UInt32 CP_PRG5_PROG_TIME;
        private UInt32 CP_PRG6_PROG_TIME;
        private UInt32 CP_PRG7_PROG_TIME;
        private UInt32 CP_PRG8_PROG_TIME;

        //variabili PID selezionabile x led
        private UInt16[] CFG_PID_COOL_DIGITAL_OUT_ADDRESS;
        /// <summary>
        /// Filled by Hw_Cfg_Init as 0x1000 + channel index for channels 0 to 15, so the array needs
        /// at least 16 elements.
        /// </summary>
        private UInt16[] CFG_PID_HEAT_DIGITAL_OUT_ADDRESS;
        /// <summary>
        /// Public, and filled by Hw_Cfg_Init as 0x3000 + channel index. Entry k holds 0x3000 + k,
        /// the same range the comma loop passes at 0x3000 + i.
        /// </summary>
        public UInt16[] CFG_PID_PROCESS_VALUE_ADDRESS;

        private  String PAGE_NICKNAME;
        /// <summary>
        /// The first index is the PID channel (0 to 15) and the second is the parameter group. The
        /// three-dimensional tables add a last index of 0 or 1, and both slots get the same
        /// default.
        /// </summary>
        private UInt16[,] PRO_THERMO_HT_PID_CTR;
        private UInt16[,,] PRO_THERMO_HT_PID_DT;
        private UInt16[,,] PRO_THERMO_HT_PID_IT;
        private UInt16[,,] PRO_THERMO_HT_PID_PB;
        private Int32[] PID_LOS; //low side setpoint value for binary input action
        private Int32[] PID_LOL; //low side output value for binary input action
        private Int32[] PID_HIS; //high side setpoint value for binary input action
        private Int32[] PID_HIL; //high side output value for binary input action
        private Int32[] PID_PAR_CPH;
        private Int32[] PID_PAR_HPH;
        /// <summary>
        /// One entry per channel, all set to fixed defaults near the end of Hw_Cfg_Init.
        /// </summary>
        private Int32[] SIM_KT1;
        private Int32[] SIM_KT2;
        private Int32[] SIM_KT3;
        private Int32[] SIM_MAX_VALUE;
        public void Hw_Cfg_Init()
        {
            // WriteString appends the current N_RMIX to Init.txt, so the log shows which PID
            // naming branch below will be taken.
            String tmpPath=VarGlo.vp.temporaryUserPathAndFolderName();
            VarGlo.vp.WriteString("Hw_Cfg_Init : N_RMIX = " + N_RMIX, "Init.txt");
            // inizializzazione parametri per default PID e ingressi analogici ai livelli
            for (int j = 0; j <= 15; j++)
            {
                // Every channel gets the same defaults in all groups: control word 0x88, 100 for
                // both PB and DT slots, and 400 for both IT slots.
                for (int ii = 0; ii < CFG_PID_MAX_PID_PARAMETER_GROUP; ii++)
                {
                    PRO_THERMO_HT_PID_CTR[j, ii] = 0x88;
                    PRO_THERMO_HT_PID_PB[j, ii, 0] = 100;
                    PRO_THERMO_HT_PID_PB[j, ii, 1] = 100;
                    PRO_THERMO_HT_PID_DT[j, ii, 0] = 100;
                    PRO_THERMO_HT_PID_DT[j, ii, 1] = 100;
                    PRO_THERMO_HT_PID_IT[j, ii, 0] = 400;
                    PRO_THERMO_HT_PID_IT[j, ii, 1] = 400;
                }
                // The low-side setpoint and output both start at -1000, and the high-side ones at
                // 9000. PID_PAR_HPH and PID_PAR_CPH start at 1000.
                PID_LOS[j] = -1000;
                PID_HIS[j] = 9000;
                PID_LOL[j] = -1000;
                PID_HIL[j] = 9000;
                PID_PAR_HPH[j] = 1000;
                PID_PAR_CPH[j] = 1000;
            }

            // This runs after the tuning defaults and before every set_var_name call below, so the
            // names registered afterwards follow it.
            Clr_All_Var_Name();

            //inizializzazione parametri PID attivabili in accensione

			CFG_PID_PROCESS_VALUE_ADDRESS[0] = 0x3000;
			CFG_PID_PROCESS_VALUE_ADDRESS[1] = 0x3001;
			CFG_PID_PROCESS_VALUE_ADDRESS[2] = 0x3002;
			CFG_PID_PROCESS_VALUE_ADDRESS[3] = 0x3003;
			CFG_PID_PROCESS_VALUE_ADDRESS[4] = 0x3004;
			CFG_PID_PROCESS_VALUE_ADDRESS[5] = 0x3005;
			CFG_PID_PROCESS_VALUE_ADDRESS[6] = 0x3006;
			CFG_PID_PROCESS_VALUE_ADDRESS[7] = 0x3007;
			CFG_PID_PROCESS_VALUE_ADDRESS[8] = 0x3008;
			CFG_PID_PROCESS_VALUE_ADDRESS[9] = 0x3009;
			CFG_PID_PROCESS_VALUE_ADDRESS[10] = 0x300A;
			CFG_PID_PROCESS_VALUE_ADDRESS[11] = 0x300B;
			CFG_PID_PROCESS_VALUE_ADDRESS[12] = 0x300C;
			CFG_PID_PROCESS_VALUE_ADDRESS[13] = 0x300D;
			CFG_PID_PROCESS_VALUE_ADDRESS[14] = 0x300E;
			CFG_PID_PROCESS_VALUE_ADDRESS[15] = 0x300F;

			// Heat outputs map one to one onto 0x1000..0x100F, while the cool outputs below are
			// all zeroed.
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[0] = 0x1000;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[1] = 0x1001;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[2] = 0x1002;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[3] = 0x1003;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[4] = 0x1004;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[5] = 0x1005;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[6] = 0x1006;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[7] = 0x1007;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[8] = 0x1008;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[9] = 0x1009;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[10] = 0x100A;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[11] = 0x100B;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[12] = 0x100C;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[13] = 0x100D;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[14] = 0x100E;
			CFG_PID_HEAT_DIGITAL_OUT_ADDRESS[15] = 0x100F;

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


            // The first four programs' setpoints are always named. The second group of four is
            // named only when TYPE is 3850.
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
            // Step counts for programs 1 to 4 are always named, and those for 5 to 8 only on model
            // 3850.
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


            // The labels here differ from the field names: STEP_TIME fields are passed as
            // TIME_STEP_n, and the PROG_TIME fields further down as TIME_INC_n.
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

            set_var_name(PID_01_PV, "PID_01_PV");
            set_var_name(PID_02_PV, "PID_02_PV");
            set_var_name(PID_03_PV, "PID_03_PV");
            set_var_name(PID_04_PV, "PID_04_PV");
            // N_RMIX adds PID process values in blocks of four. With 0, only PID 1 to 4 are named.
            // With 1, PID 1 to 8. With 2, PID 1 to 12. With 3 or more, all 16.
            if(N_RMIX!=0)
                    {//-------------------------------RMIX-------------------------------------
                set_var_name(PID_05_PV, "PID_05_PV");
                set_var_name(PID_06_PV, "PID_06_PV");
                set_var_name(PID_07_PV, "PID_07_PV");
                set_var_name(PID_08_PV, "PID_08_PV");
                // The two checks below are nested in the nonzero branch and are independent of
                // each other. For N_RMIX = 3 both are true, giving PID 9 to 16.
                if(N_RMIX>1)
                {
                    set_var_name(PID_09_PV, "PID_09_PV");
                    set_var_name(PID_10_PV, "PID_10_PV");
                    set_var_name(PID_11_PV, "PID_11_PV");
                    set_var_name(PID_12_PV, "PID_12_PV");
                }
                if(N_RMIX>2)
                {
                    set_var_name(PID_13_PV, "PID_13_PV");
                    set_var_name(PID_14_PV, "PID_14_PV");
                    set_var_name(PID_15_PV, "PID_15_PV");
                    set_var_name(PID_16_PV, "PID_16_PV");
                }
            }
            // Program times follow the same pattern as the step times: 1 to 4 always, 5 to 8 only
            // on model 3850.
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
			//---------------------------------------------------------------

			if(VarGlo.vp.CFG_TYPE==2850)
				PAGE_NICKNAME="2850T";
			else
				PAGE_NICKNAME="3850T";

			// Every one of the 16 simulated channels gets the same limit and coefficients; nothing
			// here varies per channel.
			for (int i = 0; i < 16; i++)
			{
				SIM_MAX_VALUE[i] = 10000;
				SIM_KT1[i] = 100;
				SIM_KT2[i] = 500;
				SIM_KT3[i] = 200;
			}

			// With i from 0 to 15, the two calls cover 0x14B7..0x14C6 and 0x14C7..0x14D6, each
			// passed with 2.
			for (uint i = 0; i < 16; i++)
			{
				set_var_comma(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + i, 2);
				set_var_comma(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + i, 2);
			}

			// Forty-eight entries from 0x1487 end at 0x14B6. Together with the loop above, this
			// passes the whole span 0x1487..0x14D6 with 2.
			for (uint i = 0; i < 48; i++)
			{
				set_var_comma(VVVV_CONTATORE_ENERGIA_EROGATA + i, 2);
			}
			
			// For each channel i, one value of 1 goes to its process-value address, its
			// PID_01_PV-based address, its setpoint and its four threshold addresses.
			for (uint i = 0; i < 16; i++)
			{
				set_var_comma(0x3000 + i, 1);//Analog pv --> 0x3000
				set_var_comma(PID_01_PV + i, 1);//Analog pv
				set_var_comma(VVVV_PID_SP + i, 1);//sp
				for (uint j = 0; j < 4; j++)
				{
					// The threshold address is base + 4*i + j. For example, channel i = 2 and j =
					// 3 gives 0x1406 + 8 + 3 = 0x1411.
					set_var_comma(VVVV_PID_SOGLIA_ALLARME + (i * 4) + j, 1);//Soglia LLI-LLO-LOW-HIGH
				}
			}

			// Eight analog outputs, 0x2000..0x2007, are passed with 1.
			for(uint i = 0; i < 8; i++)
			{
				set_var_comma(VVVV_VT_ANALOG_OUT_ADDRESS + i, 1);//analog out --> 0x2000
			}
			// A further eight addresses, 0x3040..0x3047, are passed with 1, after the 16-address
			// process-value range.
			for (uint i = 0; i < 8; i++)
			{
				set_var_comma(0x3040 + i, 1);
			}

        }
    }
}
