/*
 * Rebuilds, in one pass, the table of symbolic names that goes with the numeric addresses of the
 * unit, so the names match the current hardware and option settings. The single method first
 * resets PRO_VAR_NAME. It then walks the address map block by block: digital and analog I/O, PID
 * alarms and setpoints, program commands and diagnostic alarms. For each address in use it calls
 * set_var_name with a label, and for many slots the configuration does not provide it passes an
 * empty string. The counts N_RMIX, N_EU16 and CFG_PID_MAX_NUMBER, the flags in VarGlo.vp and
 * VarGlo.t3850() decide which blocks are filled, so they must hold the wanted configuration before
 * the call; set_var_comma and PRO_RET_FUNCT_REGISTER_COMMA also give a comma setting of 1 to a few
 * addresses.
 */
using System;

namespace Cfg_x850
{
    public partial class CreaProgramma
    {
		/// <summary>
		/// Reads the configuration counts and flags but never writes them, so it can be called
		/// again after any of them change to relabel the map. Most blocks follow the same pattern:
		/// name a base group, add further groups while a count passes successive thresholds, record
		/// in ii how far naming got, then blank the rest of the block from ii upward.
		/// </summary>
		public void Clr_All_Var_Name()
		{
			// Array.Clear leaves every element of the string array null; the loop below then puts
			// an empty string into most of the cells, so a caller may find either null or "" in a
			// cell depending on its row.
			Array.Clear(PRO_VAR_NAME, 0, PRO_VAR_NAME.Length);
			// ii is reused by every block as the count, or offset, reached by the naming; each
			// blank loop starts from it, so it must be reset before each block's tiers run.
			UInt32 ii = 8;
			// sj is the loop variable of the blank loops, and inside the impedance branches it
			// also carries 0x4400 as the base address for set_var_comma.
			UInt32 sj = 0;
			// Fills rows 1 to 63, columns 0 to 37, with "". Rows 14 and 15 take the empty break
			// and, like row 0 and any column past 37, stay null from the clear above. Case 7 does
			// the same as the default case. For example PRO_VAR_NAME[13, 0] ends as "" while
			// PRO_VAR_NAME[14, 0] stays null. The array needs at least 64 rows and 38 columns or
			// the indexing throws.
			for (UInt32 sk = 1; (sk) <= (63); sk++)
			{
				switch (sk)
				{
					case 14:
					case 15:
						break;
					case 7:
						for (int sl = 0; (sl) <= (37); sl++) PRO_VAR_NAME[sk, sl] = "";
						break;
					default:
						for (int sl = 0; (sl) <= (37); sl++) PRO_VAR_NAME[sk, sl] = "";
						break;
				}
			}

			// Blanks the sixteen addresses 0x80C6 to 0x80D5, sk running 0 to 15 inclusive, on
			// every call, whatever the configuration.
			for (UInt32 sk = 0; (sk) <= (15); sk++)
			{
				set_var_name((UInt32)(0x80C6 + sk), "");//var inutilizzate
			}

			//ingressi digitali

			ii = 8;
			// The first eight digital inputs are named in every call; DI_02 to DI_08 sit at the
			// next seven consecutive addresses after DI_01, 0x6001 to 0x6007.
			set_var_name(VVVV_VT_DIGITAL_IN_ADDRESS , "DI_01");
			set_var_name(0x6001, "DI_02");
			set_var_name(0x6002, "DI_03");
			set_var_name(0x6003, "DI_04");
			set_var_name(0x6004, "DI_05");
			set_var_name(0x6005, "DI_06");
			set_var_name(0x6006, "DI_07");
			set_var_name(0x6007, "DI_08");

			// Tests CFG_TYPE for the value 3850 directly; the later blocks that add programs 5 to
			// 8 call VarGlo.t3850() instead, so changing one test does not change the other.
			if (VarGlo.vp.CFG_TYPE == 3850)
			{
				set_var_name(0x60BD, "FUNCT_1");
				set_var_name(0x60BE, "FUNCT_2");
				set_var_name(0x60BF, "FUNCT_3");
			}
			// N_RMIX plus N_EU16 counts expansion groups, each adding eight inputs in a nested
			// tier. A sum of 0 names DI_01 to DI_08, 1 reaches DI_16, 3 reaches DI_32, and 5 or
			// more reaches the cap of DI_48. Each tier also moves ii to the number of inputs
			// named.
			if ((N_RMIX + N_EU16) != 0)
			{
				ii = 16;
				set_var_name(0x6008, "DI_09");
				set_var_name(0x6009, "DI_10");
				set_var_name(0x600A, "DI_11");
				set_var_name(0x600B, "DI_12");
				set_var_name(0x600C, "DI_13");
				set_var_name(0x600D, "DI_14");
				set_var_name(0x600E, "DI_15");
				set_var_name(0x600F, "DI_16");
				if ((N_RMIX + N_EU16) > 1)
				{
					ii = VT_FUNCTIONALITY_2;
					set_var_name(0x6010, "DI_17");
					set_var_name(0x6011, "DI_18");
					set_var_name(0x6012, "DI_19");
					set_var_name(0x6013, "DI_20");
					set_var_name(0x6014, "DI_21");
					set_var_name(0x6015, "DI_22");
					set_var_name(0x6016, "DI_23");
					set_var_name(0x6017, "DI_24");
					if ((N_RMIX + N_EU16) > 2)
					{
						ii = 32;
						set_var_name(0x6018, "DI_25");
						set_var_name(0x6019, "DI_26");
						set_var_name(0x601A, "DI_27");
						set_var_name(0x601B, "DI_28");
						set_var_name(0x601C, "DI_29");
						set_var_name(0x601D, "DI_30");
						set_var_name(0x601E, "DI_31");
						set_var_name(0x601F, "DI_32");
						if ((N_RMIX + N_EU16) > 3)
						{
							ii = 40;
							set_var_name(0x6020, "DI_33");
							set_var_name(0x6021, "DI_34");
							set_var_name(0x6022, "DI_35");
							set_var_name(0x6023, "DI_36");
							set_var_name(0x6024, "DI_37");
							set_var_name(0x6025, "DI_38");
							set_var_name(0x6026, "DI_39");
							set_var_name(0x6027, "DI_40");
							if ((N_RMIX + N_EU16) > 4)
							{
								ii = 48;
								set_var_name(0x6028, "DI_41");
								set_var_name(0x6029, "DI_42");
								set_var_name(0x602A, "DI_43");
								set_var_name(0x602B, "DI_44");
								set_var_name(0x602C, "DI_45");
								set_var_name(0x602D, "DI_46");
								set_var_name(0x602E, "DI_47");
								set_var_name(0x602F, "DI_48");
							}
						}
					}

				}
				// Blanks the unused input slots up to 47 relative to the DI_01 address. With a sum
				// of 3, ii is 32 and this makes 16 calls, for offsets 32 to 47. The loop sits
				// inside the nonzero branch, so with no expansion counted the slots from DI_09 up
				// are not blanked here.
				for (sj = ii; (sj) < (48); sj++) set_var_name((UInt32)(VVVV_VT_DIGITAL_IN_ADDRESS+sj), "");
			}

			// PID self tuning status
			if (N_RMIX >= (UInt32)0)
			{
				set_var_name(0x60A9, "PID_01_SELF_STS");
				set_var_name(0x60AA, "PID_02_SELF_STS");
				set_var_name(0x60AB, "PID_03_SELF_STS");
				set_var_name(0x60AC, "PID_04_SELF_STS");
			}
			if (N_RMIX >= (UInt32)1)
			{
				set_var_name(0x60AD, "PID_05_SELF_STS");
				set_var_name(0x60AE, "PID_06_SELF_STS");
				set_var_name(0x60AF, "PID_07_SELF_STS");
				set_var_name(0x60B0, "PID_08_SELF_STS");
			}
			if (N_RMIX >= (UInt32)2)
			{
				set_var_name(0x60B1, "PID_09_SELF_STS");
				set_var_name(0x60B2, "PID_10_SELF_STS");
				set_var_name(0x60B3, "PID_11_SELF_STS");
				set_var_name(0x60B4, "PID_12_SELF_STS");
			}
			if (N_RMIX >= (UInt32)3)
			{
				set_var_name(0x60B5, "PID_13_SELF_STS");
				set_var_name(0x60B6, "PID_14_SELF_STS");
				set_var_name(0x60B7, "PID_15_SELF_STS");
				set_var_name(0x60B8, "PID_16_SELF_STS");
			}


			//uscite digitali

			ii = 8;
			// Each digital output has three addresses: the output at 0x1000 + (n - 1), the ON time
			// at 0x1456 + n and the energy counter at 0x1486 + n. For example, DO_09 is at 0x1008,
			// 0x145F and 0x148F. DO_01 takes its TON and KWH addresses from named constants.
			set_var_name(0x1000, "DO_01");
			set_var_name(VVVV_CONTATORE_ENERGIA_DO_SECONDI, "DO_01_TON");
			set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA, "DO_01_KWH");

			set_var_name(0x1001, "DO_02");
			set_var_name(0x1458, "DO_02_TON");
			set_var_name(0x1488, "DO_02_KWH");


			set_var_name(0x1002, "DO_03");
			set_var_name(0x1459, "DO_03_TON");
			set_var_name(0x1489, "DO_03_KWH");

			set_var_name(0x1003, "DO_04");
			set_var_name(0x145A, "DO_04_TON");
			set_var_name(0x148A, "DO_04_KWH");

			set_var_name(0x1004, "DO_05");
			set_var_name(0x145B, "DO_05_TON");
			set_var_name(0x148B, "DO_05_KWH");

			set_var_name(0x1005, "DO_06");
			set_var_name(0x145C, "DO_06_TON");
			set_var_name(0x148C, "DO_06_KWH");

			set_var_name(0x1006, "DO_07");
			set_var_name(0x145D, "DO_07_TON");
			set_var_name(0x148D, "DO_07_KWH");

			set_var_name(0x1007, "DO_08");
			set_var_name(0x145E, "DO_08_TON");
			set_var_name(0x148E, "DO_08_KWH");


			// The four alarm clock set names are added unconditionally, between the base outputs
			// and the expansion tiers.
			set_var_name(0x60B9, "ALARM_CLK1_SET");
			set_var_name(0x60BA, "ALARM_CLK2_SET");
			set_var_name(0x60BB, "ALARM_CLK3_SET");
			set_var_name(0x60BC, "ALARM_CLK4_SET");

