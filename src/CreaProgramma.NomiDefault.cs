/*
 * Builds the default set of variable names for the current hardware and software configuration. It
 * first wipes PRO_VAR_NAME. It then calls set_var_name with an address and a label for each I/O
 * point, alarm, command flag, string register and PID loop, and with an empty label for slots the
 * configuration does not have. Which blocks get labels depends on shared settings read while it
 * runs: the unit counts N_RMIX and N_EU16, CFG_PID_MAX_NUMBER, the CFG_TYPE comparison and
 * VarGlo.t3850(), bit 0 of CFG_CODE_SW, and the CFG_PRG and CFG_REC flags. Several blocks share
 * one pattern: the local i records how many slots a branch has named, and a trailing loop blanks
 * the rest of that block up to its maximum.
 */
using System;

namespace Cfg_x850
{
    public partial class CreaProgramma
    {
        /// <summary>
        /// Rebuilds every default name in one pass and returns nothing. Its results are side
        /// effects only: the PRO_VAR_NAME table, the per-address calls to set_var_name and
        /// set_var_comma, and sixteen entries of PRO_RET_FUNCT_REGISTER_COMMA. Each call starts by
        /// clearing PRO_VAR_NAME, so nothing held there from an earlier call survives. The settings
        /// it reads are used only as they stand at the moment of the call, so a later change to
        /// them is reflected only after another call.
        /// </summary>
        public void Clr_All_Var_Name()
        {
            //
            // Nomi Variabili
            //
            // Pulisco lo spazio per le variabili 
            System.Array.Clear(PRO_VAR_NAME, 0, PRO_VAR_NAME.Length);
            //
            UInt32 l_cnt = 0;
            // i is the fill counter used by the blocks below. Each block resets it to the number
            // of slots it always names (8 digital points, 2 analog outputs, 4 analog inputs)
            // before raising it per extra unit.
            UInt32 i = 8;
            // j first walks the rows of PRO_VAR_NAME and is then reused as the offset for the
            // sixteen PRO_RET_FUNCT addresses.
            UInt32 j = 0;
            //
            // DATA 
            //
            j = 1;
            // Array.Clear has just reset every element of PRO_VAR_NAME to its default, which is
            // null for a string table. This loop then writes empty strings into columns 0–37 of
            // rows 1–63. Row 0, rows 14 and 15, and any column past 37 keep the null left by the
            // clear. Code that reads those cells therefore sees null there, not an empty string.
            while (j <= 63)
            {
                // The switch sorts each row into one of three handlings: rows 14 and 15 are left
                // alone, row 7 has a case of its own, and every other row in 1–63 takes the
                // default.
                switch (j)
                {
                    // The two empty cases fall straight to break without writing anything, so rows
                    // 14 and 15 stay at the value Array.Clear gave them.
                    case 14:
                    case 15:
                        break;
                    // Row 7 has a separate case, but its body matches the default one. Row 7
                    // therefore ends up with the same 38 empty strings as the other rows.
                    case 7:
                        for (l_cnt = 0; l_cnt <= 37; l_cnt++)
                        {
                            PRO_VAR_NAME[j, l_cnt] = "";
                        }
                        break;
                    default:
                        // The bound is inclusive, so each row gets 38 cells. For example, row 1
                        // has PRO_VAR_NAME[1,0] through PRO_VAR_NAME[1,37] set to "".
                        for (l_cnt = 0; l_cnt <= 37; l_cnt++)
                        {
                            PRO_VAR_NAME[j, l_cnt] = "";
                        }
                        break;
                }
                // j is increased on every path, skipped rows included. Otherwise rows 14 and 15
                // would trap the loop; as written it always ends after row 63.
                j++;
            }
            //
            // PRO_RET_FUNCT
            //
            j = 0;
            // Sixteen consecutive addresses, 32966 + 0 through 32966 + 15 (32966–32981), get an
            // empty name. No configuration check applies, so they are blank for every setup.
            while (j <= 15)
            {
                set_var_name(32966 + j, "");
                j++;
            }
            //
            // CONFIGURAZIONE DIGOUT
            //
            i = 8;
            // The first eight digital inputs are named for every configuration. The first one uses
            // the named base constant, and DI_02–DI_08 follow at 24577–24583, one address per
            // input. Just before this, i is reset to 8, so the input fill loop further down starts
            // after these eight slots.
            set_var_name(VVVV_VT_DIGITAL_IN_ADDRESS, "DI_01");
            //
            set_var_name(24577, "DI_02");
            set_var_name(24578, "DI_03");
            set_var_name(24579, "DI_04");
            set_var_name(24580, "DI_05");
            set_var_name(24581, "DI_06");
            set_var_name(24582, "DI_07");
            set_var_name(24583, "DI_08");

            // The three FUNCT inputs at 24765–24767 are named only when CFG_TYPE is exactly 3850.
            // For any other type this method makes no call for them at all, not even an empty one.
            if (VarGlo.vp.CFG_TYPE == 3850)
            {
                set_var_name(24765, "FUNCT_1");
                set_var_name(24766, "FUNCT_2");
                set_var_name(24767, "FUNCT_3");
            }

            // The sum N_RMIX + N_EU16 decides how many further groups of eight inputs get names,
            // each nesting level adding one group. For example, a sum of 1 names DI_09–DI_16 and
            // leaves i at 16. A sum of 3 reaches DI_32 with i = 32. Any sum of 5 or more names all
            // 48 inputs and sets i to 48, because there is no deeper level.
            if (N_RMIX + N_EU16 != 0)
            {
                // i = 16 records that inputs 0–15 now have names, so the blanking loop below
                // starts at slot 16.
                i = 16;
                // Expansion input n sits at literal 24575 + n. For example, DI_09 is 24584 and
                // DI_48 is 24623, so the expansion inputs form one unbroken run right after the
                // on-board eight.
                set_var_name(24584, "DI_09");
                set_var_name(24585, "DI_10");
                set_var_name(24586, "DI_11");
                set_var_name(24587, "DI_12");
                set_var_name(24588, "DI_13");
                set_var_name(24589, "DI_14");
                set_var_name(24590, "DI_15");
                set_var_name(24591, "DI_16");
                // A sum above 1 adds the third group, DI_17–DI_24 at 24592–24599.
                if ((N_RMIX + N_EU16) > 1)
                {
                    i = VT_FUNCTIONALITY_2;
                    set_var_name(24592, "DI_17");
                    set_var_name(24593, "DI_18");
                    set_var_name(24594, "DI_19");
                    set_var_name(24595, "DI_20");
                    set_var_name(24596, "DI_21");
                    set_var_name(24597, "DI_22");
                    set_var_name(24598, "DI_23");
                    set_var_name(24599, "DI_24");
                    // A sum above 2 adds DI_25–DI_32 at 24600–24607 and marks 32 slots as named.
                    if ((N_RMIX + N_EU16) > 2)
                    {
                        i = 32;
                        set_var_name(24600, "DI_25");
                        set_var_name(24601, "DI_26");
                        set_var_name(24602, "DI_27");
                        set_var_name(24603, "DI_28");
                        set_var_name(24604, "DI_29");
                        set_var_name(24605, "DI_30");
                        set_var_name(24606, "DI_31");
                        set_var_name(24607, "DI_32");
                        // A sum above 3 adds DI_33–DI_40 at 24608–24615, with i = 40.
                        if ((N_RMIX + N_EU16) > 3)
                        {
                            i = 40;
                            set_var_name(24608, "DI_33");
                            set_var_name(24609, "DI_34");
                            set_var_name(24610, "DI_35");
                            set_var_name(24611, "DI_36");
                            set_var_name(24612, "DI_37");
                            set_var_name(24613, "DI_38");
                            set_var_name(24614, "DI_39");
                            set_var_name(24615, "DI_40");
                            // A sum above 4 adds the last group, DI_41–DI_48 at 24616–24623. i
                            // becomes 48, so the blanking loop that follows has nothing left to
                            // do.
                            if ((N_RMIX + N_EU16) > 4)
                            {
                                i = 48;
                                set_var_name(24616, "DI_41");
                                set_var_name(24617, "DI_42");
                                set_var_name(24618, "DI_43");
                                set_var_name(24619, "DI_44");
                                set_var_name(24620, "DI_45");
                                set_var_name(24621, "DI_46");
                                set_var_name(24622, "DI_47");
                                set_var_name(24623, "DI_48");
                            }
                        }
                    }
                }
                // Blanks every input slot from i up to 47 at VVVV_VT_DIGITAL_IN_ADDRESS + i. For a
                // sum of 1, i = 16, so slots 16–47 (32 addresses) receive empty names. This loop
                // sits inside the outer if, so when the sum is 0 no input slot past the eighth is
                // blanked here.
                while (i < 48)
                {
                    set_var_name(VVVV_VT_DIGITAL_IN_ADDRESS + i, "");
                    i++;
                }
            }

            // The self-tuning status names, PID_n_SELF_STS at 24744 + n (24745–24760), come in
            // groups of four keyed on N_RMIX alone; N_EU16 is ignored. The first group only needs
            // N_RMIX >= 0, and each later group needs N_RMIX one higher. For example, N_RMIX = 2
            // names loops 1–12. Groups past the limit are not blanked by this code.
            if (N_RMIX >= 0)
            {
                set_var_name(24745, "PID_01_SELF_STS");
                set_var_name(24746, "PID_02_SELF_STS");
                set_var_name(24747, "PID_03_SELF_STS");
                set_var_name(24748, "PID_04_SELF_STS");
            }
            // This is the second group of four, loops 5–8 at 24749–24752, which needs at least one
            // N_RMIX unit.
            if (N_RMIX >= 1)
            {
                set_var_name(24749, "PID_05_SELF_STS");
                set_var_name(24750, "PID_06_SELF_STS");
                set_var_name(24751, "PID_07_SELF_STS");
                set_var_name(24752, "PID_08_SELF_STS");
            }
            if (N_RMIX >= 2)
            {
                set_var_name(24753, "PID_09_SELF_STS");
                set_var_name(24754, "PID_10_SELF_STS");
                set_var_name(24755, "PID_11_SELF_STS");
                set_var_name(24756, "PID_12_SELF_STS");
            }
            if (N_RMIX >= 3)
            {
                set_var_name(24757, "PID_13_SELF_STS");
                set_var_name(24758, "PID_14_SELF_STS");
                set_var_name(24759, "PID_15_SELF_STS");
                set_var_name(24760, "PID_16_SELF_STS");
            }
            //
            i = 8;
            // The digital outputs follow the same scheme as the inputs, but each output carries
            // three names: the output itself, a _TON name and a _KWH name. Output 1 uses three
            // named constants. For outputs 2–48, the literals are DO_n at 4095 + n, DO_n_TON at
            // 5206 + n and DO_n_KWH at 5254 + n. For example, DO_05 uses 4100, 5211 and 5259. i
            // was reset to 8 just before this line.
            set_var_name(VVVV_VT_DIGITAL_OUT_ADDRESS, "DO_01");
            set_var_name(VVVV_CONTATORE_ENERGIA_DO_SECONDI, "DO_01_TON");
            set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA, "DO_01_KWH");
            // Each output's three names are set together, so adding or moving an output means
            // changing all three literals in step.
            set_var_name(4097, "DO_02");
            set_var_name(5208, "DO_02_TON");
            set_var_name(5256, "DO_02_KWH");
            set_var_name(4098, "DO_03");
            set_var_name(5209, "DO_03_TON");
            set_var_name(5257, "DO_03_KWH");
            set_var_name(4099, "DO_04");
            set_var_name(5210, "DO_04_TON");
            set_var_name(5258, "DO_04_KWH");
            set_var_name(4100, "DO_05");
            set_var_name(5211, "DO_05_TON");
            set_var_name(5259, "DO_05_KWH");
            set_var_name(4101, "DO_06");
            set_var_name(5212, "DO_06_TON");
            set_var_name(5260, "DO_06_KWH");
            set_var_name(4102, "DO_07");
            set_var_name(5213, "DO_07_TON");
            set_var_name(5261, "DO_07_KWH");
            set_var_name(4103, "DO_08");
            set_var_name(5214, "DO_08_TON");
            set_var_name(5262, "DO_08_KWH");
            //
            set_var_name(24761, "ALARM_CLK1_SET");
            set_var_name(24762, "ALARM_CLK2_SET");
            set_var_name(24763, "ALARM_CLK3_SET");
            set_var_name(24764, "ALARM_CLK4_SET");
            //

