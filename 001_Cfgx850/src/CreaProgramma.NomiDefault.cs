/*
 * Rebuilds the default symbolic names of the variable table. It first empties the PRO_VAR_NAME
 * grid, then calls set_var_name once per variable, and each name sits at a base constant plus an
 * offset. State read during the call sets how many slots get names: N_RMIX + N_EU16 for digital
 * channels and output short-circuit alarms, N_RMIX alone for analog channels, CFG_PID_MAX_NUMBER
 * for PID variables, and VarGlo.vp.CFG_TYPE, VarGlo.t3850(), CFG_PRG and CFG_REC for the
 * type-specific and program or record names. Many slots the configuration does not use are written
 * with an empty name, so one call can shrink an earlier layout as well as grow it.
 */
using System;
using System.Windows.Forms;

namespace Cfg_x850
{
    /// <summary>
    /// gestione
    /// </summary>
    public partial class CreaProgramma
    {
        //***************************************************
        //funzione di creazione programma
        //***************************************************
        public void Clr_All_Var_Name()
        {
            // Array.Clear resets every cell of the PRO_VAR_NAME grid to its default, which is null
            // for a string array. The loops below then put empty strings into most cells. The grid
            // is indexed as [row, column].
            System.Array.Clear(PRO_VAR_NAME, 0, PRO_VAR_NAME.Length);
            //AZZERAMENTO	
            UInt32 limit;
            // limit is a running count that each section below reuses. A section sets it to the
            // first offset that did not get a real name. The while loop that closes the section
            // then blanks the offsets from limit up to that section's maximum.
            limit = (8);

            // The loop visits only rows 1 to 63. Row 0 is never written here, so it keeps the null
            // left by the clear above.
            for (UInt32 index = 1; index <= 63; index++)
            {
                // The switch only decides whether a row is skipped. It never changes what a
                // visited row receives.
                switch (index)
                {
                    // Rows 14 and 15 match these empty cases and this loop leaves them alone, so
                    // after the clear they stay null instead of holding empty strings.
                    case (14): break;
                    case (15): break;

                    // Row 7 has its own case but runs the same column loop as the default branch,
                    // so it ends up like every other visited row.
                    case (7):
                        for (int index2 = 0; index2 <= 37; index2++) { PRO_VAR_NAME[index, index2] = ""; }
                        break;
                    default:
                        // The column bound 37 is inclusive, so each visited row gets 38 empty
                        // strings. Columns beyond 37, if the grid has any, keep the null from the
                        // clear.
                        for (int index2 = 0; index2 <= 37; index2++) { PRO_VAR_NAME[index, index2] = ""; }
                        break;
                }
            }

            //AZZeRAMENTO
            for (UInt32 index = 0; index <= 15; index++) { set_var_name(((UInt32)32966 + index), ""); }

            //inputs name
            //default
            limit = 8;
            // Digital inputs come in banks of eight. The input at bit b of card c, counting cards
            // from 0, sits at VT_DIGITAL_IN_ADDRESS + 8 * c + b. DI_01 to DI_08 fill bank 0, and
            // the base card is named on every call whatever the expansion count.
            set_var_name(VT_DIGITAL_IN_ADDRESS, "DI_01");
            set_var_name(VT_DIGITAL_IN_ADDRESS + 1, "DI_02");
            set_var_name(VT_DIGITAL_IN_ADDRESS + 2, "DI_03");
            set_var_name(VT_DIGITAL_IN_ADDRESS + 3, "DI_04");
            set_var_name(VT_DIGITAL_IN_ADDRESS + 4, "DI_05");
            set_var_name(VT_DIGITAL_IN_ADDRESS + 5, "DI_06");
            set_var_name(VT_DIGITAL_IN_ADDRESS + 6, "DI_07");
            set_var_name(VT_DIGITAL_IN_ADDRESS + 7, "DI_08");

            // On the TC3850 type, bits 5 to 7 of bank 23 get function-key names. Bank 23 lies well
            // above the six banks that DI_01 to DI_48 can use, so these names do not overlap the
            // expansion inputs. Bits 1 to 4 of the same bank are named further down without any
            // type check.
            if (VarGlo.vp.CFG_TYPE == C850_Cfg.TC3850) {
                // 8 * 23 + 5 is offset 189 from the digital input base. FUNCT_3 at 8 * 23 + 7 is
                // offset 191, the last bit of bank 23.
                set_var_name(VT_DIGITAL_IN_ADDRESS + 8 * 23 + 5, "FUNCT_1");
                set_var_name(VT_DIGITAL_IN_ADDRESS + 8 * 23 + 6, "FUNCT_2");
                set_var_name(VT_DIGITAL_IN_ADDRESS + 8 * 23 + 7, "FUNCT_3");
            }

            // The sum N_RMIX + N_EU16 acts as the count of expansion cards that carry digital
            // channels, and each card adds one bank of eight inputs, up to five. Any sum above 5
            // gives the same names as 5, because the deepest test is > 4.
            if ((N_RMIX + N_EU16) != 0)
            {
                // After card 1, limit is 16. Each deeper level raises it by 8, up to 48 after card
                // 5.
                limit = 16;
                // DI_09 to DI_16 use bank 1. For example DI_10 is VT_DIGITAL_IN_ADDRESS + 8 * 1 +
                // 1 = base + 9, which is its number minus one. That same rule holds for every DI
                // name.
                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 1 + 0), "DI_09");
                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 1 + 1), "DI_10");
                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 1 + 2), "DI_11");
                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 1 + 3), "DI_12");
                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 1 + 4), "DI_13");
                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 1 + 5), "DI_14");
                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 1 + 6), "DI_15");
                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 1 + 7), "DI_16");
                // Each nested test adds the next card only when every earlier card is present, so
                // banks always fill in order from bank 1 upward. With a sum of 3, banks 1, 2 and 3
                // are named and limit ends at 32.
                if ((N_RMIX + N_EU16) > 1)
                {
                    limit = 24;
                    // Card 2 covers offsets 16 to 23. DI_17 is 8 * 2 + 0 = 16.
                    set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 2 + 0), "DI_17");
                    set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 2 + 1), "DI_18");
                    set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 2 + 2), "DI_19");
                    set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 2 + 3), "DI_20");
                    set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 2 + 4), "DI_21");
                    set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 2 + 5), "DI_22");
                    set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 2 + 6), "DI_23");
                    set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 2 + 7), "DI_24");
                    if ((N_RMIX + N_EU16) > 2)
                    {
                        limit = 32;
                        // Card 3 covers offsets 24 to 31 and is reached only with a sum of at
                        // least 3.
                        set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 3 + 0), "DI_25");
                        set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 3 + 1), "DI_26");
                        set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 3 + 2), "DI_27");
                        set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 3 + 3), "DI_28");
                        set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 3 + 4), "DI_29");
                        set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 3 + 5), "DI_30");
                        set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 3 + 6), "DI_31");
                        set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 3 + 7), "DI_32");
                        if ((N_RMIX + N_EU16) > 3)
                        {
                            limit = 40;
                            // Card 4 covers offsets 32 to 39 and needs a sum of at least 4.
                            set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 4 + 0), "DI_33");
                            set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 4 + 1), "DI_34");
                            set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 4 + 2), "DI_35");
                            set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 4 + 3), "DI_36");
                            set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 4 + 4), "DI_37");
                            set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 4 + 5), "DI_38");
                            set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 4 + 6), "DI_39");
                            set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 4 + 7), "DI_40");
                            // A sum of 5 or more reaches this last level and names DI_41 to DI_48,
                            // the sixth bank. With limit then 48, the closing loop has nothing
                            // left to blank.
                            if ((N_RMIX + N_EU16) > 4)
                            {
                                limit = 48;
                                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 5 + 0), "DI_41");
                                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 5 + 1), "DI_42");
                                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 5 + 2), "DI_43");
                                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 5 + 3), "DI_44");
                                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 5 + 4), "DI_45");
                                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 5 + 5), "DI_46");
                                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 5 + 6), "DI_47");
                                set_var_name((VT_DIGITAL_IN_ADDRESS + 8 * 5 + 7), "DI_48");
                            }
                        }
                    }
                }

                // The tail loop blanks offsets limit to 47, which are the banks of cards that are
                // absent. With a sum of 2, limit is 24 and DI_25 to DI_48 are cleared. The loop
                // sits inside the expansion branch, so with a sum of zero it never runs and
                // offsets 8 to 47 are not written here.
                while ((UInt32)(limit) < (UInt32)(48)) { set_var_name((VT_DIGITAL_IN_ADDRESS + (UInt32)(limit)), ""); limit += 1; }
            }

            //OUTPUTS
            //default
            limit = 8;
            // Each digital output gets three names at the same channel offset: the output bit, a
            // _TON counter under VVVV_CONTATORE_ENERGIA_DO_SECONDI and a _KWH counter under
            // VVVV_CONTATORE_ENERGIA_EROGATA. All three bases are indexed the same way here, one
            // slot per output.
            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 0 + 0), "DO_01");
            // The seconds counter for DO_01 is slot 0 of its base, the same index as the output
            // bit it goes with.
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 0), "DO_01_TON");
            // The _KWH counter is slot 0 of VVVV_CONTATORE_ENERGIA_EROGATA. The per-PID heating
            // and cooling counters further down use their own _PID_H and _PID_C bases instead.
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 0), "DO_01_KWH");

            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 0 + 1), "DO_02");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 1), "DO_02_TON");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 1), "DO_02_KWH");

            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 0 + 2), "DO_03");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 2), "DO_03_TON");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 2), "DO_03_KWH");

            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 0 + 3), "DO_04");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 3), "DO_04_TON");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 3), "DO_04_KWH");

            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 0 + 4), "DO_05");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 4), "DO_05_TON");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 4), "DO_05_KWH");

            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 0 + 5), "DO_06");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 5), "DO_06_TON");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 5), "DO_06_KWH");

            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 0 + 6), "DO_07");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 6), "DO_07_TON");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 6), "DO_07_KWH");

            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 0 + 7), "DO_08");
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 7), "DO_08_TON");
            // DO_08 closes the base card at offset 7 in all three bases.
            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 7), "DO_08_KWH");

            // Bits 1 to 4 of input bank 23 are named for the four alarm clocks on every
            // configuration type. Together with the FUNCT names on TC3850, they fill bits 1 to 7
            // of that bank. This method does not name bit 0.
            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 8 * 23 + 1), "ALARM_CLK1_SET");
            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 8 * 23 + 2), "ALARM_CLK2_SET");
            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 8 * 23 + 3), "ALARM_CLK3_SET");
            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 8 * 23 + 4), "ALARM_CLK4_SET");

            // On TC3850 the LED names go to bits 5 to 7 of output bank 31. That is offset 8 * 31 +
            // 5 = 253 up to 255 from VT_DIGITAL_OUT_ADDRESS, far above the 48 expansion outputs.
            if (VarGlo.vp.CFG_TYPE == C850_Cfg.TC3850) {
                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 31 + 5), "LED_F1");
                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 31 + 6), "LED_F2");
                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 31 + 7), "LED_F3");
            }

            //se c'e il multibit
            if ((N_RMIX + N_EU16) != 0)
            {
                // The output ladder repeats the input ladder with the same N_RMIX + N_EU16
                // thresholds, so inputs and outputs grow by the same number of banks. limit again
                // records the first unnamed output offset.
                limit = 16;
                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 1 + 0), "DO_09");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 1 + 0), "DO_09_TON");
                // Expansion outputs continue the same counter numbering. DO_09_KWH is slot 8 of
                // the _EROGATA base, right after DO_08_KWH.
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 1 + 0), "DO_09_KWH");

                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 1 + 1), "DO_10");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 1 + 1), "DO_10_TON");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 1 + 1), "DO_10_KWH");

                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 1 + 2), "DO_11");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 1 + 2), "DO_11_TON");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 1 + 2), "DO_11_KWH");

                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 1 + 3), "DO_12");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 1 + 3), "DO_12_TON");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 1 + 3), "DO_12_KWH");

                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 1 + 4), "DO_13");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 1 + 4), "DO_13_TON");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 1 + 4), "DO_13_KWH");

                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 1 + 5), "DO_14");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 1 + 5), "DO_14_TON");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 1 + 5), "DO_14_KWH");

                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 1 + 6), "DO_15");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 1 + 6), "DO_15_TON");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 1 + 6), "DO_15_KWH");

                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 1 + 7), "DO_16");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 1 + 7), "DO_16_TON");
                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 1 + 7), "DO_16_KWH");

                // With a sum of exactly 1, the ladder stops after card 1 and limit stays 16. The
                // closing loop then blanks output offsets 16 to 47.
                if ((N_RMIX + N_EU16) > 1)
                {
                    // Output card 2 uses offsets 16 to 23 in all three bases. limit 24 marks the
                    // first offset left for the closing loop.
                    limit = 24;
                    set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 2 + 0), "DO_17");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 2 + 0), "DO_17_TON");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 2 + 0), "DO_17_KWH");

                    set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 2 + 1), "DO_18");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 2 + 1), "DO_18_TON");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 2 + 1), "DO_18_KWH");

                    set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 2 + 2), "DO_19");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 2 + 2), "DO_19_TON");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 2 + 2), "DO_19_KWH");

                    set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 2 + 3), "DO_20");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 2 + 3), "DO_20_TON");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 2 + 3), "DO_20_KWH");

                    set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 2 + 4), "DO_21");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 2 + 4), "DO_21_TON");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 2 + 4), "DO_21_KWH");

                    set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 2 + 5), "DO_22");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 2 + 5), "DO_22_TON");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 2 + 5), "DO_22_KWH");

                    set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 2 + 6), "DO_23");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 2 + 6), "DO_23_TON");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 2 + 6), "DO_23_KWH");

                    set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 2 + 7), "DO_24");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 2 + 7), "DO_24_TON");
                    set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 2 + 7), "DO_24_KWH");

                    if ((N_RMIX + N_EU16) > 2)
                    {
                        // Card 3 uses offsets 24 to 31. DO_30 is 8 * 3 + 5 = 29.
                        limit = 32;
                        set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 3 + 0), "DO_25");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 3 + 0), "DO_25_TON");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 3 + 0), "DO_25_KWH");

                        set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 3 + 1), "DO_26");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 3 + 1), "DO_26_TON");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 3 + 1), "DO_26_KWH");

                        set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 3 + 2), "DO_27");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 3 + 2), "DO_27_TON");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 3 + 2), "DO_27_KWH");

                        set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 3 + 3), "DO_28");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 3 + 3), "DO_28_TON");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 3 + 3), "DO_28_KWH");

                        set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 3 + 4), "DO_29");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 3 + 4), "DO_29_TON");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 3 + 4), "DO_29_KWH");

                        set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 3 + 5), "DO_30");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 3 + 5), "DO_30_TON");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 3 + 5), "DO_30_KWH");

                        set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 3 + 6), "DO_31");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 3 + 6), "DO_31_TON");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 3 + 6), "DO_31_KWH");

                        set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 3 + 7), "DO_32");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 3 + 7), "DO_32_TON");
                        set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 3 + 7), "DO_32_KWH");

                        if ((N_RMIX + N_EU16) > 3)
                        {
                            // Card 4 uses offsets 32 to 39 and needs a sum of at least 4.
                            limit = 40;
                            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 4 + 0), "DO_33");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 4 + 0), "DO_33_TON");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 4 + 0), "DO_33_KWH");

                            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 4 + 1), "DO_34");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 4 + 1), "DO_34_TON");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 4 + 1), "DO_34_KWH");

                            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 4 + 2), "DO_35");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 4 + 2), "DO_35_TON");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 4 + 2), "DO_35_KWH");

                            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 4 + 3), "DO_36");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 4 + 3), "DO_36_TON");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 4 + 3), "DO_36_KWH");

                            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 4 + 4), "DO_37");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 4 + 4), "DO_37_TON");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 4 + 4), "DO_37_KWH");

                            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 4 + 5), "DO_38");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 4 + 5), "DO_38_TON");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 4 + 5), "DO_38_KWH");

                            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 4 + 6), "DO_39");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 4 + 6), "DO_39_TON");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 4 + 6), "DO_39_KWH");

                            set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 4 + 7), "DO_40");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 4 + 7), "DO_40_TON");
                            set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 4 + 7), "DO_40_KWH");

                            if ((N_RMIX + N_EU16) > 4)
                            {
                                // Card 5 uses offsets 40 to 47, the last output bank the ladder
                                // can name. limit 48 leaves the closing loop with nothing to do.
                                limit = 48;
                                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 5 + 0), "DO_41");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 5 + 0), "DO_41_TON");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 5 + 0), "DO_41_KWH");

                                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 5 + 1), "DO_42");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 5 + 1), "DO_42_TON");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 5 + 1), "DO_42_KWH");

                                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 5 + 2), "DO_43");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 5 + 2), "DO_43_TON");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 5 + 2), "DO_43_KWH");

                                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 5 + 3), "DO_44");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 5 + 3), "DO_44_TON");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 5 + 3), "DO_44_KWH");

                                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 5 + 4), "DO_45");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 5 + 4), "DO_45_TON");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 5 + 4), "DO_45_KWH");

                                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 5 + 5), "DO_46");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 5 + 5), "DO_46_TON");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 5 + 5), "DO_46_KWH");

                                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 5 + 6), "DO_47");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 5 + 6), "DO_47_TON");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 5 + 6), "DO_47_KWH");

                                set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + 8 * 5 + 7), "DO_48");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_DO_SECONDI + 8 * 5 + 7), "DO_48_TON");
                                set_var_name((UInt32)(VVVV_CONTATORE_ENERGIA_EROGATA + 8 * 5 + 7), "DO_48_KWH");
                            }
                        }
                    }
                }
            }

            // Unlike the input tail loop, this loop is outside the expansion branch, so a
            // base-only configuration with limit 8 blanks output offsets 8 to 47. Only the output
            // bit names are blanked. This loop does not write the _TON and _KWH counter names of
            // those channels.
            while ((UInt32)(limit) < (UInt32)(48)) { set_var_name((UInt32)(C850_Cfg.VT_DIGITAL_OUT_ADDRESS + (UInt32)(limit)), ""); limit += 1; }

            //analog out
            limit = 2;
            // Analog outputs come two per card: AO_01 and AO_02 on the base, then two more for
            // each N_RMIX level, up to AO_08 when N_RMIX is 3 or more. N_EU16 plays no part here.
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_ADDRESS + 0), "AO_01");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_ADDRESS + 1), "AO_02");
            //se c'e il multibit
            if (N_RMIX != 0)
            {
                limit = 4;
                // AO_03 and AO_04 are offsets 2 and 3, the two outputs of the first N_RMIX level.
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_ADDRESS + 2), "AO_03");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_ADDRESS + 3), "AO_04");

                if (N_RMIX > 1)
                {
                    // Level 2 sets limit to 6 and names offsets 4 and 5.
                    limit = 6;
                    set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_ADDRESS + 4), "AO_05");
                    set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_ADDRESS + 5), "AO_06");
                    if (N_RMIX > 2)
                    {
                        // Level 3, reached when N_RMIX is 3 or more, names offsets 6 and 7. It is
                        // the deepest level, so no analog output above AO_08 is named.
                        limit = 8;
                        set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_ADDRESS + 6), "AO_07");
                        set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_ADDRESS + 7), "AO_08");
                    }
                }
            }
            // The blanking bound here is 4. With N_RMIX of zero, limit is 2 and offsets 2 and 3
            // are blanked. With any N_RMIX above zero, limit is already 4 or more and the loop
            // does not run, so offsets 4 to 7 are not written by it.
            while ((UInt32)(limit) < (UInt32)(4)) { set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_ADDRESS + (UInt32)(limit)), ""); limit += 1; }

            //PID input
            //default
            limit = 4;
            // Analog inputs come four per card, and each card also brings two TA inputs under
            // VVVV_VT_TA_IN_ADDRESS. AI_n is offset n - 1 of the analog input base.
            set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 0), "AI_01");
            set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 1), "AI_02");
            set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 2), "AI_03");
            set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 3), "AI_04");
            // TA_1 and TA_2 belong to the base card. The TA base is separate, so TA_n is offset n
            // - 1 there and is not interleaved with the AI offsets.
            set_var_name((UInt32)(VVVV_VT_TA_IN_ADDRESS + 0), "TA_1");
            set_var_name((UInt32)(VVVV_VT_TA_IN_ADDRESS + 1), "TA_2");
            //ingressi
            //se c'e il multibit
            if (N_RMIX != 0)
            {
                // Each N_RMIX level adds four AI names and two TA names. limit grows in steps of
                // four (8, 12, 16) and counts only AI offsets.
                limit = 8;
                set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 4), "AI_05");
                set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 5), "AI_06");
                set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 6), "AI_07");
                set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 7), "AI_08");
                set_var_name((UInt32)(VVVV_VT_TA_IN_ADDRESS + 2), "TA_3");
                set_var_name((UInt32)(VVVV_VT_TA_IN_ADDRESS + 3), "TA_4");

                // With N_RMIX of 2, AI_01 to AI_12 and TA_1 to TA_6 are named and limit ends at
                // 12.
                if (N_RMIX > 1)
                {
                    limit = 12;
                    set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 8), "AI_09");
                    set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 9), "AI_10");
                    set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 10), "AI_11");
                    set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 11), "AI_12");
                    set_var_name((UInt32)(VVVV_VT_TA_IN_ADDRESS + 4), "TA_5");
                    set_var_name((UInt32)(VVVV_VT_TA_IN_ADDRESS + 5), "TA_6");

                    if (N_RMIX > 2)
                    {
                        // N_RMIX of 3 or more names up to AI_16 and TA_8. limit 16 means the
                        // closing loop writes nothing.
                        limit = 16;
                        set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 12), "AI_13");
                        set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 13), "AI_14");
                        set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 14), "AI_15");
                        set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + 15), "AI_16");
                        set_var_name((UInt32)(VVVV_VT_TA_IN_ADDRESS + 6), "TA_7");
                        set_var_name((UInt32)(VVVV_VT_TA_IN_ADDRESS + 7), "TA_8");
                    }
                }
            }
            // The tail loop blanks AI offsets limit to 15, for example 4 to 15 when N_RMIX is
            // zero. TA offsets are not blanked here, so TA_3 to TA_8 are written only when their
            // level is present.
            while ((UInt32)(limit) < (UInt32)(16)) { set_var_name((UInt32)(VVVV_VT_ANALOG_IN_ADDRESS + (UInt32)(limit)), ""); limit += 1; }

            //MANUAL SETPOINT
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 0), "MANUAL_SP1_TMPL");
            // Manual setpoints come in blocks of four. Offsets 0 to 3 carry the _TMPL suffix, and
            // program p uses offsets 4 * p to 4 * p + 3, so setpoint s of program p is at 4 * p +
            // s - 1. For example, MANUAL_SP3_PRG2 is 8 + 2 = 10.
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 1), "MANUAL_SP2_TMPL");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 2), "MANUAL_SP3_TMPL");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 3), "MANUAL_SP4_TMPL");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 4), "MANUAL_SP1_PRG1");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 5), "MANUAL_SP2_PRG1");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 6), "MANUAL_SP3_PRG1");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 7), "MANUAL_SP4_PRG1");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 8), "MANUAL_SP1_PRG2");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 9), "MANUAL_SP2_PRG2");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 10), "MANUAL_SP3_PRG2");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 11), "MANUAL_SP4_PRG2");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 12), "MANUAL_SP1_PRG3");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 13), "MANUAL_SP2_PRG3");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 14), "MANUAL_SP3_PRG3");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 15), "MANUAL_SP4_PRG3");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 16), "MANUAL_SP1_PRG4");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 17), "MANUAL_SP2_PRG4");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 18), "MANUAL_SP3_PRG4");
            set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 19), "MANUAL_SP4_PRG4");
            // Programs 5 to 8 get setpoint names only when VarGlo.t3850() is true. On other types,
            // offsets 20 to 35 are not written by this method.
            if (VarGlo.t3850())
            {
                // PRG5 starts at offset 20, which is 4 * p + s - 1 with p = 5 and s = 1. PRG8 ends
                // at offset 35.
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 20), "MANUAL_SP1_PRG5");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 21), "MANUAL_SP2_PRG5");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 22), "MANUAL_SP3_PRG5");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 23), "MANUAL_SP4_PRG5");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 24), "MANUAL_SP1_PRG6");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 25), "MANUAL_SP2_PRG6");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 26), "MANUAL_SP3_PRG6");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 27), "MANUAL_SP4_PRG6");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 28), "MANUAL_SP1_PRG7");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 29), "MANUAL_SP2_PRG7");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 30), "MANUAL_SP3_PRG7");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 31), "MANUAL_SP4_PRG7");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 32), "MANUAL_SP1_PRG8");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 33), "MANUAL_SP2_PRG8");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 34), "MANUAL_SP3_PRG8");
                set_var_name((UInt32)(VVVV_VT_ANALOG_OUT_MANUAL_SP_VALUE + 35), "MANUAL_SP4_PRG8");
            }

            //PID alarm variables
            limit = 4 * 4 * 12;//default
            // PID alarm bits live in the digital input area starting at offset 4 * 4 * 12 = 192,
            // with four bits per PID. Alarm k of PID n is at 192 + 4 * (n - 1) + k - 1, so
            // PID_06_AL_3 is 192 + 20 + 2 = 214. Names are added in groups of four PIDs, gated by
            // CFG_PID_MAX_NUMBER being above 0, 4, 8 and 12.
            if (CFG_PID_MAX_NUMBER != 0)
            {        //(1)PID
                // limit moves to the end of the named range: 208 after the first group, then 224,
                // 240 and 256, written as 4 * 4 * 13 up to 4 * 4 * 16.
                limit = 4 * 4 * 13;
                // The first group names the alarm bits of PID_01 to PID_04 at offsets 192 to 207.
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 0), "PID_01_AL_1");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 1), "PID_01_AL_2");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 2), "PID_01_AL_3");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 3), "PID_01_AL_4");
                // PID_02 starts four bits after PID_01, at offset 196.
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4), "PID_02_AL_1");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 5), "PID_02_AL_2");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 6), "PID_02_AL_3");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 7), "PID_02_AL_4");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 8), "PID_03_AL_1");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 9), "PID_03_AL_2");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 10), "PID_03_AL_3");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 11), "PID_03_AL_4");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 12), "PID_04_AL_1");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 13), "PID_04_AL_2");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 14), "PID_04_AL_3");
                set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 15), "PID_04_AL_4");

                // Each group also names four PID out-of-range alarms, four AI out-of-range alarms
                // and four active-setpoint variables. All of them are indexed from 0 upward by PID
                // number minus one.
                set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 0), "PID_01_RANGE_OUT");
                set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 1), "PID_02_RANGE_OUT");
                set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 2), "PID_03_RANGE_OUT");
                set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 3), "PID_04_RANGE_OUT");

                // The AI range alarm names here follow the PID count groups, not the N_RMIX level
                // that names the AI channels themselves.
                set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 0), "AI_01_RANGE_OUT");
                set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 1), "AI_02_RANGE_OUT");
                set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 2), "AI_03_RANGE_OUT");
                set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 3), "AI_04_RANGE_OUT");

                set_var_name((UInt32)(VVVV_ACTIVE_SP + 0), "SSP_ACTIVE_01");
                set_var_name((UInt32)(VVVV_ACTIVE_SP + 1), "SSP_ACTIVE_02");
                set_var_name((UInt32)(VVVV_ACTIVE_SP + 2), "SSP_ACTIVE_03");
                set_var_name((UInt32)(VVVV_ACTIVE_SP + 3), "SSP_ACTIVE_04");

                // Because the test is > 4, a CFG_PID_MAX_NUMBER of 5 names all of PIDs 5 to 8 in
                // this section. The per-PID section further down names only PID 5 and blanks PIDs
                // 6 to 8.
                if (CFG_PID_MAX_NUMBER > 4)
                {  //(2)PID
                    limit = 4 * 4 * 14;
                    // The second group runs from 192 + 16 = 208 for PID_05_AL_1 up to 192 + 31 =
                    // 223 for PID_08_AL_4.
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 4 + 0), "PID_05_AL_1");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 4 + 1), "PID_05_AL_2");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 4 + 2), "PID_05_AL_3");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 4 + 3), "PID_05_AL_4");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 5 + 0), "PID_06_AL_1");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 5 + 1), "PID_06_AL_2");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 5 + 2), "PID_06_AL_3");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 5 + 3), "PID_06_AL_4");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 6 + 0), "PID_07_AL_1");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 6 + 1), "PID_07_AL_2");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 6 + 2), "PID_07_AL_3");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 6 + 3), "PID_07_AL_4");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 7 + 0), "PID_08_AL_1");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 7 + 1), "PID_08_AL_2");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 7 + 2), "PID_08_AL_3");
                    set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 7 + 3), "PID_08_AL_4");
                    // Range and active-setpoint names for PIDs 5 to 8 use offset 4 + i with i from
                    // 0 to 3, so PID_07_RANGE_OUT is slot 6.
                    set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 4 + 0), "PID_05_RANGE_OUT");
                    set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 4 + 1), "PID_06_RANGE_OUT");
                    set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 4 + 2), "PID_07_RANGE_OUT");
                    set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 4 + 3), "PID_08_RANGE_OUT");

                    set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 4 + 0), "AI_05_RANGE_OUT");
                    set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 4 + 1), "AI_06_RANGE_OUT");
                    set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 4 + 2), "AI_07_RANGE_OUT");
                    set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 4 + 3), "AI_08_RANGE_OUT");

                    set_var_name((UInt32)(VVVV_ACTIVE_SP + 4 + 0), "SSP_ACTIVE_05");
                    set_var_name((UInt32)(VVVV_ACTIVE_SP + 4 + 1), "SSP_ACTIVE_06");
                    set_var_name((UInt32)(VVVV_ACTIVE_SP + 4 + 2), "SSP_ACTIVE_07");
                    set_var_name((UInt32)(VVVV_ACTIVE_SP + 4 + 3), "SSP_ACTIVE_08");

                    // The third group needs a count above 8, so a count of 9 already names all of
                    // PIDs 9 to 12 in this section.
                    if (CFG_PID_MAX_NUMBER > 8)
                    {  //(3)PID
                        limit = 4 * 4 * 15;
                        // The third group runs from PID_09_AL_1 at 192 + 32 = 224 through
                        // PID_12_AL_4 at 239.
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 8 + 0), "PID_09_AL_1");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 8 + 1), "PID_09_AL_2");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 8 + 2), "PID_09_AL_3");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 8 + 3), "PID_09_AL_4");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 9 + 0), "PID_10_AL_1");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 9 + 1), "PID_10_AL_2");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 9 + 2), "PID_10_AL_3");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 9 + 3), "PID_10_AL_4");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 10 + 0), "PID_11_AL_1");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 10 + 1), "PID_11_AL_2");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 10 + 2), "PID_11_AL_3");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 10 + 3), "PID_11_AL_4");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 11 + 0), "PID_12_AL_1");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 11 + 1), "PID_12_AL_2");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 11 + 2), "PID_12_AL_3");
                        set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 11 + 3), "PID_12_AL_4");
                        set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 8 + 0), "PID_09_RANGE_OUT");
                        set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 8 + 1), "PID_10_RANGE_OUT");
                        set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 8 + 2), "PID_11_RANGE_OUT");
                        set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 8 + 3), "PID_12_RANGE_OUT");
                        // Offsets written as 4 + 4 + i are simply 8 to 11, the third block of
                        // four.
                        set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 4 + 4 + 0), "AI_09_RANGE_OUT");
                        set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 4 + 4 + 1), "AI_10_RANGE_OUT");
                        set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 4 + 4 + 2), "AI_11_RANGE_OUT");
                        set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 4 + 4 + 3), "AI_12_RANGE_OUT");

                        set_var_name((UInt32)(VVVV_ACTIVE_SP + 4 + 4 + 0), "SSP_ACTIVE_09");
                        set_var_name((UInt32)(VVVV_ACTIVE_SP + 4 + 4 + 1), "SSP_ACTIVE_10");
                        set_var_name((UInt32)(VVVV_ACTIVE_SP + 4 + 4 + 2), "SSP_ACTIVE_11");
                        set_var_name((UInt32)(VVVV_ACTIVE_SP + 4 + 4 + 3), "SSP_ACTIVE_12");

                        if (CFG_PID_MAX_NUMBER > 12)
                        {  //(4)PID
                            limit = 4 * 4 * 16;
                            // The fourth and last group covers offsets 240 to 255 for PIDs 13 to
                            // 16. A count above 16 names nothing more here.
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 12 + 0), "PID_13_AL_1");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 12 + 1), "PID_13_AL_2");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 12 + 2), "PID_13_AL_3");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 12 + 3), "PID_13_AL_4");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 13 + 0), "PID_14_AL_1");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 13 + 1), "PID_14_AL_2");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 13 + 2), "PID_14_AL_3");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 13 + 3), "PID_14_AL_4");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 14 + 0), "PID_15_AL_1");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 14 + 1), "PID_15_AL_2");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 14 + 2), "PID_15_AL_3");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 14 + 3), "PID_15_AL_4");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 15 + 0), "PID_16_AL_1");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 15 + 1), "PID_16_AL_2");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 15 + 2), "PID_16_AL_3");
                            set_var_name((UInt32)(VT_DIGITAL_IN_ADDRESS + 4 * 4 * 12 + 4 * 15 + 3), "PID_16_AL_4");
                            set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 12 + 0), "PID_13_RANGE_OUT");
                            set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 12 + 1), "PID_14_RANGE_OUT");
                            set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 12 + 2), "PID_15_RANGE_OUT");
                            set_var_name((UInt32)(VVVV_VT_ALARM_PID_OUT_RANGE + 12 + 3), "PID_16_RANGE_OUT");

                            // 4 + 4 + 4 + i equals 12 + i, the fourth block of four for the AI
                            // range and active-setpoint names.
                            set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 4 + 4 + 4 + 0), "AI_13_RANGE_OUT");
                            set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 4 + 4 + 4 + 1), "AI_14_RANGE_OUT");
                            set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 4 + 4 + 4 + 2), "AI_15_RANGE_OUT");
                            set_var_name((UInt32)(VVVV_VT_ALARM_AI_OUT_RANGE + 4 + 4 + 4 + 3), "AI_16_RANGE_OUT");

                            set_var_name((UInt32)(VVVV_ACTIVE_SP + 4 + 4 + 4 + 0), "SSP_ACTIVE_13");
                            set_var_name((UInt32)(VVVV_ACTIVE_SP + 4 + 4 + 4 + 1), "SSP_ACTIVE_14");
                            set_var_name((UInt32)(VVVV_ACTIVE_SP + 4 + 4 + 4 + 2), "SSP_ACTIVE_15");
                            set_var_name((UInt32)(VVVV_ACTIVE_SP + 4 + 4 + 4 + 3), "SSP_ACTIVE_16");
                        }
                    }
                }
            }
            // The tail loop blanks offsets from limit up to 255, measured from
            // VVVV_VT_DIGITAL_IN_ADDRESS, the base this loop uses. With CFG_PID_MAX_NUMBER of zero
            // it starts at 192 and covers all 64 alarm slots. With four groups named, limit is 256
            // and it does not run.
            while ((UInt32)(limit) < (UInt32)(4 * 4 * 16)) { set_var_name((UInt32)(VVVV_VT_DIGITAL_IN_ADDRESS + (UInt32)(limit)), ""); limit += 1; }


            //PROGRAM 1-8 name
            if (VarGlo.vp.CFG_PRG) {
                // Slot names go to literal addresses: name n at 28673 + n and description n at
                // 28683 + n, so Program_3_descr is 28686. CFG_PRG is tested before CFG_REC, so
                // when both flags are set the Program names win.
                set_var_name(28674, "Program_1_name");
                set_var_name(28675, "Program_2_name");
                set_var_name(28676, "Program_3_name");
                set_var_name(28677, "Program_4_name");
                set_var_name(28684, "Program_1_descr");
                set_var_name(28685, "Program_2_descr");
                set_var_name(28686, "Program_3_descr");
                set_var_name(28687, "Program_4_descr");

                // Entries 5 to 8 are named only when VarGlo.t3850() is true, at 28678 to 28681 for
                // names and 28688 to 28691 for descriptions.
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
                }
            }
            else if (VarGlo.vp.CFG_REC)
            {
                // The Record branch uses the same addresses as the Program branch with different
                // text, so the two modes share the same slots.
                set_var_name(28674, "Record_1_name");
                set_var_name(28675, "Record_2_name");
                set_var_name(28676, "Record_3_name");
                set_var_name(28677, "Record_4_name");
                set_var_name(28684, "Record_1_descr");
                set_var_name(28685, "Record_2_descr");
                set_var_name(28686, "Record_3_descr");
                set_var_name(28687, "Record_4_descr");

                if (VarGlo.t3850())
                {
                    // Records 5 to 8 use the same addresses as Programs 5 to 8 and are likewise
                    // limited to t3850.
                    set_var_name(28678, "Record_5_name");
                    set_var_name(28679, "Record_6_name");
                    set_var_name(28680, "Record_7_name");
                    set_var_name(28681, "Record_8_name");

                    set_var_name(28688, "Record_5_descr");
                    set_var_name(28689, "Record_6_descr");
                    set_var_name(28690, "Record_7_descr");
                    set_var_name(28691, "Record_8_descr");
                }
            }
            else
            {
                // With neither flag set, the same addresses get empty names, which clears names
                // left by an earlier call in Program or Record mode. Slots 5 to 8 are cleared only
                // on t3850; on other types they are not touched here.
                set_var_name(28674, "");
                set_var_name(28675, "");
                set_var_name(28676, "");
                set_var_name(28677, "");
                set_var_name(28684, "");
                set_var_name(28685, "");
                set_var_name(28686, "");
                set_var_name(28687, "");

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
                }
            }

            // VVVV_STRING_WORK_NAME is blanked first. Work names 1 to 4 then go to literal
            // addresses 28700 to 28703 on every type.
            set_var_name((UInt32)VVVV_STRING_WORK_NAME, "");
            set_var_name(28700, "Work_Name_1");
            set_var_name(28701, "Work_Name_2");
            set_var_name(28702, "Work_Name_3");
            set_var_name(28703, "Work_Name_4");
            if (VarGlo.t3850()) {
                // On t3850, work names 5 to 8 follow at 28704 to 28707.
                set_var_name(28704, "Work_Name_5");
                set_var_name(28705, "Work_Name_6");
                set_var_name(28706, "Work_Name_7");
                set_var_name(28707, "Work_Name_8");
                // 28708, one past Work_Name_8, gets an empty name, and only on t3850.
                set_var_name(28708, "");
            }

            //INGRESSI USER
            set_var_name(VVVV_USER_IN_ADDRESS + 0, "STATUS_ZERO");
            // User status names run from VVVV_USER_IN_ADDRESS: offset 0 is STATUS_ZERO, offset 1
            // is STATUS_TMP, and STATUS_n is at n + 1, so STATUS_04 is offset 5. STATUS_05 to
            // STATUS_08, at offsets 6 to 9, are added only on t3850.
            set_var_name(VVVV_USER_IN_ADDRESS + 1, "STATUS_TMP");
            set_var_name(VVVV_USER_IN_ADDRESS + 2, "STATUS_01");
            set_var_name(VVVV_USER_IN_ADDRESS + 3, "STATUS_02");
            set_var_name(VVVV_USER_IN_ADDRESS + 4, "STATUS_03");
            set_var_name(VVVV_USER_IN_ADDRESS + 5, "STATUS_04");
            if (VarGlo.t3850()) {
                set_var_name(VVVV_USER_IN_ADDRESS + 6, "STATUS_05");
                set_var_name(VVVV_USER_IN_ADDRESS + 7, "STATUS_06");
                set_var_name(VVVV_USER_IN_ADDRESS + 8, "STATUS_07");
                set_var_name(VVVV_USER_IN_ADDRESS + 9, "STATUS_08");
            }

            // These system alarm names are single variables that do not depend on the card or PID
            // counts. NO_SD_CARD is the one written to a literal address, 45307, instead of a
            // named constant.
            set_var_name(VVVV_VT_ALARM_CAN_ADDRESS, "IO_CABLE_FAULT");
            set_var_name(VVVV_VT_ALARM_IO_WRONG_STATE, "IO_WRONG_STATE");
            set_var_name(VVVV_VT_ALARM_DISK_FULL_ADDRESS, "DISK_FULL_NO_REC");
            set_var_name(45307, "NO_SD_CARD");
            set_var_name(VVVV_VT_ALARM_SIMULATOR, "SIMULATOR_ON");
            set_var_name(VVVV_VT_ALARM_CFG_CHANGE, "HW_CFG_CHANGE");

            // Program commands share one layout. START, RESET, PAUSE, END, SKIP and WAIT each have
            // a base constant, and program n is at base + n - 1, with programs 5 to 8 only on
            // t3850.
            set_var_name(VVVV_FUNCTIONALITY_PRG_START, "START_1");
            set_var_name(VVVV_FUNCTIONALITY_PRG_START + 1, "START_2");
            set_var_name(VVVV_FUNCTIONALITY_PRG_START + 2, "START_3");
            set_var_name(VVVV_FUNCTIONALITY_PRG_START + 3, "START_4");
            if (VarGlo.t3850()) {
                set_var_name(VVVV_FUNCTIONALITY_PRG_START + 4, "START_5");
                set_var_name(VVVV_FUNCTIONALITY_PRG_START + 5, "START_6");
                set_var_name(VVVV_FUNCTIONALITY_PRG_START + 6, "START_7");
                set_var_name(VVVV_FUNCTIONALITY_PRG_START + 7, "START_8");
            }
            // START_ZERO has its own constant instead of an offset from
            // VVVV_FUNCTIONALITY_PRG_START. RESET_ZERO below works the same way.
            set_var_name(VVVV_FUNCTIONALITY_PRG_START_ZERO, "START_ZERO");
            // RESET_n follows the base + n - 1 layout, so RESET_3 is base + 2.
            set_var_name(VVVV_FUNCTIONALITY_PRG_RESET, "RESET_1");
            set_var_name(VVVV_FUNCTIONALITY_PRG_RESET + 1, "RESET_2");
            set_var_name(VVVV_FUNCTIONALITY_PRG_RESET + 2, "RESET_3");
            set_var_name(VVVV_FUNCTIONALITY_PRG_RESET + 3, "RESET_4");
            if (VarGlo.t3850()) {
                set_var_name(VVVV_FUNCTIONALITY_PRG_RESET + 4, "RESET_5");
                set_var_name(VVVV_FUNCTIONALITY_PRG_RESET + 5, "RESET_6");
                set_var_name(VVVV_FUNCTIONALITY_PRG_RESET + 6, "RESET_7");
                set_var_name(VVVV_FUNCTIONALITY_PRG_RESET + 7, "RESET_8");
            }
            set_var_name(VVVV_FUNCTIONALITY_PRG_RESET_ZERO, "RESET_ZERO");
            // PAUSE, END, SKIP and WAIT repeat the four-plus-four layout. Each command makes its
            // own t3850 test, so all of them gain or lose programs 5 to 8 together when
            // VarGlo.t3850() changes.
            set_var_name(VVVV_FUNCTIONALITY_PRG_PAUSE, "PAUSE_1");
            set_var_name(VVVV_FUNCTIONALITY_PRG_PAUSE + 1, "PAUSE_2");
            set_var_name(VVVV_FUNCTIONALITY_PRG_PAUSE + 2, "PAUSE_3");
            set_var_name(VVVV_FUNCTIONALITY_PRG_PAUSE + 3, "PAUSE_4");
            if (VarGlo.t3850()) {
                set_var_name(VVVV_FUNCTIONALITY_PRG_PAUSE + 4, "PAUSE_5");
                set_var_name(VVVV_FUNCTIONALITY_PRG_PAUSE + 5, "PAUSE_6");
                set_var_name(VVVV_FUNCTIONALITY_PRG_PAUSE + 6, "PAUSE_7");
                set_var_name(VVVV_FUNCTIONALITY_PRG_PAUSE + 7, "PAUSE_8");
            }
            // END_n is at base + n - 1. In this method only START and RESET have a ZERO variant.
            set_var_name(VVVV_FUNCTIONALITY_PRG_END, "END_1");
            set_var_name(VVVV_FUNCTIONALITY_PRG_END + 1, "END_2");
            set_var_name(VVVV_FUNCTIONALITY_PRG_END + 2, "END_3");
            set_var_name(VVVV_FUNCTIONALITY_PRG_END + 3, "END_4");
            if (VarGlo.t3850()) {
                set_var_name(VVVV_FUNCTIONALITY_PRG_END + 4, "END_5");
                set_var_name(VVVV_FUNCTIONALITY_PRG_END + 5, "END_6");
                set_var_name(VVVV_FUNCTIONALITY_PRG_END + 6, "END_7");
                set_var_name(VVVV_FUNCTIONALITY_PRG_END + 7, "END_8");
            }
            set_var_name(VVVV_FUNCTIONALITY_PRG_SKIP, "SKIP_1");
            set_var_name(VVVV_FUNCTIONALITY_PRG_SKIP + 1, "SKIP_2");
            set_var_name(VVVV_FUNCTIONALITY_PRG_SKIP + 2, "SKIP_3");
            set_var_name(VVVV_FUNCTIONALITY_PRG_SKIP + 3, "SKIP_4");
            if (VarGlo.t3850()) {
                set_var_name(VVVV_FUNCTIONALITY_PRG_SKIP + 4, "SKIP_5");
                set_var_name(VVVV_FUNCTIONALITY_PRG_SKIP + 5, "SKIP_6");
                set_var_name(VVVV_FUNCTIONALITY_PRG_SKIP + 6, "SKIP_7");
                set_var_name(VVVV_FUNCTIONALITY_PRG_SKIP + 7, "SKIP_8");
            }
            // WAIT_1 to WAIT_8 close the per-program command set.
            set_var_name(VVVV_FUNCTIONALITY_PRG_WAIT, "WAIT_1");
            set_var_name(VVVV_FUNCTIONALITY_PRG_WAIT + 1, "WAIT_2");
            set_var_name(VVVV_FUNCTIONALITY_PRG_WAIT + 2, "WAIT_3");
            set_var_name(VVVV_FUNCTIONALITY_PRG_WAIT + 3, "WAIT_4");
            if (VarGlo.t3850()) {
                set_var_name(VVVV_FUNCTIONALITY_PRG_WAIT + 4, "WAIT_5");
                set_var_name(VVVV_FUNCTIONALITY_PRG_WAIT + 5, "WAIT_6");
                set_var_name(VVVV_FUNCTIONALITY_PRG_WAIT + 6, "WAIT_7");
                set_var_name(VVVV_FUNCTIONALITY_PRG_WAIT + 7, "WAIT_8");
            }

            // Probe fault names follow the analog input levels, not the program count: four on the
            // base and four more for each N_RMIX level, up to PROBE_FAULT_16. There is no else
            // branch, so offsets for absent cards are not blanked here.
            set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT, "PROBE_FAULT_01");
            set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 1, "PROBE_FAULT_02");
            set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 2, "PROBE_FAULT_03");
            set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 3, "PROBE_FAULT_04");
            if (N_RMIX != 0) {
                // N_RMIX of 1 or more adds probe faults 5 to 8 at offsets 4 to 7. The same level
                // also names AI_05 to AI_08 earlier.
                set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 4, "PROBE_FAULT_05");
                set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 5, "PROBE_FAULT_06");
                set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 6, "PROBE_FAULT_07");
                set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 7, "PROBE_FAULT_08");
                if (N_RMIX > 1) {
                    set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 8, "PROBE_FAULT_09");
                    set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 9, "PROBE_FAULT_10");
                    set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 10, "PROBE_FAULT_11");
                    set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 11, "PROBE_FAULT_12");
                    if (N_RMIX > 2) {
                        // N_RMIX of 3 or more reaches PROBE_FAULT_16 at offset 15, the deepest
                        // level.
                        set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 12, "PROBE_FAULT_13");
                        set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 13, "PROBE_FAULT_14");
                        set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 14, "PROBE_FAULT_15");
                        set_var_name(VVVV_FUNCTIONALITY_PROBE_FAULT + 15, "PROBE_FAULT_16");
                    }
                }
            }

            // SUSPEND is one global variable. SUSPEND_1 to SUSPEND_8 are set further down, each
            // with its own constant.
            set_var_name(VVVV_FUNCTIONALITY_PRG_SUSPEND, "SUSPEND");

            // High alarms come four channels per program block. Channel c of program p is at
            // offset 4 * (p - 1) + c - 1, and program 1 has no _P suffix. For example,
            // CH2_ALL_H_P3 is 4 * 2 + 1 = 9.
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX, "CH1_ALL_H");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 1, "CH2_ALL_H");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 2, "CH3_ALL_H");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 3, "CH4_ALL_H");
            // The _P2 suffix marks program 2 at offsets 4 to 7.
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 4, "CH1_ALL_H_P2");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 5, "CH2_ALL_H_P2");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 6, "CH3_ALL_H_P2");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 7, "CH4_ALL_H_P2");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 8, "CH1_ALL_H_P3");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 9, "CH2_ALL_H_P3");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 10, "CH3_ALL_H_P3");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 11, "CH4_ALL_H_P3");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 12, "CH1_ALL_H_P4");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 13, "CH2_ALL_H_P4");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 14, "CH3_ALL_H_P4");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 15, "CH4_ALL_H_P4");
            if (VarGlo.t3850())
            {
                // Programs 5 to 8 need t3850. CH1_ALL_H_P5 is 4 * 4 + 0 = 16, and CH4_ALL_H_P8
                // ends at 31.
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 16, "CH1_ALL_H_P5");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 17, "CH2_ALL_H_P5");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 18, "CH3_ALL_H_P5");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 19, "CH4_ALL_H_P5");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 20, "CH1_ALL_H_P6");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 21, "CH2_ALL_H_P6");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 22, "CH3_ALL_H_P6");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 23, "CH4_ALL_H_P6");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 24, "CH1_ALL_H_P7");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 25, "CH2_ALL_H_P7");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 26, "CH3_ALL_H_P7");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 27, "CH4_ALL_H_P7");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 28, "CH1_ALL_H_P8");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 29, "CH2_ALL_H_P8");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 30, "CH3_ALL_H_P8");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MAX + 31, "CH4_ALL_H_P8");
            }
            // Low alarms mirror the high alarms exactly, with VVVV_FUNCTIONALITY_ALARM_MIN as the
            // base and _L in place of _H.
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN, "CH1_ALL_L");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 1, "CH2_ALL_L");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 2, "CH3_ALL_L");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 3, "CH4_ALL_L");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 4, "CH1_ALL_L_P2");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 5, "CH2_ALL_L_P2");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 6, "CH3_ALL_L_P2");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 7, "CH4_ALL_L_P2");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 8, "CH1_ALL_L_P3");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 9, "CH2_ALL_L_P3");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 10, "CH3_ALL_L_P3");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 11, "CH4_ALL_L_P3");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 12, "CH1_ALL_L_P4");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 13, "CH2_ALL_L_P4");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 14, "CH3_ALL_L_P4");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 15, "CH4_ALL_L_P4");
            if (VarGlo.t3850())
            {
                // Low alarm offsets 16 to 31, for programs 5 to 8, are also gated by t3850.
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 16, "CH1_ALL_L_P5");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 17, "CH2_ALL_L_P5");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 18, "CH3_ALL_L_P5");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 19, "CH4_ALL_L_P5");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 20, "CH1_ALL_L_P6");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 21, "CH2_ALL_L_P6");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 22, "CH3_ALL_L_P6");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 23, "CH4_ALL_L_P6");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 24, "CH1_ALL_L_P7");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 25, "CH2_ALL_L_P7");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 26, "CH3_ALL_L_P7");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 27, "CH4_ALL_L_P7");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 28, "CH1_ALL_L_P8");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 29, "CH2_ALL_L_P8");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 30, "CH3_ALL_L_P8");
                set_var_name(VVVV_FUNCTIONALITY_ALARM_MIN + 31, "CH4_ALL_L_P8");
            }
            // Wait-disable names are one per program at offsets 0 to 3, with offsets 4 to 7 added
            // on t3850.
            set_var_name(VVVV_FUNCTIONALITY_WAIT_DISABLE, "WAIT_HBB_DIS_01");
            set_var_name(VVVV_FUNCTIONALITY_WAIT_DISABLE + 1, "WAIT_HBB_DIS_02");
            set_var_name(VVVV_FUNCTIONALITY_WAIT_DISABLE + 2, "WAIT_HBB_DIS_03");
            set_var_name(VVVV_FUNCTIONALITY_WAIT_DISABLE + 3, "WAIT_HBB_DIS_04");
            if (VarGlo.t3850()) {
                set_var_name(VVVV_FUNCTIONALITY_WAIT_DISABLE + 4, "WAIT_HBB_DIS_05");
                set_var_name(VVVV_FUNCTIONALITY_WAIT_DISABLE + 5, "WAIT_HBB_DIS_06");
                set_var_name(VVVV_FUNCTIONALITY_WAIT_DISABLE + 6, "WAIT_HBB_DIS_07");
                set_var_name(VVVV_FUNCTIONALITY_WAIT_DISABLE + 7, "WAIT_HBB_DIS_08");
            }
            // HBB_n is at VVVV_FUNCTIONALITY_HBB_ALARM + n - 1, one per program, with HBB_05 to
            // HBB_08 only on t3850.
            set_var_name(VVVV_FUNCTIONALITY_HBB_ALARM, "HBB_01");
            set_var_name(VVVV_FUNCTIONALITY_HBB_ALARM + 1, "HBB_02");
            set_var_name(VVVV_FUNCTIONALITY_HBB_ALARM + 2, "HBB_03");
            set_var_name(VVVV_FUNCTIONALITY_HBB_ALARM + 3, "HBB_04");
            if (VarGlo.t3850()) {
                set_var_name(VVVV_FUNCTIONALITY_HBB_ALARM + 4, "HBB_05");
                set_var_name(VVVV_FUNCTIONALITY_HBB_ALARM + 5, "HBB_06");
                set_var_name(VVVV_FUNCTIONALITY_HBB_ALARM + 6, "HBB_07");
                set_var_name(VVVV_FUNCTIONALITY_HBB_ALARM + 7, "HBB_08");
            }
            // These three global flags have no per-program copy and are written on every
            // configuration type.
            set_var_name(VVVV_FUNCTIONALITY_START_ENABLE, "START_ENABLE");
            set_var_name(VVVV_FUNCTIONALITY_ALARM_PRESENT, "ALARM_PRESENT");
            set_var_name(VVVV_FUNCTIONALITY_NEW_ALARM, "NEW_ALARM");

            // Each per-program suspend name uses its own constant instead of an offset from one
            // base, so nothing here relies on those addresses being contiguous.
            set_var_name(VVVV_FUNCTIONALITY_PRG1_SUSPEND, "SUSPEND_1");
            set_var_name(VVVV_FUNCTIONALITY_PRG2_SUSPEND, "SUSPEND_2");
            set_var_name(VVVV_FUNCTIONALITY_PRG3_SUSPEND, "SUSPEND_3");
            set_var_name(VVVV_FUNCTIONALITY_PRG4_SUSPEND, "SUSPEND_4");
            if (VarGlo.t3850()) {
                set_var_name(VVVV_FUNCTIONALITY_PRG5_SUSPEND, "SUSPEND_5");
                set_var_name(VVVV_FUNCTIONALITY_PRG6_SUSPEND, "SUSPEND_6");
                set_var_name(VVVV_FUNCTIONALITY_PRG7_SUSPEND, "SUSPEND_7");
                set_var_name(VVVV_FUNCTIONALITY_PRG8_SUSPEND, "SUSPEND_8");
            }
            // Each of the four weekly clocks has a start constant and a stop constant, named CMD1
            // and CMD2. They share their clock number with the ALARM_CLKn_SET bits named earlier
            // in input bank 23.
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK1_START, "ALARM_CLK1_CMD1");
            // The clocks use separate start and stop constants, so no offset layout is assumed
            // between one clock and the next.
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK1_STOP, "ALARM_CLK1_CMD2");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK2_START, "ALARM_CLK2_CMD1");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK2_STOP, "ALARM_CLK2_CMD2");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK3_START, "ALARM_CLK3_CMD1");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK3_STOP, "ALARM_CLK3_CMD2");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK4_START, "ALARM_CLK4_CMD1");
            set_var_name(VVVV_FUNCTIONALITY_WEEKLY_CLOCK4_STOP, "ALARM_CLK4_CMD2");

            // Manual setpoint selectors are one per program, numbered like the MANUAL_SPs_PRGp
            // setpoint blocks named earlier.
            set_var_name(VVVV_FUNCTIONALITY_PROGRAM1_MANUAL_SP_SELECTOR, "MANUAL_SEL_1");
            set_var_name(VVVV_FUNCTIONALITY_PROGRAM2_MANUAL_SP_SELECTOR, "MANUAL_SEL_2");
            set_var_name(VVVV_FUNCTIONALITY_PROGRAM3_MANUAL_SP_SELECTOR, "MANUAL_SEL_3");
            set_var_name(VVVV_FUNCTIONALITY_PROGRAM4_MANUAL_SP_SELECTOR, "MANUAL_SEL_4");

            if (VarGlo.t3850()) {
                // Selectors 5 to 8 each have their own constant and are written only on t3850. On
                // other types this method does not write those slots.
                set_var_name(VVVV_FUNCTIONALITY_PROGRAM5_MANUAL_SP_SELECTOR, "MANUAL_SEL_5");
                set_var_name(VVVV_FUNCTIONALITY_PROGRAM6_MANUAL_SP_SELECTOR, "MANUAL_SEL_6");
                set_var_name(VVVV_FUNCTIONALITY_PROGRAM7_MANUAL_SP_SELECTOR, "MANUAL_SEL_7");
                set_var_name(VVVV_FUNCTIONALITY_PROGRAM8_MANUAL_SP_SELECTOR, "MANUAL_SEL_8");
            }

            // From here on, each PID n from 1 to 16 is handled on its own. When CFG_PID_MAX_NUMBER
            // is at least n, its ten variables get names. Otherwise the same addresses are
            // blanked, so lowering the count between calls clears the names of the dropped PIDs.
            if (CFG_PID_MAX_NUMBER != 0)
            {
                //PID 1
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 0, "PID_01_AL_THR_1");
                // Thresholds are four per PID: threshold k of PID n is at VVVV_PID_SOGLIA_ALLARME
                // + 4 * (n - 1) + k - 1. The other six variables use offset n - 1 from their own
                // bases.
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 1, "PID_01_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 2, "PID_01_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 3, "PID_01_AL_THR_4");
                // PID_01_MAN, PID_01_SP, both energy counters, the manual power and the enable are
                // all slot 0 of their bases. PID n uses slot n - 1 in each.
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL, "PID_01_MAN");
                set_var_name(VVVV_PID_SP, "PID_01_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H, "PIDH_01_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C, "PIDC_01_KWH");
                // VVVV_THERMO_HT_PID_MANUAL_POWER slots 0 to 15 receive the PID_MAN_POW names. The
                // PRO_RET_FUNCT_REGISTER_COMMA entries set to 1 further down are indexed from
                // VVVV_THERMO_HT_PID_MANUAL_POWER_OFFSET instead.
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER, "PID_MAN_POW_01");
                set_var_name(VVVV_PID_ENABLE, "PID_01_EN");
            }
            else
            {
                // The else loop walks the same four threshold offsets as the named branch: 0 to 3
                // here, and 4 * (n - 1) to 4 * (n - 1) + 3 in general.
                for (UInt32 index = 0; index <= 3; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                // Blanking covers the same six single variables as the named branch. Every address
                // a PID can own is therefore written on every call, either with a name or empty.
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL, "");
                set_var_name(VVVV_PID_SP, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER, "");
                set_var_name(VVVV_PID_ENABLE, "");
            }
            // Each test is CFG_PID_MAX_NUMBER > n - 1. A count of 2 names PIDs 1 and 2 and blanks
            // PIDs 3 to 16.
            if (CFG_PID_MAX_NUMBER > 1)
            {
                // PID 2 thresholds take offsets 4 to 7.
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4, "PID_02_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 5, "PID_02_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 6, "PID_02_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 7, "PID_02_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 1, "PID_02_MAN");
                set_var_name(VVVV_PID_SP + 1, "PID_02_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 1, "PIDH_02_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 1, "PIDC_02_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 1, "PID_MAN_POW_02");
                set_var_name(VVVV_PID_ENABLE + 1, "PID_02_EN");
            }
            else
            {
                // With CFG_PID_MAX_NUMBER of 0 or 1, offsets 4 to 7 are blanked.
                for (UInt32 index = 4; index <= 7; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 1, "");
                set_var_name(VVVV_PID_SP + 1, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 1, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 1, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 1, "");
                set_var_name(VVVV_PID_ENABLE + 1, "");
            }
            if (CFG_PID_MAX_NUMBER > 2)
            {
                // PID 3 thresholds start at 4 * 2 = 8 and take offsets 8 to 11.
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 8, "PID_03_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 9, "PID_03_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 10, "PID_03_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 11, "PID_03_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 2, "PID_03_MAN");
                set_var_name(VVVV_PID_SP + 2, "PID_03_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 2, "PIDH_03_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 2, "PIDC_03_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 2, "PID_MAN_POW_03");
                set_var_name(VVVV_PID_ENABLE + 2, "PID_03_EN");
            }
            else
            {
                for (UInt32 index = 8; index <= 11; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 2, "");
                set_var_name(VVVV_PID_SP + 2, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 2, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 2, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 2, "");
                set_var_name(VVVV_PID_ENABLE + 2, "");
            }
            // A count of 3 stops naming after PID 3, and every later block takes its else branch.
            if (CFG_PID_MAX_NUMBER > 3)
            {
                // PID 4 thresholds take offsets 12 to 15.
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 12, "PID_04_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 13, "PID_04_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 14, "PID_04_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 15, "PID_04_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 3, "PID_04_MAN");
                set_var_name(VVVV_PID_SP + 3, "PID_04_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 3, "PIDH_04_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 3, "PIDC_04_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 3, "PID_MAN_POW_04");
                set_var_name(VVVV_PID_ENABLE + 3, "PID_04_EN");
            }
            else
            {
                for (UInt32 index = 12; index <= 15; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 3, "");
                set_var_name(VVVV_PID_SP + 3, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 3, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 3, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 3, "");
                set_var_name(VVVV_PID_ENABLE + 3, "");
            }
            // Take CFG_PID_MAX_NUMBER = 5. Here PIDs 1 to 5 are named and PIDs 6 to 16 are
            // blanked. The alarm-bit section above, which works in groups of four, named all of
            // PIDs 5 to 8.
            if (CFG_PID_MAX_NUMBER > 4)
            {
                // PID 5 threshold offsets are written as 4 + 12 to 4 + 15, which equals 16 to 19.
                // This continues the four-per-PID layout, and the else loop below uses 16 to 19
                // directly.
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 12, "PID_05_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 13, "PID_05_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 14, "PID_05_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 15, "PID_05_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 4, "PID_05_MAN");
                set_var_name(VVVV_PID_SP + 4, "PID_05_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 4, "PIDH_05_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 4, "PIDC_05_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 4, "PID_MAN_POW_05");
                set_var_name(VVVV_PID_ENABLE + 4, "PID_05_EN");
            }
            else
            {
                // PID 5 blanking uses offsets 16 to 19.
                for (UInt32 index = 16; index <= 19; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 4, "");
                set_var_name(VVVV_PID_SP + 4, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 4, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 4, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 4, "");
                set_var_name(VVVV_PID_ENABLE + 4, "");
            }
            if (CFG_PID_MAX_NUMBER > 5)
            {
                // PID 6 thresholds are 4 + 16 to 4 + 19, that is offsets 20 to 23.
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 16, "PID_06_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 17, "PID_06_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 18, "PID_06_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 19, "PID_06_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 5, "PID_06_MAN");
                set_var_name(VVVV_PID_SP + 5, "PID_06_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 5, "PIDH_06_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 5, "PIDC_06_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 5, "PID_MAN_POW_06");
                set_var_name(VVVV_PID_ENABLE + 5, "PID_06_EN");
            }
            else
            {
                for (UInt32 index = 20; index <= 23; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 5, "");
                set_var_name(VVVV_PID_SP + 5, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 5, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 5, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 5, "");
                set_var_name(VVVV_PID_ENABLE + 5, "");
            }
            if (CFG_PID_MAX_NUMBER > 6)
            {
                // PID 7 thresholds are 4 + 20 to 4 + 23, that is offsets 24 to 27.
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 20, "PID_07_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 21, "PID_07_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 22, "PID_07_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 23, "PID_07_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 6, "PID_07_MAN");
                set_var_name(VVVV_PID_SP + 6, "PID_07_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 6, "PIDH_07_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 6, "PIDC_07_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 6, "PID_MAN_POW_07");
                set_var_name(VVVV_PID_ENABLE + 6, "PID_07_EN");
            }
            else
            {
                for (UInt32 index = 24; index <= 27; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 6, "");
                set_var_name(VVVV_PID_SP + 6, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 6, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 6, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 6, "");
                set_var_name(VVVV_PID_ENABLE + 6, "");
            }
            if (CFG_PID_MAX_NUMBER > 7)
            {
                // PID 8 thresholds are 4 + 24 to 4 + 27, that is offsets 28 to 31.
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 24, "PID_08_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 25, "PID_08_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 26, "PID_08_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 4 + 27, "PID_08_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 7, "PID_08_MAN");
                set_var_name(VVVV_PID_SP + 7, "PID_08_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 7, "PIDH_08_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 7, "PIDC_08_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 7, "PID_MAN_POW_08");
                set_var_name(VVVV_PID_ENABLE + 7, "PID_08_EN");
            }
            else
            {
                for (UInt32 index = 28; index <= 31; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 7, "");
                set_var_name(VVVV_PID_SP + 7, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 7, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 7, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 7, "");
                set_var_name(VVVV_PID_ENABLE + 7, "");
            }
            if (CFG_PID_MAX_NUMBER > 8)
            {
                // From PID 9 on, threshold offsets are written directly as 32 to 35, still
                // following 4 * (n - 1) + k - 1.
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 32, "PID_09_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 33, "PID_09_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 34, "PID_09_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 35, "PID_09_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 8, "PID_09_MAN");
                set_var_name(VVVV_PID_SP + 8, "PID_09_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 8, "PIDH_09_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 8, "PIDC_09_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 8, "PID_MAN_POW_09");
                set_var_name(VVVV_PID_ENABLE + 8, "PID_09_EN");
            }
            else
            {
                for (UInt32 index = 32; index <= 35; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 8, "");
                set_var_name(VVVV_PID_SP + 8, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 8, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 8, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 8, "");
                set_var_name(VVVV_PID_ENABLE + 8, "");
            }
            if (CFG_PID_MAX_NUMBER > 9)
            {
                // PID 10 uses threshold offsets 36 to 39, from 4 * 9.
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 36, "PID_10_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 37, "PID_10_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 38, "PID_10_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 39, "PID_10_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 9, "PID_10_MAN");
                set_var_name(VVVV_PID_SP + 9, "PID_10_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 9, "PIDH_10_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 9, "PIDC_10_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 9, "PID_MAN_POW_10");
                set_var_name(VVVV_PID_ENABLE + 9, "PID_10_EN");
            }
            else
            {
                for (UInt32 index = 36; index <= 39; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 9, "");
                set_var_name(VVVV_PID_SP + 9, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 9, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 9, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 9, "");
                set_var_name(VVVV_PID_ENABLE + 9, "");
            }
            if (CFG_PID_MAX_NUMBER > 10)
            {
                // PID 11 uses threshold offsets 40 to 43.
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 40, "PID_11_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 41, "PID_11_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 42, "PID_11_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 43, "PID_11_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 10, "PID_11_MAN");
                // For PIDs 11 to 16, the setpoint name goes to a literal address, from 5120 for
                // PID 11 up to 5125 for PID 16, instead of VVVV_PID_SP plus an offset. The
                // blanking branch uses the same literal, so naming and clearing stay on one
                // address.
                set_var_name(5120, "PID_11_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 10, "PIDH_11_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 10, "PIDC_11_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 10, "PID_MAN_POW_11");
                set_var_name(VVVV_PID_ENABLE + 10, "PID_11_EN");
            }
            else
            {
                for (UInt32 index = 40; index <= 43; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 10, "");
                set_var_name(5120, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 10, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 10, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 10, "");
                set_var_name(VVVV_PID_ENABLE + 10, "");
            }
            if (CFG_PID_MAX_NUMBER > 11)
            {
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 44, "PID_12_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 45, "PID_12_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 46, "PID_12_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 47, "PID_12_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 11, "PID_12_MAN");
                // The PID 12 setpoint uses literal 5121, one above the 5120 used for PID 11.
                set_var_name(5121, "PID_12_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 11, "PIDH_12_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 11, "PIDC_12_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 11, "PID_MAN_POW_12");
                set_var_name(VVVV_PID_ENABLE + 11, "PID_12_EN");
            }
            else
            {
                for (UInt32 index = 44; index <= 47; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 11, "");
                set_var_name(5121, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 11, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 11, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 11, "");
                set_var_name(VVVV_PID_ENABLE + 11, "");
            }
            if (CFG_PID_MAX_NUMBER > 12)
            {
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 48, "PID_13_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 49, "PID_13_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 50, "PID_13_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 51, "PID_13_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 12, "PID_13_MAN");
                // The PID 13 setpoint uses literal 5122.
                set_var_name(5122, "PID_13_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 12, "PIDH_13_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 12, "PIDC_13_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 12, "PID_MAN_POW_13");
                set_var_name(VVVV_PID_ENABLE + 12, "PID_13_EN");
            }
            else
            {
                for (UInt32 index = 48; index <= 51; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 12, "");
                set_var_name(5122, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 12, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 12, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 12, "");
                set_var_name(VVVV_PID_ENABLE + 12, "");
            }
            if (CFG_PID_MAX_NUMBER > 13)
            {
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 52, "PID_14_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 53, "PID_14_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 54, "PID_14_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 55, "PID_14_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 13, "PID_14_MAN");
                // The PID 14 setpoint uses literal 5123.
                set_var_name(5123, "PID_14_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 13, "PIDH_14_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 13, "PIDC_14_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 13, "PID_MAN_POW_14");
                set_var_name(VVVV_PID_ENABLE + 13, "PID_14_EN");
            }
            else
            {
                for (UInt32 index = 52; index <= 55; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 13, "");
                set_var_name(5123, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 13, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 13, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 13, "");
                set_var_name(VVVV_PID_ENABLE + 13, "");
            }
            if (CFG_PID_MAX_NUMBER > 14)
            {
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 56, "PID_15_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 57, "PID_15_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 58, "PID_15_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 59, "PID_15_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 14, "PID_15_MAN");
                // The PID 15 setpoint uses literal 5124.
                set_var_name(5124, "PID_15_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 14, "PIDH_15_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 14, "PIDC_15_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 14, "PID_MAN_POW_15");
                set_var_name(VVVV_PID_ENABLE + 14, "PID_15_EN");
            }
            else
            {
                for (UInt32 index = 56; index <= 59; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 14, "");
                set_var_name(5124, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 14, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 14, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 14, "");
                set_var_name(VVVV_PID_ENABLE + 14, "");
            }
            // Counts of 16 or more name every PID. Nothing here treats a count above 16
            // differently.
            if (CFG_PID_MAX_NUMBER > 15)
            {
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 60, "PID_16_AL_THR_1");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 61, "PID_16_AL_THR_2");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 62, "PID_16_AL_THR_3");
                set_var_name(VVVV_PID_SOGLIA_ALLARME + 63, "PID_16_AL_THR_4");
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 15, "PID_16_MAN");
                // PID 16 is the last. Its setpoint is at 5125 and its thresholds at offsets 60 to
                // 63, the top of the 64-slot threshold range.
                set_var_name(5125, "PID_16_SP");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 15, "PIDH_16_KWH");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 15, "PIDC_16_KWH");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 15, "PID_MAN_POW_16");
                set_var_name(VVVV_PID_ENABLE + 15, "PID_16_EN");
            }
            else
            {
                // With fewer than 16 PIDs, this loop blanks threshold offsets 60 to 63.
                for (UInt32 index = 60; index <= 63; index++) { set_var_name((UInt32)VVVV_PID_SOGLIA_ALLARME + index, ""); }
                set_var_name(VVVV_FUNCTIONALITY_PID_MANUAL + 15, "");
                set_var_name(5125, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_H + 15, "");
                set_var_name(VVVV_CONTATORE_ENERGIA_EROGATA_PID_C + 15, "");
                set_var_name(VVVV_THERMO_HT_PID_MANUAL_POWER + 15, "");
                set_var_name(VVVV_PID_ENABLE + 15, "");
            }

            // The energy total and the reset, enable and batch-disable flags are single variables
            // named on every call, whatever the PID or card count.
            set_var_name(VVVV_CONTATORE_ENERGIA_TOTALE_EROGATA, "ENERGY_TOTAL");
            set_var_name(VVVV_FUNCTIONALITY_CONTATORE_ENERGIA_RESET, "ENERGY_RESET");
            set_var_name(VVVV_FUNCTIONALITY_CONTATORE_ENERGIA_ENABLE, "ENERGY_ENABLE");
            set_var_name(VVVV_FUNCTIONALITY_BATCH_DISABLE, "BATCH_DISABLE");

            //default di alcuni bit
            for (UInt32 index = 0; index <= 15; index++)
            {
                // Sixteen entries of PRO_RET_FUNCT_REGISTER_COMMA, from
                // VVVV_THERMO_HT_PID_MANUAL_POWER_OFFSET + 0 to + 15, are set to 1 whatever
                // CFG_PID_MAX_NUMBER is. This is the only step in the method that stores something
                // other than a name.
                PRO_RET_FUNCT_REGISTER_COMMA[VVVV_THERMO_HT_PID_MANUAL_POWER_OFFSET + index] = 1;
            }


            //scheda 1-2
            //allarmi sc e open
            set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 0, "DO_SC_1_1");
            // Output short-circuit alarm names come eight per card. DO_SC_c_b, card c bit b, is at
            // VVVV_VT_ALARM_DIGOUT_SC + 8 * (c - 1) + b - 1, so DO_SC_3_5 is 16 + 4 = 20. Card 1
            // is named on every call.
            set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 1, "DO_SC_1_2");
            set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 2, "DO_SC_1_3");
            set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 3, "DO_SC_1_4");
            set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 4, "DO_SC_1_5");
            set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 5, "DO_SC_1_6");
            set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 6, "DO_SC_1_7");
            set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 7, "DO_SC_1_8");

            // Later cards use the same N_RMIX + N_EU16 thresholds as the digital I/O ladders. Here
            // each card has its own if and else, so the eight slots of every absent card are
            // blanked explicitly.
            if ((N_RMIX + N_EU16) != 0)
            {
                // Card 2 uses slots 8 to 15.
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 8, "DO_SC_2_1");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 9, "DO_SC_2_2");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 10, "DO_SC_2_3");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 11, "DO_SC_2_4");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 12, "DO_SC_2_5");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 13, "DO_SC_2_6");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 14, "DO_SC_2_7");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 15, "DO_SC_2_8");
            }
            else
            {
                // The upper bound is exclusive, so exactly eight slots, 8 to 15, are cleared.
                for (UInt32 index = 8; index < 16; index++) { set_var_name(((UInt32)VVVV_VT_ALARM_DIGOUT_SC + index), ""); }
            }

            // A sum above 1 names card 3 at slots 16 to 23. Otherwise the else loop blanks those
            // slots.
            if ((N_RMIX + N_EU16) > 1)
            {
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 16, "DO_SC_3_1");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 17, "DO_SC_3_2");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 18, "DO_SC_3_3");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 19, "DO_SC_3_4");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 20, "DO_SC_3_5");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 21, "DO_SC_3_6");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 22, "DO_SC_3_7");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 23, "DO_SC_3_8");
            }
            else
            {
                for (UInt32 index = 16; index < 24; index++) { set_var_name(((UInt32)VVVV_VT_ALARM_DIGOUT_SC + index), ""); }
            }

            if ((N_RMIX + N_EU16) > 2)
            {
                // Card 4 uses slots 24 to 31 and needs a sum of at least 3.
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 24, "DO_SC_4_1");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 25, "DO_SC_4_2");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 26, "DO_SC_4_3");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 27, "DO_SC_4_4");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 28, "DO_SC_4_5");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 29, "DO_SC_4_6");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 30, "DO_SC_4_7");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 31, "DO_SC_4_8");
            }
            else
            {
                for (UInt32 index = 24; index < 32; index++) { set_var_name(((UInt32)VVVV_VT_ALARM_DIGOUT_SC + index), ""); }
            }

            // Card 5 uses slots 32 to 39 and needs a sum of at least 4.
            if ((N_RMIX + N_EU16) > 3)
            {
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 32, "DO_SC_5_1");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 33, "DO_SC_5_2");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 34, "DO_SC_5_3");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 35, "DO_SC_5_4");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 36, "DO_SC_5_5");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 37, "DO_SC_5_6");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 38, "DO_SC_5_7");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 39, "DO_SC_5_8");
            }
            else
            {
                for (UInt32 index = 32; index < 40; index++) { set_var_name(((UInt32)VVVV_VT_ALARM_DIGOUT_SC + index), ""); }
            }

            // Card 6, at slots 40 to 47, is named only for a sum of 5 or more.
            if ((N_RMIX + N_EU16) > 4)
            {
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 40, "DO_SC_6_1");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 41, "DO_SC_6_2");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 42, "DO_SC_6_3");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 43, "DO_SC_6_4");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 44, "DO_SC_6_5");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 45, "DO_SC_6_6");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 46, "DO_SC_6_7");
                set_var_name(VVVV_VT_ALARM_DIGOUT_SC + 47, "DO_SC_6_8");
            }
            else
            {
                // When the sum is 4 or less, this blanks card 6 slots 40 to 47.
                for (UInt32 index = 40; index < 48; index++) { set_var_name(((UInt32)VVVV_VT_ALARM_DIGOUT_SC + index), ""); }
            }

            // Analog output short-circuit and open-circuit alarms follow N_RMIX alone. The first
            // pair is named at offset 0 of each base on every call, and each further pair is
            // either named or blanked per N_RMIX level.
            set_var_name(VVVV_VT_ALARM_ANOUT_SC + 0, "FMIX1_AO_SC");
            // The FMIX1 open-circuit alarm is slot 0 of VVVV_VT_ALARM_ANOUT_OPEN.
            set_var_name(VVVV_VT_ALARM_ANOUT_OPEN + 0, "FMIX1_AO_OC");
            if (N_RMIX != 0)
            {
                // Named pairs above the first use literal addresses. The else branches blank two
                // offsets per level from the SC and OPEN bases.
                set_var_name(9267, "FMIX2_AO_SC");
                set_var_name(9275, "FMIX2_AO_OC");
            }
            else
            {
                // With N_RMIX of zero, this loop blanks offsets 2 and 3 of both bases in one pass,
                // four names in total.
                for (UInt32 index = 2; index < 4; index++)
                {
                    set_var_name(((UInt32)VVVV_VT_ALARM_ANOUT_SC + index), "");
                    set_var_name(((UInt32)VVVV_VT_ALARM_ANOUT_OPEN + index), "");
                }
            }

            // N_RMIX above 1 names the FMIX3 pair. Otherwise offsets 4 and 5 of both bases are
            // blanked.
            if (N_RMIX > 1)
            {
                set_var_name(9269, "FMIX3_AO_SC");
                set_var_name(9277, "FMIX3_AO_OC");
            }
            else
            {
                for (UInt32 index = 4; index < 6; index++)
                {
                    set_var_name(((UInt32)VVVV_VT_ALARM_ANOUT_SC + index), "");
                    set_var_name(((UInt32)VVVV_VT_ALARM_ANOUT_OPEN + index), "");
                }
            }

            // N_RMIX of 3 or more names the FMIX4 pair. Below that, offsets 6 and 7 of both bases
            // are blanked.
            if (N_RMIX > 2)
            {
                set_var_name(9271, "FMIX4_AO_SC");
                set_var_name(9279, "FMIX4_AO_OC");
            }
            else
            {
                for (UInt32 index = 6; index < 8; index++)
                {
                    set_var_name((UInt32)VVVV_VT_ALARM_ANOUT_SC + index, "");
                    set_var_name((UInt32)VVVV_VT_ALARM_ANOUT_OPEN + index, "");
                }
            }
            // The guard-time and communication-error alarms are single variables. The wrong-card
            // alarms take six consecutive slots, with IO_WRONG_CARD_n at
            // VVVV_VT_ALARM_CAN_SCHEDA_ERRATA + n - 1, and all are written on every call whatever
            // the card count.
            set_var_name(VVVV_VT_ALARM_CAN_GUARD_TIME, "IO_GUARD_TIME");
            set_var_name(VVVV_VT_ALARM_CAN_COMMUNICATION_ERROR, "IO_COMM_ERROR");
            set_var_name(VVVV_VT_ALARM_CAN_SCHEDA_ERRATA, "IO_WRONG_CARD_1"); ;
            set_var_name(VVVV_VT_ALARM_CAN_SCHEDA_ERRATA + 1, "IO_WRONG_CARD_2"); ;
            set_var_name(VVVV_VT_ALARM_CAN_SCHEDA_ERRATA + 2, "IO_WRONG_CARD_3"); ;
            set_var_name(VVVV_VT_ALARM_CAN_SCHEDA_ERRATA + 3, "IO_WRONG_CARD_4"); ;
            set_var_name(VVVV_VT_ALARM_CAN_SCHEDA_ERRATA + 4, "IO_WRONG_CARD_5"); ;
            // IO_WRONG_CARD_6 at offset 5 is the last name the method writes.
            set_var_name(VVVV_VT_ALARM_CAN_SCHEDA_ERRATA + 5, "IO_WRONG_CARD_6"); ;
        }
    }
}