			// Like the input block, this adds the three LED names only when CFG_TYPE equals 3850.
			if (VarGlo.vp.CFG_TYPE == 3850)
			{
				set_var_name(0x10FD, "LED_F1");
				set_var_name(0x10FE, "LED_F2");
				set_var_name(0x10FF, "LED_F3");
			}
			// The output tiers use the same sum and thresholds as the input tiers, eight outputs
			// per expansion group, so DO_n is named exactly when DI_n is.
			if ((N_RMIX + N_EU16) != 0)
			{
				ii = 16;
				set_var_name(0x1008, "DO_09");
				set_var_name(0x145F, "DO_09_TON");
				set_var_name(0x148F, "DO_09_KWH");

				set_var_name(0x1009, "DO_10");
				set_var_name(0x1460, "DO_10_TON");
				set_var_name(0x1490, "DO_10_KWH");

				set_var_name(0x100A, "DO_11");
				set_var_name(0x1461, "DO_11_TON");
				set_var_name(0x1491, "DO_11_KWH");

				set_var_name(0x100B, "DO_12");
				set_var_name(0x1462, "DO_12_TON");
				set_var_name(0x1492, "DO_12_KWH");

				set_var_name(0x100C, "DO_13");
				set_var_name(0x1463, "DO_13_TON");
				set_var_name(0x1493, "DO_13_KWH");

				set_var_name(0x100D, "DO_14");
				set_var_name(0x1464, "DO_14_TON");
				set_var_name(0x1494, "DO_14_KWH");

				set_var_name(0x100E, "DO_15");
				set_var_name(0x1465, "DO_15_TON");
				set_var_name(0x1495, "DO_15_KWH");

				set_var_name(0x100F, "DO_16");
				set_var_name(0x1466, "DO_16_TON");
				set_var_name(0x1496, "DO_16_KWH");
				

				if ((N_RMIX + N_EU16) > 1)
				{
					ii = VT_FUNCTIONALITY_2;
					set_var_name(0x1010, "DO_17");
					set_var_name(0x1467, "DO_17_TON");
					set_var_name(0x1497, "DO_17_KWH");

					set_var_name(0x1011, "DO_18");
					set_var_name(0x1468, "DO_18_TON");
					set_var_name(0x1498, "DO_18_KWH");

					set_var_name(0x1012, "DO_19");
					set_var_name(0x1469, "DO_19_TON");
					set_var_name(0x1499, "DO_19_KWH");

					set_var_name(0x1013, "DO_20");
					set_var_name(0x146A, "DO_20_TON");
					set_var_name(0x149A, "DO_20_KWH");

					set_var_name(0x1014, "DO_21");
					set_var_name(0x146B, "DO_21_TON");
					set_var_name(0x149B, "DO_21_KWH");

					set_var_name(0x1015, "DO_22");
					set_var_name(0x146C, "DO_22_TON");
					set_var_name(0x149C, "DO_22_KWH");

					set_var_name(0x1016, "DO_23");
					set_var_name(0x146D, "DO_23_TON");
					set_var_name(0x149D, "DO_23_KWH");

					set_var_name(0x1017, "DO_24");
					set_var_name(0x146E, "DO_24_TON");
					set_var_name(0x149E, "DO_24_KWH");
					
					if ((N_RMIX + N_EU16) > 2)
					{
						ii = 32;
						set_var_name(0x1018, "DO_25");
						set_var_name(0x146F, "DO_25_TON");
						set_var_name(0x149F, "DO_25_KWH");

						set_var_name(0x1019, "DO_26");
						set_var_name(0x1470, "DO_26_TON");
						set_var_name(0x14A0, "DO_26_KWH");

						set_var_name(0x101A, "DO_27");
						set_var_name(0x1471, "DO_27_TON");
						set_var_name(0x14A1, "DO_27_KWH");

						set_var_name(0x101B, "DO_28");
						set_var_name(0x1472, "DO_28_TON");
						set_var_name(0x14A2, "DO_28_KWH");

						set_var_name(0x101C, "DO_29");
						set_var_name(0x1473, "DO_29_TON");
						set_var_name(0x14A3, "DO_29_KWH");

						set_var_name(0x101D, "DO_30");
						set_var_name(0x1474, "DO_30_TON");
						set_var_name(0x14A4, "DO_30_KWH");

						set_var_name(0x101E, "DO_31");
						set_var_name(0x1475, "DO_31_TON");
						set_var_name(0x14A5, "DO_31_KWH");

						set_var_name(0x101F, "DO_32");
						set_var_name(0x1476, "DO_32_TON");
						set_var_name(0x14A6, "DO_32_KWH");

						
						if ((N_RMIX + N_EU16) > 3)
						{
							ii = 40;
							set_var_name(0x1020, "DO_33");
							set_var_name(0x1477, "DO_33_TON");
							set_var_name(0x14A7, "DO_33_KWH");

							set_var_name(0x1021, "DO_34");
							set_var_name(0x1478, "DO_34_TON");
							set_var_name(0x14A8, "DO_34_KWH");

							set_var_name(0x1022, "DO_35");
							set_var_name(0x1479, "DO_35_TON");
							set_var_name(0x14A9, "DO_35_KWH");

							set_var_name(0x1023, "DO_36");
							set_var_name(0x147A, "DO_36_TON");
							set_var_name(0x14AA, "DO_36_KWH");

							set_var_name(0x1024, "DO_37");
							set_var_name(0x147B, "DO_37_TON");
							set_var_name(0x14AB, "DO_37_KWH");

							set_var_name(0x1025, "DO_38");
							set_var_name(0x147C, "DO_38_TON");
							set_var_name(0x14AC, "DO_38_KWH");

							set_var_name(0x1026, "DO_39");
							set_var_name(0x147D, "DO_39_TON");
							set_var_name(0x14AD, "DO_39_KWH");

							set_var_name(0x1027, "DO_40");
							set_var_name(0x147E, "DO_40_TON");
							set_var_name(0x14AE, "DO_40_KWH");

							if ((N_RMIX + N_EU16) > 4)
							{
								ii = 48;
								set_var_name(0x1028, "DO_41");
								set_var_name(0x147F, "DO_41_TON");
								set_var_name(0x14AF, "DO_41_KWH");

								set_var_name(0x1029, "DO_42");
								set_var_name(0x1480, "DO_42_TON");
								set_var_name(0x14B0, "DO_42_KWH");

								set_var_name(0x102A, "DO_43");
								set_var_name(0x1481, "DO_43_TON");
								set_var_name(0x14B1, "DO_43_KWH");

								set_var_name(0x102B, "DO_44");
								set_var_name(0x1482, "DO_44_TON");
								set_var_name(0x14B2, "DO_44_KWH");

								set_var_name(0x102C, "DO_45");
								set_var_name(0x1483, "DO_45_TON");
								set_var_name(0x14B3, "DO_45_KWH");

								set_var_name(0x102D, "DO_46");
								set_var_name(0x1484, "DO_46_TON");
								set_var_name(0x14B4, "DO_46_KWH");

								set_var_name(0x102E, "DO_47");
								set_var_name(0x1485, "DO_47_TON");
								set_var_name(0x14B5, "DO_47_KWH");

								set_var_name(0x102F, "DO_48");
								set_var_name(0x1486, "DO_48_TON");
								set_var_name(0x14B6, "DO_48_KWH");
							}
						}
					}

				}
			}
			// Unlike the input blank loop, this runs in every case, not only when an expansion is
			// counted. It blanks only the output addresses 0x1000 + ii to 0x102F, not their TON
			// and KWH companions. With no expansion, ii is 8 and it blanks 0x1008 to 0x102F, 40
			// calls.
			for (sj = ii; (sj) < (48); sj++) set_var_name((UInt32)(0x1000+sj), "");

			// PID self tuning command
			if (N_RMIX >= (UInt32)0)
			{
				// Self-tuning command names, at 0x10ED to 0x10FC, use the same cumulative N_RMIX
				// tests as the status names, one group of four per threshold, and are not blanked
				// when unused.
				set_var_name(0x10ED, "PID_01_SELF_CMD");
				set_var_name(0x10EE, "PID_02_SELF_CMD");
				set_var_name(0x10EF, "PID_03_SELF_CMD");
				set_var_name(0x10F0, "PID_04_SELF_CMD");
			}
			if (N_RMIX >= (UInt32)1)
			{
				set_var_name(0x10F1, "PID_05_SELF_CMD");
				set_var_name(0x10F2, "PID_06_SELF_CMD");
				set_var_name(0x10F3, "PID_07_SELF_CMD");
				set_var_name(0x10F4, "PID_08_SELF_CMD");
			}
			if (N_RMIX >=(UInt32)2)
			{
				set_var_name(0x10F5, "PID_09_SELF_CMD");
				set_var_name(0x10F6, "PID_10_SELF_CMD");
				set_var_name(0x10F7, "PID_11_SELF_CMD");
				set_var_name(0x10F8, "PID_12_SELF_CMD");
			}
			if (N_RMIX >= (UInt32)3)
			{
				set_var_name(0x10F9, "PID_13_SELF_CMD");
				set_var_name(0x10FA, "PID_14_SELF_CMD");
				set_var_name(0x10FB, "PID_15_SELF_CMD");
				set_var_name(0x10FC, "PID_16_SELF_CMD");
			}