            if (VarGlo.vp.CFG_TYPE == 3850)
            {
                // As with the FUNCT inputs, LED_F1–LED_F3 at 4349–4351 depend on CFG_TYPE being
                // exactly 3850, and nothing is written for them otherwise.
                set_var_name(4349, "LED_F1");
                set_var_name(4350, "LED_F2");
                set_var_name(4351, "LED_F3");
            }

            // This is the same cascade as for the inputs, keyed on N_RMIX + N_EU16. Each level
            // names eight more outputs, each with its TON and KWH companion, and stores the number
            // of named output slots in i.
            if (N_RMIX + N_EU16 != 0)
            {
                i = 16;
                // The first expansion group runs from DO_09 at 4104 to DO_16 at 4111. Its
                // companions run 5215–5222 for TON and 5263–5270 for KWH, which keeps the
                // 4095/5206/5254 + n pattern.
                set_var_name(4104, "DO_09");
                set_var_name(5215, "DO_09_TON");
                set_var_name(5263, "DO_09_KWH");
                set_var_name(4105, "DO_10");
                set_var_name(5216, "DO_10_TON");
                set_var_name(5264, "DO_10_KWH");
                set_var_name(4106, "DO_11");
                set_var_name(5217, "DO_11_TON");
                set_var_name(5265, "DO_11_KWH");
                set_var_name(4107, "DO_12");
                set_var_name(5218, "DO_12_TON");
                set_var_name(5266, "DO_12_KWH");
                set_var_name(4108, "DO_13");
                set_var_name(5219, "DO_13_TON");
                set_var_name(5267, "DO_13_KWH");
                set_var_name(4109, "DO_14");
                set_var_name(5220, "DO_14_TON");
                set_var_name(5268, "DO_14_KWH");
                set_var_name(4110, "DO_15");
                set_var_name(5221, "DO_15_TON");
                set_var_name(5269, "DO_15_KWH");
                set_var_name(4111, "DO_16");
                set_var_name(5222, "DO_16_TON");
                set_var_name(5270, "DO_16_KWH");
                // A sum above 1 adds outputs 17–24: 4112–4119, with TON 5223–5230 and KWH
                // 5271–5278.
                if ((N_RMIX + N_EU16) > 1)
                {
                    i = VT_FUNCTIONALITY_2;
                    set_var_name(4112, "DO_17");
                    set_var_name(5223, "DO_17_TON");
                    set_var_name(5271, "DO_17_KWH");
                    set_var_name(4113, "DO_18");
                    set_var_name(5224, "DO_18_TON");
                    set_var_name(5272, "DO_18_KWH");
                    set_var_name(4114, "DO_19");
                    set_var_name(5225, "DO_19_TON");
                    set_var_name(5273, "DO_19_KWH");
                    set_var_name(4115, "DO_20");
                    set_var_name(5226, "DO_20_TON");
                    set_var_name(5274, "DO_20_KWH");
                    set_var_name(4116, "DO_21");
                    set_var_name(5227, "DO_21_TON");
                    set_var_name(5275, "DO_21_KWH");
                    set_var_name(4117, "DO_22");
                    set_var_name(5228, "DO_22_TON");
                    set_var_name(5276, "DO_22_KWH");
                    set_var_name(4118, "DO_23");
                    set_var_name(5229, "DO_23_TON");
                    set_var_name(5277, "DO_23_KWH");
                    set_var_name(4119, "DO_24");
                    set_var_name(5230, "DO_24_TON");
                    set_var_name(5278, "DO_24_KWH");
                    // A sum above 2 adds outputs 25–32 and raises i to 32.
                    if ((N_RMIX + N_EU16) > 2)
                    {
                        i = 32;
                        set_var_name(4120, "DO_25");
                        set_var_name(5231, "DO_25_TON");
                        set_var_name(5279, "DO_25_KWH");
                        set_var_name(4121, "DO_26");
                        set_var_name(5232, "DO_26_TON");
                        set_var_name(5280, "DO_26_KWH");
                        set_var_name(4122, "DO_27");
                        set_var_name(5233, "DO_27_TON");
                        set_var_name(5281, "DO_27_KWH");
                        set_var_name(4123, "DO_28");
                        set_var_name(5234, "DO_28_TON");
                        set_var_name(5282, "DO_28_KWH");
                        set_var_name(4124, "DO_29");
                        set_var_name(5235, "DO_29_TON");
                        set_var_name(5283, "DO_29_KWH");
                        set_var_name(4125, "DO_30");
                        set_var_name(5236, "DO_30_TON");
                        set_var_name(5284, "DO_30_KWH");
                        set_var_name(4126, "DO_31");
                        set_var_name(5237, "DO_31_TON");
                        set_var_name(5285, "DO_31_KWH");
                        set_var_name(4127, "DO_32");
                        set_var_name(5238, "DO_32_TON");
                        set_var_name(5286, "DO_32_KWH");
                        // A sum above 3 adds outputs 33–40, with i = 40.
                        if ((N_RMIX + N_EU16) > 3)
                        {
                            i = 40;
                            set_var_name(4128, "DO_33");
                            set_var_name(5239, "DO_33_TON");
                            set_var_name(5287, "DO_33_KWH");
                            set_var_name(4129, "DO_34");
                            set_var_name(5240, "DO_34_TON");
                            set_var_name(5288, "DO_34_KWH");
                            set_var_name(4130, "DO_35");
                            set_var_name(5241, "DO_35_TON");
                            set_var_name(5289, "DO_35_KWH");
                            set_var_name(4131, "DO_36");
                            set_var_name(5242, "DO_36_TON");
                            set_var_name(5290, "DO_36_KWH");
                            set_var_name(4132, "DO_37");
                            set_var_name(5243, "DO_37_TON");
                            set_var_name(5291, "DO_37_KWH");
                            set_var_name(4133, "DO_38");
                            set_var_name(5244, "DO_38_TON");
                            set_var_name(5292, "DO_38_KWH");
                            set_var_name(4134, "DO_39");
                            set_var_name(5245, "DO_39_TON");
                            set_var_name(5293, "DO_39_KWH");
                            set_var_name(4135, "DO_40");
                            set_var_name(5246, "DO_40_TON");
                            set_var_name(5294, "DO_40_KWH");
                            // A sum above 4 adds the last group, outputs 41–48, whose KWH name for
                            // output 48 sits at 5302. i = 48 leaves nothing for the loop below.
                            if ((N_RMIX + N_EU16) > 4)
                            {
                                i = 48;
                                set_var_name(4136, "DO_41");
                                set_var_name(5247, "DO_41_TON");
                                set_var_name(5295, "DO_41_KWH");
                                set_var_name(4137, "DO_42");
                                set_var_name(5248, "DO_42_TON");
                                set_var_name(5296, "DO_42_KWH");
                                set_var_name(4138, "DO_43");
                                set_var_name(5249, "DO_43_TON");
                                set_var_name(5297, "DO_43_KWH");
                                set_var_name(4139, "DO_44");
                                set_var_name(5250, "DO_44_TON");
                                set_var_name(5298, "DO_44_KWH");
                                set_var_name(4140, "DO_45");
                                set_var_name(5251, "DO_45_TON");
                                set_var_name(5299, "DO_45_KWH");
                                set_var_name(4141, "DO_46");
                                set_var_name(5252, "DO_46_TON");
                                set_var_name(5300, "DO_46_KWH");
                                set_var_name(4142, "DO_47");
                                set_var_name(5253, "DO_47_TON");
                                set_var_name(5301, "DO_47_KWH");
                                set_var_name(4143, "DO_48");
                                set_var_name(5254, "DO_48_TON");
                                set_var_name(5302, "DO_48_KWH");
                            }
                        }
                    }
                }
            }
            // Unlike the input loop, this blanking loop sits outside the if, so it also runs with
            // no expansion at all. In that case i is still 8 and base+8 through base+47 (40
            // addresses) are blanked. It blanks only the plain addresses
            // VVVV_VT_DIGITAL_OUT_ADDRESS + i; the _TON and _KWH names of missing outputs are not
            // touched here.
            while (i < 48)
            {
                set_var_name(VVVV_VT_DIGITAL_OUT_ADDRESS + i, "");
                i++;
            }
            //
            if (N_RMIX >= 0)
            {
                // The self-tuning command names mirror the SELF_STS groups: PID_n_SELF_CMD sits at
                // 4332 + n (4333–4348) and uses the same N_RMIX thresholds. Status and command
                // names therefore always cover the same loops.
                set_var_name(4333, "PID_01_SELF_CMD");
                set_var_name(4334, "PID_02_SELF_CMD");
                set_var_name(4335, "PID_03_SELF_CMD");
                set_var_name(4336, "PID_04_SELF_CMD");
            }
            if (N_RMIX >= 1)
            {
                set_var_name(4337, "PID_05_SELF_CMD");
                set_var_name(4338, "PID_06_SELF_CMD");
                set_var_name(4339, "PID_07_SELF_CMD");
                set_var_name(4340, "PID_08_SELF_CMD");
            }
            if (N_RMIX >= 2)
            {
                set_var_name(4341, "PID_09_SELF_CMD");
                set_var_name(4342, "PID_10_SELF_CMD");
                set_var_name(4343, "PID_11_SELF_CMD");
                set_var_name(4344, "PID_12_SELF_CMD");
            }
            if (N_RMIX >= 3)
            {
                set_var_name(4345, "PID_13_SELF_CMD");
                set_var_name(4346, "PID_14_SELF_CMD");
                set_var_name(4347, "PID_15_SELF_CMD");
                set_var_name(4348, "PID_16_SELF_CMD");
            }
            //
            i = 2;
            // Analog outputs are two per unit: AO_01 from the constant and AO_02 at 8193 on the
            // base unit, then two more for each N_RMIX step (8194–8199). i tracks the count: 2, 4,
            // 6 or 8. N_EU16 does not count here. For example, N_RMIX = 2 names AO_01–AO_06 and
            // leaves i at 6.
            set_var_name(VVVV_VT_ANALOG_OUT_ADDRESS, "AO_01");
            set_var_name(8193, "AO_02");
            // Analog outputs use plain N_RMIX thresholds (!= 0, > 1, > 2), so no more than eight
            // are named.
            if (N_RMIX != 0)
            {
                i = 4;
                set_var_name(8194, "AO_03");
                set_var_name(8195, "AO_04");
                if (N_RMIX > 1)
                {
                    i = 6;
                    set_var_name(8196, "AO_05");
                    set_var_name(8197, "AO_06");
                    if (N_RMIX > 2)
                    {
                        i = 8;
                        set_var_name(8198, "AO_07");
                        set_var_name(8199, "AO_08");
                    }
                }
            }
            // Only slots below 4 are blanked. With N_RMIX = 0, i is 2, so the loop empties base+2
            // and base+3. For any nonzero N_RMIX, i is already 4 or more and the loop does
            // nothing, so slots past the named ones are not blanked here.
            while (i < 4)
            {
                set_var_name(VVVV_VT_ANALOG_OUT_ADDRESS + i, "");
                i++;
            }
            //
            // CONFIGURAZIONE ANALOG:
            //
            i = 4;
            // The base unit always has four analog inputs and two CT names. AI_01 uses the
            // constant, AI_02–AI_04 use 12289–12291, and CT_1/CT_2 use 12352/12353. i was reset to
            // 4, the analog input count; the CT names do not raise it.
            set_var_name(VVVV_VT_ANALOG_IN_ADDRESS, "AI_01");
            set_var_name(12289, "AI_02");
            set_var_name(12290, "AI_03");
            set_var_name(12291, "AI_04");
            // The CT names run from their own base: CT_n sits at 12351 + n through CT_8 at 12358.
            // They are not covered by the analog input blanking loop.
            set_var_name(12352, "CT_1");
            set_var_name(12353, "CT_2");
            //
            if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
            {
                // When bit 0 of CFG_CODE_SW is set, the probe and impedance names for the first
                // probe are added. l_cnt is set to 17408, the same literal used for IMP_PRB1_THR
                // two lines below, so set_var_comma acts on that threshold address. The blocks for
                // probes 2–4 pass l_cnt + 1, + 2 and + 3, which equal their own THR addresses
                // 17409–17411.
                l_cnt = 17408;
                set_var_name(VVVV_VT_IMPEDANCE_MEASURE, "IMPEDANCE_1");
                set_var_name(33792, "IMP_1_READ");
                set_var_name(VVVV_PROBE_TEST_REQ_ADDR, "IMP_PRB1_TEST");
                set_var_name(17408, "IMP_PRB1_THR");
                // The later set_var_comma calls add to l_cnt, and they are inside the same bit-0
                // check. So whenever they run, l_cnt still holds the 17408 set here and has not
                // been changed in between.
                set_var_comma(l_cnt, 1);
                set_var_name(VVVV_VT_PT_CC_TIME_ADDR, "IMP_PRB1_CCTIME");
                set_var_name(VVVV_VT_PT_REC_TIME_ADDR, "IMP_PRB1_RECTIME");
                set_var_name(VVVV_IMPEDENCE_VALUE_READY_ADDR, "IMP1_VAL_READY");
                set_var_name(VVVV_PROBE_TEST_FINISH_ADDR, "PROBE1_TST_OK");
                set_var_name(VVVV_VT_ALARM_READ_IMP_FAIL, "READ_IMP1_FAIL");
                set_var_name(VVVV_VT_ALARM_PROBE_TEST_FAIL, "PROBE1_TST_FAIL");
                set_var_name(VVVV_VT_ALARM_TEST_ALREADY_ON, "PRB1_TEST_BUSY");
                set_var_name(VVVV_VT_ALARM_READ_ALREADY_ON, "IMP1_READ_BUSY");
                set_var_name(VVVV_VT_ALARM_PROBE_NOT_AVAIL, "PRB1_NOT_AVAIL");
            }
            // Each N_RMIX step adds four analog inputs, two CT names and, when bit 0 is set, one
            // more probe's full set of names. Across probes, each kind of name moves up one
            // address per probe. For example, IMP_n_READ sits at 33791 + n, IMP_PRBn_CCTIME at
            // 17411 + n, and READ_IMPn_FAIL at 9414 + n.
            if (N_RMIX != 0)
            {
                i = 8;
                // Analog input n uses 12287 + n. For example, AI_05 is 12292 and AI_16 is 12303,
                // continuing the base unit's run without gaps.
                set_var_name(12292, "AI_05");
                set_var_name(12293, "AI_06");
                set_var_name(12294, "AI_07");
                set_var_name(12295, "AI_08");
                set_var_name(12354, "CT_3");
                set_var_name(12355, "CT_4");
                if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
                {
                    set_var_name(5370, "IMPEDANCE_2");
                    set_var_name(33793, "IMP_2_READ");
                    set_var_name(33797, "IMP_PRB2_TEST");
                    set_var_name(17409, "IMP_PRB2_THR");
                    // Here l_cnt + 1 = 17408 + 1 = 17409, which matches IMP_PRB2_THR on the line
                    // above.
                    set_var_comma(l_cnt + 1, 1);
                    set_var_name(17413, "IMP_PRB2_CCTIME");
                    set_var_name(17417, "IMP_PRB2_RECTIME");
                    set_var_name(33801, "IMP2_VAL_READY");
                    set_var_name(33805, "PROBE2_TST_OK");
                    set_var_name(9416, "READ_IMP2_FAIL");
                    set_var_name(9420, "PROBE2_TST_FAIL");
                    set_var_name(9424, "PRB2_TEST_BUSY");
                    set_var_name(9428, "IMP2_READ_BUSY");
                    set_var_name(9432, "PRB2_NOT_AVAIL");
                }
                // With N_RMIX above 1, the third unit adds AI_09–AI_12, CT_5/CT_6 and, under bit
                // 0, probe 3. i becomes 12.
                if (N_RMIX > 1)
                {
                    i = 12;
                    set_var_name(12296, "AI_09");
                    set_var_name(12297, "AI_10");
                    set_var_name(12298, "AI_11");
                    set_var_name(12299, "AI_12");
                    set_var_name(12356, "CT_5");
                    set_var_name(12357, "CT_6");
                    if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
                    {
                        set_var_name(5371, "IMPEDANCE_3");
                        set_var_name(33794, "IMP_3_READ");
                        set_var_name(33798, "IMP_PRB3_TEST");
                        set_var_name(17410, "IMP_PRB3_THR");
                        // Here l_cnt + 2 = 17410, which is the IMP_PRB3_THR address.
                        set_var_comma(l_cnt + 2, 1);
                        set_var_name(17414, "IMP_PRB3_CCTIME");
                        set_var_name(17418, "IMP_PRB3_RECTIME");
                        set_var_name(33802, "IMP3_VAL_READY");
                        set_var_name(33806, "PROBE3_TST_OK");
                        set_var_name(9417, "READ_IMP3_FAIL");
                        set_var_name(9421, "PROBE3_TST_FAIL");
                        set_var_name(9425, "PRB3_TEST_BUSY");
                        set_var_name(9429, "IMP3_READ_BUSY");
                        set_var_name(9433, "PRB3_NOT_AVAIL");
                    }
                    // With N_RMIX above 2, the fourth unit adds the last analog inputs AI_13–AI_16
                    // and sets i to 16, the block maximum.
                    if (N_RMIX > 2)
                    {
                        i = 16;
                        set_var_name(12300, "AI_13");
                        set_var_name(12301, "AI_14");
                        set_var_name(12302, "AI_15");
                        set_var_name(12303, "AI_16");
                        set_var_name(12358, "CT_7");
                        set_var_name(12359, "CT_8");
                        if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
                        {
                            set_var_name(5372, "IMPEDANCE_4");
                            set_var_name(33795, "IMP_4_READ");
                            set_var_name(33799, "IMP_PRB4_TEST");
                            set_var_name(17411, "IMP_PRB4_THR");
                            // Here l_cnt + 3 = 17411, which is the IMP_PRB4_THR address. It is the
                            // highest offset used.
                            set_var_comma(l_cnt + 3, 1);
                            set_var_name(17415, "IMP_PRB4_CCTIME");
                            set_var_name(17419, "IMP_PRB4_RECTIME");
                            set_var_name(33803, "IMP4_VAL_READY");
                            set_var_name(33807, "PROBE4_TST_OK");
                            set_var_name(9418, "READ_IMP4_FAIL");
                            set_var_name(9422, "PROBE4_TST_FAIL");
                            set_var_name(9426, "PRB4_TEST_BUSY");
                            set_var_name(9430, "IMP4_READ_BUSY");
                            set_var_name(9434, "PRB4_NOT_AVAIL");
                        }
                    }
                }
            }
            // Blanks analog input slots i through 15 at VVVV_VT_ANALOG_IN_ADDRESS + i. N_RMIX = 1
            // leaves i at 8, so base+8 to base+15 are blanked. N_RMIX of 3 or more sets i to 16
            // and blanks nothing. CT and probe names of absent units are not blanked by this loop.
            while (i < 16)
            {
                set_var_name(VVVV_VT_ANALOG_IN_ADDRESS + i, "");
                i++;
            }
            //
            set_var_name(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE, "MANUAL_SP1_TMPL");
            // There are four manual set points per program; the template set starts at the
            // constant. For the literals, program p set point s sits at 8320 + 4·p + (s − 1). For
            // example, MANUAL_SP3_PRG2 is 8320 + 8 + 2 = 8330. Programs 1–4 are named for every
            // model.
            set_var_name(8321, "MANUAL_SP2_TMPL");
            set_var_name(8322, "MANUAL_SP3_TMPL");
            set_var_name(8323, "MANUAL_SP4_TMPL");
            set_var_name(8324, "MANUAL_SP1_PRG1");
            set_var_name(8325, "MANUAL_SP2_PRG1");
            set_var_name(8326, "MANUAL_SP3_PRG1");
            set_var_name(8327, "MANUAL_SP4_PRG1");
            set_var_name(8328, "MANUAL_SP1_PRG2");
            set_var_name(8329, "MANUAL_SP2_PRG2");
            set_var_name(8330, "MANUAL_SP3_PRG2");
            set_var_name(8331, "MANUAL_SP4_PRG2");
            set_var_name(8332, "MANUAL_SP1_PRG3");
            set_var_name(8333, "MANUAL_SP2_PRG3");
            set_var_name(8334, "MANUAL_SP3_PRG3");
            set_var_name(8335, "MANUAL_SP4_PRG3");
            set_var_name(8336, "MANUAL_SP1_PRG4");
            set_var_name(8337, "MANUAL_SP2_PRG4");
            set_var_name(8338, "MANUAL_SP3_PRG4");
            set_var_name(8339, "MANUAL_SP4_PRG4");
            // VarGlo.t3850() is a separate check from the CFG_TYPE == 3850 comparisons used for
            // the FUNCT and LED names. In this method, every block for programs 5–8 is gated by
            // t3850(). Here it adds set points for programs 5–8 at 8340–8355.
            if (VarGlo.t3850())
            {
                set_var_name(8340, "MANUAL_SP1_PRG5");
                set_var_name(8341, "MANUAL_SP2_PRG5");
                set_var_name(8342, "MANUAL_SP3_PRG5");
                set_var_name(8343, "MANUAL_SP4_PRG5");
                set_var_name(8344, "MANUAL_SP1_PRG6");
                set_var_name(8345, "MANUAL_SP2_PRG6");
                set_var_name(8346, "MANUAL_SP3_PRG6");
                set_var_name(8347, "MANUAL_SP4_PRG6");
                set_var_name(8348, "MANUAL_SP1_PRG7");
                set_var_name(8349, "MANUAL_SP2_PRG7");
                set_var_name(8350, "MANUAL_SP3_PRG7");
                set_var_name(8351, "MANUAL_SP4_PRG7");
                set_var_name(8352, "MANUAL_SP1_PRG8");
                set_var_name(8353, "MANUAL_SP2_PRG8");
                set_var_name(8354, "MANUAL_SP3_PRG8");
                set_var_name(8355, "MANUAL_SP4_PRG8");
            }
            
