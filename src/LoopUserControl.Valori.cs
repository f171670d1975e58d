/*
 * Sets up the loop configuration page and keeps its fields in step with the loop currently
 * selected. Loop and alarm data is loaded from the temporary user folder through
 * project.vp.cfgMng, then written back there. Numeric up-down handlers turn their one-based values
 * into zero-based positions. They store each position in bsLoop or bsAlarmPrcs and mirror it in
 * project.vp. The visibility and decimal routines all read multiLoop.loop at bsLoop.Position, so
 * the position must be updated before they run.
 */
#region Using directives

using System;
using System.Linq;
using System.Windows.Forms;

#endregion


namespace Cfg_x850
{
    public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
    {
        /// <summary>
        /// Gives every selector label the shared project and, for most of them, a Type code. Alarm
        /// and release references, alarm, output and input labels each share one code per group.
        /// svlbl_PVName only receives the project here.
        /// </summary>
        private void InitVarsOnLabel()
        {
            //--------------VariableSelectLabels---------------
            svlbl_PVName.Project = project;
            svlbl_AlarmRef1.Project = project;
            svlbl_AlarmRef2.Project = project;
            svlbl_AlarmRef3.Project = project;
            svlbl_AlarmRef4.Project = project;
            svlbl_AlarmRef1.Type = 596502u;
            svlbl_AlarmRef2.Type = 596502u;
            svlbl_AlarmRef3.Type = 596502u;
            svlbl_AlarmRef4.Type = 596502u;
            svlbl_AlarmRelRef1.Project = project;
            svlbl_AlarmRelRef2.Project = project;
            svlbl_AlarmRelRef3.Project = project;
            svlbl_AlarmRelRef4.Project = project;
            svlbl_AlarmRelRef1.Type = 596502u;
            svlbl_AlarmRelRef2.Type = 596502u;
            svlbl_AlarmRelRef3.Type = 596502u;
            svlbl_AlarmRelRef4.Type = 596502u;
            svlbl_AlarmAL1.Project = project;
            svlbl_AlarmAL2.Project = project;
            svlbl_AlarmAL3.Project = project;
            svlbl_AlarmAL4.Project = project;
            svlbl_AlarmAL1.Type = 1024u;
            svlbl_AlarmAL2.Type = 1024u;
            svlbl_AlarmAL3.Type = 1024u;
            svlbl_AlarmAL4.Type = 1024u;
            svlbl_AlarmOut1.Project = project;
            svlbl_AlarmOut2.Project = project;
            svlbl_AlarmOut3.Project = project;
            svlbl_AlarmOut4.Project = project;
            svlbl_AlarmOut1.Type = 8389001u;
            svlbl_AlarmOut2.Type = 8389001u;
            svlbl_AlarmOut3.Type = 8389001u;
            svlbl_AlarmOut4.Type = 8389001u;
            svlbl_AlarmHBAl.Project = project;
            svlbl_AlarmHBAl.Type = 1024u;
            svlbl_LBA_Alm.Project = project;
            svlbl_LBA_Alm.Type = 1024u;
            svlbl_AlarmHBOut.Project = project;
            svlbl_AlarmHBOut.Type = 8389001u;
            svlbl_LBA_Out.Project = project;
            svlbl_LBA_Out.Type = 8389001u;
            svlbl_In1.Project = project;
            svlbl_In3.Project = project;
            svlbl_In4.Project = project;
            svlbl_In1.Type = 20u;
            svlbl_In3.Type = 20u;
            svlbl_In4.Type = 20u;
            svlbl_Out1.Project = project;
            svlbl_Out2.Project = project;
            svlbl_Out3.Project = project;
            svlbl_Out4.Project = project;
            // Out1 and Out4 share one Type and the PID_AN_OUT object, while Out2 and Out3 share
            // another Type but are told apart by QualeOggetto.
            svlbl_Out1.Type = 18u;
            svlbl_Out4.Type = 18u;
            svlbl_Out2.Type = 9u;
            svlbl_Out3.Type = 9u;

            svlbl_Out1.QualeOggetto = OGGETTO_IN_PAGINA.PID_AN_OUT;
            svlbl_Out4.QualeOggetto = OGGETTO_IN_PAGINA.PID_AN_OUT;
            svlbl_Out2.QualeOggetto = OGGETTO_IN_PAGINA.PID_DIG_OUT_1;
            svlbl_Out3.QualeOggetto = OGGETTO_IN_PAGINA.PID_DIG_OUT_2;
        }

        /// <summary>
        /// Reads the configuration and the user variables from the temporary folder and applies
        /// them to the loops before refreshing the binding sources. CreaStrutturaSalvataggio is
        /// called last, after the refreshed values are in place.
        /// </summary>
        private void LoadLoopValues()
        {
            project.WriteString(project.vp.temporaryUserPathAndFolderName + @"\Log.txt", @"LoopUserControl - LoadLoopValues()", false);
            project.vp.cfgMng.readCfg(project.vp.temporaryUserPathAndFolderName);
            project.vp.cfgMng.readUserVarRet(project.vp.temporaryUserPathAndFolderName);
            project.vp.cfgMng.ApplicaAiLoop();
            // i controlli sono gia' legati ai loop: rileggono i valori caricati
            bsLoop.ResetBindings(false);
            bsAlarmPrcs.ResetBindings(false);
            bsMultiLoop.ResetBindings(false);
            project.vp.cfgMng.CreaStrutturaSalvataggio();            
        }

        /// <summary>
        /// Runs in the reverse order of LoadLoopValues: values are collected from the loops first,
        /// then both files are written to the same temporary folder.
        /// </summary>
        private void SaveLoopValues()
        {
            project.WriteString(project.vp.temporaryUserPathAndFolderName + @"\Log.txt", @"LoopUserControl - SaveLoopValues()", false);
            tabControl_Tabs.Focus(); //per scatenare eventuale validating e quindi segnalare modifiche

            // Runs after the focus change, so that edits committed by validation are included in
            // what gets collected.
            project.vp.cfgMng.CaricaDaiLoop();
            project.vp.cfgMng.saveCfg(project.vp.temporaryUserPathAndFolderName);
            project.vp.cfgMng.saveUserVarRet(project.vp.temporaryUserPathAndFolderName);
        }

        /// <summary>
        /// Each alarm group holds four alarms. For example, a value of 3 gives indNew 2, and the
        /// labels show alarms 9, 10, 11 and 12.
        /// </summary>
        private void numUpDownAlrmPrcs_ValueChanged(object sender, EventArgs e)
        {
            int indNew = (int)(((NumericUpDown)sender).Value) - 1;
            bsAlarmPrcs.Position = indNew;
            project.vp.indexOfGroupAlarmProcessSelected = indNew;
            lbl_AlarmIndex1.Text = (indNew * 4 + 1).ToString();
            lbl_AlarmIndex2.Text = (indNew * 4 + 2).ToString();
            lbl_AlarmIndex3.Text = (indNew * 4 + 3).ToString();
            lbl_AlarmIndex4.Text = (indNew * 4 + 4).ToString();
        }

        /// <summary>
        /// The up-down value is one-based, while positions are zero-based; numeroPidInEsame is
        /// passed the one-based value again.
        /// </summary>
        private void numUpDownLoop_ValueChanged(object sender, EventArgs e)
        {
            int indNew = (int)(((NumericUpDown)sender).Value) - 1;
            multiLoop.numeroPidInEsame(indNew + 1);
            // Integer division pairs loops two by two. For values 5 and 6, indNew is 4 or 5, and
            // both give Index1 = 5 and Index2 = 6.
            multiLoop.Index1 = indNew / 2 * 2 + 1;
            multiLoop.Index2 = indNew / 2 * 2 + 2;
            Console.WriteLine("1 - Imposto " + (indNew + 1) + " >> " + multiLoop.Index1 + "|" + multiLoop.Index2);

            // Must be set before the visibility routines and set_enDis_SplitOut run, because they
            // read the loop at this position.
            bsLoop.Position = indNew;
            project.vp.indexOfLoopSelected = indNew;
            // Only one of the two visibility passes runs; the variables tab is checked first.
            if (TabValido(2))
            {
                CalcolaVisibilitaVariable();
            }
            else if (TabValido(0))
            {
                CalcolaVisibilitaBase();
            }
            check_For_Valid_LoopName();
            set_enDis_SplitOut(indNew);
        }

        /// <summary>
        /// Shares the loop selection with numUpDownLoop. The position and project index are
        /// rewritten only when they change, and manual values are recalculated only when
        /// TabValido(3) holds.
        /// </summary>
        private void nUpDown_PID_Overview_ValueChanged(object sender, EventArgs e)
        {
            int indNew = (int)(((NumericUpDown)sender).Value) - 1;
            Console.WriteLine("2 - Imposto " + (indNew + 1));
            if (bsLoop.Position != indNew)
            {
                bsLoop.Position = indNew;
                project.vp.indexOfLoopSelected = indNew;
            }
            if (TabValido(3))
            {
                CalcolaValoriManualmente();
                DeselectLoop();
            }
        }

        /// <summary>
        /// When both PWM times of the current loop are zero, the spike field is made read-only and
        /// its value forced to 0. Otherwise the field becomes editable and keeps its value.
        /// </summary>
        private void CorreggiAntiSpike()
        {
            int index = bsLoop.Position;
            bool state = multiLoop.loop[index].I141_PRO_THERMO_HCT_PWM_TIME == 0 && multiLoop.loop[index].I142_PRO_THERMO_CCT_PWM_TIME == 0 ? true : false;
            nTB_Spike.ReadOnly = state;
            if (state)
            {
                multiLoop.loop[index].I143_PRO_THERMO_PWM_CUT_TIME_SPIKE = 0;
            }
        }

        /// <summary>
        /// I110 equal to 1 shows the integral, derivative and cycle fields and related controls.
        /// The heat and cool fields also need their own disable flag (I218 or I219) at 0. PB fields
        /// depend only on those disable flags.
        /// </summary>
        private void CalcolaVisibilitaBase()
        {
            int index = bsLoop.Position;
            panPage5.Visible = multiLoop.loop[index].I186_PID_OUT_MODE_VALVE == 1;

            nTB_Heat_IT.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1 && multiLoop.loop[index].I218_PRO_THERMO_REG_CALDO_DIS == 0;
            nTB_Heat_DT.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1 && multiLoop.loop[index].I218_PRO_THERMO_REG_CALDO_DIS == 0;
            nTB_Heat_CT.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1 && multiLoop.loop[index].I218_PRO_THERMO_REG_CALDO_DIS == 0;
            nTB_Heat_PB.Visible = multiLoop.loop[index].I218_PRO_THERMO_REG_CALDO_DIS == 0;

            nTB_Cool_IT.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1 && multiLoop.loop[index].I219_PRO_THERMO_REG_FREDD_DIS == 0;
            nTB_Cool_DT.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1 && multiLoop.loop[index].I219_PRO_THERMO_REG_FREDD_DIS == 0;
            nTB_Cool_CT.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1 && multiLoop.loop[index].I219_PRO_THERMO_REG_FREDD_DIS == 0;
            nTB_Cool_PB.Visible = multiLoop.loop[index].I219_PRO_THERMO_REG_FREDD_DIS == 0;
            lbl_IT.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            lbl_DT.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            lbl_CT.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            // The PB label switches between two localized strings depending on I110.
            lbl_PB.Text = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1 ? project.vp.getString("loopUC.bs.pb.pb") : project.vp.getString("loopUC.bs.pb.hys");

            nTB_BandaMorta.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            lbl_BandaMorta.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            lbl_BandaMortaUM.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            nTB_CSP.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            lbl_CSP.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            lbl_CSPUM.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;

            nTB_SoftStart.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            lbl_SoftStart.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            lbl_SoftStartUM.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            nTB_GradOut.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            labelOUT.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;
            lbl_GradOutUM.Visible = multiLoop.loop[index].I110_PRO_THERMO_HT_PID_CTR_G == 1;

            //Visibilità PB UM
            lbl_PBUM.Visible = multiLoop.I178_PB_GR_PERC == 1 ? false : true;
            lbl_PBUMpercento.Visible = multiLoop.I178_PB_GR_PERC == 1 ? true : false;

            //DA QUI ALTRE CHIAMATE
            CalcolaVisibilitaSPRatio1();
            CalcolaVisibilitaRiduciComma();
            CorreggiAntiSpike();
            CalcolaRATIOComma();
        }

        /// <summary>
        /// Ratio mode 1 hides the setpoint field and its unit labels, shows nTB_Ratio and relabels
        /// lbl_SP. Any other value shows the setpoint instead.
        /// </summary>
        private void CalcolaVisibilitaSPRatio1()
        {
            int index = bsLoop.Position;
            //Visibilità NTB_SP e Label_SP_UM e unità di misura
            nTB_SP.Visible = (multiLoop.loop[index].I198_THERMO_HT_RATIO_MODE == 1) ? false : true;
            label_SP_Unit.Visible = (multiLoop.loop[index].I198_THERMO_HT_RATIO_MODE == 1) ? false : true;
            lbl_GRAD_UM_UM.Visible = (multiLoop.loop[index].I198_THERMO_HT_RATIO_MODE == 1) ? false : true;
            //Visibilità NTB_RATIO
            nTB_Ratio.Visible = (multiLoop.loop[index].I198_THERMO_HT_RATIO_MODE != 1) ? false : true;
            lbl_SP.Text = (multiLoop.loop[index].I198_THERMO_HT_RATIO_MODE != 1) ? project.vp.getString("loopUC.ov.sp") : project.vp.getString("loopUC.ov.ratio");
        }

        /// <summary>
        /// With cascade mode on, the odd zero-based loop of each pair hides both IN2 fields.
        /// Otherwise ratio mode 1 shows only the ratio field and ratio mode 0 shows only the plain
        /// field.
        /// </summary>
        private void CalcolaVisibilitaSPRatio2()
        {
            int index = bsLoop.Position;
            //Visibilità variabile IN2
            nTB_In2.Visible = ((multiLoop.loop[index].I196_THERMO_HT_CASCADE_MODE == 1 && index % 2 == 1) || multiLoop.loop[index].I198_THERMO_HT_RATIO_MODE == 1) ? false : true;
            nTB_In2_Ratio.Visible = ((multiLoop.loop[index].I196_THERMO_HT_CASCADE_MODE == 1 && index % 2 == 1) || multiLoop.loop[index].I198_THERMO_HT_RATIO_MODE == 0) ? false : true;
        }

        /// <summary>
        /// With cascade mode on, the even zero-based loop of a pair, such as index 0, hides the
        /// output selectors and shows lbl_InUM2. The odd loop, such as index 1, shows the outputs
        /// as usual.
        /// </summary>
        private void CalcolaVisibilitaVariable()
        {
            int index = bsLoop.Position;
            lbl_InUM2.Visible = (multiLoop.loop[index].I196_THERMO_HT_CASCADE_MODE != 1 || index % 2 != 0) ? false : true;
            lbl_InUM3.Visible = (multiLoop.loop[index].I198_THERMO_HT_RATIO_MODE != 1) ? false : true;
            svlbl_In3.Visible = (multiLoop.loop[index].I198_THERMO_HT_RATIO_MODE != 1) ? false : true;

            lbl_InUM4.Visible = (multiLoop.loop[index].I186_PID_OUT_MODE_VALVE != 1) ? false : true;
            svlbl_In4.Visible = (multiLoop.loop[index].I186_PID_OUT_MODE_VALVE != 1) ? false : true;

            svlbl_Out1.Visible = (multiLoop.loop[index].I196_THERMO_HT_CASCADE_MODE != 1 || index % 2 != 0) ? true : false;
            svlbl_Out2.Visible = (multiLoop.loop[index].I196_THERMO_HT_CASCADE_MODE != 1 || index % 2 != 0) ? true : false;
            svlbl_Out3.Visible = (multiLoop.loop[index].I196_THERMO_HT_CASCADE_MODE != 1 || index % 2 != 0) ? true : false;
            lbl_Out1.Visible = (multiLoop.loop[index].I196_THERMO_HT_CASCADE_MODE != 1 || index % 2 != 0) ? true : false;
            lbl_Out2.Visible = (multiLoop.loop[index].I196_THERMO_HT_CASCADE_MODE != 1 || index % 2 != 0) ? true : false;
            lbl_Out3.Visible = (multiLoop.loop[index].I196_THERMO_HT_CASCADE_MODE != 1 || index % 2 != 0) ? true : false;
            lbl_OutUM1.Visible = (multiLoop.loop[index].I196_THERMO_HT_CASCADE_MODE != 1 || index % 2 != 0) ? true : false;
            bool tempVal = (multiLoop.loop[index].I196_THERMO_HT_CASCADE_MODE != 1 || index % 2 != 0) ? true : false;
            lbl_Out4.Visible = tempVal;
            btn_EnDis_SplitOut.Visible = tempVal;
            // Out4 additionally needs the analog split output enabled (I137 not 0). The split
            // button follows only the cascade rule, so the output can be enabled from it.
            if (tempVal)
            {
                if (multiLoop.loop.ElementAt(index).I137_EN_AN_SPLIT_OUTC == 0) tempVal = false;
            }
            svlbl_Out4.Visible = tempVal;
            lbl_OutUM2.Visible = tempVal;

            //Rinomino label
            if (multiLoop.loop[index].I186_PID_OUT_MODE_VALVE == 1)
            {
                lbl_Out2.Text = project.vp.getString("loopUC.var.open");
                lbl_Out3.Text = project.vp.getString("loopUC.var.close");
            }
            else
            {
                lbl_Out2.Text = project.vp.getString("loopUC.var.heat");
                lbl_Out3.Text = project.vp.getString("loopUC.var.cool");
            }
            // Called last, so the IN2 fields and decimals reflect the same loop.
            CalcolaVisibilitaSPRatio2();
            CalcolaRATIOComma();
        }

        /// <summary>
        /// Sets the decimals of the ratio fields from the difference between the PV and ratio
        /// address decimals, offset by 2. PV 1 and ratio 1 give 2, while PV 3 and ratio 0 give 5.
        /// Outside ratio mode the fields keep their current Comma.
        /// </summary>
        private void CalcolaRATIOComma()
        {
            int index = bsLoop.Position;
            int commaOpe1 = 0;
            int commaOpe2 = 0;
            int deltaComma = 0;
            if (multiLoop.loop[index].I198_THERMO_HT_RATIO_MODE == 1)
            {
                commaOpe1 = multiLoop.loop[index].I101_PV_Address_Comma[0];
                commaOpe2 = multiLoop.loop[index].I199_PV_RATIO_Address_Comma[0];
                deltaComma = commaOpe1 - commaOpe2 + 2;
                // Only results from -2 to 6 are kept. For example, PV 0 and ratio 5 give -3, which
                // falls back to 2.
                if (deltaComma > 6 || deltaComma < -2) deltaComma = 2;
                nTB_In2_Ratio.Comma = deltaComma;
                nTB_Ratio.Comma = deltaComma;
            }
        }

    }
}