			///uscite analogiche
			ii = 2;
			// Analog outputs come two per step: the base pair in every call, then one more pair
			// for each N_RMIX threshold up to AO_07 and AO_08, with ii tracking how many are
			// named.
			set_var_name(VVVV_VT_ANALOG_OUT_ADDRESS , "AO_01");
			set_var_name(0x2001, "AO_02");
			if (N_RMIX != 0)
			{
				ii = 4;
				set_var_name(0x2002, "AO_03");
				set_var_name(0x2003, "AO_04");
				if (N_RMIX > 1)
				{
					ii = 6;
					set_var_name(0x2004, "AO_05");
					set_var_name(0x2005, "AO_06");
						if (N_RMIX > 2)
						{
							ii = 8;
							set_var_name(0x2006, "AO_07");
							set_var_name(0x2007, "AO_08");
						}
				}
			}
			// The bound of 4 means only slots 2 and 3 after AO_01 can be blanked. That happens
			// only when N_RMIX is 0 and ii stays 2. With any N_RMIX above zero, ii is 4 or more
			// and the loop body does not run.
			for(sj = ii; (sj)<4;sj++) set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_ADDRESS+sj),"");

			///ingressi
			ii = 4;
			// Four analog inputs and two CT channels are named in every call; each N_RMIX tier
			// below adds four more inputs and two more CT channels.
			set_var_name(0x3000, "AI_01");
			set_var_name(0x3001, "AI_02");
			set_var_name(0x3002, "AI_03");
			set_var_name(0x3003, "AI_04");
			set_var_name(0x3040, "CT_1");
			set_var_name(0x3041, "CT_2");
			// Bit 0 of CFG_CODE_SW turns on the impedance and probe-test names for each analog
			// group; the same bit is tested again in each tier, so those names follow both the bit
			// and N_RMIX.
			if((VarGlo.vp.CFG_CODE_SW & 1) != 0)
			{
				// The base 0x4400 is stored in sj so the later tiers can mark each probe threshold
				// with sj plus the probe index; nothing reassigns sj before those calls, which run
				// only when this same bit test passes.
				sj = 0x4400;
				set_var_name(VVVV_VT_IMPEDANCE_MEASURE, "IMPEDANCE_1");
				set_var_name(0x8400, "IMP_1_READ");
			    set_var_name(VVVV_PROBE_TEST_REQ_ADDR, "IMP_PRB1_TEST");
				set_var_name(0x4400, "IMP_PRB1_THR");
                set_var_comma(sj, 1);//virgola
				set_var_name(VVVV_VT_PT_CC_TIME_ADDR, "IMP_PRB1_CCTIME");
                set_var_name(VVVV_VT_PT_REC_TIME_ADDR, "IMP_PRB1_RECTIME");
                set_var_name(VVVV_IMPEDENCE_VALUE_READY_ADDR, "IMP1_VAL_READY");
                set_var_name(VVVV_PROBE_TEST_FINISH_ADDR, "PROBE1_TST_OK");
                set_var_name(VVVV_VT_ALARM_READ_IMP_FAIL,"READ_IMP1_FAIL");
                set_var_name(VVVV_VT_ALARM_PROBE_TEST_FAIL,"PROBE1_TST_FAIL");
                set_var_name(VVVV_VT_ALARM_TEST_ALREADY_ON, "PRB1_TEST_BUSY");
                set_var_name(VVVV_VT_ALARM_READ_ALREADY_ON, "IMP1_READ_BUSY");
                set_var_name(VVVV_VT_ALARM_PROBE_NOT_AVAIL, "PRB1_NOT_AVAIL");
            }
			if (N_RMIX != 0)
			{
				ii = 8;
				set_var_name(0x3004, "AI_05");
				set_var_name(0x3005, "AI_06");
				set_var_name(0x3006, "AI_07");
				set_var_name(0x3007, "AI_08");
				set_var_name(0x3042, "CT_3");
				set_var_name(0x3043, "CT_4");
				if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
				{
					// Probe n, here 2, uses IMPEDANCE at 0x14F8 + n, READ at 0x83FF + n, TEST at
					// 0x8403 + n, THR at 0x43FF + n, CCTIME at 0x4403 + n, RECTIME at 0x4407 + n,
					// VAL_READY at 0x8407 + n, TST_OK at 0x840B + n, and its five alarms at 0x24C6
					// + n stepping by four.
					set_var_name(0x14FA, "IMPEDANCE_2");
					set_var_name(0x8401, "IMP_2_READ");
					set_var_name(0x8405, "IMP_PRB2_TEST");
					set_var_name(0x4401, "IMP_PRB2_THR");
                    // sj + 1 gives 0x4401, the same address as IMP_PRB2_THR named just above, so
                    // the comma setting lands on that threshold; sj + 2 and sj + 3 do the same for
                    // probes 3 and 4.
                    set_var_comma(sj+1, 1);
					set_var_name(0x4405, "IMP_PRB2_CCTIME");
					set_var_name(0x4409, "IMP_PRB2_RECTIME");
					set_var_name(0x8409, "IMP2_VAL_READY");
					set_var_name(0x840D, "PROBE2_TST_OK");
					set_var_name(0x24c8, "READ_IMP2_FAIL");
					set_var_name(0x24cc, "PROBE2_TST_FAIL");
					set_var_name(0x24d0, "PRB2_TEST_BUSY");
					set_var_name(0x24d4, "IMP2_READ_BUSY");
					set_var_name(0x24d8, "PRB2_NOT_AVAIL");
				}
				if (N_RMIX > 1)
				{
					ii = 12;
					set_var_name(0x3008, "AI_09");
					set_var_name(0x3009, "AI_10");
					set_var_name(0x300A, "AI_11");
					set_var_name(0x300B, "AI_12");
					set_var_name(0x3044, "CT_5");
					set_var_name(0x3045, "CT_6");
					if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
					{
						set_var_name(0x14FB, "IMPEDANCE_3");
						set_var_name(0x8402, "IMP_3_READ");
						set_var_name(0x8406, "IMP_PRB3_TEST");
						set_var_name(0x4402, "IMP_PRB3_THR");
                        set_var_comma(sj+2, 1);
						set_var_name(0x4406, "IMP_PRB3_CCTIME");
						set_var_name(0x440A, "IMP_PRB3_RECTIME");
						set_var_name(0x840A, "IMP3_VAL_READY");
						set_var_name(0x840E, "PROBE3_TST_OK");
						set_var_name(0x24c9, "READ_IMP3_FAIL");
						set_var_name(0x24cd, "PROBE3_TST_FAIL");
						set_var_name(0x24d1, "PRB3_TEST_BUSY");
						set_var_name(0x24d5, "IMP3_READ_BUSY");
						set_var_name(0x24d9, "PRB3_NOT_AVAIL");
					}
					if (N_RMIX > 2)
					{
						ii = 16;
						set_var_name(0x300C, "AI_13");
						set_var_name(0x300D, "AI_14");
						set_var_name(0x300E, "AI_15");
						set_var_name(0x300F, "AI_16");
						set_var_name(0x3046, "CT_7");
						set_var_name(0x3047, "CT_8");
						if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
						{
							set_var_name(0x14FC, "IMPEDANCE_4");
							set_var_name(0x8403, "IMP_4_READ");
							set_var_name(0x8407, "IMP_PRB4_TEST");
							set_var_name(0x4403, "IMP_PRB4_THR");
                            set_var_comma(sj+3, 1);
							set_var_name(0x4407, "IMP_PRB4_CCTIME");
							set_var_name(0x440B, "IMP_PRB4_RECTIME");
							set_var_name(0x840B, "IMP4_VAL_READY");
							set_var_name(0x840F, "PROBE4_TST_OK");
							set_var_name(0x24ca, "READ_IMP4_FAIL");
							set_var_name(0x24ce, "PROBE4_TST_FAIL");
							set_var_name(0x24d2, "PRB4_TEST_BUSY");
							set_var_name(0x24d6, "IMP4_READ_BUSY");
							set_var_name(0x24da, "PRB4_NOT_AVAIL");
						}
					}
				}
			}
			// Blanks analog input slots from ii to 15. With N_RMIX of 1, ii is 8 and this blanks
			// 0x3008 to 0x300F. The CT addresses at 0x3040 and above are never blanked here.
			for (sj = ii; (sj) < 16; sj++) set_var_name((UInt32)(0x3000+sj), "");

			//manual sp value
			set_var_name(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE, "MANUAL_SP1_TMPL");
			// Manual setpoint k of program p sits at 0x2080 + 4p + (k - 1), the template counting
			// as p = 0. For example MANUAL_SP3_PRG2 is 0x2080 + 8 + 2 = 0x208A. Programs 1 to 4
			// are always named.
			set_var_name(0x2081, "MANUAL_SP2_TMPL");
			set_var_name(0x2082, "MANUAL_SP3_TMPL");
			set_var_name(0x2083, "MANUAL_SP4_TMPL");
			set_var_name(0x2084, "MANUAL_SP1_PRG1");
			set_var_name(0x2085, "MANUAL_SP2_PRG1");
			set_var_name(0x2086, "MANUAL_SP3_PRG1");
			set_var_name(0x2087, "MANUAL_SP4_PRG1");
			set_var_name(0x2088, "MANUAL_SP1_PRG2");
			set_var_name(0x2089, "MANUAL_SP2_PRG2");
			set_var_name(0x208a, "MANUAL_SP3_PRG2");
			set_var_name(0x208b, "MANUAL_SP4_PRG2");
			set_var_name(0x208c, "MANUAL_SP1_PRG3");
			set_var_name(0x208d, "MANUAL_SP2_PRG3");
			set_var_name(0x208e, "MANUAL_SP3_PRG3");
			set_var_name(0x208f, "MANUAL_SP4_PRG3");
			set_var_name(0x2090, "MANUAL_SP1_PRG4");
			set_var_name(0x2091, "MANUAL_SP2_PRG4");
			set_var_name(0x2092, "MANUAL_SP3_PRG4");
			set_var_name(0x2093, "MANUAL_SP4_PRG4");
			// Programs 5 to 8 add sixteen more setpoint names, up to 0x20A3, only when
			// VarGlo.t3850() is true; otherwise those addresses are not blanked here.
			if (VarGlo.t3850())
			{
				set_var_name(0x2094, "MANUAL_SP1_PRG5");
				set_var_name(0x2095, "MANUAL_SP2_PRG5");
				set_var_name(0x2096, "MANUAL_SP3_PRG5");
				set_var_name(0x2097, "MANUAL_SP4_PRG5");
				set_var_name(0x2098, "MANUAL_SP1_PRG6");
				set_var_name(0x2099, "MANUAL_SP2_PRG6");
				set_var_name(0x209a, "MANUAL_SP3_PRG6");
				set_var_name(0x209b, "MANUAL_SP4_PRG6");
				set_var_name(0x209c, "MANUAL_SP1_PRG7");
				set_var_name(0x209d, "MANUAL_SP2_PRG7");
				set_var_name(0x209e, "MANUAL_SP3_PRG7");
				set_var_name(0x209f, "MANUAL_SP4_PRG7");
				set_var_name(0x20A0, "MANUAL_SP1_PRG8");
				set_var_name(0x20A0+1, "MANUAL_SP2_PRG8");
				set_var_name(0x20A0+2, "MANUAL_SP3_PRG8");
				set_var_name(0x20A0+3, "MANUAL_SP4_PRG8");
			}

			// PID alarm thr and other set ton
			ii = 0xC0;
			// Alarm names come in groups of four PIDs, with thresholds at 0, 4, 8 and 12, so ii
			// moves from 0xC0 by 0x10 per group. Within a group, PID p alarm k is at 0x60C0 + 4(p
			// - 1) + (k - 1); for example PID_06_AL_3 is 0x60C0 + 22.
			if (CFG_PID_MAX_NUMBER != 0)
			{
				ii = 0xD0;
				set_var_name(0x60C0, "PID_01_AL_1");
				set_var_name(0x60C0+1, "PID_01_AL_2");
				set_var_name(0x60C0+2, "PID_01_AL_3");
				set_var_name(0x60C0+3, "PID_01_AL_4");
				set_var_name(0x60C0+4, "PID_02_AL_1");
				set_var_name(0x60C0+5, "PID_02_AL_2");
				set_var_name(0x60C0+6, "PID_02_AL_3");
				set_var_name(0x60C0+7, "PID_02_AL_4");
				set_var_name(0x60C0+8, "PID_03_AL_1");
				set_var_name(0x60C0+9, "PID_03_AL_2");
				set_var_name(0x60C0+10, "PID_03_AL_3");
				set_var_name(0x60C0+11, "PID_03_AL_4");
				set_var_name(0x60C0+12, "PID_04_AL_1");
				set_var_name(0x60C0+13, "PID_04_AL_2");
				set_var_name(0x60C0+14, "PID_04_AL_3");
				set_var_name(0x60C0+15, "PID_04_AL_4");
				// Per-channel alarms use fixed bases: PID range 0x244A, AI range 0x245A, AI low
				// 0x2473, AI high 0x2483 and AI sensor broken 0x2493, four per group. CT sensor
				// broken 0x24A3, CT high 0x24AB, AO open 0x24B3 and AO short 0x24BB take two per
				// group.
				set_var_name(VVVV_VT_ALARM_PID_OUT_RANGE, "PID_01_RANGE_OUT");
				set_var_name(0x244A+1, "PID_02_RANGE_OUT");
				set_var_name(0x244A+2, "PID_03_RANGE_OUT");
				set_var_name(0x244A+3, "PID_04_RANGE_OUT");
				set_var_name(VVVV_VT_ALARM_AI_OUT_RANGE, "AI_01_RANGE_OUT");
				set_var_name(0x245A+1, "AI_02_RANGE_OUT");
				set_var_name(0x245A+2, "AI_03_RANGE_OUT");
				set_var_name(0x245A+3, "AI_04_RANGE_OUT");
				set_var_name(VVVV_VT_ALARM_AI_LOW_VALUE, "AI_01_LOW");
				set_var_name(0x2473+1, "AI_02_LOW");
				set_var_name(0x2473+2, "AI_03_LOW");
				set_var_name(0x2473+3, "AI_04_LOW");
				set_var_name(VVVV_VT_ALARM_AI_HIGH_VALUE, "AI_01_HIGH");
				set_var_name(0x2483+1, "AI_02_HIGH");
				set_var_name(0x2483+2, "AI_03_HIGH");
				set_var_name(0x2483+3, "AI_04_HIGH");
				set_var_name(VVVV_VT_ALARM_AI_SENSOR_BROKEN, "AI_01_SBR");
				set_var_name(0x2493+1, "AI_02_SBR");
				set_var_name(0x2493+2, "AI_03_SBR");
				set_var_name(0x2493+3, "AI_04_SBR");
				set_var_name(VVVV_VT_ALARM_CT_SBR_LOW, "CT_01_SBR");
				set_var_name(0x24A3+1, "CT_02_SBR");
				set_var_name(VVVV_VT_ALARM_CT_HIGH_LEVEL, "CT_01_HIGH");
				set_var_name(0x24AB+1, "CT_02_HIGH");
				set_var_name(VVVV_VT_ALARM_AO_OPEN_CIRCUIT, "AO_01_OPEN_C");
				set_var_name(0x24B3+1, "AO_02_OPEN_C");
				set_var_name(VVVV_VT_ALARM_AO_SHORT_CIRCUIT, "AO_01_SHORT_C");
				set_var_name(0x24BB+1, "AO_02_SHORT_C");
				if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
				{
					set_var_name(VVVV_VT_ALARM_OX_PROBE_BROKEN, "PROBE1_BROKEN");
				}
				// The first group also names the active setpoint flags at 0x14E8 to 0x14EB and the
				// loop name strings, LOOP02 to LOOP04 at 0x7015 to 0x7017, after the named
				// constant for LOOP01.
				set_var_name(VVVV_ACTIVE_SP, "SSP_ACTIVE_01");
				set_var_name(0x14E9, "SSP_ACTIVE_02");
				set_var_name(0x14EA, "SSP_ACTIVE_03");
				set_var_name(0x14EB, "SSP_ACTIVE_04");
				set_var_name(VVVV_STRING_LOOP_NAME_1, "LOOP01_Name");
				set_var_name(0x7015, "LOOP02_Name");
				set_var_name(0x7016, "LOOP03_Name");
				set_var_name(0x7017, "LOOP04_Name");
				// Because the test is by group, a CFG_PID_MAX_NUMBER of 6 names alarms for PID_05
				// to PID_08 here, while the per-PID block further down names thresholds only for
				// PID_01 to PID_06.
				if (CFG_PID_MAX_NUMBER > 4)
				{
					ii = 0xE0;
					set_var_name(0x60C0+16, "PID_05_AL_1");
					set_var_name(0x60C0+17, "PID_05_AL_2");
					set_var_name(0x60C0+18, "PID_05_AL_3");
					set_var_name(0x60C0+19, "PID_05_AL_4");
					set_var_name(0x60C0+20, "PID_06_AL_1");
					set_var_name(0x60C0+21, "PID_06_AL_2");
					set_var_name(0x60C0+22, "PID_06_AL_3");
					set_var_name(0x60C0+23, "PID_06_AL_4");
					set_var_name(0x60C0+24, "PID_07_AL_1");
					set_var_name(0x60C0+25, "PID_07_AL_2");
					set_var_name(0x60C0+26, "PID_07_AL_3");
					set_var_name(0x60C0+27, "PID_07_AL_4");
					set_var_name(0x60C0+28, "PID_08_AL_1");
					set_var_name(0x60C0+29, "PID_08_AL_2");
					set_var_name(0x60C0+30, "PID_08_AL_3");
					set_var_name(0x60C0+31, "PID_08_AL_4");
					set_var_name(0x244E, "PID_05_RANGE_OUT");
					set_var_name(0x244F, "PID_06_RANGE_OUT");
					set_var_name(0x2450, "PID_07_RANGE_OUT");
					set_var_name(0x2451, "PID_08_RANGE_OUT");
					set_var_name(0x245E, "AI_05_RANGE_OUT");
					set_var_name(0x245F, "AI_06_RANGE_OUT");
					set_var_name(0x2460, "AI_07_RANGE_OUT");
					set_var_name(0x2461, "AI_08_RANGE_OUT");
					set_var_name(0x2477, "AI_05_LOW");
					set_var_name(0x2478, "AI_06_LOW");
					set_var_name(0x2479, "AI_07_LOW");
					set_var_name(0x247A, "AI_08_LOW");
					set_var_name(0x2487, "AI_05_HIGH");
					set_var_name(0x2488, "AI_06_HIGH");
					set_var_name(0x2489, "AI_07_HIGH");
					set_var_name(0x248A, "AI_08_HIGH");
					set_var_name(0x2497, "AI_05_SBR");
					set_var_name(0x2498, "AI_06_SBR");
					set_var_name(0x2499, "AI_07_SBR");
					set_var_name(0x249A, "AI_08_SBR");
					set_var_name(0x24A5, "CT_03_SBR");
					set_var_name(0x24A6, "CT_04_SBR");
					set_var_name(0x24AD, "CT_03_HIGH");
					set_var_name(0x24AE, "CT_04_HIGH");
					set_var_name(0x24B5, "AO_03_OPEN_C");
					set_var_name(0x24B6, "AO_04_OPEN_C");
					set_var_name(0x24BD, "AO_03_SHORT_C");
					set_var_name(0x24BE, "AO_04_SHORT_C");
					if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
					{
						set_var_name(0x24C4, "PROBE2_BROKEN");
					}
					set_var_name(0x14EC, "SSP_ACTIVE_05");
					set_var_name(0x14ED, "SSP_ACTIVE_06");
					set_var_name(0x14EE, "SSP_ACTIVE_07");
					set_var_name(0x14EF, "SSP_ACTIVE_08");
					set_var_name(0x7018, "LOOP05_Name");
					set_var_name(0x7019, "LOOP06_Name");
					set_var_name(0x701A, "LOOP07_Name");
					// LOOP08 takes its address from a named constant; LOOP09 to LOOP16 start again
					// at 0x7026, so the loop name addresses are not one contiguous run.
					set_var_name(VVVV_STRING_LOOP_NAME_2, "LOOP08_Name");
					if (CFG_PID_MAX_NUMBER > 8)
					{
						ii = 0xF0;
						set_var_name(0x60C0+32, "PID_09_AL_1");
						set_var_name(0x60C0+33, "PID_09_AL_2");
						set_var_name(0x60C0+34, "PID_09_AL_3");
						set_var_name(0x60C0+35, "PID_09_AL_4");
						set_var_name(0x60C0+36, "PID_10_AL_1");
						set_var_name(0x60C0+37, "PID_10_AL_2");
						set_var_name(0x60C0+38, "PID_10_AL_3");
						set_var_name(0x60C0+39, "PID_10_AL_4");
						set_var_name(0x60C0+40, "PID_11_AL_1");
						set_var_name(0x60C0+41, "PID_11_AL_2");
						set_var_name(0x60C0+42, "PID_11_AL_3");
						set_var_name(0x60C0+43, "PID_11_AL_4");
						set_var_name(0x60C0+44, "PID_12_AL_1");
						set_var_name(0x60C0+45, "PID_12_AL_2");
						set_var_name(0x60C0+46, "PID_12_AL_3");
						set_var_name(0x60C0+47, "PID_12_AL_4");
						set_var_name(0x244A+8, "PID_09_RANGE_OUT");
						set_var_name(0x244A+9, "PID_10_RANGE_OUT");
						set_var_name(0x244A+10, "PID_11_RANGE_OUT");
						set_var_name(0x244A+11, "PID_12_RANGE_OUT");
						set_var_name(0x245A+8, "AI_09_RANGE_OUT");
						set_var_name(0x245A+9, "AI_10_RANGE_OUT");
						set_var_name(0x245A+10, "AI_11_RANGE_OUT");
						set_var_name(0x245A+11, "AI_12_RANGE_OUT");
						set_var_name(0x2473+8, "AI_09_LOW");
						set_var_name(0x2473+9, "AI_10_LOW");
						set_var_name(0x2473+10, "AI_11_LOW");
						set_var_name(0x2473+11, "AI_12_LOW");
						set_var_name(0x2483+8, "AI_09_HIGH");
						set_var_name(0x2483+9, "AI_10_HIGH");
						set_var_name(0x2483+10, "AI_11_HIGH");
						set_var_name(0x2483+11, "AI_12_HIGH");
						set_var_name(0x2493+8, "AI_09_SBR");
						set_var_name(0x2493+9, "AI_10_SBR");
						set_var_name(0x2493+10, "AI_11_SBR");
						set_var_name(0x2493+11, "AI_12_SBR");
						set_var_name(0x24A3+4, "CT_05_SBR");
						set_var_name(0x24A3+5, "CT_06_SBR");
						set_var_name(0x24AB+4, "CT_05_HIGH");
						set_var_name(0x24AB+5, "CT_06_HIGH");
						set_var_name(0x24B3+4, "AO_05_OPEN_C");
						set_var_name(0x24B3+5, "AO_06_OPEN_C");
						set_var_name(0x24BB+4, "AO_05_SHORT_C");
						set_var_name(0x24BB+5, "AO_06_SHORT_C");
						if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
						{
							set_var_name(0x24C5, "PROBE3_BROKEN");
						}
						set_var_name(0x14F0, "SSP_ACTIVE_09");
						set_var_name(0x14F1, "SSP_ACTIVE_10");
						set_var_name(0x14F2, "SSP_ACTIVE_11");
						set_var_name(0x14F3, "SSP_ACTIVE_12");
						set_var_name(0x7026, "LOOP09_Name");
						set_var_name(0x7027, "LOOP10_Name");
						set_var_name(0x7028, "LOOP11_Name");
						set_var_name(0x7029, "LOOP12_Name");
						if (CFG_PID_MAX_NUMBER > 12)
						{
							ii = 0x100;
							set_var_name(0x60C0+48, "PID_13_AL_1");
							set_var_name(0x60C0+49, "PID_13_AL_2");
							set_var_name(0x60C0+50, "PID_13_AL_3");
							set_var_name(0x60C0+51, "PID_13_AL_4");
							set_var_name(0x60C0+52, "PID_14_AL_1");
							set_var_name(0x60C0+53, "PID_14_AL_2");
							set_var_name(0x60C0+54, "PID_14_AL_3");
							set_var_name(0x60C0+55, "PID_14_AL_4");
							set_var_name(0x60C0+56, "PID_15_AL_1");
							set_var_name(0x60C0+57, "PID_15_AL_2");
							set_var_name(0x60C0+58, "PID_15_AL_3");
							set_var_name(0x60C0+59, "PID_15_AL_4");
							set_var_name(0x60C0+60, "PID_16_AL_1");
							set_var_name(0x60C0+61, "PID_16_AL_2");
							set_var_name(0x60C0+62, "PID_16_AL_3");
							set_var_name(0x60C0+63, "PID_16_AL_4");
							set_var_name(0x244A+12, "PID_13_RANGE_OUT");
							set_var_name(0x244A+13, "PID_14_RANGE_OUT");
							set_var_name(0x244A+14, "PID_15_RANGE_OUT");
							set_var_name(0x244A+15, "PID_16_RANGE_OUT");
							set_var_name(0x245A+12, "AI_13_RANGE_OUT");
							set_var_name(0x245A+13, "AI_14_RANGE_OUT");
							set_var_name(0x245A+14, "AI_15_RANGE_OUT");
							set_var_name(0x245A+15, "AI_16_RANGE_OUT");
							set_var_name(0x2473+12, "AI_13_LOW");
							set_var_name(0x2473+13, "AI_14_LOW");
							set_var_name(0x2473+14, "AI_15_LOW");
							set_var_name(0x2473+15, "AI_16_LOW");
							set_var_name(0x2483+12, "AI_13_HIGH");
							set_var_name(0x2483+13, "AI_14_HIGH");
							set_var_name(0x2483+14, "AI_15_HIGH");
							set_var_name(0x2483+15, "AI_16_HIGH");
							set_var_name(0x2493+12, "AI_13_SBR");
							set_var_name(0x2493+13, "AI_14_SBR");
							set_var_name(0x2493+14, "AI_15_SBR");
							set_var_name(0x2493+15, "AI_16_SBR");
							set_var_name(0x24A3+6, "CT_07_SBR");
							set_var_name(0x24A3+7, "CT_08_SBR");
							set_var_name(0x24AB+6, "CT_07_HIGH");
							set_var_name(0x24AB+7, "CT_08_HIGH");
							set_var_name(0x24B3+6, "AO_07_OPEN_C");
							set_var_name(0x24B3+7, "AO_08_OPEN_C");
							set_var_name(0x24BB+6, "AO_07_SHORT_C");
							set_var_name(0x24BB+7, "AO_08_SHORT_C");
							if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
							{
								set_var_name(0x24C6, "PROBE4_BROKEN");
							}
							set_var_name(0x14F4, "SSP_ACTIVE_13");
							set_var_name(0x14F5, "SSP_ACTIVE_14");
							set_var_name(0x14F6, "SSP_ACTIVE_15");
							set_var_name(0x14F7, "SSP_ACTIVE_16");
							set_var_name(0x702A, "LOOP13_Name");
							set_var_name(0x702B, "LOOP14_Name");
							set_var_name(0x702C, "LOOP15_Name");
							set_var_name(0x702D, "LOOP16_Name");
						}
					}
				}
			}
			// Blanks offsets ii to 0xFF from the DI_01 address, covering alarm slots of groups
			// that were not named. With CFG_PID_MAX_NUMBER of 6, ii is 0xE0 and this makes 32
			// calls; with 16 or more, ii is 0x100 and nothing is blanked.
			for (sj = ii; (sj) < 0x100; sj++) set_var_name((UInt32)(VVVV_VT_DIGITAL_IN_ADDRESS + sj), "");

			// Program labels take precedence: CFG_PRG names 0x7002 onward as programs, otherwise
			// CFG_REC names the same addresses as records, and with neither flag they are blanked,
			// four or eight of each depending on VarGlo.t3850().
			if (VarGlo.vp.CFG_PRG)
			{
				set_var_name(0x7002, "Program_1_name");
				set_var_name(0x7002+1, "Program_2_name");
				set_var_name(0x7002+2, "Program_3_name");
				set_var_name(0x7002+3, "Program_4_name");
				set_var_name(0x700C, "Program_1_descr");
				set_var_name(0x700C+1, "Program_2_descr");
				set_var_name(0x700C+2, "Program_3_descr");
				set_var_name(0x700C+3, "Program_4_descr");
				if (VarGlo.t3850())
				{
					set_var_name(0x7002+4, "Program_5_name");
					set_var_name(0x7002+5, "Program_6_name");
					set_var_name(0x7002+6, "Program_7_name");
					set_var_name(0x7002+7, "Program_8_name");
					set_var_name(0x700C+4, "Program_5_descr");
					set_var_name(0x700C+5, "Program_6_descr");
					set_var_name(0x700C+6, "Program_7_descr");
					set_var_name(0x700C+7, "Program_8_descr");
				}
			} else
			{
				if (VarGlo.vp.CFG_REC)
				{
					set_var_name(0x7002, "Record_1_name");
					set_var_name(0x7002+1, "Record_2_name");
					set_var_name(0x7002+2, "Record_3_name");
					set_var_name(0x7002+3, "Record_4_name");
					set_var_name(0x700C, "Record_1_descr");
					set_var_name(0x700C+1, "Record_2_descr");
					set_var_name(0x700C+2, "Record_3_descr");
					set_var_name(0x700C+3, "Record_4_descr");
					if (VarGlo.t3850())
					{
						set_var_name(0x7002+4, "Record_5_name");
						set_var_name(0x7002+5, "Record_6_name");
						set_var_name(0x7002+6, "Record_7_name");
						set_var_name(0x7002+7, "Record_8_name");
						set_var_name(0x700C+4, "Record_5_descr");
						set_var_name(0x700C+5, "Record_6_descr");
						set_var_name(0x700C+6, "Record_7_descr");
						set_var_name(0x700C+7, "Record_8_descr");
					}
				}
				else
				{
					// With neither flag set the name addresses 0x7002 up and the description
					// addresses 0x700C up are all blanked, eight more when VarGlo.t3850() is true.
					set_var_name(0x7002, "");
					set_var_name(0x7002+1, "");
					set_var_name(0x7002+2, "");
					set_var_name(0x7002+3, "");
					set_var_name(0x700C, "");
					set_var_name(0x700C+1, "");
					set_var_name(0x700C+2, "");
					set_var_name(0x700C+3, "");
					if (VarGlo.t3850())
					{
						set_var_name(0x7002+4, "");
						set_var_name(0x7002+5, "");
						set_var_name(0x7002+6, "");
						set_var_name(0x7002+7, "");
						set_var_name(0x700C+4, "");
						set_var_name(0x700C+5, "");
						set_var_name(0x700C+6, "");
						set_var_name(0x700C+7, "");
					}

				}
			}

			// The work name constant is blanked first, then the per-program work names start at
			// 0x701C, four always and four more under VarGlo.t3850().
			set_var_name(VVVV_STRING_WORK_NAME, "");
			set_var_name(0x701C, "Work_Name_1");
			set_var_name(0x701C+1, "Work_Name_2");
			set_var_name(0x701C+2, "Work_Name_3");
			set_var_name(0x701C+3, "Work_Name_4");
			if (VarGlo.t3850())
			{
				set_var_name(0x701C+4, "Work_Name_5");
				set_var_name(0x701C+5, "Work_Name_6");
				set_var_name(0x701C+6, "Work_Name_7");
				set_var_name(0x701C+7, "Work_Name_8");
				// The slot after Work_Name_8, 0x701C + 8 = 0x7024, is blanked only in the
				// VarGlo.t3850() case.
				set_var_name(0x701C+8, "");
			}

			// STATUS_01 to STATUS_04 follow STATUS_ZERO and STATUS_TMP at 0xA002; four more up to
			// 0xA009 are added for VarGlo.t3850(), ending just below 0xA00A, which the per-PID
			// block later uses as a setpoint base.
			set_var_name(0xA000, "STATUS_ZERO");
			set_var_name(0xA001, "STATUS_TMP");
			set_var_name(0xA002, "STATUS_01");
			set_var_name(0xA003, "STATUS_02");
			set_var_name(0xA004, "STATUS_03");
			set_var_name(0xA005, "STATUS_04");
			if (VarGlo.t3850())
			{
				set_var_name(0xA006, "STATUS_05");
				set_var_name(0xA007, "STATUS_06");
				set_var_name(0xA008, "STATUS_07");
				set_var_name(0xA009, "STATUS_08");
			}

			//var comuni

			set_var_name(VVVV_VT_ALARM_CAN_ADDRESS,"IO_CABLE_FAULT");
			// These common alarm names are added on every call, whatever the I/O or PID counts.
			set_var_name(VVVV_VT_ALARM_IO_WRONG_STATE, "IO_WRONG_STATE");
			set_var_name(VVVV_VT_ALARM_DISK_FULL_ADDRESS,"DISK_FULL_NO_REC");
			set_var_name(0xB0FB, "NO_SD_CARD");
			set_var_name(VVVV_VT_ALARM_SIMULATOR,"SIMULATOR_ON");
			set_var_name(VVVV_VT_ALARM_CFG_CHANGE, "HW_CFG_CHANGE");

			// Each program command, START, RESET, PAUSE, END, SKIP and WAIT, takes four
			// consecutive addresses from its named constant, plus four more under VarGlo.t3850();
			// START and RESET also get a separate ZERO address.
			set_var_name(VVVV_FUNCTIONALITY_PRG_START, "START_1");
			set_var_name(0x8003, "START_2");
			set_var_name(0x8004, "START_3");
			set_var_name(0x8005, "START_4");
			if (VarGlo.t3850())
			{
				set_var_name(0x8006, "START_5");
				set_var_name(0x8007, "START_6");
				set_var_name(0x8008, "START_7");
				set_var_name(0x8009, "START_8");
			}

			set_var_name(VVVV_FUNCTIONALITY_PRG_START_ZERO, "START_ZERO");

			set_var_name(VVVV_FUNCTIONALITY_PRG_RESET, "RESET_1");
			set_var_name(0x800D, "RESET_2");
			set_var_name(0x800E, "RESET_3");
			set_var_name(0x800F, "RESET_4");
			if (VarGlo.t3850())
			{
				set_var_name(0x8010, "RESET_5");
				set_var_name(0x8011, "RESET_6");
				set_var_name(0x8012, "RESET_7");
				set_var_name(0x8013, "RESET_8");
			}
			set_var_name(VVVV_FUNCTIONALITY_PRG_RESET_ZERO, "RESET_ZERO");
			set_var_name(VVVV_FUNCTIONALITY_PRG_PAUSE, "PAUSE_1");
			set_var_name(0x8017, "PAUSE_2");
			set_var_name(0x8018, "PAUSE_3");
			set_var_name(0x8019, "PAUSE_4");
			if (VarGlo.t3850())
			{
				set_var_name(0x801A, "PAUSE_5");
				set_var_name(0x801B, "PAUSE_6");
				set_var_name(0x801C, "PAUSE_7");
				set_var_name(0x801D, "PAUSE_8");
			}
				set_var_name(VVVV_FUNCTIONALITY_PRG_END, "END_1");
				set_var_name(0x8020, "END_2");
				set_var_name(0x8021, "END_3");
				set_var_name(0x8022, "END_4");
			if (VarGlo.t3850())
			{
				set_var_name(0x8023, "END_5");
				set_var_name(0x8024, "END_6");
				set_var_name(0x8025, "END_7");
				set_var_name(0x8026, "END_8");
			}

				set_var_name(VVVV_FUNCTIONALITY_PRG_SKIP, "SKIP_1");
				set_var_name(0x8029, "SKIP_2");
				set_var_name(0x802a, "SKIP_3");
				set_var_name(0x802b, "SKIP_4");
			if (VarGlo.t3850())
			{
				set_var_name(0x802c, "SKIP_5");
				set_var_name(0x802d, "SKIP_6");
				set_var_name(0x802e, "SKIP_7");
				set_var_name(0x802f, "SKIP_8");
			}

				set_var_name(VVVV_FUNCTIONALITY_PRG_WAIT, "WAIT_1");
				set_var_name(0x8033, "WAIT_2");
				set_var_name(0x8034, "WAIT_3");
				set_var_name(0x8035, "WAIT_4");
			if (VarGlo.t3850())
			{
				set_var_name(0x8036, "WAIT_5");
				set_var_name(0x8037, "WAIT_6");
				set_var_name(0x8038, "WAIT_7");
				set_var_name(0x8039, "WAIT_8");
			}

			// Probe fault names follow N_RMIX in groups of four, like the analog inputs, not
			// VarGlo.t3850(); unused probe fault slots are not blanked.
			set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT, "PROBE_FAULT_01");
			set_var_name(0x803c, "PROBE_FAULT_02");
			set_var_name(0x803d, "PROBE_FAULT_03");
			set_var_name(0x803e, "PROBE_FAULT_04");
			if (N_RMIX != 0)
			{
				set_var_name(0x803f, "PROBE_FAULT_05");
				set_var_name(0x8040, "PROBE_FAULT_06");
				set_var_name(0x8041, "PROBE_FAULT_07");
				set_var_name(0x8042, "PROBE_FAULT_08");
				if (N_RMIX > 1)
				{
					set_var_name(0x8043, "PROBE_FAULT_09");
					set_var_name(0x8044, "PROBE_FAULT_10");
					set_var_name(0x8045, "PROBE_FAULT_11");
					set_var_name(0x8046, "PROBE_FAULT_12");
						if (N_RMIX > 2)
						{
							set_var_name(0x8047, "PROBE_FAULT_13");
							set_var_name(0x8048, "PROBE_FAULT_14");
							set_var_name(0x8049, "PROBE_FAULT_15");
							set_var_name(0x804a, "PROBE_FAULT_16");
						}
				}
			}

			set_var_name(VVVV_FUNCTIONALITY_PRG_SUSPEND, "SUSPEND");

			// High alarm for channel c of program p sits at 0x804D + 4(p - 1) + (c - 1); for
			// example CH3_ALL_H_P2 is 0x804D + 4 + 2 = 0x8053. Programs 5 to 8 are added only
			// under VarGlo.t3850().
			set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX,"CH1_ALL_H");
			set_var_name(0x804E,"CH2_ALL_H");
			set_var_name(0x804F,"CH3_ALL_H");
			set_var_name(0x8050,"CH4_ALL_H");
			set_var_name(0x8051,"CH1_ALL_H_P2");
			set_var_name(0x8052,"CH2_ALL_H_P2");
			set_var_name(0x8053,"CH3_ALL_H_P2");
			set_var_name(0x8054,"CH4_ALL_H_P2");
			set_var_name(0x8055,"CH1_ALL_H_P3");
			set_var_name(0x8056,"CH2_ALL_H_P3");
			set_var_name(0x8057,"CH3_ALL_H_P3");
			set_var_name(0x8058,"CH4_ALL_H_P3");
			set_var_name(0x8059, "CH1_ALL_H_P4");
			set_var_name(0x805A, "CH2_ALL_H_P4");
			set_var_name(0x805B,"CH3_ALL_H_P4");
			set_var_name(0x805C, "CH4_ALL_H_P4");
			if (VarGlo.t3850())
			{
				set_var_name(0x805D, "CH1_ALL_H_P5");
				set_var_name(0x805E, "CH2_ALL_H_P5");
				set_var_name(0x805F, "CH3_ALL_H_P5");
				set_var_name(0x8060, "CH4_ALL_H_P5");
				set_var_name(0x8061, "CH1_ALL_H_P6");
				set_var_name(0x8062, "CH2_ALL_H_P6");
				set_var_name(0x8063, "CH3_ALL_H_P6");
				set_var_name(0x8064, "CH4_ALL_H_P6");
				set_var_name(0x8065, "CH1_ALL_H_P7");
				set_var_name(0x8066, "CH2_ALL_H_P7");
				set_var_name(0x8067, "CH3_ALL_H_P7");
				set_var_name(0x8068, "CH4_ALL_H_P7");
				set_var_name(0x8069, "CH1_ALL_H_P8");
				set_var_name(0x806a, "CH2_ALL_H_P8");
				set_var_name(0x806b, "CH3_ALL_H_P8");
				set_var_name(0x806c, "CH4_ALL_H_P8");
			}
			// The low alarms repeat the same layout 0x24 higher, based at 0x8071, so CH4_ALL_L_P4
			// is 0x8071 + 12 + 3 = 0x8080.
			set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN, "CH1_ALL_L");
			set_var_name(0x8072, "CH2_ALL_L");
			set_var_name(0x8073, "CH3_ALL_L");
			set_var_name(0x8074, "CH4_ALL_L");
			set_var_name(0x8075, "CH1_ALL_L_P2");
			set_var_name(0x8076, "CH2_ALL_L_P2");
			set_var_name(0x8077, "CH3_ALL_L_P2");
			set_var_name(0x8078, "CH4_ALL_L_P2");
			set_var_name(0x8079, "CH1_ALL_L_P3");
			set_var_name(0x807a, "CH2_ALL_L_P3");
			set_var_name(0x807b, "CH3_ALL_L_P3");
			set_var_name(0x807c, "CH4_ALL_L_P3");
			set_var_name(0x807d, "CH1_ALL_L_P4");
			set_var_name(0x807e, "CH2_ALL_L_P4");
			set_var_name(0x807f, "CH3_ALL_L_P4");
			set_var_name(0x8080, "CH4_ALL_L_P4");
			if (VarGlo.t3850())
			{
				set_var_name(0x8081, "CH1_ALL_L_P5");
				set_var_name(0x8082, "CH2_ALL_L_P5");
				set_var_name(0x8083, "CH3_ALL_L_P5");
				set_var_name(0x8084, "CH4_ALL_L_P5");
				set_var_name(0x8085, "CH1_ALL_L_P6");
				set_var_name(0x8086, "CH2_ALL_L_P6");
				set_var_name(0x8087, "CH3_ALL_L_P6");
				set_var_name(0x8088, "CH4_ALL_L_P6");
				set_var_name(0x8089, "CH1_ALL_L_P7");
				set_var_name(0x808a, "CH2_ALL_L_P7");
				set_var_name(0x808b, "CH3_ALL_L_P7");
				set_var_name(0x808c, "CH4_ALL_L_P7");
				set_var_name(0x808d, "CH1_ALL_L_P8");
				set_var_name(0x808e, "CH2_ALL_L_P8");
				set_var_name(0x808f, "CH3_ALL_L_P8");
				set_var_name(0x8090, "CH4_ALL_L_P8");
			}
			// Wait disable and HBB names are four per program range, 0x8095 and 0x809E upward,
			// with four more each under VarGlo.t3850().
			set_var_name(VVVV_FUNCTIONALITY_WAIT_DISABLE, "WAIT_HBB_DIS_01");
			set_var_name(0x8096, "WAIT_HBB_DIS_02");
			set_var_name(0x8097, "WAIT_HBB_DIS_03");
			set_var_name(0x8098, "WAIT_HBB_DIS_04");
			if (VarGlo.t3850())
			{
				set_var_name(0x8099, "WAIT_HBB_DIS_05");
				set_var_name(0x809a, "WAIT_HBB_DIS_06");
				set_var_name(0x809b, "WAIT_HBB_DIS_07");
				set_var_name(0x809c, "WAIT_HBB_DIS_08");
			}
			set_var_name(VVVV_FUNCTIONALITY_HBB_ALARM, "HBB_01");
			set_var_name(0x809f, "HBB_02");
			set_var_name(0x80A0, "HBB_03");
			set_var_name(0x80a1, "HBB_04");
			if (VarGlo.t3850())
			{
				set_var_name(0x80a2, "HBB_05");
				set_var_name(0x80a3, "HBB_06");
				set_var_name(0x80a4, "HBB_07");
				set_var_name(0x80a5, "HBB_08");
			}
			set_var_name(VVVV_FUNCTIONALITY_START_ENABLE, "START_ENABLE");
			set_var_name(VVVV_FUNCTIONALITY_ALARM_PRESENT, "ALARM_PRESENT");
			set_var_name(VVVV_FUNCTIONALITY_NEW_ALARM, "NEW_ALARM");
			// The suspend flags are named from separate constants, one per program, instead of
			// from a base plus offset.
			set_var_name(VVVV_FUNCTIONALITY_PRG1_SUSPEND, "SUSPEND_1");//PRG1_SUSPEND
			set_var_name(VVVV_FUNCTIONALITY_PRG2_SUSPEND, "SUSPEND_2");
			set_var_name(VVVV_FUNCTIONALITY_PRG3_SUSPEND, "SUSPEND_3");
			set_var_name(VVVV_FUNCTIONALITY_PRG4_SUSPEND, "SUSPEND_4");
			if (VarGlo.t3850())
			{
				set_var_name(VVVV_FUNCTIONALITY_PRG5_SUSPEND, "SUSPEND_5");
				set_var_name(VVVV_FUNCTIONALITY_PRG6_SUSPEND, "SUSPEND_6");
				set_var_name(VVVV_FUNCTIONALITY_PRG7_SUSPEND, "SUSPEND_7");
				set_var_name(VVVV_FUNCTIONALITY_PRG8_SUSPEND, "SUSPEND_8");
			}

			// Each of the four weekly clocks has a start and a stop address, labelled CMD1 and
			// CMD2.
			set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK1_START,"ALARM_CLK1_CMD1");//orologio 1 start...
			set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK1_STOP, "ALARM_CLK1_CMD2");
			set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK2_START, "ALARM_CLK2_CMD1");
			set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK2_STOP, "ALARM_CLK2_CMD2");
			set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK3_START, "ALARM_CLK3_CMD1");
			set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK3_STOP, "ALARM_CLK3_CMD2");
			set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK4_START, "ALARM_CLK4_CMD1");
			set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK4_STOP, "ALARM_CLK4_CMD2");

			set_var_name(VVVV_FUNCTIONALITY_PROGRAM1_MANUAL_SP_SELECTOR, "MANUAL_SEL_1");
			set_var_name(VVVV_FUNCTIONALITY_PROGRAM2_MANUAL_SP_SELECTOR, "MANUAL_SEL_2");
			set_var_name(VVVV_FUNCTIONALITY_PROGRAM3_MANUAL_SP_SELECTOR, "MANUAL_SEL_3");
			set_var_name(VVVV_FUNCTIONALITY_PROGRAM4_MANUAL_SP_SELECTOR, "MANUAL_SEL_4");
			if (VarGlo.t3850())
			{
				set_var_name(VVVV_FUNCTIONALITY_PROGRAM5_MANUAL_SP_SELECTOR, "MANUAL_SEL_5");
				set_var_name(VVVV_FUNCTIONALITY_PROGRAM6_MANUAL_SP_SELECTOR, "MANUAL_SEL_6");
				set_var_name(VVVV_FUNCTIONALITY_PROGRAM7_MANUAL_SP_SELECTOR, "MANUAL_SEL_7");
				set_var_name(VVVV_FUNCTIONALITY_PROGRAM8_MANUAL_SP_SELECTOR, "MANUAL_SEL_8");
			}

			// Unlike the alarm block, which goes by groups of four, this section tests each PID
			// index on its own: PID p gets names when CFG_PID_MAX_NUMBER is greater than p - 1,
			// and otherwise its ten addresses are blanked. Every slot up to PID_16 therefore ends
			// named or empty.
			if (CFG_PID_MAX_NUMBER != 0)
			{
				set_var_name(VVVV_PID_SOGLIA_ALLARME, "PID_01_AL_THR_1");
				set_var_name(0x1406+1, "PID_01_AL_THR_2");
				set_var_name(0x1406+2, "PID_01_AL_THR_3");
				set_var_name(0x1406+3, "PID_01_AL_THR_4");
				set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL, "PID_01_MAN");
				set_var_name(VVVV_PID_SP, "PID_01_SP");
				set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H, "PIDH_01_KWH");
				set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C, "PIDC_01_KWH");
				set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER, "PID_MAN_POW_01");
				set_var_name(VVVV_PID_ENABLE, "PID_01_EN");
			}
			else
			{
				for (UInt32 sk = 0; (sk) <= (3); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL, "");
				set_var_name(VVVV_PID_SP, "");
				set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H, "");
				set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C, "");
				set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER, "");
				set_var_name(VVVV_PID_ENABLE, "");
			}

			// For PID p from 2 up, the thresholds are at 0x1406 + 4(p - 1) to + 3, MAN at 0x80E0 +
			// p - 1, PIDH at 0x14B6 + p, PIDC at 0x14C6 + p, MAN_POW at 0x14D6 + p and EN at
			// 0x1446 + p - 1. For p = 3 that gives 0x140E to 0x1411, 0x80E2, 0x14B9, 0x14C9,
			// 0x14D9 and 0x1448.
			if (CFG_PID_MAX_NUMBER > 1)
			{
				set_var_name(0x1406+4, "PID_02_AL_THR_1");
				set_var_name(0x1406+1+4, "PID_02_AL_THR_2");
				set_var_name(0x1406+2+4, "PID_02_AL_THR_3");
				set_var_name(0x1406+3+4, "PID_02_AL_THR_4");
				set_var_name(0x80E0+1, "PID_02_MAN");
				// Setpoints for PIDs 2 to 10 use 0xA00A + p - 1, so PID_10_SP is 0xA013; from PID
				// 11 the setpoint moves to another range.
				set_var_name(0xA00A+1, "PID_02_SP");
				set_var_name(0x14B8, "PIDH_02_KWH");
				set_var_name(0x14C8, "PIDC_02_KWH");
				set_var_name(0x14D8, "PID_MAN_POW_02");
				set_var_name(0x1446+1, "PID_02_EN");
			}
			else
			{
				// The blank loop covers offsets 4(p - 1) to 4(p - 1) + 3 from the PID_01_AL_THR_1
				// address, here 4 to 7, the same four slots the naming branch fills at 0x140A to
				// 0x140D.
				for (UInt32 sk = 4; (sk) <= (7); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+1, "");
				set_var_name(0xA00A+1, "");
				set_var_name(0x14B8, "");
				set_var_name(0x14C8, "");
				set_var_name(0x14D8, "");
				set_var_name(0x1446+1, "");
			}

			if (CFG_PID_MAX_NUMBER > 2)
			{
				set_var_name(0x1406+8, "PID_03_AL_THR_1");
				set_var_name(0x1406+1+8, "PID_03_AL_THR_2");
				set_var_name(0x1406+2+8, "PID_03_AL_THR_3");
				set_var_name(0x1406+3+8, "PID_03_AL_THR_4");
				set_var_name(0x80E0+2, "PID_03_MAN");
				set_var_name(0xA00A+2, "PID_03_SP");
				set_var_name(0x14B8+1, "PIDH_03_KWH");
				set_var_name(0x14C8+1, "PIDC_03_KWH");
				set_var_name(0x14D8+1, "PID_MAN_POW_03");
				set_var_name(0x1446+2, "PID_03_EN");
			}
			else
			{
				for (UInt32 sk = 8; (sk) <= (11); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+2, "");
				set_var_name(0xA00A+2, "");
				set_var_name(0x14B8+1, "");
				set_var_name(0x14C8+1, "");
				set_var_name(0x14D8+1, "");
				set_var_name(0x1446+2, "");
			}

			if (CFG_PID_MAX_NUMBER > 3)
			{
				set_var_name(0x1406+12, "PID_04_AL_THR_1");
				set_var_name(0x1406+1+12, "PID_04_AL_THR_2");
				set_var_name(0x1406+2+12, "PID_04_AL_THR_3");
				set_var_name(0x1406+3+12, "PID_04_AL_THR_4");
				set_var_name(0x80E0+3, "PID_04_MAN");
				set_var_name(0xA00A+3, "PID_04_SP");
				set_var_name(0x14B8+2, "PIDH_04_KWH");
				set_var_name(0x14C8+2, "PIDC_04_KWH");
				set_var_name(0x14D8+2, "PID_MAN_POW_04");
				set_var_name(0x1446+3, "PID_04_EN");
			}
			else
			{
				for (UInt32 sk = 12; (sk) <= (15); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+3, "");
				set_var_name(0xA00A+3, "");
				set_var_name(0x14B8+2, "");
				set_var_name(0x14C8+2, "");
				set_var_name(0x14D8+2, "");
				set_var_name(0x1446+3, "");
			}

			if (CFG_PID_MAX_NUMBER > 4)
			{
				set_var_name(0x1406+16, "PID_05_AL_THR_1");
				set_var_name(0x1406+1+16, "PID_05_AL_THR_2");
				set_var_name(0x1406+2+16, "PID_05_AL_THR_3");
				set_var_name(0x1406+3+16, "PID_05_AL_THR_4");
				set_var_name(0x80E0+4, "PID_05_MAN");
				set_var_name(0xA00A+4, "PID_05_SP");
				set_var_name(0x14B8+3, "PIDH_05_KWH");
				set_var_name(0x14C8+3, "PIDC_05_KWH");
				set_var_name(0x14D8+3, "PID_MAN_POW_05");
				set_var_name(0x1446+4, "PID_05_EN");
			}
			else
			{
				for (UInt32 sk = 16; (sk) <= (19); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+4, "");
				set_var_name(0xA00A+4, "");
				set_var_name(0x14B8+3, "");
				set_var_name(0x14C8+3, "");
				set_var_name(0x14D8+3, "");
				set_var_name(0x1446+4, "");
			}

			if (CFG_PID_MAX_NUMBER > 5)
			{
				set_var_name(0x1406+20, "PID_06_AL_THR_1");
				set_var_name(0x1406+1+20, "PID_06_AL_THR_2");
				set_var_name(0x1406+2+20, "PID_06_AL_THR_3");
				set_var_name(0x1406+3+20, "PID_06_AL_THR_4");
				set_var_name(0x80E0+5, "PID_06_MAN");
				set_var_name(0xA00A+5, "PID_06_SP");
				set_var_name(0x14B8+4, "PIDH_06_KWH");
				set_var_name(0x14C8+4, "PIDC_06_KWH");
				set_var_name(0x14D8+4, "PID_MAN_POW_06");
				set_var_name(0x1446+5, "PID_06_EN");
			}
			else
			{
				for (UInt32 sk = 20; (sk) <= (AIT_TC_L); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+5, "");
				set_var_name(0xA00A+5, "");
				set_var_name(0x14B8+4, "");
				set_var_name(0x14C8+4, "");
				set_var_name(0x14D8+4, "");
				set_var_name(0x1446+5, "");
			}

			if (CFG_PID_MAX_NUMBER > 6)
			{
				set_var_name(0x1406+24, "PID_07_AL_THR_1");
				set_var_name(0x1406+1+24, "PID_07_AL_THR_2");
				set_var_name(0x1406+2+24, "PID_07_AL_THR_3");
				set_var_name(0x1406+3+24, "PID_07_AL_THR_4");
				set_var_name(0x80E0+6, "PID_07_MAN");
				set_var_name(0xA00A+6, "PID_07_SP");
				set_var_name(0x14B8+5, "PIDH_07_KWH");
				set_var_name(0x14C8+5, "PIDC_07_KWH");
				set_var_name(0x14D8+5, "PID_MAN_POW_07");
				set_var_name(0x1446+6, "PID_07_EN");
			}
			else
			{
				for (UInt32 sk = VT_FUNCTIONALITY_2; (sk) <= (27); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+6, "");
				set_var_name(0xA00A+6, "");
				set_var_name(0x14B8+5, "");
				set_var_name(0x14C8+5, "");
				set_var_name(0x14D8+5, "");
				set_var_name(0x1446+6, "");
			}

			if (CFG_PID_MAX_NUMBER > 7)
			{
				set_var_name(0x1406+28, "PID_08_AL_THR_1");
				set_var_name(0x1406+1+28, "PID_08_AL_THR_2");
				set_var_name(0x1406+2+28, "PID_08_AL_THR_3");
				set_var_name(0x1406+3+28, "PID_08_AL_THR_4");
				set_var_name(0x80E0+7, "PID_08_MAN");
				set_var_name(0xA00A+7, "PID_08_SP");
				set_var_name(0x14B8+6, "PIDH_08_KWH");
				set_var_name(0x14C8+6, "PIDC_08_KWH");
				set_var_name(0x14D8+6, "PID_MAN_POW_08");
				set_var_name(0x1446+7, "PID_08_EN");
			}
			else
			{
				for (UInt32 sk = 28; (sk) <= (31); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+7, "");
				set_var_name(0xA00A+7, "");
				set_var_name(0x14B8+6, "");
				set_var_name(0x14C8+6, "");
				set_var_name(0x14D8+6, "");
				set_var_name(0x1446+7, "");
			}

			if (CFG_PID_MAX_NUMBER > 8)
			{
				set_var_name(0x1406+32, "PID_09_AL_THR_1");
				set_var_name(0x1406+1+32, "PID_09_AL_THR_2");
				set_var_name(0x1406+2+32, "PID_09_AL_THR_3");
				set_var_name(0x1406+3+32, "PID_09_AL_THR_4");
				set_var_name(0x80E0+8, "PID_09_MAN");
				set_var_name(0xA00A+8, "PID_09_SP");
				set_var_name(0x14B8+7, "PIDH_09_KWH");
				set_var_name(0x14C8+7, "PIDC_09_KWH");
				set_var_name(0x14D8+7, "PID_MAN_POW_09");
				set_var_name(0x1446+8, "PID_09_EN");
			}
			else
			{
				for (UInt32 sk = 32; (sk) <= (35); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+8, "");
				set_var_name(0xA00A+8, "");
				set_var_name(0x14B8+7, "");
				set_var_name(0x14C8+7, "");
				set_var_name(0x14D8+7, "");
				set_var_name(0x1446+8, "");
			}

			if (CFG_PID_MAX_NUMBER > 9)
			{
				set_var_name(0x1406+36, "PID_10_AL_THR_1");
				set_var_name(0x1406+1+36, "PID_10_AL_THR_2");
				set_var_name(0x1406+2+36, "PID_10_AL_THR_3");
				set_var_name(0x1406+3+36, "PID_10_AL_THR_4");
				set_var_name(0x80E0+9, "PID_10_MAN");
				set_var_name(0xA00A+9, "PID_10_SP");
				set_var_name(0x14B8+8, "PIDH_10_KWH");
				set_var_name(0x14C8+8, "PIDC_10_KWH");
				set_var_name(0x14D8+8, "PID_MAN_POW_10");
				set_var_name(0x1446+9, "PID_10_EN");
			}
			else
			{
				for (UInt32 sk = 36; (sk) <= (39); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME + sk), "");
				set_var_name(0x80E0+9, "");
				set_var_name(0xA00A+9, "");
				set_var_name(0x14B8+8, "");
				set_var_name(0x14C8+8, "");
				set_var_name(0x14D8+8, "");
				set_var_name(0x1446+9, "");
			}

			if (CFG_PID_MAX_NUMBER > 10)
			{
				set_var_name(0x1406+40, "PID_11_AL_THR_1");
				set_var_name(0x1406+1+40, "PID_11_AL_THR_2");
				set_var_name(0x1406+2+40, "PID_11_AL_THR_3");
				set_var_name(0x1406+3+40, "PID_11_AL_THR_4");
				set_var_name(0x80E0+10, "PID_11_MAN");
				// From PID 11 to PID 16 the setpoint is at 0x1400 + p - 11, the six addresses just
				// below the first alarm threshold at 0x1406, and the else branches blank those
				// same addresses.
				set_var_name(0x1400, "PID_11_SP");
				set_var_name(0x14B8+9, "PIDH_11_KWH");
				set_var_name(0x14C8+9, "PIDC_11_KWH");
				set_var_name(0x14D8+9, "PID_MAN_POW_11");
				set_var_name(0x1446+10, "PID_11_EN");
			}
			else
			{
				for (UInt32 sk = 40; (sk) <= (43); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+10, "");
				set_var_name(0x1400, "");
				set_var_name(0x14B8+9, "");
				set_var_name(0x14C8+9, "");
				set_var_name(0x14D8+9, "");
				set_var_name(0x1446+10, "");
			}

			if (CFG_PID_MAX_NUMBER > 11)
			{
				set_var_name(0x1406+44, "PID_12_AL_THR_1");
				set_var_name(0x1406+1+44, "PID_12_AL_THR_2");
				set_var_name(0x1406+2+44, "PID_12_AL_THR_3");
				set_var_name(0x1406+3+44, "PID_12_AL_THR_4");
				set_var_name(0x80E0+11, "PID_12_MAN");
				set_var_name(0x1400+1, "PID_12_SP");
				set_var_name(0x14B8+10, "PIDH_12_KWH");
				set_var_name(0x14C8+10, "PIDC_12_KWH");
				set_var_name(0x14D8+10, "PID_MAN_POW_12");
				set_var_name(0x1446+11, "PID_12_EN");
			}
			else
			{
				for (UInt32 sk = 44; (sk) <= (47); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+11, "");
				set_var_name(0x1400+1, "");
				set_var_name(0x14B8+10, "");
				set_var_name(0x14C8+10, "");
				set_var_name(0x14D8+10, "");
				set_var_name(0x1446+11, "");
			}

			if (CFG_PID_MAX_NUMBER > 12)
			{
				set_var_name(0x1406+48, "PID_13_AL_THR_1");
				set_var_name(0x1406+1+48, "PID_13_AL_THR_2");
				set_var_name(0x1406+2+48, "PID_13_AL_THR_3");
				set_var_name(0x1406+3+48, "PID_13_AL_THR_4");
				set_var_name(0x80E0+12, "PID_13_MAN");
				set_var_name(0x1400+2, "PID_13_SP");
				set_var_name(0x14B8+11, "PIDH_13_KWH");
				set_var_name(0x14C8+11, "PIDC_13_KWH");
				set_var_name(0x14D8+11, "PID_MAN_POW_13");
				set_var_name(0x1446+12, "PID_13_EN");
			}
			else
			{
				for (UInt32 sk = 48; (sk) <= (51); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+12, "");
				set_var_name(0x1400+2, "");
				set_var_name(0x14B8+11, "");
				set_var_name(0x14C8+11, "");
				set_var_name(0x14D8+11, "");
				set_var_name(0x1446+12, "");
			}

			if (CFG_PID_MAX_NUMBER > 13)
			{
				set_var_name(0x1406+52, "PID_14_AL_THR_1");
				set_var_name(0x1406+1+52, "PID_14_AL_THR_2");
				set_var_name(0x1406+2+52, "PID_14_AL_THR_3");
				set_var_name(0x1406+3+52, "PID_14_AL_THR_4");
				set_var_name(0x80E0+13, "PID_14_MAN");
				set_var_name(0x1400+3, "PID_14_SP");
				set_var_name(0x14B8+12, "PIDH_14_KWH");
				set_var_name(0x14C8+12, "PIDC_14_KWH");
				set_var_name(0x14D8+12, "PID_MAN_POW_14");
				set_var_name(0x1446+13, "PID_14_EN");
			}
			else
			{
				for (UInt32 sk = 52; (sk) <= (55); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+13, "");
				set_var_name(0x1400+3, "");
				set_var_name(0x14B8+12, "");
				set_var_name(0x14C8+12, "");
				set_var_name(0x14D8+12, "");
				set_var_name(0x1446+13, "");
			}

			if (CFG_PID_MAX_NUMBER > 14)
			{
				set_var_name(0x1406+56, "PID_15_AL_THR_1");
				set_var_name(0x1406+1+56, "PID_15_AL_THR_2");
				set_var_name(0x1406+2+56, "PID_15_AL_THR_3");
				set_var_name(0x1406+3+56, "PID_15_AL_THR_4");
				set_var_name(0x80E0+14, "PID_15_MAN");
				set_var_name(0x1400+4, "PID_15_SP");
				set_var_name(0x14B8+13, "PIDH_15_KWH");
				set_var_name(0x14C8+13, "PIDC_15_KWH");
				set_var_name(0x14D8+13, "PID_MAN_POW_15");
				set_var_name(0x1446+14, "PID_15_EN");
			}
			else
			{
				for (UInt32 sk = 56; (sk) <= (59); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME +sk), "");
				set_var_name(0x80E0+14, "");
				set_var_name(0x1400+4, "");
				set_var_name(0x14B8+13, "");
				set_var_name(0x14C8+13, "");
				set_var_name(0x14D8+13, "");
				set_var_name(0x1446+14, "");
			}

			if (CFG_PID_MAX_NUMBER > 15)
			{
				set_var_name(0x1406+60, "PID_16_AL_THR_1");
				set_var_name(0x1406+1+60, "PID_16_AL_THR_2");
				set_var_name(0x1406+2+60, "PID_16_AL_THR_3");
				set_var_name(0x1406+3+60, "PID_16_AL_THR_4");
				set_var_name(0x80E0+15, "PID_16_MAN");
				set_var_name(0x1400+5, "PID_16_SP");
				set_var_name(0x14B8+14, "PIDH_16_KWH");
				set_var_name(0x14C8+14, "PIDC_16_KWH");
				set_var_name(0x14D8+14, "PID_MAN_POW_16");
				set_var_name(0x1446+15, "PID_16_EN");
			}
			else
			{
				for (UInt32 sk = 60; (sk) <= (63); sk++) set_var_name((UInt32)(VVVV_PID_SOGLIA_ALLARME + sk), "");
				set_var_name(0x80E0+15, "");
				set_var_name(0x1400+5, "");
				set_var_name(0x14B8+14, "");
				set_var_name(0x14C8+14, "");
				set_var_name(0x14D8+14, "");
				set_var_name(0x1446+15, "");
			}

			// The energy totals and the batch disable flag are named on every call, whatever the
			// PID count.
			set_var_name(VVVV_CONTATORE_ENERGIA_TOTALE_EROGATA, "ENERGY_TOTAL");
			set_var_name(VVVV_FUNCTIONALITY_CONTATORE_ENERGIA_RESET, "ENERGY_RESET");
			set_var_name(VVVV_FUNCTIONALITY_CONTATORE_ENERGIA_ENABLE, "ENERGY_ENABLE");
			set_var_name(VVVV_FUNCTIONALITY_BATCH_DISABLE, "BATCH_DISABLE");

			// Gives a comma setting of 1 to the sixteen entries from the manual power offset, one
			// per PID manual power value. This runs whatever the PID count, so even blanked PIDs
			// keep the setting.
			for (UInt32 sk = 0; (sk) <= (15); sk++) PRO_RET_FUNCT_REGISTER_COMMA[VVVV_THERMO_HT_PID_MANUAL_POWER_OFFSET+sk]=1;

			// Diagnostic valve
			set_var_name(VVVV_VT_ALARM_DIGOUT_SC, "DO_SC_1_1");
			set_var_name(0x2402, "DO_SC_1_2");
			set_var_name(0x2403, "DO_SC_1_3");
			set_var_name(0x2404, "DO_SC_1_4");
			set_var_name(0x2405, "DO_SC_1_5");
			set_var_name(0x2406, "DO_SC_1_6");
			set_var_name(0x2407, "DO_SC_1_7");
			set_var_name(0x2408, "DO_SC_1_8");
			// Valve diagnostic names are eight per expansion group, DO_SC_g_k at 0x2401 + 8(g - 1)
			// + (k - 1). Group 1 is always named; each later group uses the same sum and
			// thresholds as the digital outputs.
			if ((N_RMIX + N_EU16) != 0)
			{
				set_var_name(0x2409, "DO_SC_2_1");
				set_var_name(0x240A, "DO_SC_2_2");
				set_var_name(0x240B, "DO_SC_2_3");
				set_var_name(0x240C, "DO_SC_2_4");
				set_var_name(0x240D, "DO_SC_2_5");
				set_var_name(0x240E, "DO_SC_2_6");
				set_var_name(0x240F, "DO_SC_2_7");
				set_var_name(0x2410, "DO_SC_2_8");
			}
			else
			{
				// With no expansion counted, blanks offsets 8 to 15 from the DO_SC_1_1 address,
				// the eight slots group 2 would have used.
				for (sj = 8; (sj) < 16; sj++) set_var_name((UInt32)(VVVV_VT_ALARM_DIGOUT_SC+sj), "");
			}
			if ((N_RMIX + N_EU16) > 1)
			{
				set_var_name(0x2411, "DO_SC_3_1");
				set_var_name(0x2412, "DO_SC_3_2");
				set_var_name(0x2413, "DO_SC_3_3");
				set_var_name(0x2414, "DO_SC_3_4");
				set_var_name(0x2415, "DO_SC_3_5");
				set_var_name(0x2416, "DO_SC_3_6");
				set_var_name(0x2417, "DO_SC_3_7");
				set_var_name(0x2418, "DO_SC_3_8");
			}
			else
			{
				for (sj = 16; (sj) < VT_FUNCTIONALITY_2; sj++) set_var_name((UInt32)(VVVV_VT_ALARM_DIGOUT_SC + sj), "");
			}
			if ((N_RMIX + N_EU16) > 2)
			{
				set_var_name(0x2419, "DO_SC_4_1");
				set_var_name(0x241A, "DO_SC_4_2");
				set_var_name(0x241B, "DO_SC_4_3");
				set_var_name(0x241C, "DO_SC_4_4");
				set_var_name(0x241D, "DO_SC_4_5");
				set_var_name(0x241E, "DO_SC_4_6");
				set_var_name(0x241F, "DO_SC_4_7");
				set_var_name(0x2420, "DO_SC_4_8");
			}
			else
			{
				for (sj = 25; (sj) < 32; sj++) set_var_name((UInt32)(VVVV_VT_ALARM_DIGOUT_SC + sj), "");
			}
			if ((N_RMIX + N_EU16) > 3)
			{
				set_var_name(0x2421, "DO_SC_5_1");
				set_var_name(0x2422, "DO_SC_5_2");
				set_var_name(0x2423, "DO_SC_5_3");
				set_var_name(0x2424, "DO_SC_5_4");
				set_var_name(0x2425, "DO_SC_5_5");
				set_var_name(0x2426, "DO_SC_5_6");
				set_var_name(0x2427, "DO_SC_5_7");
				set_var_name(0x2428, "DO_SC_5_8");
			}
			else
			{
				for (sj = 32; (sj) <= 39; sj++) set_var_name((UInt32)(VVVV_VT_ALARM_DIGOUT_SC + sj), "");
			}
			if ((N_RMIX + N_EU16) > 4)
			{
				set_var_name(0x2429, "DO_SC_6_1");
				set_var_name(0x242A, "DO_SC_6_2");
				set_var_name(0x242B, "DO_SC_6_3");
				set_var_name(0x242C, "DO_SC_6_4");
				set_var_name(0x242D, "DO_SC_6_5");
				set_var_name(0x242E, "DO_SC_6_6");
				set_var_name(0x242F, "DO_SC_6_7");
				set_var_name(0x2430, "DO_SC_6_8");
			}
			else
			{
				for (sj = 40; (sj) < 48; sj++) set_var_name((UInt32)(VVVV_VT_ALARM_DIGOUT_SC + sj), "");
			}

			// Each FMIX analog output owns two consecutive alarm offsets from each base. Naming
			// sets only the first of the pair, for example 0x2433 and 0x243B for FMIX2, while each
			// else branch blanks both offsets for short circuit and open circuit.
			set_var_name(VVVV_VT_ALARM_ANOUT_SC,"FMIX1_AO_SC");
			set_var_name(VVVV_VT_ALARM_ANOUT_OPEN, "FMIX1_AO_OC");


			if (N_RMIX != 0)
			{
				set_var_name(0x2433, "FMIX2_AO_SC");
				set_var_name(0x243b, "FMIX2_AO_OC");
			}
			else
			{
				// With N_RMIX at 0, blanks offsets 2 and 3 from both bases, four calls, the pair
				// FMIX2 would use.
				for (sj = 2; (sj) < 4; sj++)
				{
					set_var_name((UInt32)(VVVV_VT_ALARM_ANOUT_SC + sj), "");
					set_var_name((UInt32)(VVVV_VT_ALARM_ANOUT_OPEN + sj), "");
				}
			}

			if (N_RMIX > 1)
			{
				set_var_name(0x2435, "FMIX3_AO_SC");
				set_var_name(0x243d, "FMIX3_AO_OC");
			}
			else
			{
				for (sj = 4; (sj) < 6; sj++)
				{
					set_var_name((UInt32)(VVVV_VT_ALARM_ANOUT_SC + sj), "");
					set_var_name((UInt32)(VVVV_VT_ALARM_ANOUT_OPEN + sj), "");
				}
			}

			if (N_RMIX > 2)
			{
				set_var_name(0x2437, "FMIX4_AO_SC");
				set_var_name(0x243f, "FMIX4_AO_OC");
			}
			else
			{
				for (sj = 6; (sj) < 8; sj++)
				{
					set_var_name((UInt32)(VVVV_VT_ALARM_ANOUT_SC + sj), "");
					set_var_name((UInt32)(VVVV_VT_ALARM_ANOUT_OPEN + sj), "");
				}
			}


			// The I/O bus alarms and the six wrong-card names, up to 0x2448, are added on every
			// call, whatever the expansion count.
			set_var_name(VVVV_VT_ALARM_CAN_GUARD_TIME,"IO_GUARD_TIME");
			set_var_name(VVVV_VT_ALARM_CAN_COMMUNICATION_ERROR, "IO_COMM_ERROR");
			set_var_name(VVVV_VT_ALARM_CAN_SCHEDA_ERRATA,"IO_WRONG_CARD_1");
			set_var_name(0x2444, "IO_WRONG_CARD_2");
			set_var_name(0x2445, "IO_WRONG_CARD_3");
			set_var_name(0x2446, "IO_WRONG_CARD_4");
			set_var_name(0x2447, "IO_WRONG_CARD_5");
			set_var_name(0x2448, "IO_WRONG_CARD_6");
	}

    }
}