            //------------------------------------------------------
            //
            // NOMI DELLE 64 FUNZIONALITA'
            //
            //------------------------------------------------------
            i = 192;
            // The 64 process alarms PRCS_AL_1–PRCS_AL_64 fill 24768–24831 without gaps (PRCS_AL_n
            // at 24767 + n). They are named for every configuration.
            set_var_name(24768, "PRCS_AL_1");
            set_var_name(24769, "PRCS_AL_2");
            set_var_name(24770, "PRCS_AL_3");
            set_var_name(24771, "PRCS_AL_4");
            set_var_name(24772, "PRCS_AL_5");
            set_var_name(24773, "PRCS_AL_6");
            set_var_name(24774, "PRCS_AL_7");
            set_var_name(24775, "PRCS_AL_8");
            set_var_name(24776, "PRCS_AL_9");
            set_var_name(24777, "PRCS_AL_10");
            set_var_name(24778, "PRCS_AL_11");
            set_var_name(24779, "PRCS_AL_12");
            set_var_name(24780, "PRCS_AL_13");
            set_var_name(24781, "PRCS_AL_14");
            set_var_name(24782, "PRCS_AL_15");
            set_var_name(24783, "PRCS_AL_16");
            set_var_name(24784, "PRCS_AL_17");
            set_var_name(24785, "PRCS_AL_18");
            set_var_name(24786, "PRCS_AL_19");
            set_var_name(24787, "PRCS_AL_20");
            set_var_name(24788, "PRCS_AL_21");
            set_var_name(24789, "PRCS_AL_22");
            set_var_name(24790, "PRCS_AL_23");
            set_var_name(24791, "PRCS_AL_24");
            set_var_name(24792, "PRCS_AL_25");
            set_var_name(24793, "PRCS_AL_26");
            set_var_name(24794, "PRCS_AL_27");
            set_var_name(24795, "PRCS_AL_28");
            set_var_name(24796, "PRCS_AL_29");
            set_var_name(24797, "PRCS_AL_30");
            set_var_name(24798, "PRCS_AL_31");
            set_var_name(24799, "PRCS_AL_32");
            set_var_name(24800, "PRCS_AL_33");
            set_var_name(24801, "PRCS_AL_34");
            set_var_name(24802, "PRCS_AL_35");
            set_var_name(24803, "PRCS_AL_36");
            set_var_name(24804, "PRCS_AL_37");
            set_var_name(24805, "PRCS_AL_38");
            set_var_name(24806, "PRCS_AL_39");
            set_var_name(24807, "PRCS_AL_40");
            set_var_name(24808, "PRCS_AL_41");
            set_var_name(24809, "PRCS_AL_42");
            set_var_name(24810, "PRCS_AL_43");
            set_var_name(24811, "PRCS_AL_44");
            set_var_name(24812, "PRCS_AL_45");
            set_var_name(24813, "PRCS_AL_46");
            set_var_name(24814, "PRCS_AL_47");
            set_var_name(24815, "PRCS_AL_48");
            set_var_name(24816, "PRCS_AL_49");
            set_var_name(24817, "PRCS_AL_50");
            set_var_name(24818, "PRCS_AL_51");
            set_var_name(24819, "PRCS_AL_52");
            set_var_name(24820, "PRCS_AL_53");
            set_var_name(24821, "PRCS_AL_54");
            set_var_name(24822, "PRCS_AL_55");
            set_var_name(24823, "PRCS_AL_56");
            set_var_name(24824, "PRCS_AL_57");
            set_var_name(24825, "PRCS_AL_58");
            set_var_name(24826, "PRCS_AL_59");
            set_var_name(24827, "PRCS_AL_60");
            set_var_name(24828, "PRCS_AL_61");
            set_var_name(24829, "PRCS_AL_62");
            set_var_name(24830, "PRCS_AL_63");
            set_var_name(24831, "PRCS_AL_64");
            //
            //---------------------------------------------------------------
            //
            // NOMI STANDARD DI CALCOLO
            //
            //--------------------------------------------------------------
            if (CFG_PID_MAX_NUMBER != 0)
            {
                i = 208;
                // The PID-related alarm names come in groups of four, gated by CFG_PID_MAX_NUMBER.
                // A nonzero value names loops 1–4, above 4 adds 5–8, above 8 adds 9–12, and above
                // 12 adds 13–16. For example, a value of 6 passes the first two tests and names
                // the first eight of each kind, even though the per-loop names further down stop
                // at loop 6. Groups past the limit are not blanked here.
                set_var_name(VVVV_VT_ALARM_PID_OUT_RANGE, "PID_01_RANGE_OUT");
                set_var_name(9291, "PID_02_RANGE_OUT");
                set_var_name(9292, "PID_03_RANGE_OUT");
                set_var_name(9293, "PID_04_RANGE_OUT");
                // Each alarm kind is its own run of literals, one address per channel.
                // PID_n_RANGE_OUT sits at 9289 + n, AI_n_RANGE_OUT at 9305 + n, AI_n_LOW at 9330 +
                // n, AI_n_HIGH at 9346 + n and AI_n_SBR at 9362 + n. For example, AI_03_LOW is
                // 9333.
                set_var_name(VVVV_VT_ALARM_AI_OUT_RANGE, "AI_01_RANGE_OUT");
                set_var_name(9307, "AI_02_RANGE_OUT");
                set_var_name(9308, "AI_03_RANGE_OUT");
                set_var_name(9309, "AI_04_RANGE_OUT");
                set_var_name(VVVV_VT_ALARM_AI_LOW_VALUE, "AI_01_LOW");
                set_var_name(9332, "AI_02_LOW");
                set_var_name(9333, "AI_03_LOW");
                set_var_name(9334, "AI_04_LOW");
                set_var_name(VVVV_VT_ALARM_AI_HIGH_VALUE, "AI_01_HIGH");
                set_var_name(9348, "AI_02_HIGH");
                set_var_name(9349, "AI_03_HIGH");
                set_var_name(9350, "AI_04_HIGH");
                set_var_name(VVVV_VT_ALARM_AI_SENSOR_BROKEN, "AI_01_SBR");
                set_var_name(9364, "AI_02_SBR");
                set_var_name(9365, "AI_03_SBR");
                set_var_name(9366, "AI_04_SBR");
                // The CT and AO alarm kinds hold only two entries per group of four loops.
                // CT_n_SBR is 9378 + n, CT_n_HIGH is 9386 + n, AO_n_OPEN_C is 9394 + n and
                // AO_n_SHORT_C is 9402 + n, through n = 8.
                set_var_name(VVVV_VT_ALARM_CT_SBR_LOW, "CT_01_SBR");
                set_var_name(9380, "CT_02_SBR");
                set_var_name(VVVV_VT_ALARM_CT_HIGH_LEVEL, "CT_01_HIGH");
                set_var_name(9388, "CT_02_HIGH");
                set_var_name(VVVV_VT_ALARM_AO_OPEN_CIRCUIT, "AO_01_OPEN_C");
                set_var_name(9396, "AO_02_OPEN_C");
                set_var_name(VVVV_VT_ALARM_AO_SHORT_CIRCUIT, "AO_01_SHORT_C");
                set_var_name(9404, "AO_02_SHORT_C");
                // PROBE1_BROKEN follows the same bit 0 of CFG_CODE_SW as the impedance names
                // above. The PROBEn_BROKEN names for later groups sit at 9410 + n.
                if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
                {
                    set_var_name(VVVV_VT_ALARM_OX_PROBE_BROKEN, "PROBE1_BROKEN");
                }
                // SSP_ACTIVE_n sits at 5351 + n for n from 2 to 16.
                set_var_name(VVVV_ACTIVE_SP, "SSP_ACTIVE_01");
                set_var_name(5353, "SSP_ACTIVE_02");
                set_var_name(5354, "SSP_ACTIVE_03");
                set_var_name(5355, "SSP_ACTIVE_04");
                // The loop name strings do not form one run. LOOP02–LOOP07 use 28693–28698, LOOP08
                // uses the constant VVVV_STRING_LOOP_NAME_2, and LOOP09–LOOP16 use 28710–28717. A
                // change here needs the address checked for each loop.
                set_var_name(VVVV_STRING_LOOP_NAME_1, "LOOP01_Name");
                set_var_name(28693, "LOOP02_Name");
                set_var_name(28694, "LOOP03_Name");
                set_var_name(28695, "LOOP04_Name");


                // A limit above 4 adds the second group of four, covering loops, AIs and SSP flags
                // 5–8, CT and AO alarms 3–4, and probe 2.
                if (CFG_PID_MAX_NUMBER > 4)
                {
                    i = 208 + 16;
                    set_var_name(9294, "PID_05_RANGE_OUT");
                    set_var_name(9295, "PID_06_RANGE_OUT");
                    set_var_name(9296, "PID_07_RANGE_OUT");
                    set_var_name(9297, "PID_08_RANGE_OUT");
                    set_var_name(9310, "AI_05_RANGE_OUT");
                    set_var_name(9311, "AI_06_RANGE_OUT");
                    set_var_name(9312, "AI_07_RANGE_OUT");
                    set_var_name(9313, "AI_08_RANGE_OUT");
                    set_var_name(9335, "AI_05_LOW");
                    set_var_name(9336, "AI_06_LOW");
                    set_var_name(9337, "AI_07_LOW");
                    set_var_name(9338, "AI_08_LOW");
                    set_var_name(9351, "AI_05_HIGH");
                    set_var_name(9352, "AI_06_HIGH");
                    set_var_name(9353, "AI_07_HIGH");
                    set_var_name(9354, "AI_08_HIGH");
                    set_var_name(9367, "AI_05_SBR");
                    set_var_name(9368, "AI_06_SBR");
                    set_var_name(9369, "AI_07_SBR");
                    set_var_name(9370, "AI_08_SBR");
                    set_var_name(9381, "CT_03_SBR");
                    set_var_name(9382, "CT_04_SBR");
                    set_var_name(9389, "CT_03_HIGH");
                    set_var_name(9390, "CT_04_HIGH");
                    set_var_name(9397, "AO_03_OPEN_C");
                    set_var_name(9398, "AO_04_OPEN_C");
                    set_var_name(9405, "AO_03_SHORT_C");
                    set_var_name(9406, "AO_04_SHORT_C");
                    if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
                    {
                        set_var_name(9412, "PROBE2_BROKEN");
                    }
                    set_var_name(5356, "SSP_ACTIVE_05");
                    set_var_name(5357, "SSP_ACTIVE_06");
                    set_var_name(5358, "SSP_ACTIVE_07");
                    set_var_name(5359, "SSP_ACTIVE_08");
                    set_var_name(28696, "LOOP05_Name");
                    set_var_name(28697, "LOOP06_Name");
                    set_var_name(28698, "LOOP07_Name");
                    set_var_name(VVVV_STRING_LOOP_NAME_2, "LOOP08_Name");
                    // A limit above 8 adds group three: loops 9–12, CT and AO alarms 5–6, and
                    // probe 3.
                    if (CFG_PID_MAX_NUMBER > 8)
                    {
                        i = 208 + 32;
                        set_var_name(9298, "PID_09_RANGE_OUT");
                        set_var_name(9299, "PID_10_RANGE_OUT");
                        set_var_name(9300, "PID_11_RANGE_OUT");
                        set_var_name(9301, "PID_12_RANGE_OUT");
                        set_var_name(9314, "AI_09_RANGE_OUT");
                        set_var_name(9315, "AI_10_RANGE_OUT");
                        set_var_name(9316, "AI_11_RANGE_OUT");
                        set_var_name(9317, "AI_12_RANGE_OUT");
                        set_var_name(9339, "AI_09_LOW");
                        set_var_name(9340, "AI_10_LOW");
                        set_var_name(9341, "AI_11_LOW");
                        set_var_name(9342, "AI_12_LOW");
                        set_var_name(9355, "AI_09_HIGH");
                        set_var_name(9356, "AI_10_HIGH");
                        set_var_name(9357, "AI_11_HIGH");
                        set_var_name(9358, "AI_12_HIGH");
                        set_var_name(9371, "AI_09_SBR");
                        set_var_name(9372, "AI_10_SBR");
                        set_var_name(9373, "AI_11_SBR");
                        set_var_name(9374, "AI_12_SBR");
                        set_var_name(9383, "CT_05_SBR");
                        set_var_name(9384, "CT_06_SBR");
                        set_var_name(9391, "CT_05_HIGH");
                        set_var_name(9392, "CT_06_HIGH");
                        set_var_name(9399, "AO_05_OPEN_C");
                        set_var_name(9400, "AO_06_OPEN_C");
                        set_var_name(9407, "AO_05_SHORT_C");
                        set_var_name(9408, "AO_06_SHORT_C");
                        if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
                        {
                            set_var_name(9413, "PROBE3_BROKEN");
                        }
                        set_var_name(5360, "SSP_ACTIVE_09");
                        set_var_name(5361, "SSP_ACTIVE_10");
                        set_var_name(5362, "SSP_ACTIVE_11");
                        set_var_name(5363, "SSP_ACTIVE_12");
                        set_var_name(28710, "LOOP09_Name");
                        set_var_name(28711, "LOOP10_Name");
                        set_var_name(28712, "LOOP11_Name");
                        set_var_name(28713, "LOOP12_Name");

                        // A limit above 12 adds the last group: loops 13–16, CT and AO alarms 7–8,
                        // and probe 4. No limit names more than this.
                        if (CFG_PID_MAX_NUMBER > 12)
                        {
                            i = 208 + 48;
                            set_var_name(9302, "PID_13_RANGE_OUT");
                            set_var_name(9303, "PID_14_RANGE_OUT");
                            set_var_name(9304, "PID_15_RANGE_OUT");
                            set_var_name(9305, "PID_16_RANGE_OUT");
                            set_var_name(9318, "AI_13_RANGE_OUT");
                            set_var_name(9319, "AI_14_RANGE_OUT");
                            set_var_name(9320, "AI_15_RANGE_OUT");
                            set_var_name(9321, "AI_16_RANGE_OUT");
                            set_var_name(9343, "AI_13_LOW");
                            set_var_name(9344, "AI_14_LOW");
                            set_var_name(9345, "AI_15_LOW");
                            set_var_name(9346, "AI_16_LOW");
                            set_var_name(9359, "AI_13_HIGH");
                            set_var_name(9360, "AI_14_HIGH");
                            set_var_name(9361, "AI_15_HIGH");
                            set_var_name(9362, "AI_16_HIGH");
                            set_var_name(9375, "AI_13_SBR");
                            set_var_name(9376, "AI_14_SBR");
                            set_var_name(9377, "AI_15_SBR");
                            set_var_name(9378, "AI_16_SBR");
                            set_var_name(9385, "CT_07_SBR");
                            set_var_name(9386, "CT_08_SBR");
                            set_var_name(9393, "CT_07_HIGH");
                            set_var_name(9394, "CT_08_HIGH");
                            set_var_name(9401, "AO_07_OPEN_C");
                            set_var_name(9402, "AO_08_OPEN_C");
                            set_var_name(9409, "AO_07_SHORT_C");
                            set_var_name(9410, "AO_08_SHORT_C");
                            if ((VarGlo.vp.CFG_CODE_SW & 1) != 0)
                            {
                                set_var_name(9414, "PROBE4_BROKEN");
                            }
                            set_var_name(5364, "SSP_ACTIVE_13");
                            set_var_name(5365, "SSP_ACTIVE_14");
                            set_var_name(5366, "SSP_ACTIVE_15");
                            set_var_name(5367, "SSP_ACTIVE_16");
                            set_var_name(28714, "LOOP13_Name");
                            set_var_name(28715, "LOOP14_Name");
                            set_var_name(28716, "LOOP15_Name");
                            set_var_name(28717, "LOOP16_Name");
                        }
                    }
                }
            }


