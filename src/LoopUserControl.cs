/*
 * A WinForms user control, also exposed through IObjectSafety, that edits and monitors the PID
 * loops held in multiLoop and the project's shared state in project.vp. MyInit is the entry point:
 * it writes a log line, moves the control into place, sets captions, clears every loop's split
 * output flag, runs Starting, applies split output for the selected loop and then starts a 10 ms
 * timer. Starting loads variables and loop values, sets limits from the mixer count, collects
 * NumericTextBox controls for tooltips and fills the overview panel arrays. At run time,
 * set_InfoFromModbus takes "KEY#value" records and sets status labels and toggle buttons, using
 * bsLoop.Position to pick the current loop's bit from status bitmasks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
//aggiuntivi x ActiveX
using System.Security.Permissions;




using System.Runtime.Serialization.Formatters.Binary;

namespace Cfg_x850
{
    public partial class LoopUserControl : UserControl, ILoopUserControl, IObjectSafety
    {

        /// <summary>
        /// Reads newline-separated records of the form "KEY#value" and updates the matching widget
        /// for each one. Keys with no case, and records without '#', change nothing. For example,
        /// "PID_PV#123.4\nPID_SP#150\n" sets lbl_PVValue to "123.4" and lbl_SPValue to "150".
        /// </summary>
        public void set_InfoFromModbus(string data)
        {

            // posBit[i] equals 1 << i and serves as the mask for loop index i. It has 16 entries,
            // so only loop positions 0 to 15 have a mask in the status bitmasks below.
            int[] posBit = {1,2,4,8,16,32,64,128,256,512,1024,2048,4096,8192,16384,32768};

            // An empty input is replaced by a full record set of zeros and false values. Every
            // status label and button listed there is then reset to its neutral state instead of
            // keeping stale values.
            if (data == "")
            data ="OUT_POW#0.0\nMAN_POW#0.0\nSELF_TUNING_EN#false\nSELF_TUNING_STS#0\nPID_VALVE_EN#false\nPID_PV#0\nPID_SP#0\nALL1#false\nALL2#false\nALL3#false\nALL4#false\nALLHB#false\nPIDMAN#0\nPID_COOL_STS#0\nPID_HEAT_STS#0\nLBA_STS#0\n";


            // The trailing '\n' leaves an empty last element. It has no '#', so its split has
            // length 1 and the length check below skips it.
            string[] record = data.Split('\n');
            

            // This is a shared scratch bool for every boolean key, not only the valve flag. Each
            // case resets it before parsing, and a failed bool.TryParse also leaves it false.
            bool valveEnable = false;
            // This is the scratch integer for numeric keys. A failed Int32.TryParse sets it to 0,
            // so malformed text reads as "off" or "no bits set".
            int intValue = 0;


            foreach (string part in record)
            {
                // Only item[0], the key, and item[1], the value, are read. Any further
                // '#'-separated parts of a record are ignored.
                string[] item = part.Split('#');

                if (item.Length > 1)
                {
                    
                    switch (item[0])
                    {
                        // PID_ENABLE matches a case, but it deliberately changes nothing on
                        // screen.
                        case "PID_ENABLE":
                            //ignorato
                            break;
                        case "OUT_POW":
                            // The output power text is shown exactly as received, with no parsing
                            // or formatting.
                            lbl_PowerValue.Text = item[1];
                            
                            break;
                        case "SELF_TUNING_STS":
                            intValue = 0;
                            // Any non-zero integer turns self-tuning on. Zero or unparsable text
                            // turns it off.
                            Int32.TryParse(item[1], out intValue);

                            if(intValue ==0)
                            cButt_ST.Checked = false;
                            else
                            cButt_ST.Checked = true;
                            break;
                        case "PID_VALVE_EN":
                            valveEnable = false;
                            // bool.TryParse accepts only "true" or "false", ignoring case and
                            // surrounding spaces. Numeric text such as "1" therefore yields false.
                            bool.TryParse(item[1], out valveEnable);

                            // In valve mode both bottom buttons show valve images and a yellow
                            // "on" colour. Otherwise the images are cleared, cool uses turquoise
                            // and heat uses red.
                            if(valveEnable)
                            {
                            cButt_CoolBottom.Image = Cfg_x850.Properties.Resources.valve_close;
                            cButt_HeatBottom.Image = Cfg_x850.Properties.Resources.valve_open;
                            // OnBackColor and FlatAppearance.CheckedBackColor are set together so
                            // the button shows the same colour however its checked state is drawn.
                            // Any change to one colour should be made to both.
                            cButt_CoolBottom.OnBackColor = Color.Yellow;
                            cButt_CoolBottom.FlatAppearance.CheckedBackColor = Color.Yellow;
                                
                            cButt_HeatBottom.OnBackColor = Color.Yellow;
                            cButt_HeatBottom.FlatAppearance.CheckedBackColor = Color.Yellow;
                            }
                            else
                            {
                            // Setting Image to null removes the valve picture, so in non-valve
                            // mode only the back colour shows the state.
                            cButt_CoolBottom.Image = null;
                            cButt_HeatBottom.Image = null;
                            cButt_CoolBottom.OnBackColor = Color.Turquoise;
                            cButt_CoolBottom.FlatAppearance.CheckedBackColor = Color.Turquoise;
                                
                            cButt_HeatBottom.OnBackColor = Color.Red;
                            cButt_HeatBottom.FlatAppearance.CheckedBackColor = Color.Red;
                            }
                            break;
                        case "PID_PV":
                            lbl_PVValue.Text = item[1];
                            break;
                        case "PID_SP":
                            lbl_SPValue.Text = item[1];
                            break;
                        // ALL1 to ALL4 and ALLHB each map a "true"/"false" value straight onto one
                        // alarm indicator's Checked state.
                        case "ALL1":
                            valveEnable = false;
                            bool.TryParse(item[1], out valveEnable);
                            cButt_All1.Checked = valveEnable;
                            break;
                        case "ALL2":
                            valveEnable = false;
                            bool.TryParse(item[1], out valveEnable);
                            cButt_All2.Checked = valveEnable;
                            break;
                        case "ALL3":
                            valveEnable = false;
                            bool.TryParse(item[1], out valveEnable);
                            cButt_All3.Checked = valveEnable;
                            break;
                        case "ALL4":
                            valveEnable = false;
                            bool.TryParse(item[1], out valveEnable);
                            cButt_All4.Checked = valveEnable;
                            break;
                        case "ALLHB":
                            valveEnable = false;
                            bool.TryParse(item[1], out valveEnable);
                            cButt_AllHb.Checked = valveEnable;
                            break;
                        case "PIDMAN":
                            intValue = 0;
                            // Any non-zero value checks the auto/manual button. Zero or unparsable
                            // text unchecks it.
                            Int32.TryParse(item[1], out intValue);
                            if(intValue == 0)
                            cButt_AM.Checked = false;
                            else
                            cButt_AM.Checked = true;
                            break;
                        case "PID_COOL_STS":
                            intValue = 0;
                            // PID_COOL_STS is a bitmask with one bit per loop. With value 5
                            // (binary 101) and bsLoop.Position 2, the mask is 4 and 5 & 4 = 4, so
                            // the button is checked. At Position 1 the mask is 2 and 5 & 2 = 0, so
                            // it is unchecked.
                            Int32.TryParse(item[1], out intValue);
                            if((intValue & posBit[bsLoop.Position])!=0)
                            cButt_CoolBottom.Checked = true;
                            else
                            cButt_CoolBottom.Checked = false;
                            break;
                        case "PID_HEAT_STS":
                            intValue = 0;
                            // The heat status uses the same per-loop bit test as cool. For
                            // example, value 8 with Position 3 gives mask 8, so the heat button is
                            // checked.
                            Int32.TryParse(item[1], out intValue);
                            if((intValue & posBit[bsLoop.Position])!=0)
                            cButt_HeatBottom.Checked = true;
                            else
                            cButt_HeatBottom.Checked = false;
                            break;
                        case "LBA_STS":
                            valveEnable = false;
                            // LBA_STS is parsed as a bool. The empty-input default "LBA_STS#0"
                            // therefore parses as false and leaves the indicator unchecked.
                            bool.TryParse(item[1], out valveEnable);
                            cButt_LBA_Status.Checked = valveEnable;
                            break;
                        default:
                            // codice da eseguire quando il valore non combacia con le precedenti etichette
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets I137_EN_AN_SPLIT_OUTC to 0 on every loop in multiLoop.loop. MyInit calls it before
        /// Starting and set_enDis_SplitOut, so only the loop chosen afterwards can end up with
        /// split output set.
        /// </summary>
        private void dfltInit_SplitOutput()
        {
            for (int i = 0; i < multiLoop.loop.Count; i++)
            {
                multiLoop.loop.ElementAt(i).I137_EN_AN_SPLIT_OUTC = 0;
            }
        }

        //---------------------------------------------------------------------------------------
        // funzioni di inizializzazione variabili e lettura array variabili
        public void MyInit()
        {
            // Writes a trace line naming this method to Log.txt inside the temporary user folder
            // from project.vp.
            project.WriteString(project.vp.temporaryUserPathAndFolderName + @"\Log.txt", "LoopUserControl - MyInit()", false);

            //cablo le componenti del usercontrol direttamente a a quelle di project
            project.vp.UserControlOnVideo = 3;

            // Relocate receives htmlFrame and userObject. It runs before any caption or data
            // setup.
            project.vp.Relocate(htmlFrame, userObject);
            // Captions are set before Starting, so every control has its translated text before
            // values are loaded into it.
            TranslateComponents();
            // Split output flags are cleared before Starting loads loop values and before
            // set_enDis_SplitOut picks the active loop below.
            dfltInit_SplitOutput();
            // Starting must finish before the loop number is read below, because InitVars inside
            // it sets numUpDownLoop.Maximum from the mixer count.
            Starting();

            //--------------------------------------
            int loopNumber = System.Convert.ToInt32(numUpDownLoop.Value);
            // numUpDownLoop counts from 1 while loop indexes count from 0. A displayed loop 3
            // therefore becomes index 2 for set_enDis_SplitOut.
            loopNumber--;
            set_enDis_SplitOut(loopNumber);
            //--------------------------------------------
            timer1.Interval = 10;
            // The timer starts last, after data, captions and limits are ready, so its first tick
            // sees a fully set-up control.
            timer1.Start(); //parte il timer che fa la lettura dei valori di PV e % dalle variabili webserver
        }

        //---------------------------------------------------------
        //inizializza la UC con la lingua italiana e la lingua inglese

        public void TranslateComponents()
        {
            // Every caption comes from project.vp.getString by key. For toggle buttons, Text,
            // OffText and OnText are all set, and Text starts equal to the Off caption.
            loop_toolStripButtonAbout.Text = project.vp.getString("loopUC.about");
            loop_toolStripButtonAbout.ToolTipText = project.vp.getString("loopUC.about");

            tabPageO1.Text = project.vp.getString("loopUC.tab.single");
            tabPageO2.Text = project.vp.getString("loopUC.tab.overview");
            tabPageS1.Text = project.vp.getString("loopUC.tab.base");
            tabPageS2.Text = project.vp.getString("loopUC.tab.alarm");
            tabPageS3.Text = project.vp.getString("loopUC.tab.variable");

            //--- PAGINA 1 ------
            //---label
            cButt_LoopEnable.Text = project.vp.getString("loopUC.enable.enabled");
            // The enable button uses the same key for both states, so its caption does not change
            // when it is toggled.
            cButt_LoopEnable.OffText = project.vp.getString("loopUC.enable.enabled");
            cButt_LoopEnable.OnText = project.vp.getString("loopUC.enable.enabled");
            
            lbl_Loop.Text = project.vp.getString("loopUC.pid");
            lbl_Group.Text = project.vp.getString("loopUC.group");

            labelLoopName.Text = project.vp.getString("loopUC.loopName");
            lbl_AlrmPrcs.Text = project.vp.getString("loopUC.alrmprcs");

            lbl_SP.Text = project.vp.getString("loopUC.ov.sp");
            //Baseleft

            lbl_Mode.Text = project.vp.getString("loopUC.bs.mode");
            
            // The mode buttons PID, ON/OFF, HEAT and COOL use one uppercase key each for all three
            // captions, so their text is the same in both states.
            cButt_PID.Text = project.vp.getString("loopUC.bs.pid.uppercase");
            cButt_PID.OffText = project.vp.getString("loopUC.bs.pid.uppercase");
            cButt_PID.OnText = project.vp.getString("loopUC.bs.pid.uppercase");

            cButt_OnOff.Text = project.vp.getString("loopUC.bs.onoff.uppercase");
            cButt_OnOff.OffText = project.vp.getString("loopUC.bs.onoff.uppercase");
            cButt_OnOff.OnText = project.vp.getString("loopUC.bs.onoff.uppercase");

            cButt_HEAT.Text = project.vp.getString("loopUC.bs.heat.uppercase");
            cButt_HEAT.OffText = project.vp.getString("loopUC.bs.heat.uppercase");
            cButt_HEAT.OnText = project.vp.getString("loopUC.bs.heat.uppercase");

            cButt_COOL.Text = project.vp.getString("loopUC.bs.cool.uppercase");
            cButt_COOL.OffText = project.vp.getString("loopUC.bs.cool.uppercase");
            cButt_COOL.OnText = project.vp.getString("loopUC.bs.cool.uppercase");


            //***************************************
            lbl_Heat.Text = project.vp.getString("loopUC.bs.heat.lowercase");
            lbl_Cool.Text = project.vp.getString("loopUC.bs.cool.lowercase");

            // The decimal-reduction toggle also keeps one caption in both states.
            cButt_Comma.Text = project.vp.getString("loopUC.bs.reducecomma");
            cButt_Comma.OffText = project.vp.getString("loopUC.bs.reducecomma");
            cButt_Comma.OnText = project.vp.getString("loopUC.bs.reducecomma");

            lbl_SoftStart.Text = project.vp.getString("loopUC.bs.softstart");
            lbl_Spike.Text = project.vp.getString("loopUC.bs.antispike");
            lbl_BandaMorta.Text = project.vp.getString("loopUC.bs.deadband");
            lbl_CSP.Text = project.vp.getString("loopUC.bs.csp");

            labelINC.Text = project.vp.getString("loopUC.bs.grad.inc");
            labelDEC.Text = project.vp.getString("loopUC.bs.grad.dec");
            labelOUT.Text = project.vp.getString("loopUC.bs.grad.out");
            lbl_Grad.Text = project.vp.getString("loopUC.bs.grad");
            lbl_GRAD_UM.Text = project.vp.getString("loopUC.bs.gradum");

            lbl_TVolo.Text = project.vp.getString("loopUC.bs.traveltime");


            //************************************
            cButt_HeatCool.Text = project.vp.getString("loopUC.bs.heat.uppercase");
            // This button is the one mode toggle whose caption changes: off shows the heat text
            // and on shows the cool text. Text starts as heat to match the off state.
            cButt_HeatCool.OffText = project.vp.getString("loopUC.bs.heat.uppercase");
            cButt_HeatCool.OnText = project.vp.getString("loopUC.bs.cool.uppercase");

            //--------------PAGINA 2---------------------------
            lbl_Alarm_1.Text = project.vp.getString("loopUC.al.threshold");
            lbl_Alarm_2.Text = project.vp.getString("loopUC.al.threshold");
            lbl_Alarm_3.Text = project.vp.getString("loopUC.al.threshold");
            lbl_Alarm_4.Text = project.vp.getString("loopUC.al.threshold");

            lbl_AlarmRef_1.Text = project.vp.getString("loopUC.al.ref");
            lbl_AlarmRef_2.Text = project.vp.getString("loopUC.al.ref");
            lbl_AlarmRef_3.Text = project.vp.getString("loopUC.al.ref");
            lbl_AlarmRef_4.Text = project.vp.getString("loopUC.al.ref");

            lbl_AlarmRefRel_1.Text = project.vp.getString("loopUC.al.refrel");
            lbl_AlarmRefRel_2.Text = project.vp.getString("loopUC.al.refrel");
            lbl_AlarmRefRel_3.Text = project.vp.getString("loopUC.al.refrel");
            lbl_AlarmRefRel_4.Text = project.vp.getString("loopUC.al.refrel");

            lbl_AlarmHyst_1.Text = project.vp.getString("loopUC.al.hysteresis");
            lbl_AlarmHyst_2.Text = project.vp.getString("loopUC.al.hysteresis");
            lbl_AlarmHyst_3.Text = project.vp.getString("loopUC.al.hysteresis");
            lbl_AlarmHyst_4.Text = project.vp.getString("loopUC.al.hysteresis");

            lbl_AlarmDelay_1.Text = project.vp.getString("loopUC.al.delay");
            lbl_AlarmDelay_2.Text = project.vp.getString("loopUC.al.delay");
            lbl_AlarmDelay_3.Text = project.vp.getString("loopUC.al.delay");
            lbl_AlarmDelay_4.Text = project.vp.getString("loopUC.al.delay");

            lbl_AlarmAL_1.Text = project.vp.getString("loopUC.al.al");
            lbl_AlarmAL_2.Text = project.vp.getString("loopUC.al.al");
            lbl_AlarmAL_3.Text = project.vp.getString("loopUC.al.al");
            lbl_AlarmAL_4.Text = project.vp.getString("loopUC.al.al");

            lbl_AlarmOut_1.Text = project.vp.getString("loopUC.al.out");
            lbl_AlarmOut_2.Text = project.vp.getString("loopUC.al.out");
            lbl_AlarmOut_3.Text = project.vp.getString("loopUC.al.out");
            lbl_AlarmOut_4.Text = project.vp.getString("loopUC.al.out");

            // Each alarm ON button shows the "en" key when off and the "dis" key when on.
            cButt_ON_1.Text = project.vp.getString("loopUC.al.on.en");
            cButt_ON_1.OffText = project.vp.getString("loopUC.al.on.en");
            cButt_ON_1.OnText = project.vp.getString("loopUC.al.on.dis");

            cButt_ON_2.Text = project.vp.getString("loopUC.al.on.en");
            cButt_ON_2.OffText = project.vp.getString("loopUC.al.on.en");
            cButt_ON_2.OnText = project.vp.getString("loopUC.al.on.dis");

            cButt_ON_3.Text = project.vp.getString("loopUC.al.on.en");
            cButt_ON_3.OffText = project.vp.getString("loopUC.al.on.en");
            cButt_ON_3.OnText = project.vp.getString("loopUC.al.on.dis");

            cButt_ON_4.Text = project.vp.getString("loopUC.al.on.en");
            cButt_ON_4.OffText = project.vp.getString("loopUC.al.on.en");
            cButt_ON_4.OnText = project.vp.getString("loopUC.al.on.dis");

            
            // The direct/inverse, absolute/relative and normal/symmetric toggles show the first
            // word when off and the second word when on.
            cButt_DirInv_1.Text = project.vp.getString("loopUC.al.direct");
            cButt_DirInv_1.OffText = project.vp.getString("loopUC.al.direct");
            cButt_DirInv_1.OnText = project.vp.getString("loopUC.al.inverse");

            cButt_DirInv_2.Text = project.vp.getString("loopUC.al.direct");
            cButt_DirInv_2.OffText = project.vp.getString("loopUC.al.direct");
            cButt_DirInv_2.OnText = project.vp.getString("loopUC.al.inverse");

            cButt_DirInv_3.Text = project.vp.getString("loopUC.al.direct");
            cButt_DirInv_3.OffText = project.vp.getString("loopUC.al.direct");
            cButt_DirInv_3.OnText = project.vp.getString("loopUC.al.inverse");

            cButt_DirInv_4.Text = project.vp.getString("loopUC.al.direct");
            cButt_DirInv_4.OffText = project.vp.getString("loopUC.al.direct");
            cButt_DirInv_4.OnText = project.vp.getString("loopUC.al.inverse");

            
            
            cButt_AssRel_1.Text = project.vp.getString("loopUC.al.absolute");
            cButt_AssRel_1.OffText = project.vp.getString("loopUC.al.absolute");
            cButt_AssRel_1.OnText = project.vp.getString("loopUC.al.relative");

            cButt_AssRel_2.Text = project.vp.getString("loopUC.al.absolute");
            cButt_AssRel_2.OffText = project.vp.getString("loopUC.al.absolute");
            cButt_AssRel_2.OnText = project.vp.getString("loopUC.al.relative");

            cButt_AssRel_3.Text = project.vp.getString("loopUC.al.absolute");
            cButt_AssRel_3.OffText = project.vp.getString("loopUC.al.absolute");
            cButt_AssRel_3.OnText = project.vp.getString("loopUC.al.relative");

            cButt_AssRel_4.Text = project.vp.getString("loopUC.al.absolute");
            cButt_AssRel_4.OffText = project.vp.getString("loopUC.al.absolute");
            cButt_AssRel_4.OnText = project.vp.getString("loopUC.al.relative");

            
            
            cButt_NormSimm_1.Text = project.vp.getString("loopUC.al.normale");
            cButt_NormSimm_1.OffText = project.vp.getString("loopUC.al.normale");
            cButt_NormSimm_1.OnText = project.vp.getString("loopUC.al.simmetrico");

            cButt_NormSimm_2.Text = project.vp.getString("loopUC.al.normale");
            cButt_NormSimm_2.OffText = project.vp.getString("loopUC.al.normale");
            cButt_NormSimm_2.OnText = project.vp.getString("loopUC.al.simmetrico");

            cButt_NormSimm_3.Text = project.vp.getString("loopUC.al.normale");
            cButt_NormSimm_3.OffText = project.vp.getString("loopUC.al.normale");
            cButt_NormSimm_3.OnText = project.vp.getString("loopUC.al.simmetrico");

            cButt_NormSimm_4.Text = project.vp.getString("loopUC.al.normale");
            cButt_NormSimm_4.OffText = project.vp.getString("loopUC.al.normale");
            cButt_NormSimm_4.OnText = project.vp.getString("loopUC.al.simmetrico");


            // The four alarm enable buttons keep the same caption in both states, like the loop
            // enable button.
            cButt_AlarmEnable1.Text = project.vp.getString("loopUC.enable.enabled");
            cButt_AlarmEnable1.OffText = project.vp.getString("loopUC.enable.enabled");
            cButt_AlarmEnable1.OnText = project.vp.getString("loopUC.enable.enabled");

            cButt_AlarmEnable2.Text = project.vp.getString("loopUC.enable.enabled");
            cButt_AlarmEnable2.OffText = project.vp.getString("loopUC.enable.enabled");
            cButt_AlarmEnable2.OnText = project.vp.getString("loopUC.enable.enabled");

            cButt_AlarmEnable3.Text = project.vp.getString("loopUC.enable.enabled");
            cButt_AlarmEnable3.OffText = project.vp.getString("loopUC.enable.enabled");
            cButt_AlarmEnable3.OnText = project.vp.getString("loopUC.enable.enabled");

            cButt_AlarmEnable4.Text = project.vp.getString("loopUC.enable.enabled");
            cButt_AlarmEnable4.OffText = project.vp.getString("loopUC.enable.enabled");
            cButt_AlarmEnable4.OnText = project.vp.getString("loopUC.enable.enabled");


            lbl_HBAlarm.Text = project.vp.getString("loopUC.al.hbalarm");
            // The two TA labels share one key and differ only by the " 1" or " 2" suffix added
            // here.
            lbl_TA1.Text = project.vp.getString("loopUC.al.ta") + " 1";
            lbl_TA2.Text = project.vp.getString("loopUC.al.ta") + " 2";
            // The four heater-break alarm captions use separate keys for low on, high on, time and
            // high off.
            lbl_Alarm01.Text = project.vp.getString("loopUC.al.low.on");
            lbl_Alarm02.Text = project.vp.getString("loopUC.al.hig.on");
            lbl_Alarm03.Text = project.vp.getString("loopUC.al.time");
            lbl_Alarm04.Text = project.vp.getString("loopUC.al.hig.off");


            //--------------PAGINA 3---------------------------

            lbl_AlarmVarAL.Text = project.vp.getString("loopUC.al.al");
            lbl_AlarmVarOut.Text = project.vp.getString("loopUC.al.out");
            // These captions label the variables page: feedback input and the output, heat and
            // cool variable rows.
            lbl_InUM4.Text = project.vp.getString("loopUC.var.fb");
            lbl_Out1.Text = project.vp.getString("loopUC.var.oup");
            lbl_Out2.Text = project.vp.getString("loopUC.var.heat");
            lbl_Out3.Text = project.vp.getString("loopUC.var.cool");
            lbl_Out4.Text = project.vp.getString("loopUC.outCool");

            //--------------PAGINA 4---------------------------

            cButt_Cascata.Text = project.vp.getString("loopUC.ov.cascade");
            cButt_Cascata.OffText = project.vp.getString("loopUC.ov.cascade");
            cButt_Cascata.OnText = project.vp.getString("loopUC.ov.cascade");

            cButt_Valvola1.Text = project.vp.getString("loopUC.ov.valve");
            cButt_Valvola1.OffText = project.vp.getString("loopUC.ov.valve");
            cButt_Valvola1.OnText = project.vp.getString("loopUC.ov.valve");

            cButt_Valvola2.Text = project.vp.getString("loopUC.ov.valve");
            cButt_Valvola2.OffText = project.vp.getString("loopUC.ov.valve");
            cButt_Valvola2.OnText = project.vp.getString("loopUC.ov.valve");

            cButt_Rapporto1.Text = project.vp.getString("loopUC.ov.ratio");
            cButt_Rapporto1.OffText = project.vp.getString("loopUC.ov.ratio");
            cButt_Rapporto1.OnText = project.vp.getString("loopUC.ov.ratio");

            cButt_Rapporto2.Text = project.vp.getString("loopUC.ov.ratio");
            cButt_Rapporto2.OffText = project.vp.getString("loopUC.ov.ratio");
            cButt_Rapporto2.OnText = project.vp.getString("loopUC.ov.ratio");

            lbl_Trim.Text = project.vp.getString("loopUC.ov.trimrange");
            lbl_PID1.Text = project.vp.getString("loopUC.ov.pid");
            lbl_PID2.Text = project.vp.getString("loopUC.ov.pid");


            // The copy and paste menu item texts are translated here along with the rest.
            toolSMI_Copy.Text = project.vp.getString("loopUC.copypaste.copy");
            toolSMI_Paste.Text = project.vp.getString("loopUC.copypaste.paste");

        }


        //--------------------------------------
        public void Starting()
        {
            // InitVars must run first. It fills project.vp.vars and sets MaxLoop and the spinner
            // limits that the later steps rely on.
            InitVars(); //Inizializza le variabili globali di tutti i file
            
            LoadLoopValues(); // lettura intero file di config e inizializzazione delle variabili di interfaccia del tab visibile
            InitVarsOnLabel(); //Gestisce le label e i tooltip a partire da strutture funzionanti e valori caricati nel punto precedente
            // The base-page visibility is recalculated only when TabValido(0) returns true.
            if (TabValido(0))
            CalcolaVisibilitaBase();
            // listNTB is emptied before collecting again, so a repeated call to Starting does not
            // register the same text boxes twice.
            listNTB.Clear();

            //Collect all textbox that'll have tooltip associated (others will not implement tooltips because of the elevate size of the project)
            ElencaNumericTextBox(this);
            // This must follow ElencaNumericTextBox, because it only affects boxes already
            // gathered into listNTB.
            InizializzaToolTipLoop();

            // The process-alarm section starts hidden.
            VisibilityProcessAlarm(false);
            // The overview panel arrays are filled here, after the values and labels above have
            // been set up.
            CreaArrayPanelLoop();
            // This is cleared last, so any modified flag raised while the steps above loaded
            // values is discarded and only later user edits count.
            VarGlo.DatiLoopModificati = false;
        }

        //Collect all textbox that'll have tooltip associated
        private void ElencaNumericTextBox(Control padre)
        {
            // Walks the control tree depth first from padre. A NumericTextBox is added and its
            // children are not searched, while any other control is searched only if it has
            // children.
            foreach (Control control in padre.Controls)
            {
                if (control is NumericTextBox)
                    listNTB.Add((NumericTextBox)control);
                else
                {
                    if (control.HasChildren)
                        ElencaNumericTextBox(control);
                }
            }
        }

        //Il tool tip e' inizializzato a vuoto
        private void InizializzaToolTipLoop()
        {
            // Assigns a one-space tooltip to each collected box. Boxes not in listNTB get no
            // tooltip here.
            foreach (NumericTextBox nTB in listNTB)
                toolTipLoop.SetToolTip(nTB, " ");
        }

        private void CreaArrayPanelLoop() //panelPage4
        {
            // Index i refers to designer panel panLoop(i+1). For example, i = 0 gives panLoop01,
            // and i = 15 falls to the default branch and gives panLoop16. The new Panel() is
            // replaced by the switch in the same pass.
            for (int i = 0; i < 16; i++)
            {
                panOverViewLoop[i] = new Panel();
                switch (i)
                {
                    case 0: panOverViewLoop[i] = panLoop01; break;
                    case 1: panOverViewLoop[i] = panLoop02; break;
                    case 2: panOverViewLoop[i] = panLoop03; break;
                    case 3: panOverViewLoop[i] = panLoop04; break;
                    case 4: panOverViewLoop[i] = panLoop05; break;
                    case 5: panOverViewLoop[i] = panLoop06; break;
                    case 6: panOverViewLoop[i] = panLoop07; break;
                    case 7: panOverViewLoop[i] = panLoop08; break;
                    case 8: panOverViewLoop[i] = panLoop09; break;
                    case 9: panOverViewLoop[i] = panLoop10; break;
                    case 10: panOverViewLoop[i] = panLoop11; break;
                    case 11: panOverViewLoop[i] = panLoop12; break;
                    case 12: panOverViewLoop[i] = panLoop13; break;
                    case 13: panOverViewLoop[i] = panLoop14; break;
                    case 14: panOverViewLoop[i] = panLoop15; break;
                    default: panOverViewLoop[i] = panLoop16; break;
                }
            }
            // Each cascade panel covers two adjacent loops: index i holds the panel for loops 2i+1
            // and 2i+2. For example, i = 3 gives panLoop07_08, and i = 7 falls to default and
            // gives panLoop15_16.
            for (int i = 0; i < 8; i++)
            {
                panOverViewCascade[i] = new Panel();
                switch (i)
                {
                    case 0: panOverViewCascade[i] = panLoop01_02; break;
                    case 1: panOverViewCascade[i] = panLoop03_04; break;
                    case 2: panOverViewCascade[i] = panLoop05_06; break;
                    case 3: panOverViewCascade[i] = panLoop07_08; break;
                    case 4: panOverViewCascade[i] = panLoop09_10; break;
                    case 5: panOverViewCascade[i] = panLoop11_12; break;
                    case 6: panOverViewCascade[i] = panLoop13_14; break;
                    default: panOverViewCascade[i] = panLoop15_16; break;
                }
            }
        }

        //Il binding dei loop non viene utilizzato nella UC di Z30 
        private void SetBinding()
        {
            // bsLoop's list is filled in multiLoop.loop order. bsLoop.Position therefore equals
            // the zero-based loop index, which set_InfoFromModbus uses with posBit. Alarm
            // processes are added to bsAlarmPrcs the same way, and the multi-loop source is then
            // reset to its first item.
            bsMultiLoop.Add(multiLoop);
            foreach (Loop loop in multiLoop.loop)
                bsLoop.List.Add(loop);
            foreach (AlarmPrcs alarmPrcs in multiLoop.alrmPrcs)
                bsAlarmPrcs.List.Add(alarmPrcs);
            bsMultiLoop.Position = 0;
        }

        //Setta il progetto nelle variabili globali
        private void SetProject()
        {
            // Replaces any existing CfgFileManagement and CfgFile in project.vp with new
            // instances. It then links the manager to the project, the new cfg and multiLoop, in
            // that order.
            project.vp.cfgMng = new CfgFileManagement();
            project.vp.cfg = new CfgFile();
            project.vp.cfgMng.connectPrj(project);
            project.vp.cfgMng.connectCfg(project.vp.cfg);
            project.vp.cfgMng.connectMultiLoop(multiLoop);
        }

        //L'inizializzazione deve avvenire prima di mandare in esecuzione la pagina
        private void InitVars()
        {

            //colorta le pagine
            tabPageO1.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            // Every tab page and panel gets the same hex background colour, so a theme change
            // means editing each line.
            tabPageO2.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            tabPageS1.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            tabPageS2.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            tabPageS3.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panel1.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panPage1.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panPage2.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panPage3.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panPage4.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panPage5.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panelBaseLeft.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panelAlarmTop.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panelAlarmBottom.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panAlarm1.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panAlarm2.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panAlarm3.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panAlarm4.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panelHBAlarm.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            panelVariables.BackColor = ColorTranslator.FromHtml("#D6E2F2");

            //inizializza le info delle variabili di cfg
            project.vp.vars.Clear();
            // The variable list is rebuilt from project.GetVariableList. CatalogVars runs only
            // after the new list is in place.
            project.vp.vars = project.GetVariableList().ToList(); //variabili memorizzate con la copia di VarListToComputerArray
            project.CatalogVars();

            // Limits come from the mixer count, with 4 loops and 2 TAs per mixer. With CFG_NMIX =
            // 2, MaxLoop is 8 and MaxTA is 4. numUpDownLoop then runs up to 8, counting from 1,
            // while nUpDown_PID_Overview runs up to 7, counting from 0.
            MaxLoop = (int)project.vp.CFG_NMIX * 4;
            MaxTA = (int)project.vp.CFG_NMIX * 2;
            // Both TA input boxes share the same upper limit, MaxTA.
            nTB_TA1.Max = MaxTA;
            nTB_TA2.Max = MaxTA;
            numUpDownLoop.Maximum = MaxLoop;
            nUpDown_PID_Overview.Maximum = MaxLoop - 1;

            // List order is the image index that pPBIMode1 uses: 0 simple, 1 ratio, 2 cascade
            // first stage, 3 cascade second stage. Reordering these lines changes which picture
            // each mode shows.
            listaImma1.Add(Cfg_x850.Properties.Resources.pid_simple); //ok[0]
            listaImma1.Add(Cfg_x850.Properties.Resources.pid_ratio); //[1]
            listaImma1.Add(Cfg_x850.Properties.Resources.pid_cascade_1); //[2]
            listaImma1.Add(Cfg_x850.Properties.Resources.pid_cascade_2); //[3]
            pPBIMode1.ListImage = listaImma1;

            // The order here sets pPBIMode2's indices: 0 valve output, 1 second output layout, 2
            // plain output.
            listaImma2.Add(Cfg_x850.Properties.Resources.pid_out_valve); //[0]
            listaImma2.Add(Cfg_x850.Properties.Resources.pid_out_2); //[1]
            listaImma2.Add(Cfg_x850.Properties.Resources.pid_out); //[2]
            pPBIMode2.ListImage = listaImma2;

            // For pBI_CascadeRatio, index 0 is the hidden image, so mode 0 shows no cascade or
            // ratio picture.
            listaImmaC.Add(Cfg_x850.Properties.Resources.sts_pid_hide); //[0]
            listaImmaC.Add(Cfg_x850.Properties.Resources.sts_pid_ratio); //[1]
            listaImmaC.Add(Cfg_x850.Properties.Resources.sts_pid_cascade1); //[2]
            listaImmaC.Add(Cfg_x850.Properties.Resources.sts_pid_cascade2); //[3]
            pBI_CascadeRatio.ListImage = listaImmaC;

            // Only index 0 shows the valve status picture. Indices 1 and 2 both map to the hidden
            // image.
            listaImmaV.Add(Cfg_x850.Properties.Resources.sts_pid_valve); //[0]
            listaImmaV.Add(Cfg_x850.Properties.Resources.sts_pid_hide); //[1]
            listaImmaV.Add(Cfg_x850.Properties.Resources.sts_pid_hide); //[2]
            pBI_Valve.ListImage = listaImmaV;
        }

    }
}
