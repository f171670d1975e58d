/*
 * Builds the loop configuration page. `TranslateComponents` fills every caption from
 * `project.vp.getString`. `Starting` prepares colours, limits and images, reads the configuration
 * files into `multiLoop`, binds the variable labels, refreshes the base tab, then lists every
 * `NumericTextBox` and clears the modified flag. Two up-down controls choose the loop under edit
 * by moving `bsLoop.Position`. Every visibility method reads `multiLoop.loop[bsLoop.Position]`, so
 * that position and `project.vp.indexOfLoopSelected` are the state these methods share.
 * `LoadLoopValues` and `SaveLoopValues` go through `project.vp.cfgMng`, which `SetProject` creates
 * and connects to the project, the config object and `multiLoop`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
    {
        #region COMTOOLKIT TRANSLATION

        /// <summary>
        /// Sets every visible caption from `project.vp.getString`, so `project` and its string
        /// source must be ready before this runs. Toggle buttons get three strings: `Text` is the
        /// caption shown at first, and `OffText`/`OnText` are shown per state. Where all three use
        /// the same key, the caption does not change when the button is pressed.
        /// </summary>
        public void TranslateComponents()
        {
            this.loop_toolStripButtonAbout.Text = project.vp.getString("loopUC.about");
            this.loop_toolStripButtonAbout.ToolTipText = project.vp.getString("loopUC.about");

            this.tabPageO1.Text = project.vp.getString("loopUC.tab.single");
            this.tabPageO2.Text = project.vp.getString("loopUC.tab.overview");
            this.tabPageS1.Text = project.vp.getString("loopUC.tab.base");
            this.tabPageS2.Text = project.vp.getString("loopUC.tab.alarm");
            this.tabPageS3.Text = project.vp.getString("loopUC.tab.variable");

            // Off and on captions share one key, so this button reads the same in both states;
            // only its pressed state shows whether the loop is enabled.
            this.cButt_LoopEnable.Text = project.vp.getString("loopUC.enable.enabled");
            this.cButt_LoopEnable.OffText = project.vp.getString("loopUC.enable.enabled");
            this.cButt_LoopEnable.OnText = project.vp.getString("loopUC.enable.enabled");

            this.lbl_Loop.Text = project.vp.getString("loopUC.pid");
            this.lbl_Group.Text = project.vp.getString("loopUC.group");
            this.lbl_SP.Text = project.vp.getString("loopUC.ov.sp");

            this.lbl_Mode.Text = project.vp.getString("loopUC.bs.mode");
            this.cButt_PID.Text = project.vp.getString("loopUC.bs.pid.uppercase");
            this.cButt_PID.OffText = project.vp.getString("loopUC.bs.pid.uppercase");
            this.cButt_PID.OnText = project.vp.getString("loopUC.bs.pid.uppercase");
            this.cButt_OnOff.Text = project.vp.getString("loopUC.bs.onoff.uppercase");
            this.cButt_OnOff.OffText = project.vp.getString("loopUC.bs.onoff.uppercase");
            this.cButt_OnOff.OnText = project.vp.getString("loopUC.bs.onoff.uppercase");
            this.cButt_HEAT.Text = project.vp.getString("loopUC.bs.heat.uppercase");
            this.cButt_HEAT.OffText = project.vp.getString("loopUC.bs.heat.uppercase");
            this.cButt_HEAT.OnText = project.vp.getString("loopUC.bs.heat.uppercase");
            this.cButt_COOL.Text = project.vp.getString("loopUC.bs.cool.uppercase");
            this.cButt_COOL.OffText = project.vp.getString("loopUC.bs.cool.uppercase");
            this.cButt_COOL.OnText = project.vp.getString("loopUC.bs.cool.uppercase");
            this.lbl_Heat.Text = project.vp.getString("loopUC.bs.heat.lowercase");
            this.lbl_Cool.Text = project.vp.getString("loopUC.bs.cool.lowercase");
            this.cButt_Comma.Text = project.vp.getString("loopUC.bs.reducecomma");
            this.cButt_Comma.OffText = project.vp.getString("loopUC.bs.reducecomma");
            this.cButt_Comma.OnText = project.vp.getString("loopUC.bs.reducecomma");
            this.lbl_SoftStart.Text = project.vp.getString("loopUC.bs.softstart");
            this.lbl_Spike.Text = project.vp.getString("loopUC.bs.antispike");
            this.lbl_BandaMorta.Text = project.vp.getString("loopUC.bs.deadband");
            this.labelINC.Text = project.vp.getString("loopUC.bs.grad.inc");
            this.labelDEC.Text = project.vp.getString("loopUC.bs.grad.dec");
            this.labelOUT.Text = project.vp.getString("loopUC.bs.grad.out");
            this.lbl_Grad.Text = project.vp.getString("loopUC.bs.grad");
            this.lbl_GRAD_UM.Text = project.vp.getString("loopUC.bs.gradum");
            this.lbl_TVolo.Text = project.vp.getString("loopUC.bs.traveltime");
            // Unlike the separate HEAT and COOL buttons above, this single toggle changes its
            // caption: it shows the heat key when off and the cool key when on.
            this.cButt_HeatCool.Text = project.vp.getString("loopUC.bs.heat.uppercase");
            this.cButt_HeatCool.OffText = project.vp.getString("loopUC.bs.heat.uppercase");
            this.cButt_HeatCool.OnText = project.vp.getString("loopUC.bs.cool.uppercase");

            // The four alarm rows use the same keys, so a change to an alarm caption key must be
            // repeated for rows 1 to 4.
            this.lbl_Alarm_1.Text = project.vp.getString("loopUC.al.threshold");
            this.lbl_Alarm_2.Text = project.vp.getString("loopUC.al.threshold");
            this.lbl_Alarm_3.Text = project.vp.getString("loopUC.al.threshold");
            this.lbl_Alarm_4.Text = project.vp.getString("loopUC.al.threshold");
            this.lbl_AlarmRef_1.Text = project.vp.getString("loopUC.al.ref");
            this.lbl_AlarmRef_2.Text = project.vp.getString("loopUC.al.ref");
            this.lbl_AlarmRef_3.Text = project.vp.getString("loopUC.al.ref");
            this.lbl_AlarmRef_4.Text = project.vp.getString("loopUC.al.ref");
            this.lbl_AlarmHyst_1.Text = project.vp.getString("loopUC.al.hysteresis");
            this.lbl_AlarmHyst_2.Text = project.vp.getString("loopUC.al.hysteresis");
            this.lbl_AlarmHyst_3.Text = project.vp.getString("loopUC.al.hysteresis");
            this.lbl_AlarmHyst_4.Text = project.vp.getString("loopUC.al.hysteresis");
            this.lbl_AlarmDelay_1.Text = project.vp.getString("loopUC.al.delay");
            this.lbl_AlarmDelay_2.Text = project.vp.getString("loopUC.al.delay");
            this.lbl_AlarmDelay_3.Text = project.vp.getString("loopUC.al.delay");
            this.lbl_AlarmDelay_4.Text = project.vp.getString("loopUC.al.delay");
            this.lbl_AlarmAL_1.Text = project.vp.getString("loopUC.al.al");
            this.lbl_AlarmAL_2.Text = project.vp.getString("loopUC.al.al");
            this.lbl_AlarmAL_3.Text = project.vp.getString("loopUC.al.al");
            this.lbl_AlarmAL_4.Text = project.vp.getString("loopUC.al.al");
            this.lbl_AlarmOut_1.Text = project.vp.getString("loopUC.al.out");
            this.lbl_AlarmOut_2.Text = project.vp.getString("loopUC.al.out");
            this.lbl_AlarmOut_3.Text = project.vp.getString("loopUC.al.out");
            this.lbl_AlarmOut_4.Text = project.vp.getString("loopUC.al.out");

            // These four groups of alarm toggles use a different key for `OnText` than for
            // `Text`/`OffText`, so their caption follows the button state. Row `n` of each group
            // belongs to alarm `n`.
            this.cButt_ON_1.Text = project.vp.getString("loopUC.al.on.en");
            this.cButt_ON_1.OffText = project.vp.getString("loopUC.al.on.en");
            this.cButt_ON_1.OnText = project.vp.getString("loopUC.al.on.dis");
            this.cButt_ON_2.Text = project.vp.getString("loopUC.al.on.en");
            this.cButt_ON_2.OffText = project.vp.getString("loopUC.al.on.en");
            this.cButt_ON_2.OnText = project.vp.getString("loopUC.al.on.dis");
            this.cButt_ON_3.Text = project.vp.getString("loopUC.al.on.en");
            this.cButt_ON_3.OffText = project.vp.getString("loopUC.al.on.en");
            this.cButt_ON_3.OnText = project.vp.getString("loopUC.al.on.dis");
            this.cButt_ON_4.Text = project.vp.getString("loopUC.al.on.en");
            this.cButt_ON_4.OffText = project.vp.getString("loopUC.al.on.en");
            this.cButt_ON_4.OnText = project.vp.getString("loopUC.al.on.dis");
            this.cButt_DirInv_1.Text = project.vp.getString("loopUC.al.direct");
            this.cButt_DirInv_1.OffText = project.vp.getString("loopUC.al.direct");
            this.cButt_DirInv_1.OnText = project.vp.getString("loopUC.al.inverse");
            this.cButt_DirInv_2.Text = project.vp.getString("loopUC.al.direct");
            this.cButt_DirInv_2.OffText = project.vp.getString("loopUC.al.direct");
            this.cButt_DirInv_2.OnText = project.vp.getString("loopUC.al.inverse");
            this.cButt_DirInv_3.Text = project.vp.getString("loopUC.al.direct");
            this.cButt_DirInv_3.OffText = project.vp.getString("loopUC.al.direct");
            this.cButt_DirInv_3.OnText = project.vp.getString("loopUC.al.inverse");
            this.cButt_DirInv_4.Text = project.vp.getString("loopUC.al.direct");
            this.cButt_DirInv_4.OffText = project.vp.getString("loopUC.al.direct");
            this.cButt_DirInv_4.OnText = project.vp.getString("loopUC.al.inverse");
            this.cButt_AssRel_1.Text = project.vp.getString("loopUC.al.absolute");
            this.cButt_AssRel_1.OffText = project.vp.getString("loopUC.al.absolute");
            this.cButt_AssRel_1.OnText = project.vp.getString("loopUC.al.relative");
            this.cButt_AssRel_2.Text = project.vp.getString("loopUC.al.absolute");
            this.cButt_AssRel_2.OffText = project.vp.getString("loopUC.al.absolute");
            this.cButt_AssRel_2.OnText = project.vp.getString("loopUC.al.relative");
            this.cButt_AssRel_3.Text = project.vp.getString("loopUC.al.absolute");
            this.cButt_AssRel_3.OffText = project.vp.getString("loopUC.al.absolute");
            this.cButt_AssRel_3.OnText = project.vp.getString("loopUC.al.relative");
            this.cButt_AssRel_4.Text = project.vp.getString("loopUC.al.absolute");
            this.cButt_AssRel_4.OffText = project.vp.getString("loopUC.al.absolute");
            this.cButt_AssRel_4.OnText = project.vp.getString("loopUC.al.relative");
            this.cButt_NormSimm_1.Text = project.vp.getString("loopUC.al.normale");
            this.cButt_NormSimm_1.OffText = project.vp.getString("loopUC.al.normale");
            this.cButt_NormSimm_1.OnText = project.vp.getString("loopUC.al.simmetrico");
            this.cButt_NormSimm_2.Text = project.vp.getString("loopUC.al.normale");
            this.cButt_NormSimm_2.OffText = project.vp.getString("loopUC.al.normale");
            this.cButt_NormSimm_2.OnText = project.vp.getString("loopUC.al.simmetrico");
            this.cButt_NormSimm_3.Text = project.vp.getString("loopUC.al.normale");
            this.cButt_NormSimm_3.OffText = project.vp.getString("loopUC.al.normale");
            this.cButt_NormSimm_3.OnText = project.vp.getString("loopUC.al.simmetrico");
            this.cButt_NormSimm_4.Text = project.vp.getString("loopUC.al.normale");
            this.cButt_NormSimm_4.OffText = project.vp.getString("loopUC.al.normale");
            this.cButt_NormSimm_4.OnText = project.vp.getString("loopUC.al.simmetrico");
            // The alarm enable buttons follow the loop enable button: one key for all three texts,
            // so the caption is fixed.
            this.cButt_AlarmEnable1.Text = project.vp.getString("loopUC.enable.enabled");
            this.cButt_AlarmEnable1.OffText = project.vp.getString("loopUC.enable.enabled");
            this.cButt_AlarmEnable1.OnText = project.vp.getString("loopUC.enable.enabled");
            this.cButt_AlarmEnable2.Text = project.vp.getString("loopUC.enable.enabled");
            this.cButt_AlarmEnable2.OffText = project.vp.getString("loopUC.enable.enabled");
            this.cButt_AlarmEnable2.OnText = project.vp.getString("loopUC.enable.enabled");
            this.cButt_AlarmEnable3.Text = project.vp.getString("loopUC.enable.enabled");
            this.cButt_AlarmEnable3.OffText = project.vp.getString("loopUC.enable.enabled");
            this.cButt_AlarmEnable3.OnText = project.vp.getString("loopUC.enable.enabled");
            this.cButt_AlarmEnable4.Text = project.vp.getString("loopUC.enable.enabled");
            this.cButt_AlarmEnable4.OffText = project.vp.getString("loopUC.enable.enabled");
            this.cButt_AlarmEnable4.OnText = project.vp.getString("loopUC.enable.enabled");
            this.lbl_HBAlarm.Text = project.vp.getString("loopUC.al.hbalarm");
            // The number is appended after a space, so with a translated text "T" the two labels
            // read "T 1" and "T 2".
            this.lbl_TA1.Text = project.vp.getString("loopUC.al.ta") + " 1";
            this.lbl_TA2.Text = project.vp.getString("loopUC.al.ta") + " 2";
            this.lbl_Alarm01.Text = project.vp.getString("loopUC.al.low.on");
            this.lbl_Alarm02.Text = project.vp.getString("loopUC.al.hig.on");
            this.lbl_Alarm03.Text = project.vp.getString("loopUC.al.time");
            this.lbl_Alarm04.Text = project.vp.getString("loopUC.al.hig.off");
            this.lbl_AlarmVarAL.Text = project.vp.getString("loopUC.al.al");
            this.lbl_AlarmVarOut.Text = project.vp.getString("loopUC.al.out");

            this.lbl_InUM4.Text = project.vp.getString("loopUC.var.fb");
            this.lbl_Out1.Text = project.vp.getString("loopUC.var.oup");
            this.lbl_Out2.Text = project.vp.getString("loopUC.var.heat");
            this.lbl_Out3.Text = project.vp.getString("loopUC.var.cool");

            // The overview page has two valve and two ratio buttons, one for each loop of the pair
            // shown there, and they share captions.
            this.cButt_Cascata.Text = project.vp.getString("loopUC.ov.cascade");
            this.cButt_Cascata.OffText = project.vp.getString("loopUC.ov.cascade");
            this.cButt_Cascata.OnText = project.vp.getString("loopUC.ov.cascade");
            this.cButt_Valvola1.Text = project.vp.getString("loopUC.ov.valve");
            this.cButt_Valvola1.OffText = project.vp.getString("loopUC.ov.valve");
            this.cButt_Valvola1.OnText = project.vp.getString("loopUC.ov.valve");
            this.cButt_Valvola2.Text = project.vp.getString("loopUC.ov.valve");
            this.cButt_Valvola2.OffText = project.vp.getString("loopUC.ov.valve");
            this.cButt_Valvola2.OnText = project.vp.getString("loopUC.ov.valve");
            this.cButt_Rapporto1.Text = project.vp.getString("loopUC.ov.ratio");
            this.cButt_Rapporto1.OffText = project.vp.getString("loopUC.ov.ratio");
            this.cButt_Rapporto1.OnText = project.vp.getString("loopUC.ov.ratio");
            this.cButt_Rapporto2.Text = project.vp.getString("loopUC.ov.ratio");
            this.cButt_Rapporto2.OffText = project.vp.getString("loopUC.ov.ratio");
            this.cButt_Rapporto2.OnText = project.vp.getString("loopUC.ov.ratio");
            this.lbl_Trim.Text = project.vp.getString("loopUC.ov.trimrange");
            this.lbl_PID1.Text = project.vp.getString("loopUC.ov.pid");
            this.lbl_PID2.Text = project.vp.getString("loopUC.ov.pid");
        }
        #endregion

        #region METODI PUBBLICI

        /// <summary>
        /// Metodo per inizializzare il controllo
        /// </summary>
        public void Starting()
        {
            // Order matters. `InitVars` refreshes the variable list and sets the selector limits.
            // `LoadLoopValues` then fills `multiLoop` from the files, and only after that can
            // `CalcolaVisibilitaBase` read `multiLoop.loop` at `bsLoop.Position`.
            InitVars();

            LoadLoopValues();

            InitVarsOnLabel();

            // The base tab's visibility is only recomputed when `TabValido(0)` holds; other tabs
            // are recomputed later, when the loop selection changes.
            if (TabValido(0))
            {
                CalcolaVisibilitaBase();
            }

            // The list is emptied first so it holds only the boxes found in this pass, even when
            // `Starting` is called more than once.
            listNTB.Clear();
            ElencaNumericTextBox(this);

            InizializzaToolTipLoop();

            // Reset last, so the loading and setup steps above leave the page marked as
            // unmodified.
            VarGlo.DatiLoopModificati = false;
        }

        #endregion


        #region METODI PRIVATI

        //--------------------------------------------------------
        void ElencaNumericTextBox(Control padre)
        {
            // Depth-first walk of the control tree. A `NumericTextBox` is collected and not
            // searched further. Any other control with children is descended into, so a box inside
            // a panel inside a tab page is still found.
            foreach (Control c in padre.Controls)
            {
                if (c is NumericTextBox)
                {
                    listNTB.Add((NumericTextBox)c);
                }
                else
                {
                    if (c.HasChildren)
                    {
                        ElencaNumericTextBox(c);
                    }
                }
            }
        }

        void InizializzaToolTipLoop()
        {
            foreach (NumericTextBox c in listNTB)
            {
                // Registers each collected box with `toolTipLoop` using a one-space text, giving
                // every box a tooltip entry that later code can update.
                toolTipLoop.SetToolTip(c, " ");
            }
        }

        //--------------------------------------------------------
        void SetBinding()
        {
            // `bsMultiLoop` holds the single `multiLoop` object, while `bsLoop` gets each loop in
            // array order. This keeps `bsLoop.Position` equal to the index into `multiLoop.loop`,
            // which every visibility method relies on.
            bsMultiLoop.Add(multiLoop);

            foreach (Loop l in multiLoop.loop)
            {
                bsLoop.List.Add(l);
            }

            // Selects the only item in `bsMultiLoop`, so controls bound to it show `multiLoop`.
            bsMultiLoop.Position = 0;
        }

        //--------------------------------------------------------
        void SetProject()
        {
            // Replaces the manager and config object with new ones each time. It wires the manager
            // to the project, the config and `multiLoop`, which `LoadLoopValues` and
            // `SaveLoopValues` need before they call `cfgMng`.
            project.vp.cfgMng = new CfgFileManagement();
            project.vp.cfg = new CfgFile();
            project.vp.cfgMng.connectPrj(project);
            project.vp.cfgMng.connectCfg(project.vp.cfg);
            project.vp.cfgMng.connectMultiLoop(multiLoop);
        }

        //--------------------------------------------------------
        void InitVars()
        {
            //background azzurro pagina cfg_x850
            this.tabPageO1.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            // The same HTML colour string is parsed for every tab page and panel. Changing the
            // page background means editing each of these lines.
            this.tabPageO2.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.tabPageS1.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.tabPageS2.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.tabPageS3.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.panel1.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");

            this.panPage1.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.panPage2.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.panPage3.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.panPage4.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.panPage5.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");

            this.panelBaseLeft.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");

            this.panelAlarmTop.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.panelAlarmBottom.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.panAlarm1.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.panAlarm2.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.panAlarm3.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.panAlarm4.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");
            this.panelHBAlarm.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");

            this.panelVariables.BackColor = System.Drawing.ColorTranslator.FromHtml("#D6E2F2");

            //------------------------------------------------------	
            project.vp.vars.Clear();
            // `project.vp.vars` is assigned a fresh list built from `project.GetVariableList()`
            // every time `InitVars` runs.
            project.vp.vars = project.GetVariableList().ToList();
            //------------------------------------------------------
            CatalogVars();
            //------------------------------------------------------
            this.MaxLoop = (int)project.vp.CFG_NMIX * 4;
            // Both limits scale with `CFG_NMIX`. For `CFG_NMIX` = 3, `MaxLoop` is 12 and `MaxTA`
            // is 6. `numUpDownLoop` then goes up to 12, and the overview selector up to 11,
            // because the cast to decimal happens before the subtraction.
            this.MaxTA = (int)project.vp.CFG_NMIX * 2;
            nTB_TA1.Max = this.MaxTA;
            nTB_TA2.Max = this.MaxTA;
            numUpDownLoop.Maximum = (decimal)this.MaxLoop;
            nUpDown_PID_Overview.Maximum = (decimal)this.MaxLoop - 1;
            //------------------------------------------------------
            listaImma1.Add(Properties.Resources.pid_simple);
            listaImma1.Add(Properties.Resources.pid_ratio);
            listaImma1.Add(Properties.Resources.pid_cascade_1);
            listaImma1.Add(Properties.Resources.pid_cascade_2);
            this.pPBIMode1.ListImage = listaImma1;
            //------------------------------------------------------
            listaImma2.Add(Properties.Resources.pid_out_valve);
            listaImma2.Add(Properties.Resources.pid_out_2);
            listaImma2.Add(Properties.Resources.pid_out);
            this.pPBIMode2.ListImage = listaImma2;
            //------------------------------------------------------
            listaImmaC.Add(Properties.Resources.sts_pid_hide);
            listaImmaC.Add(Properties.Resources.sts_pid_ratio);
            listaImmaC.Add(Properties.Resources.sts_pid_cascade1);
            listaImmaC.Add(Properties.Resources.sts_pid_cascade2);
            this.pBI_CascadeRatio.ListImage = listaImmaC;
            //------------------------------------------------------
            listaImmaV.Add(Properties.Resources.sts_pid_valve);
            // Indexes 1 and 2 both show the hide image, so only index 0 shows a valve picture in
            // `pBI_Valve`.
            listaImmaV.Add(Properties.Resources.sts_pid_hide);
            listaImmaV.Add(Properties.Resources.sts_pid_hide);
            this.pBI_Valve.ListImage = listaImmaV;
        }

        /// <summary>
        /// Gives each variable label the project and a numeric `Type`. Labels with the same role
        /// get the same `Type`: the four alarm reference, alarm AL and alarm out rows are set
        /// alike, and the HB alarm labels repeat the AL and out values.
        /// </summary>
        void InitVarsOnLabel()
        {
            //-----------------------------------------------------
            svlbl_PVName.Project = project;
            svlbl_AlarmRef1.Project = project;
            svlbl_AlarmRef2.Project = project;
            svlbl_AlarmRef3.Project = project;
            svlbl_AlarmRef4.Project = project;
            svlbl_AlarmRef1.Type = 72214u;
            svlbl_AlarmRef2.Type = 72214u;
            svlbl_AlarmRef3.Type = 72214u;
            svlbl_AlarmRef4.Type = 72214u;
            //-----------------------------------------------------
            svlbl_AlarmAL1.Project = project;
            svlbl_AlarmAL2.Project = project;
            svlbl_AlarmAL3.Project = project;
            svlbl_AlarmAL4.Project = project;
            svlbl_AlarmAL1.Type = 1024u;
            svlbl_AlarmAL2.Type = 1024u;
            svlbl_AlarmAL3.Type = 1024u;
            svlbl_AlarmAL4.Type = 1024u;
            //-----------------------------------------------------
            svlbl_AlarmOut1.Project = project;
            svlbl_AlarmOut2.Project = project;
            svlbl_AlarmOut3.Project = project;
            svlbl_AlarmOut4.Project = project;
            svlbl_AlarmOut1.Type = 393u;
            svlbl_AlarmOut2.Type = 393u;
            svlbl_AlarmOut3.Type = 393u;
            svlbl_AlarmOut4.Type = 393u;
            //-----------------------------------------------------
            svlbl_AlarmHBAl.Project = project;
            svlbl_AlarmHBAl.Type = 1024u;
            svlbl_AlarmHBOut.Project = project;
            svlbl_AlarmHBOut.Type = 393u;
            //-----------------------------------------------------
            svlbl_In1.Project = project;
            svlbl_In3.Project = project;
            svlbl_In4.Project = project;
            svlbl_In1.Type = 20u;
            svlbl_In3.Type = 20u;
            svlbl_In4.Type = 20u;
            //-----------------------------------------------------
            svlbl_Out1.Project = project;
            svlbl_Out2.Project = project;
            svlbl_Out3.Project = project;
            svlbl_Out1.Type = 18u;
            svlbl_Out2.Type = 9u;
            svlbl_Out3.Type = 9u;
            //-----------------------------------------------------
            svlbl_Out1.QualeOggetto = OGGETTO_IN_PAGINA.PID_AN_OUT;
            svlbl_Out2.QualeOggetto = OGGETTO_IN_PAGINA.PID_DIG_OUT_1;
            svlbl_Out3.QualeOggetto = OGGETTO_IN_PAGINA.PID_DIG_OUT_2;
        }

        //--------------------------------------------------------
        void LoadLoopValues()
        {
            // Writes a log entry, then reads the config and the user variable file from the
            // temporary user folder. It then applies the read values to the loops and builds the
            // save structure. The reads must come before `ApplicaAiLoop`, which needs the config
            // already filled.
            project.WriteString(project.vp.temporaryUserPathAndFolderName() + @"\Log.txt", "LoopUserControl - LoadLoopValues()", false);
            project.vp.cfgMng.readCfg(project.vp.temporaryUserPathAndFolderName());
            project.vp.cfgMng.readUserVarRet(project.vp.temporaryUserPathAndFolderName());
            project.vp.cfgMng.ApplicaAiLoop();
            project.vp.cfgMng.CreaStrutturaSalvataggio();
        }

        /// <summary>
        /// This is the load sequence in reverse. `CaricaDaiLoop` copies the current loop values
        /// into the config before both files are written to the temporary user folder, so the saved
        /// files include the edits made on the page.
        /// </summary>
        void SaveLoopValues()
        {
            project.WriteString(project.vp.temporaryUserPathAndFolderName() + @"\Log.txt", "LoopUserControl - SaveLoopValues()", false);
            project.vp.cfgMng.CaricaDaiLoop();
            project.vp.cfgMng.saveCfg(project.vp.temporaryUserPathAndFolderName());
            project.vp.cfgMng.saveUserVarRet(project.vp.temporaryUserPathAndFolderName());
        }

        //--------------------------------------------------------
        void numUpDownLoop_ValueChanged(object sender, EventArgs e)
        {
            // The selector is 1-based and `newIndex` is 0-based. The pair indexes round `newIndex`
            // down to an even number. Value 3 gives `newIndex` 2, so `Index1` = 3 and `Index2` =
            // 4. Value 4 gives `newIndex` 3, and 3/2*2 = 2, so again 3 and 4. Loops are therefore
            // shown in pairs (1,2), (3,4), and so on.
            int newIndex = (int)((NumericUpDown)sender).Value - 1;

            multiLoop.numeroPidInEsame(newIndex + 1);

            multiLoop.Index1 = ((newIndex / 2) * 2) + 1;
            multiLoop.Index2 = ((newIndex / 2) * 2) + 2;

            Console.WriteLine("1 - Imposto " + (newIndex + 1) + " >> " + multiLoop.Index1 + "|" + multiLoop.Index2);

            // `bsLoop.Position` must be set before the visibility methods run, because they read
            // the loop at this position. `indexOfLoopSelected` keeps the project's copy of the
            // selection in step.
            this.bsLoop.Position = newIndex;
            project.vp.indexOfLoopSelected = newIndex;

            // Only one tab is recomputed. The variable tab is checked first, and the base tab only
            // when `TabValido(2)` is false.
            if (TabValido(2))
            {
                CalcolaVisibilitaVariable();
            }
            else if(TabValido(0))
            {
                CalcolaVisibilitaBase();
            }
        }

        void nUpDown_PID_Overview_ValueChanged(object sender, EventArgs e)
        {
            int newIndex = (int)((NumericUpDown)sender).Value - 1;

            Console.WriteLine("2 - Imposto " + (newIndex + 1));

            // The position and the project's selected index are only written when they differ from
            // the current position. The manual calculation below still runs on every change.
            if (this.bsLoop.Position != newIndex)
            {
                this.bsLoop.Position = newIndex;
                project.vp.indexOfLoopSelected = newIndex;
            }           

            if (TabValido(3))
            {
                CalcolaValoriManualmente();
            }
        }

        //--------------------------------------------------------
        void CorreggiAntiSpike()
        {
            // Works on the loop at `bsLoop.Position`. The anti-spike box is read-only only when
            // both PWM cycle times are 0. For example, heat 0 and cool 5 leave it editable and
            // keep its value, while 0 and 0 lock it.
            int ind = bsLoop.Position;

            bool ro = ((multiLoop.loop[ind].I141_PRO_THERMO_HCT_PWM_TIME != 0 || multiLoop.loop[ind].I142_PRO_THERMO_CCT_PWM_TIME != 0)) ? false : true;
            nTB_Spike.ReadOnly = ro;
            if(ro)
            {
                // When locked, the stored anti-spike value is forced to 0. It is not restored if a
                // cycle time later becomes non-zero.
                multiLoop.loop[ind].I143_PRO_THERMO_PWM_CUT_TIME_SPIKE = 0;
            }
        }

        //--------------------------------------------------------
        void CalcolaVisibilitaBase()
        {
            // Hides or shows base-tab fields for the selected loop. It then calls, in order, the
            // SP/ratio, comma, anti-spike and ratio-comma steps, so each step sees the same
            // `bsLoop.Position`.
            int indice = bsLoop.Position;

            //------------------------------------------------------
            panPage5.Visible = (multiLoop.loop[indice].I186_PID_OUT_MODE_VALVE == 1) ? true : false;

            //------------------------------------------------------
            nTB_Heat_IT.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G != 1 || multiLoop.loop[indice].I218_PRO_THERMO_REG_CALDO_DIS != 0) ? false : true;
            nTB_Heat_DT.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G != 1 || multiLoop.loop[indice].I218_PRO_THERMO_REG_CALDO_DIS != 0) ? false : true;
            nTB_Heat_CT.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G != 1 || multiLoop.loop[indice].I218_PRO_THERMO_REG_CALDO_DIS != 0) ? false : true;
            nTB_Heat_PB.Visible = (multiLoop.loop[indice].I218_PRO_THERMO_REG_CALDO_DIS != 0) ? false : true;
            // The cool boxes follow the same rule as heat, using `I219` in place of `I218`.
            nTB_Cool_IT.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G != 1 || multiLoop.loop[indice].I219_PRO_THERMO_REG_FREDD_DIS != 0) ? false : true;
            nTB_Cool_DT.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G != 1 || multiLoop.loop[indice].I219_PRO_THERMO_REG_FREDD_DIS != 0) ? false : true;
            nTB_Cool_CT.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G != 1 || multiLoop.loop[indice].I219_PRO_THERMO_REG_FREDD_DIS != 0) ? false : true;
            nTB_Cool_PB.Visible = (multiLoop.loop[indice].I219_PRO_THERMO_REG_FREDD_DIS != 0) ? false : true;

            //------------------------------------------------------
            lbl_IT.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? true : false;
            lbl_DT.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? true : false;
            lbl_CT.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? true : false;
            lbl_PB.Text = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? project.vp.getString("loopUC.bs.pb.pb") : project.vp.getString("loopUC.bs.pb.hys");
            nTB_BandaMorta.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? true : false;
            lbl_BandaMorta.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? true : false;
            lbl_BandaMortaUM.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? true : false;
            nTB_SoftStart.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? true : false;
            lbl_SoftStart.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? true : false;
            lbl_SoftStartUM.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? true : false;
            nTB_GradOut.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? true : false;
            labelOUT.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? true : false;
            lbl_GradOutUM.Visible = (multiLoop.loop[indice].I110_PRO_THERMO_HT_PID_CTR_G == 1) ? true : false;
            // The PB unit depends on a setting of `multiLoop` as a whole, not of the selected
            // loop. Exactly one of the two unit labels is visible: the percent label when `I178`
            // is 1, the other label otherwise.
            lbl_PBUM.Visible = (multiLoop.I178_PB_GR_PERC == 1) ? false : true;
            lbl_PBUMpercento.Visible = (multiLoop.I178_PB_GR_PERC == 1) ? true : false;

            //------------------------------------------------------	
            CalcolaVisibilitaSPRatio1();

            //------------------------------------------------------	
            CalcolaVisibilitaRiduciComma();

            //------------------------------------------------------	
            CorreggiAntiSpike();

            //------------------------------------------------------	
            CalcolaRATIOComma();
        }

        //--------------------------------------------------------
        void CalcolaVisibilitaSPRatio1()
        {
            // Ratio mode 1 hides the setpoint box and its two unit labels, shows the ratio box,
            // and relabels the row with the ratio caption. Any other value gives the setpoint
            // layout.
            int indice = bsLoop.Position;
            //------------------------------------------------------
            nTB_SP.Visible = (multiLoop.loop[indice].I198_THERMO_HT_RATIO_MODE == 1) ? false : true;
            label_SP_Unit.Visible = (multiLoop.loop[indice].I198_THERMO_HT_RATIO_MODE == 1) ? false : true;
            lbl_GRAD_UM_UM.Visible = (multiLoop.loop[indice].I198_THERMO_HT_RATIO_MODE == 1) ? false : true;
            nTB_Ratio.Visible = (multiLoop.loop[indice].I198_THERMO_HT_RATIO_MODE == 1) ? true : false;
            lbl_SP.Text = (multiLoop.loop[indice].I198_THERMO_HT_RATIO_MODE == 1) ? project.vp.getString("loopUC.ov.ratio") : project.vp.getString("loopUC.ov.sp");
        }

        void CalcolaVisibilitaSPRatio2()
        {
            // An odd `indice` is the second loop of a pair (loop numbers 2, 4, and so on). In
            // cascade mode on such a loop, both boxes are hidden. Otherwise ratio mode 1 hides
            // `nTB_In2` and shows `nTB_In2_Ratio`, and ratio mode 0 does the reverse. For example,
            // `indice` 1 with cascade 1 hides both boxes, while `indice` 0 with ratio 1 shows only
            // the ratio box.
            int indice = bsLoop.Position;
            //------------------------------------------------------
            nTB_In2.Visible = ((multiLoop.loop[indice].I196_THERMO_HT_CASCADE_MODE == 1 && indice % 2 == 1) || multiLoop.loop[indice].I198_THERMO_HT_RATIO_MODE == 1) ? false : true;
            nTB_In2_Ratio.Visible = ((multiLoop.loop[indice].I196_THERMO_HT_CASCADE_MODE == 1 && indice % 2 == 1) || multiLoop.loop[indice].I198_THERMO_HT_RATIO_MODE == 0) ? false : true;
        }

        #endregion
    }
}