            //---------------------------------------------------------------------
            //
            // NOMI STRINGHE DI STANDARD DI CALCOLO
            //
            //---------------------------------------------------------------------
            if (VarGlo.vp.CFG_PRG == true)
            {
                // CFG_PRG takes priority over CFG_REC. When CFG_PRG is true, the name,
                // description, step and id strings get Program_* labels and CFG_REC is not read.
                // For programs 2–8, names sit at 28675–28681, descriptions at 28685–28691, steps
                // at 28719–28725 and ids at 17421–17427, each at the base of its run plus the
                // program number.
                set_var_name(VVVV_PROGRAM_NAME, "Program_1_name");
                set_var_name(28675, "Program_2_name");
                set_var_name(28676, "Program_3_name");
                set_var_name(28677, "Program_4_name");

                set_var_name(VVVV_STRING_WORK_TYPE, "Program_1_descr");
                set_var_name(28685, "Program_2_descr");
                set_var_name(28686, "Program_3_descr");
                set_var_name(28687, "Program_4_descr");

                set_var_name(VVVV_STRING_STEP_NAME, "Program_1_step");
                set_var_name(28719, "Program_2_step");
                set_var_name(28720, "Program_3_step");
                set_var_name(28721, "Program_4_step");

                // The id names use the 17420 + n run. Programs 5–8 continue it at 17424–17427 when
                // t3850() allows.
                set_var_name(VVVV_LOADED_PRG_ID_ADDR, "Program_1_id");
                set_var_name(17421, "Program_2_id");
                set_var_name(17422, "Program_3_id");
                set_var_name(17423, "Program_4_id");

                // Only the t3850() models get programs 5–8. On other models those addresses get no
                // call at all in program mode, while in the blank branch below they get empty
                // names only under t3850() too.
                if (VarGlo.t3850())
                {
                    set_var_name(28678, "Program_5_name");
                    set_var_name(28679, "Program_6_name");
                    set_var_name(28680, "Program_7_name");
                    set_var_name(28681, "Program_8_name");

                    set_var_name(28688, "Program_5_descr");
                    set_var_name(28689, "Program_6_descr");
                    set_var_name(28690, "Program_7_descr");
                    set_var_name(28691, "Program_8_descr");

                    set_var_name(28722, "Program_5_step");
                    set_var_name(28723, "Program_6_step");
                    set_var_name(28724, "Program_7_step");
                    set_var_name(28725, "Program_8_step");

                    set_var_name(17424, "Program_5_id");
                    set_var_name(17425, "Program_6_id");
                    set_var_name(17426, "Program_7_id");
                    set_var_name(17427, "Program_8_id");

                }
            }
            else
            {
                // Without CFG_PRG, CFG_REC relabels the same name, description and id addresses as
                // Record_*. There is no Record step label, and the step strings are blanked just
                // after this if in either case.
                if (VarGlo.vp.CFG_REC == true)
                {
                    set_var_name(VVVV_PROGRAM_NAME, "Record_1_name");
                    set_var_name(28675, "Record_2_name");
                    set_var_name(28676, "Record_3_name");
                    set_var_name(28677, "Record_4_name");

                    set_var_name(VVVV_STRING_WORK_TYPE, "Record_1_descr");
                    set_var_name(28685, "Record_2_descr");
                    set_var_name(28686, "Record_3_descr");
                    set_var_name(28687, "Record_4_descr");

                    // The record ids reuse the program id addresses, so a program id and a record
                    // id can never both be named.
                    set_var_name(VVVV_LOADED_PRG_ID_ADDR, "Record_1_id");
                    set_var_name(17421, "Record_2_id");
                    set_var_name(17422, "Record_3_id");
                    set_var_name(17423, "Record_4_id");

                    if (VarGlo.t3850())
                    {
                        set_var_name(28678, "Record_5_name");
                        set_var_name(28679, "Record_6_name");
                        set_var_name(28680, "Record_7_name");
                        set_var_name(28681, "Record_8_name");

                        set_var_name(28688, "Record_5_descr");
                        set_var_name(28689, "Record_6_descr");
                        set_var_name(28690, "Record_7_descr");
                        set_var_name(28691, "Record_8_descr");

                        set_var_name(17424, "Record_5_id");
                        set_var_name(17425, "Record_6_id");
                        set_var_name(17426, "Record_7_id");
                        set_var_name(17427, "Record_8_id");

                    }
                }
                else
                {
                    // With neither flag set, the name, description and id strings are blanked:
                    // four of each, or eight when t3850() is true.
                    set_var_name(VVVV_PROGRAM_NAME, "");
                    set_var_name(28675, "");
                    set_var_name(28676, "");
                    set_var_name(28677, "");

                    set_var_name(VVVV_STRING_WORK_TYPE, "");
                    set_var_name(28685, "");
                    set_var_name(28686, "");
                    set_var_name(28687, "");

                    set_var_name(VVVV_LOADED_PRG_ID_ADDR, "");
                    set_var_name(17421, "");
                    set_var_name(17422, "");
                    set_var_name(17423, "");

                    if (VarGlo.t3850())
                    {
                        set_var_name(28678, "");
                        set_var_name(28679, "");
                        set_var_name(28680, "");
                        set_var_name(28681, "");

                        set_var_name(28688, "");
                        set_var_name(28689, "");
                        set_var_name(28690, "");
                        set_var_name(28691, "");

                        set_var_name(17424, "");
                        set_var_name(17425, "");
                        set_var_name(17426, "");
                        set_var_name(17427, "");

                    }
                }

                // This sits in the CFG_PRG false branch, after the CFG_REC test. Step strings are
                // therefore blanked whenever program mode is off, and only the Program branch
                // names them.
                set_var_name(VVVV_STRING_STEP_NAME, "");
                set_var_name(28719, "");
                set_var_name(28720, "");
                set_var_name(28721, "");

                // Steps 5–8 are blanked only on t3850() models, matching the other program 5–8
                // blocks.
                if (VarGlo.t3850())
                {
                    set_var_name(28722, "");
                    set_var_name(28723, "");
                    set_var_name(28724, "");
                    set_var_name(28725, "");
                }
            }


            // Work names are set whatever CFG_PRG and CFG_REC are. Work_Name_n sits at 28699 + n
            // for n from 2 to 8, with 5–8 only under t3850().
            set_var_name(VVVV_STRING_WORK_NAME, "Work_Name_1");
            set_var_name(28701, "Work_Name_2");
            set_var_name(28702, "Work_Name_3");
            set_var_name(28703, "Work_Name_4");
            if (VarGlo.t3850())
            {
                set_var_name(28704, "Work_Name_5");
                set_var_name(28705, "Work_Name_6");
                set_var_name(28706, "Work_Name_7");
                set_var_name(28707, "Work_Name_8");
            }

            // The status registers start with STATUS_ZERO at the constant and STATUS_TMP at 40961.
            // After that, STATUS_n sits at 40961 + n, from STATUS_01 at 40962 to STATUS_08 at
            // 40969.
            set_var_name(VVVV_VT_RET_REGISTER_PROGRAM_STATUS, "STATUS_ZERO");
            set_var_name(40961, "STATUS_TMP");
            set_var_name(40962, "STATUS_01");
            set_var_name(40963, "STATUS_02");
            set_var_name(40964, "STATUS_03");
            set_var_name(40965, "STATUS_04");
            if (VarGlo.t3850())
            {
                set_var_name(40966, "STATUS_05");
                set_var_name(40967, "STATUS_06");
                set_var_name(40968, "STATUS_07");
                set_var_name(40969, "STATUS_08");
            }
            // The system, FTP and logging alarm names that follow have no configuration checks, so
            // every setup gets them.
            set_var_name(VVVV_VT_ALARM_CAN_ADDRESS, "IO_CABLE_FAULT");
            set_var_name(VVVV_VT_ALARM_IO_WRONG_STATE, "IO_WRONG_STATE");

            // LOG_MEMORY_FULL comes from the disk-full constant, and NO_SD_CARD uses the literal
            // 45307 rather than a named constant.
            set_var_name(VVVV_VT_ALARM_DISK_FULL_ADDRESS, "LOG_MEMORY_FULL");
            set_var_name(45307, "NO_SD_CARD");
            set_var_name(VVVV_VT_ALARM_SIMULATOR, "SIMULATOR_ON");
            set_var_name(VVVV_VT_ALARM_CFG_CHANGE, "HW_CFG_CHANGE");


            set_var_name(VVVV_VT_ALARM_CARBON_NOT_A, "CARBON_BLOCK_NOT_ALLOWED");

            // The five FTP error flags each use their own constant, and the label is set exactly
            // as listed.
            set_var_name(VVVV_VT_FTP_ERROR_CONNECTION, "FTP_ERROR_CONNECTION");
            set_var_name(VVVV_VT_FTP_ERROR_LOGIN, "FTP_ERROR_LOGIN");
            set_var_name(VVVV_VT_FTP_ERROR_RD_WR, "FTP_ERROR_RD_WR");
            set_var_name(VVVV_VT_FTP_ERROR_PROOTOCOL, "FTP_ERROR_PROTOCOL");
            set_var_name(VVVV_VT_FTP_ERROR_FILE_ACTION, "FTP_ERROR_FILE_ACTION");


            // STOP_LOGGING closes the alarm list before the program command flags start.
            set_var_name(VVVV_VT_ALARM_STOP_LOGGING, "STOP_LOGGING");
            // Each program command (START, RESET, PAUSE, END, SKIP, WAIT) covers programs 1–4
            // always and 5–8 under t3850(). Program 1 uses a constant; the others use START_n at
            // 32769 + n, RESET_n at 32779 + n, PAUSE_n at 32789 + n, END_n at 32798 + n, SKIP_n at
            // 32807 + n and WAIT_n at 32817 + n. For example, PAUSE_6 is 32795.
            set_var_name(VVVV_FUNCTIONALITY_PRG_START, "START_1");
            set_var_name(32771, "START_2");
            set_var_name(32772, "START_3");
            set_var_name(32773, "START_4");
            if (VarGlo.t3850())
            {
                set_var_name(32774, "START_5");
                set_var_name(32775, "START_6");
                set_var_name(32776, "START_7");
                set_var_name(32777, "START_8");
            }
            // Only START and RESET have a ZERO variant, and each comes from its own constant.
            set_var_name(VVVV_FUNCTIONALITY_PRG_START_ZERO, "START_ZERO");
            // RESET_2–RESET_8 continue at 32781–32787.
            set_var_name(VVVV_FUNCTIONALITY_PRG_RESET, "RESET_1");
            //
            set_var_name(32781, "RESET_2");
            set_var_name(32782, "RESET_3");
            set_var_name(32783, "RESET_4");
            if (VarGlo.t3850())
            {
                set_var_name(32784, "RESET_5");
                set_var_name(32785, "RESET_6");
                set_var_name(32786, "RESET_7");
                set_var_name(32787, "RESET_8");
            }
            set_var_name(VVVV_FUNCTIONALITY_PRG_RESET_ZERO, "RESET_ZERO");
            // PAUSE_2–PAUSE_8 use 32791–32797.
            set_var_name(VVVV_FUNCTIONALITY_PRG_PAUSE, "PAUSE_1");
            //
            set_var_name(32791, "PAUSE_2");
            set_var_name(32792, "PAUSE_3");
            set_var_name(32793, "PAUSE_4");
            if (VarGlo.t3850())
            {
                set_var_name(32794, "PAUSE_5");
                set_var_name(32795, "PAUSE_6");
                set_var_name(32796, "PAUSE_7");
                set_var_name(32797, "PAUSE_8");
            }
            // END has no ZERO variant. END_2–END_8 use 32800–32806.
            set_var_name(VVVV_FUNCTIONALITY_PRG_END, "END_1");
            //
            set_var_name(32800, "END_2");
            set_var_name(32801, "END_3");
            set_var_name(32802, "END_4");
            if (VarGlo.t3850())
            {
                set_var_name(32803, "END_5");
                set_var_name(32804, "END_6");
                set_var_name(32805, "END_7");
                set_var_name(32806, "END_8");
            }
            set_var_name(VVVV_FUNCTIONALITY_PRG_SKIP, "SKIP_1");
            //
            set_var_name(32809, "SKIP_2");
            set_var_name(32810, "SKIP_3");
            set_var_name(32811, "SKIP_4");
            if (VarGlo.t3850())
            {
                set_var_name(32812, "SKIP_5");
                set_var_name(32813, "SKIP_6");
                set_var_name(32814, "SKIP_7");
                set_var_name(32815, "SKIP_8");
            }
            set_var_name(VVVV_FUNCTIONALITY_PRG_WAIT, "WAIT_1");
            //
            set_var_name(32819, "WAIT_2");
            set_var_name(32820, "WAIT_3");
            set_var_name(32821, "WAIT_4");
            if (VarGlo.t3850())
            {
                set_var_name(32822, "WAIT_5");
                set_var_name(32823, "WAIT_6");
                set_var_name(32824, "WAIT_7");
                set_var_name(32825, "WAIT_8");
            }
            // PROBE_FAULT_n sits at 32826 + n. The first four are always named. Further groups of
            // four follow N_RMIX steps, the same way the analog inputs do, and absent groups are
            // not blanked.
            set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT, "PROBE_FAULT_01");
            //
            set_var_name(32828, "PROBE_FAULT_02");
            set_var_name(32829, "PROBE_FAULT_03");
            set_var_name(32830, "PROBE_FAULT_04");
            // For example, N_RMIX = 1 adds PROBE_FAULT_05–08 at 32831–32834 and stops.
            if (N_RMIX != 0)
            {
                set_var_name(32831, "PROBE_FAULT_05");
                set_var_name(32832, "PROBE_FAULT_06");
                set_var_name(32833, "PROBE_FAULT_07");
                set_var_name(32834, "PROBE_FAULT_08");
                if (N_RMIX > 1)
                {
                    set_var_name(32835, "PROBE_FAULT_09");
                    set_var_name(32836, "PROBE_FAULT_10");
                    set_var_name(32837, "PROBE_FAULT_11");
                    set_var_name(32838, "PROBE_FAULT_12");
                    if (N_RMIX > 2)
                    {
                        set_var_name(32839, "PROBE_FAULT_13");
                        set_var_name(32840, "PROBE_FAULT_14");
                        set_var_name(32841, "PROBE_FAULT_15");
                        set_var_name(32842, "PROBE_FAULT_16");
                    }
                }
            }

            // SUSPEND here is one shared flag, separate from the per-program SUSPEND_1–SUSPEND_8
            // set further down.
            set_var_name(VVVV_FUNCTIONALITY_PRG_SUSPEND, "SUSPEND");
            // The high-limit names have four channels per program. For the literals, CHc_ALL_H_Pp
            // sits at 32844 + 4·(p − 1) + c. For example, CH2_ALL_H is 32844 + 0 + 2 = 32846, and
            // CH4_ALL_H_P8 is 32844 + 28 + 4 = 32876. Programs 5–8 are gated by t3850().
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX, "CH1_ALL_H");
            set_var_name(32846, "CH2_ALL_H");
            set_var_name(32847, "CH3_ALL_H");
            set_var_name(32848, "CH4_ALL_H");

            // Programs 2–4 keep the same step of four addresses per program. CH1 of each program
            // sits at 32849, 32853 and 32857.
            set_var_name(32849, "CH1_ALL_H_P2");
            set_var_name(32850, "CH2_ALL_H_P2");
            set_var_name(32851, "CH3_ALL_H_P2");
            set_var_name(32852, "CH4_ALL_H_P2");

            set_var_name(32853, "CH1_ALL_H_P3");
            set_var_name(32854, "CH2_ALL_H_P3");
            set_var_name(32855, "CH3_ALL_H_P3");
            set_var_name(32856, "CH4_ALL_H_P3");

            set_var_name(32857, "CH1_ALL_H_P4");
            set_var_name(32858, "CH2_ALL_H_P4");
            set_var_name(32859, "CH3_ALL_H_P4");
            set_var_name(32860, "CH4_ALL_H_P4");
            if (VarGlo.t3850())
            {
                set_var_name(32861, "CH1_ALL_H_P5");
                set_var_name(32862, "CH2_ALL_H_P5");
                set_var_name(32863, "CH3_ALL_H_P5");
                set_var_name(32864, "CH4_ALL_H_P5");

                set_var_name(32865, "CH1_ALL_H_P6");
                set_var_name(32866, "CH2_ALL_H_P6");
                set_var_name(32867, "CH3_ALL_H_P6");
                set_var_name(32868, "CH4_ALL_H_P6");

                set_var_name(32869, "CH1_ALL_H_P7");
                set_var_name(32870, "CH2_ALL_H_P7");
                set_var_name(32871, "CH3_ALL_H_P7");
                set_var_name(32872, "CH4_ALL_H_P7");

                set_var_name(32873, "CH1_ALL_H_P8");
                set_var_name(32874, "CH2_ALL_H_P8");
                set_var_name(32875, "CH3_ALL_H_P8");
                set_var_name(32876, "CH4_ALL_H_P8");
            }

            // The low-limit names repeat that layout from a higher base. CHc_ALL_L_Pp sits at
            // 32880 + 4·(p − 1) + c for the literals. For example, CH3_ALL_L_P4 is 32880 + 12 + 3
            // = 32895.
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN, "CH1_ALL_L");
            set_var_name(32882, "CH2_ALL_L");
            set_var_name(32883, "CH3_ALL_L");
            set_var_name(32884, "CH4_ALL_L");

            set_var_name(32885, "CH1_ALL_L_P2");
            set_var_name(32886, "CH2_ALL_L_P2");
            set_var_name(32887, "CH3_ALL_L_P2");
            set_var_name(32888, "CH4_ALL_L_P2");

            set_var_name(32889, "CH1_ALL_L_P3");
            set_var_name(32890, "CH2_ALL_L_P3");
            set_var_name(32891, "CH3_ALL_L_P3");
            set_var_name(32892, "CH4_ALL_L_P3");

            set_var_name(32893, "CH1_ALL_L_P4");
            set_var_name(32894, "CH2_ALL_L_P4");
            set_var_name(32895, "CH3_ALL_L_P4");
            set_var_name(32896, "CH4_ALL_L_P4");
            if (VarGlo.t3850())
            {
                set_var_name(32897, "CH1_ALL_L_P5");
                set_var_name(32898, "CH2_ALL_L_P5");
                set_var_name(32899, "CH3_ALL_L_P5");
                set_var_name(32900, "CH4_ALL_L_P5");

                set_var_name(32901, "CH1_ALL_L_P6");
                set_var_name(32902, "CH2_ALL_L_P6");
                set_var_name(32903, "CH3_ALL_L_P6");
                set_var_name(32904, "CH4_ALL_L_P6");

                set_var_name(32905, "CH1_ALL_L_P7");
                set_var_name(32906, "CH2_ALL_L_P7");
                set_var_name(32907, "CH3_ALL_L_P7");
                set_var_name(32908, "CH4_ALL_L_P7");

                set_var_name(32909, "CH1_ALL_L_P8");
                set_var_name(32910, "CH2_ALL_L_P8");
                set_var_name(32911, "CH3_ALL_L_P8");
                set_var_name(32912, "CH4_ALL_L_P8");
            }
            // WAIT_HBB_DIS_n sits at 32916 + n and HBB_n at 32925 + n. Programs 5–8 of both are
            // named only under t3850().
            set_var_name(VVVV_FUNCTIONALITY_WAIT_DISABLE, "WAIT_HBB_DIS_01");
            set_var_name(32918, "WAIT_HBB_DIS_02");
            set_var_name(32919, "WAIT_HBB_DIS_03");
            set_var_name(32920, "WAIT_HBB_DIS_04");
            if (VarGlo.t3850())
            {
                set_var_name(32921, "WAIT_HBB_DIS_05");
                set_var_name(32922, "WAIT_HBB_DIS_06");
                set_var_name(32923, "WAIT_HBB_DIS_07");
                set_var_name(32924, "WAIT_HBB_DIS_08");
            }
            // HBB_02–HBB_08 use 32927–32933, right after the WAIT_HBB_DIS run.
            set_var_name(VVVV_FUNCTIONALITY_HBB_ALARM, "HBB_01");
            set_var_name(32927, "HBB_02");
            set_var_name(32928, "HBB_03");
            set_var_name(32929, "HBB_04");
            if (VarGlo.t3850())
            {
                set_var_name(32930, "HBB_05");
                set_var_name(32931, "HBB_06");
                set_var_name(32932, "HBB_07");
                set_var_name(32933, "HBB_08");
            }
            // These flags and the per-program SUSPEND and MANUAL_SEL names use named constants
            // only, so their addresses are defined outside this method.
            set_var_name(VVVV_FUNCTIONALITY_START_ENABLE, "START_ENABLE");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_PRESENT, "ALARM_PRESENT");
            set_var_name(VVVV_FUNCTIONALITY_NEW_ALARM, "NEW_ALARM");
            set_var_name(VVVV_FUNCTIONALITY_SYSTEM_TEMP_UM, "SYSTEM_TEMP_UM");
            set_var_name(VVVV_FUNCTIONALITY_PRG1_SUSPEND, "SUSPEND_1");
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
            // Each weekly clock gets two names. CMD1 goes on the clock's START constant and CMD2
            // on its STOP constant, for clocks 1–4, with no configuration check.
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK1_START, "ALARM_CLK1_CMD1");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK1_STOP, "ALARM_CLK1_CMD2");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK2_START, "ALARM_CLK2_CMD1");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK2_STOP, "ALARM_CLK2_CMD2");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK3_START, "ALARM_CLK3_CMD1");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK3_STOP, "ALARM_CLK3_CMD2");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK4_START, "ALARM_CLK4_CMD1");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK4_STOP, "ALARM_CLK4_CMD2");
            // MANUAL_SEL_n follows the program count, with 1–4 always and 5–8 under t3850(), like
            // the other per-program names.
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
            // The 64 process alarm thresholds PRCS_AL_THR_n sit at 5125 + n for n from 2 to 64.
            // For example, PRCS_AL_THR_33 is 5158. They are always named, like the PRCS_AL flags
            // they match by number.
            set_var_name(VVVV_PID_SOGLIA_ALLARME, "PRCS_AL_THR_1");
            set_var_name(5127, "PRCS_AL_THR_2");
            set_var_name(5128, "PRCS_AL_THR_3");
            set_var_name(5129, "PRCS_AL_THR_4");
            set_var_name(5130, "PRCS_AL_THR_5");
            set_var_name(5131, "PRCS_AL_THR_6");
            set_var_name(5132, "PRCS_AL_THR_7");
            set_var_name(5133, "PRCS_AL_THR_8");
            set_var_name(5134, "PRCS_AL_THR_9");
            set_var_name(5135, "PRCS_AL_THR_10");
            set_var_name(5136, "PRCS_AL_THR_11");
            set_var_name(5137, "PRCS_AL_THR_12");
            set_var_name(5138, "PRCS_AL_THR_13");
            set_var_name(5139, "PRCS_AL_THR_14");
            set_var_name(5140, "PRCS_AL_THR_15");
            set_var_name(5141, "PRCS_AL_THR_16");
            set_var_name(5142, "PRCS_AL_THR_17");
            set_var_name(5143, "PRCS_AL_THR_18");
            set_var_name(5144, "PRCS_AL_THR_19");
            set_var_name(5145, "PRCS_AL_THR_20");
            set_var_name(5146, "PRCS_AL_THR_21");
            set_var_name(5147, "PRCS_AL_THR_22");
            set_var_name(5148, "PRCS_AL_THR_23");
            set_var_name(5149, "PRCS_AL_THR_24");
            set_var_name(5150, "PRCS_AL_THR_25");
            set_var_name(5151, "PRCS_AL_THR_26");
            set_var_name(5152, "PRCS_AL_THR_27");
            set_var_name(5153, "PRCS_AL_THR_28");
            set_var_name(5154, "PRCS_AL_THR_29");
            set_var_name(5155, "PRCS_AL_THR_30");
            set_var_name(5156, "PRCS_AL_THR_31");
            set_var_name(5157, "PRCS_AL_THR_32");

            // The second half of the threshold run, 5158–5189, continues straight on from the
            // first.
            set_var_name(5158, "PRCS_AL_THR_33");
            set_var_name(5159, "PRCS_AL_THR_34");
            set_var_name(5160, "PRCS_AL_THR_35");
            set_var_name(5161, "PRCS_AL_THR_36");
            set_var_name(5162, "PRCS_AL_THR_37");
            set_var_name(5163, "PRCS_AL_THR_38");
            set_var_name(5164, "PRCS_AL_THR_39");
            set_var_name(5165, "PRCS_AL_THR_40");
            set_var_name(5166, "PRCS_AL_THR_41");
            set_var_name(5167, "PRCS_AL_THR_42");
            set_var_name(5168, "PRCS_AL_THR_43");
            set_var_name(5169, "PRCS_AL_THR_44");
            set_var_name(5170, "PRCS_AL_THR_45");
            set_var_name(5171, "PRCS_AL_THR_46");
            set_var_name(5172, "PRCS_AL_THR_47");
            set_var_name(5173, "PRCS_AL_THR_48");
            set_var_name(5174, "PRCS_AL_THR_49");
            set_var_name(5175, "PRCS_AL_THR_50");
            set_var_name(5176, "PRCS_AL_THR_51");
            set_var_name(5177, "PRCS_AL_THR_52");
            set_var_name(5178, "PRCS_AL_THR_53");
            set_var_name(5179, "PRCS_AL_THR_54");
            set_var_name(5180, "PRCS_AL_THR_55");
            set_var_name(5181, "PRCS_AL_THR_56");
            set_var_name(5182, "PRCS_AL_THR_57");
            set_var_name(5183, "PRCS_AL_THR_58");
            set_var_name(5184, "PRCS_AL_THR_59");
            set_var_name(5185, "PRCS_AL_THR_60");
            set_var_name(5186, "PRCS_AL_THR_61");
            set_var_name(5187, "PRCS_AL_THR_62");
            set_var_name(5188, "PRCS_AL_THR_63");
            set_var_name(5189, "PRCS_AL_THR_64");


            if (CFG_PID_MAX_NUMBER != 0)
            {
                // Each of the sixteen PID loops gets six names (MAN, SP, PIDH and PIDC KWH,
                // MAN_POW and EN). Loop k is named when CFG_PID_MAX_NUMBER is greater than k − 1,
                // and all six names are blanked otherwise. Unlike the grouped alarms above, the
                // cut-off here is per loop. A value of 6 names loops 1–6 and blanks loops 7–16,
                // which is 60 empty calls.
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL, "PID_01_MAN");
                set_var_name(VVVV_PID_SP, "PID_01_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H, "PIDH_01_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C, "PIDC_01_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER, "PID_MAN_POW_01");
                set_var_name(VVVV_PID_ENABLE, "PID_01_EN");
            }
            else
            {
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL, "");
                set_var_name(VVVV_PID_SP, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER, "");
                set_var_name(VVVV_PID_ENABLE, "");
            }
            // From loop 2 on, the literals are PID_n_MAN at 32991 + n, PIDH_n_KWH at 5302 + n,
            // PIDC_n_KWH at 5318 + n, PID_MAN_POW_n at 5334 + n and PID_n_EN at 5189 + n. The
            // named and the blanked branches must use the same addresses.
            if (CFG_PID_MAX_NUMBER > 1)
            {
                set_var_name(32993, "PID_02_MAN");
                // For loops 2–10, the set point uses 40969 + n, from 40971 to 40979.
                set_var_name(40971, "PID_02_SP");
                set_var_name(5304, "PIDH_02_KWH");
                set_var_name(5320, "PIDC_02_KWH");
                set_var_name(5336, "PID_MAN_POW_02");
                set_var_name(5191, "PID_02_EN");
            }
            else
            {
                set_var_name(32993, "");
                set_var_name(40971, "");
                set_var_name(5304, "");
                set_var_name(5320, "");
                set_var_name(5336, "");
                set_var_name(5191, "");
            }
            if (CFG_PID_MAX_NUMBER > 2)
            {
                set_var_name(32994, "PID_03_MAN");
                set_var_name(40972, "PID_03_SP");
                set_var_name(5305, "PIDH_03_KWH");
                set_var_name(5321, "PIDC_03_KWH");
                set_var_name(5337, "PID_MAN_POW_03");
                set_var_name(5192, "PID_03_EN");
            }
            else
            {
                set_var_name(32994, "");
                set_var_name(40972, "");
                set_var_name(5305, "");
                set_var_name(5321, "");
                set_var_name(5337, "");
                set_var_name(5192, "");
            }
            if (CFG_PID_MAX_NUMBER > 3)
            {
                set_var_name(32995, "PID_04_MAN");
                set_var_name(40973, "PID_04_SP");
                set_var_name(5306, "PIDH_04_KWH");
                set_var_name(5322, "PIDC_04_KWH");
                set_var_name(5338, "PID_MAN_POW_04");
                set_var_name(5193, "PID_04_EN");
            }
            else
            {
                set_var_name(32995, "");
                set_var_name(40973, "");
                set_var_name(5306, "");
                set_var_name(5322, "");
                set_var_name(5338, "");
                set_var_name(5193, "");
            }
            if (CFG_PID_MAX_NUMBER > 4)
            {
                set_var_name(32996, "PID_05_MAN");
                set_var_name(40974, "PID_05_SP");
                set_var_name(5307, "PIDH_05_KWH");
                set_var_name(5323, "PIDC_05_KWH");
                set_var_name(5339, "PID_MAN_POW_05");
                set_var_name(5194, "PID_05_EN");
            }
            else
            {
                set_var_name(32996, "");
                set_var_name(40974, "");
                set_var_name(5307, "");
                set_var_name(5323, "");
                set_var_name(5339, "");
                set_var_name(5194, "");
            }
            if (CFG_PID_MAX_NUMBER > 5)
            {
                set_var_name(32997, "PID_06_MAN");
                set_var_name(40975, "PID_06_SP");
                set_var_name(5308, "PIDH_06_KWH");
                set_var_name(5324, "PIDC_06_KWH");
                set_var_name(5340, "PID_MAN_POW_06");
                set_var_name(5195, "PID_06_EN");
            }
            else
            {
                set_var_name(32997, "");
                set_var_name(40975, "");
                set_var_name(5308, "");
                set_var_name(5324, "");
                set_var_name(5340, "");
                set_var_name(5195, "");
            }
            if (CFG_PID_MAX_NUMBER > 6)
            {
                set_var_name(32998, "PID_07_MAN");
                set_var_name(40976, "PID_07_SP");
                set_var_name(5309, "PIDH_07_KWH");
                set_var_name(5325, "PIDC_07_KWH");
                set_var_name(5341, "PID_MAN_POW_07");
                set_var_name(5196, "PID_07_EN");
            }
            else
            {
                set_var_name(32998, "");
                set_var_name(40976, "");
                set_var_name(5309, "");
                set_var_name(5325, "");
                set_var_name(5341, "");
                set_var_name(5196, "");
            }
            if (CFG_PID_MAX_NUMBER > 7)
            {
                set_var_name(32999, "PID_08_MAN");
                set_var_name(40977, "PID_08_SP");
                set_var_name(5310, "PIDH_08_KWH");
                set_var_name(5326, "PIDC_08_KWH");
                set_var_name(5342, "PID_MAN_POW_08");
                set_var_name(5197, "PID_08_EN");
            }
            else
            {
                set_var_name(32999, "");
                set_var_name(40977, "");
                set_var_name(5310, "");
                set_var_name(5326, "");
                set_var_name(5342, "");
                set_var_name(5197, "");
            }
            if (CFG_PID_MAX_NUMBER > 8)
            {
                set_var_name(33000, "PID_09_MAN");
                set_var_name(40978, "PID_09_SP");
                set_var_name(5311, "PIDH_09_KWH");
                set_var_name(5327, "PIDC_09_KWH");
                set_var_name(5343, "PID_MAN_POW_09");
                set_var_name(5198, "PID_09_EN");
            }
            else
            {
                set_var_name(33000, "");
                set_var_name(40978, "");
                set_var_name(5311, "");
                set_var_name(5327, "");
                set_var_name(5343, "");
                set_var_name(5198, "");
            }
            if (CFG_PID_MAX_NUMBER > 9)
            {
                set_var_name(33001, "PID_10_MAN");
                set_var_name(40979, "PID_10_SP");
                set_var_name(5312, "PIDH_10_KWH");
                set_var_name(5328, "PIDC_10_KWH");
                set_var_name(5344, "PID_MAN_POW_10");
                set_var_name(5199, "PID_10_EN");
            }
            else
            {
                set_var_name(33001, "");
                set_var_name(40979, "");
                set_var_name(5312, "");
                set_var_name(5328, "");
                set_var_name(5344, "");
                set_var_name(5199, "");
            }
            // From loop 11 the cascade keeps the same shape, but the set point address changes
            // range.
            if (CFG_PID_MAX_NUMBER > 10)
            {
                set_var_name(33002, "PID_11_MAN");
                // For loops 11–16, the set point moves to 5109 + n, from 5120 to 5125, so the SP
                // names do not form one run. Any new loop needs its SP address checked separately.
                set_var_name(5120, "PID_11_SP");
                set_var_name(5313, "PIDH_11_KWH");
                set_var_name(5329, "PIDC_11_KWH");
                set_var_name(5345, "PID_MAN_POW_11");
                set_var_name(5200, "PID_11_EN");
            }
            else
            {
                set_var_name(33002, "");
                set_var_name(5120, "");
                set_var_name(5313, "");
                set_var_name(5329, "");
                set_var_name(5345, "");
                set_var_name(5200, "");
            }
            if (CFG_PID_MAX_NUMBER > 11)
            {
                set_var_name(33003, "PID_12_MAN");
                set_var_name(5121, "PID_12_SP");
                set_var_name(5314, "PIDH_12_KWH");
                set_var_name(5330, "PIDC_12_KWH");
                set_var_name(5346, "PID_MAN_POW_12");
                set_var_name(5201, "PID_12_EN");
            }
            else
            {
                set_var_name(33003, "");
                set_var_name(5121, "");
                set_var_name(5314, "");
                set_var_name(5330, "");
                set_var_name(5346, "");
                set_var_name(5201, "");
            }
            if (CFG_PID_MAX_NUMBER > 12)
            {
                set_var_name(33004, "PID_13_MAN");
                set_var_name(5122, "PID_13_SP");
                set_var_name(5315, "PIDH_13_KWH");
                set_var_name(5331, "PIDC_13_KWH");
                set_var_name(5347, "PID_MAN_POW_13");
                set_var_name(5202, "PID_13_EN");
            }
            else
            {
                set_var_name(33004, "");
                set_var_name(5122, "");
                set_var_name(5315, "");
                set_var_name(5331, "");
                set_var_name(5347, "");
                set_var_name(5202, "");
            }
            if (CFG_PID_MAX_NUMBER > 13)
            {
                set_var_name(33005, "PID_14_MAN");
                set_var_name(5123, "PID_14_SP");
                set_var_name(5316, "PIDH_14_KWH");
                set_var_name(5332, "PIDC_14_KWH");
                set_var_name(5348, "PID_MAN_POW_14");
                set_var_name(5203, "PID_14_EN");
            }
            else
            {
                set_var_name(33005, "");
                set_var_name(5123, "");
                set_var_name(5316, "");
                set_var_name(5332, "");
                set_var_name(5348, "");
                set_var_name(5203, "");
            }
            if (CFG_PID_MAX_NUMBER > 14)
            {
                set_var_name(33006, "PID_15_MAN");
                set_var_name(5124, "PID_15_SP");
                set_var_name(5317, "PIDH_15_KWH");
                set_var_name(5333, "PIDC_15_KWH");
                set_var_name(5349, "PID_MAN_POW_15");
                set_var_name(5204, "PID_15_EN");
            }
            else
            {
                set_var_name(33006, "");
                set_var_name(5124, "");
                set_var_name(5317, "");
                set_var_name(5333, "");
                set_var_name(5349, "");
                set_var_name(5204, "");
            }
            // The last loop, 16, reaches PID_16_EN at 5205 and PID_MAN_POW_16 at 5350. A value of
            // 16 or more names all sixteen loops.
            if (CFG_PID_MAX_NUMBER > 15)
            {
                set_var_name(33007, "PID_16_MAN");
                set_var_name(5125, "PID_16_SP");
                set_var_name(5318, "PIDH_16_KWH");
                set_var_name(5334, "PIDC_16_KWH");
                set_var_name(5350, "PID_MAN_POW_16");
                set_var_name(5205, "PID_16_EN");
            }
            else
            {
                set_var_name(33007, "");
                set_var_name(5125, "");
                set_var_name(5318, "");
                set_var_name(5334, "");
                set_var_name(5350, "");
                set_var_name(5205, "");
            }
            // Barcode, FTP backup, energy counter and batch names come from named constants and
            // have no configuration check.
            set_var_name(VVVV_VT_BARCODE_NUM, "BARCODE_NUM");
            set_var_name(VVVV_STRING_BARCODE_STR, "BARCODE_STR");
            set_var_name(VVVV_VT_FTP_BACKUP_STATUS, "FTP_BCK_STATUS");
            set_var_name(VVVV_VT_FTP_CMD_BACKUP, "FTP_BCK_CMD");
            set_var_name(VVVV_VT_FTP_ERROR_CODE, "FTP_ERR_CODE");
            set_var_name(VVVV_CONTATORE_ENERGIA_TOTALE_EROGATA, "ENERGY_TOTAL");
            set_var_name(VVVV_FUNCTIONALITY_CONTATORE_ENERGIA_RESET, "ENERGY_RESET");
            set_var_name(VVVV_FUNCTIONALITY_CONTATORE_ENERGIA_ENABLE, "ENERGY_ENABLE");
            set_var_name(VVVV_FUNCTIONALITY_BATCH_DISABLE, "BATCH_DISABLE");
            // l_cnt is reused here as a plain counter, overwriting 17408. The loop sets sixteen
            // entries of PRO_RET_FUNCT_REGISTER_COMMA, from VVVV_THERMO_HT_PID_MANUAL_POWER_OFFSET
            // + 0 to + 15, to 1. It does this whatever CFG_PID_MAX_NUMBER is, blanked loops
            // included.
            for (l_cnt = 0; l_cnt <= 15; l_cnt++)
            {
                // The index is the offset constant plus 0–15, so the array must hold at least
                // offset + 16 entries.
                PRO_RET_FUNCT_REGISTER_COMMA[VVVV_THERMO_HT_PID_MANUAL_POWER_OFFSET + l_cnt] = 1;
            }
            //------------------------------------------
            //
            // Nomi Allarmi
            //
            //------------------------------------------
            set_var_name(VVVV_VT_ALARM_DIGOUT_SC, "DO_SC_1_1");
            // The short-circuit alarms for digital outputs are named DO_SC_g_k, for group g and
            // output k. Group 1 is always named, and later groups follow N_RMIX + N_EU16 as the
            // outputs do. The literals follow 9216 + 8·(g − 1) + k. For example, DO_SC_3_5 is 9216
            // + 16 + 5 = 9237.
            set_var_name(9218, "DO_SC_1_2");
            set_var_name(9219, "DO_SC_1_3");
            set_var_name(9220, "DO_SC_1_4");
            set_var_name(9221, "DO_SC_1_5");
            set_var_name(9222, "DO_SC_1_6");
            set_var_name(9223, "DO_SC_1_7");
            set_var_name(9224, "DO_SC_1_8");
            // These group tests are separate ifs, not nested ones. Each else blanks exactly its
            // own eight slots at VVVV_VT_ALARM_DIGOUT_SC + i. For example, a sum of 2 names groups
            // 1–3 and blanks slots 24–47, which belong to groups 4–6.
            if (N_RMIX + N_EU16 != 0)
            {
                set_var_name(9225, "DO_SC_2_1");
                set_var_name(9226, "DO_SC_2_2");
                set_var_name(9227, "DO_SC_2_3");
                set_var_name(9228, "DO_SC_2_4");
                set_var_name(9229, "DO_SC_2_5");
                set_var_name(9230, "DO_SC_2_6");
                set_var_name(9231, "DO_SC_2_7");
                set_var_name(9232, "DO_SC_2_8");
            }
            else for (i = 8; i < 16; i++) set_var_name(VVVV_VT_ALARM_DIGOUT_SC + i, "");

            // Group 3 (9233–9240) needs a sum above 1. Otherwise its else branch blanks that
            // group's slots.
            if (N_RMIX + N_EU16 > 1)
            {
                set_var_name(9233, "DO_SC_3_1");
                set_var_name(9234, "DO_SC_3_2");
                set_var_name(9235, "DO_SC_3_3");
                set_var_name(9236, "DO_SC_3_4");
                set_var_name(9237, "DO_SC_3_5");
                set_var_name(9238, "DO_SC_3_6");
                set_var_name(9239, "DO_SC_3_7");
                set_var_name(9240, "DO_SC_3_8");

            }
            else for (i = 16; i < VT_FUNCTIONALITY_2; i++) set_var_name(VVVV_VT_ALARM_DIGOUT_SC + i, "");

            // Group 4 (9241–9248) needs a sum above 2. Otherwise slots 24–31 are blanked.
            if (N_RMIX + N_EU16 > 2)
            {
                set_var_name(9241, "DO_SC_4_1");
                set_var_name(9242, "DO_SC_4_2");
                set_var_name(9243, "DO_SC_4_3");
                set_var_name(9244, "DO_SC_4_4");
                set_var_name(9245, "DO_SC_4_5");
                set_var_name(9246, "DO_SC_4_6");
                set_var_name(9247, "DO_SC_4_7");
                set_var_name(9248, "DO_SC_4_8");
            }
            else for (i = 24; i < 32; i++) set_var_name(VVVV_VT_ALARM_DIGOUT_SC + i, "");

            // Group 5 (9249–9256) needs a sum above 3. Otherwise slots 32–39 are blanked.
            if (N_RMIX + N_EU16 > 3)
            {
                set_var_name(9249, "DO_SC_5_1");
                set_var_name(9250, "DO_SC_5_2");
                set_var_name(9251, "DO_SC_5_3");
                set_var_name(9252, "DO_SC_5_4");
                set_var_name(9253, "DO_SC_5_5");
                set_var_name(9254, "DO_SC_5_6");
                set_var_name(9255, "DO_SC_5_7");
                set_var_name(9256, "DO_SC_5_8");
            }
            else for (i = 32; i < 40; i++) set_var_name(VVVV_VT_ALARM_DIGOUT_SC + i, "");

            // Group 6 (9257–9264) needs a sum above 4. Otherwise slots 40–47, the last eight, are
            // blanked.
            if (N_RMIX + N_EU16 > 4)
            {
                set_var_name(9257, "DO_SC_6_1");
                set_var_name(9258, "DO_SC_6_2");
                set_var_name(9259, "DO_SC_6_3");
                set_var_name(9260, "DO_SC_6_4");
                set_var_name(9261, "DO_SC_6_5");
                set_var_name(9262, "DO_SC_6_6");
                set_var_name(9263, "DO_SC_6_7");
                set_var_name(9264, "DO_SC_6_8");
            }
            else for (i = 40; i < 48; i++) set_var_name(VVVV_VT_ALARM_DIGOUT_SC + i, "");

            // The FMIX1 analog output short and open alarms come from constants and are always
            // named. FMIX2–FMIX4 follow N_RMIX steps in pairs at 9267/9275, 9269/9277 and
            // 9271/9279, two addresses apart per unit.
            set_var_name(VVVV_VT_ALARM_ANOUT_SC, "FMIX1_AO_SC");
            set_var_name(VVVV_VT_ALARM_ANOUT_OPEN, "FMIX1_AO_OC");
            // With no N_RMIX unit, the else loop blanks offsets 2 and 3 of both the short and the
            // open alarm base.
            if (N_RMIX != 0)
            {
                set_var_name(9267, "FMIX2_AO_SC");
                set_var_name(9275, "FMIX2_AO_OC");
            }
            else for (i = 2; i < 4; i++)
                {
                    // Each pass blanks the same offset in both alarm kinds, so the short and open
                    // names stay paired by unit.
                    set_var_name(VVVV_VT_ALARM_ANOUT_SC + i, "");
                    set_var_name(VVVV_VT_ALARM_ANOUT_OPEN + i, "");
                }

            // If the third unit is absent, offsets 4 and 5 of both kinds are blanked.
            if (N_RMIX > 1)
            {
                set_var_name(9269, "FMIX3_AO_SC");
                set_var_name(9277, "FMIX3_AO_OC");
            }
            else
                for (i = 4; i < 6; i++)
                {
                    set_var_name(VVVV_VT_ALARM_ANOUT_SC + i, "");
                    set_var_name(VVVV_VT_ALARM_ANOUT_OPEN + i, "");
                }

            // If the fourth unit is absent, offsets 6 and 7 are blanked, the last pair.
            if (N_RMIX > 2)
            {
                set_var_name(9271, "FMIX4_AO_SC");
                set_var_name(9279, "FMIX4_AO_OC");
            }
            else
                for (i = 6; i < 8; i++)
                {
                    set_var_name(VVVV_VT_ALARM_ANOUT_SC + i, "");
                    set_var_name(VVVV_VT_ALARM_ANOUT_OPEN + i, "");
                }
            // The remaining I/O bus alarms have no configuration check.
            set_var_name(VVVV_VT_ALARM_CAN_GUARD_TIME, "IO_GUARD_TIME");
            set_var_name(VVVV_VT_ALARM_CAN_COMMUNICATION_ERROR, "IO_COMM_ERROR");
            // IO_WRONG_CARD_1 uses the constant. IO_WRONG_CARD_n for n from 2 to 6 sits at 9282 +
            // n, so IO_WRONG_CARD_6 is 9288. All six are named whatever units are fitted.
            set_var_name(VVVV_VT_ALARM_CAN_SCHEDA_ERRATA, "IO_WRONG_CARD_1");
            set_var_name(9284, "IO_WRONG_CARD_2");
            set_var_name(9285, "IO_WRONG_CARD_3");
            set_var_name(9286, "IO_WRONG_CARD_4");
            set_var_name(9287, "IO_WRONG_CARD_5");
            set_var_name(9288, "IO_WRONG_CARD_6");
        }
    }
}
