using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Cfg_x850
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("68107185-EF76-41A5-B636-0456C48092CA")]
    [ProgId("GetLogic_300.EnergyUserControl")]
    public partial class EnergyUserControl : UserControl, IEnergyUserControl, IObjectSafety
    {
        #region Implementation of IObjectSafety
        private enum ObjectSafetyOptions : int
        {
            INTERFACESAFE_FOR_UNTRUSTED_CALLER = 1,
            INTERFACESAFE_FOR_UNTRUSTED_DATA = 2,
            INTERFACE_USES_DISPEX = 4,
            INTERFACE_USES_SECURITY_MANAGER = 8,
        }

        private ObjectSafetyOptions m_options = 0;

        [ComRegisterFunction]
        public static void RegisterClass(string key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open the CLSID\{guid} key for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // And create the 'Control' key - this allows it to show up in
            // the ActiveX control container 
            RegistryKey ctrl = k.CreateSubKey("Control");
            ctrl.Close();

            // Next create the CodeBase entry - needed if not string named and GACced.
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);
            inprocServer32.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
            inprocServer32.Close();

            // Finally close the main key
            k.Close();
        }

        [ComUnregisterFunction]
        public static void UnregisterClass(string key)
        {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");

            // Open HKCR\CLSID\{guid} for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);

            // Delete the 'Control' key, but don't throw an exception if it does not exist
            k.DeleteSubKey("Control", false);

            // Next open up InprocServer32
            RegistryKey inprocServer32 = k.OpenSubKey("InprocServer32", true);

            // And delete the CodeBase key, again not throwing if missing 
            inprocServer32.DeleteSubKey("CodeBase", false);

            // Finally close the main key
            k.Close();
        }

        public long GetInterfaceSafetyOptions(ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions)
        {
            pdwSupportedOptions = (int)m_options;
            pdwEnabledOptions = (int)m_options;
            return 0;  // S_OK
        }

        public long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions)
        {
            if ((dwOptionSetMask & dwEnabledOptions & ~(int)m_options) != 0)
            {
                return unchecked((int)0x80004005);  // E_FAIL
            }
            return 0;  // S_OK
        }

        #endregion

        private GetLogicPrjManager project;
        private EnergyInfos energyInfos = new EnergyInfos();
        private bool LocalDatiEnrgModificati = false;
        private Boolean EnableLatchModify = true;
        private string[] contentsCfgCsv;
        private Boolean energyAdded = false;
        private Boolean foundLineWhereToAddEnergy = false;

        private EnergyDigitalOutput[] energyDOArray = new EnergyDigitalOutput[6];
        private EnergyLoop[] energyLoopArray = new EnergyLoop[16];


        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (!RecreatingHandle && project != null && project.simulatore != null)
            {
                project.simulatore.Close();
            }
            base.OnHandleDestroyed(e);
        }
        public EnergyUserControl()
        {
            InitializeComponent();
        }

        public System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel programModifiedToolStripStatusLabel;

        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            project = prj;
            VarGlo.energyUserControl = this;
        }

        public void set_EmbeddedMode(Boolean emb)
        {
            project.vp.StandaloneMode(!emb);
            if (project.vp.EmbeddedMode())
            {
                MyInit();
            }
        }

        public int get_CurrentLoop()
        {
            return (int)numUpDown_Loop.Value;
        }

        public int get_CurrentDO()
        {
            return (int)numUpDown_DO.Value;
        }

        public Boolean IsToSave()
        {
            return VarGlo.EnrgIsToSync;
        }

        public void set_InfoFromModbus(string data)
        {
            if (data == "")
            {
                data = "ENERGY_COUNT_EN#false\n" +
                          "KWH_COST#0.00\n" +
                          "TOT_INST_POW#0.00\n" +
                          "ENERGY_TOTAL#0\n" +
                          "ENERGY_TOT_TIME#0\n" +
                          "NOMINAL_POW_DO#0.00\n" +
                          "KWH_DO#0\n" +
                          "TON_DO#0\n" +
                          "PIDH_POWER#0.00\n" +
                          "PIDH_ENERGY#0\n" +
                          "PIDC_POWER#0.00\n" +
                          "PIDC_ENERGY#0\n";
            }

            String[] info_lines = data.Split('\n');
            String[] splittedLine;
            int energy_time_integer = 0;
            int energy_time_remainder = 0;

            foreach (var info_line in info_lines)
            {
                splittedLine = info_line.Split('#');
                if (splittedLine.Length > 1)
                {
                    switch (splittedLine[0])
                    {
                        case "ENERGY_COUNT_EN":
                            if (splittedLine[1].ToUpper() == "ON")
                            {
                                cButt_Enable.Checked = true;
                            }
                            else
                            {
                                cButt_Enable.Checked = false;
                            }
                            break;

                        case "KWH_COST":
                            lbl_Cost_Gen_Value.Text = splittedLine[1];
                            break;

                        case "TOT_INST_POW":
                            lbl_Power_Gen_Value.Text = splittedLine[1];
                            break;

                        case "ENERGY_TOTAL":
                            lbl_Energy_Gen_Value.Text = splittedLine[1];
                            break;

                        case "ENERGY_TOT_TIME":
                            Int32.TryParse(splittedLine[1], out energy_time_integer);

                            // Secondi
                            energy_time_remainder = energy_time_integer % 60;
                            lbl_Time_Gen_s_Value.Text = energy_time_remainder.ToString();

                            // minuti
                            energy_time_integer = energy_time_integer / 60;
                            energy_time_remainder = energy_time_integer % 60;
                            lbl_Time_Gen_m_Value.Text = energy_time_remainder.ToString();

                            // Ore
                            energy_time_integer = energy_time_integer / 60;
                            lbl_Time_Gen_h_Value.Text = energy_time_integer.ToString();
                            break;

                        case "NOMINAL_POW_DO":
                            lbl_Power_DO_Value.Text = splittedLine[1];
                            break;

                        case "KWH_DO":
                            lbl_Energy_DO_Value.Text = splittedLine[1];
                            break;

                        case "TON_DO":
                            Int32.TryParse(splittedLine[1], out energy_time_integer);

                            // Secondi
                            energy_time_remainder = energy_time_integer % 60;
                            lbl_Time_DO_s_Value.Text = energy_time_remainder.ToString();

                            // minuti
                            energy_time_integer = energy_time_integer / 60;
                            energy_time_remainder = energy_time_integer % 60;
                            lbl_Time_DO_m_Value.Text = energy_time_remainder.ToString();

                            // Ore
                            energy_time_integer = energy_time_integer / 60;
                            lbl_Time_DO_h_Value.Text = energy_time_integer.ToString();
                            break;

                        case "PIDH_POWER":
                            lbl_Power_Loop_Heat_Value.Text = splittedLine[1];
                            break;

                        case "PIDH_ENERGY":
                            lbl_Energy_Loop_Heat_Value.Text = splittedLine[1];
                            break;

                        case "PIDC_POWER":
                            lbl_Power_Loop_Cool_Value.Text = splittedLine[1];
                            break;

                        case "PIDC_ENERGY":
                            lbl_Energy_Loop_Cool_Value.Text = splittedLine[1];
                            break;
                    }
                }
            }
        }


        public void MyInit()
        {
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "SetupUserControl - MyInit()", false);

            project.vp.UserControlOnVideo = 7;
            project.vp.Relocate(htmlFrame, userObject);

            energyDOArray[0] = energyDO_1;
            energyDOArray[1] = energyDO_2;
            energyDOArray[2] = energyDO_3;
            energyDOArray[3] = energyDO_4;
            energyDOArray[4] = energyDO_5;
            energyDOArray[5] = energyDO_6;

            energyLoopArray[0] = energyLoop01;
            energyLoopArray[1] = energyLoop02;
            energyLoopArray[2] = energyLoop03;
            energyLoopArray[3] = energyLoop04;
            energyLoopArray[4] = energyLoop05;
            energyLoopArray[5] = energyLoop06;
            energyLoopArray[6] = energyLoop07;
            energyLoopArray[7] = energyLoop08;
            energyLoopArray[8] = energyLoop09;
            energyLoopArray[9] = energyLoop10;
            energyLoopArray[10] = energyLoop11;
            energyLoopArray[11] = energyLoop12;
            energyLoopArray[12] = energyLoop13;
            energyLoopArray[13] = energyLoop14;
            energyLoopArray[14] = energyLoop15;
            energyLoopArray[15] = energyLoop16;

            energyInfos.Clear();

            int index = 0;
            int delta_left = 0;
            int currentTop = 0;
            int delta_top = 5;

            // Label Fmix
            delta_left = 0;
            currentTop = 5;
            energyDO_lbl_F_MIX.SetBounds(delta_left, currentTop, energyDO_lbl_F_MIX.Width, energyDO_lbl_F_MIX.Height);
            energyDO_lbl_F_MIX.Visible = true;
            delta_left = energyDO_lbl_F_MIX.Bounds.X + energyDO_lbl_F_MIX.Width;

            // Bounds per DO F-MIX
            for (uint i = 0; i < project.vp.CFG_NMIX; i++)
            {
                index = (int)i;
                energyDOArray[index].Visible = true;
                energyDOArray[index].Title = "F-MIX " + (i + 1).ToString();
                energyDOArray[index].SetBounds(delta_left, currentTop, energyDOArray[index].Width, energyDOArray[index].Height);
                delta_left = energyDOArray[index].Bounds.X + energyDOArray[index].Width + delta_top;
            }

            // Bounds per F-EU16
            if (project.vp.CFG_NEU16 != 0)
            {
                for (uint i = 0; i < project.vp.CFG_NEU16; i++)
                {
                    index = (int)project.vp.CFG_NMIX + (int)i;
                    energyDOArray[index].Visible = true;
                    energyDOArray[index].Title = "F-EU16 " + (i + 1).ToString();
                    energyDOArray[index].SetBounds(delta_left, currentTop, energyDOArray[index].Width, energyDOArray[index].Height);
                    delta_left = energyDOArray[index].Bounds.X + energyDOArray[index].Width + delta_top;
                }
            }

            // I rimanenti
            for (uint i = project.vp.CFG_NMIX + project.vp.CFG_NEU16; i < 6; ++i)
            {
                energyDOArray[i].Visible = false;
            }

            // Eventuale secondo heatingcooling
            if (project.vp.CFG_NMIX > 2)
            {
                lbl_Heat_2.Visible = true;
                lbl_Cool_2.Visible = true;
                lbl_Voltage_2.Visible = true;
            }
            else
            {
                lbl_Heat_2.Visible = false;
                lbl_Cool_2.Visible = false;
                lbl_Voltage_2.Visible = false;
            }

            // Loop in base ai heating-cooling
            for (uint i = 0; i < 16; ++i)
            {
                if (i < project.vp.CFG_NMIX * 4)
                {
                    energyLoopArray[i].Visible = true;
                }
                else
                {
                    energyLoopArray[i].Visible = false;
                }
            }

            TranslateComponents();

            numUpDown_DO.Maximum = (project.vp.CFG_NMIX + project.vp.CFG_NEU16) * 8;
            numUpDown_Loop.Maximum = project.vp.CFG_NMIX * 4;
            if (project.vp.CFG_PID == false)
            {
                tabC_Energy.TabPages.RemoveByKey("tabPageLoop");
                panelLoop.Visible = false;
            }

            Starting();

            //Abilita Timer
            timer1.Interval = 10;
            timer1.Start();
        }

        public void TranslateComponents()
        {
            tabPageDO.Text = project.vp.getString("energy.energydo");
            tabPageLoop.Text = project.vp.getString("energy.energyloop");

            energyLoop01.Label = project.vp.getString("energy.powerkw");
            energyLoop02.Label = project.vp.getString("energy.powerkw");
            energyLoop03.Label = project.vp.getString("energy.powerkw");
            energyLoop04.Label = project.vp.getString("energy.powerkw");
            energyLoop05.Label = project.vp.getString("energy.powerkw");
            energyLoop06.Label = project.vp.getString("energy.powerkw");
            energyLoop07.Label = project.vp.getString("energy.powerkw");
            energyLoop08.Label = project.vp.getString("energy.powerkw");
            energyLoop09.Label = project.vp.getString("energy.powerkw");
            energyLoop10.Label = project.vp.getString("energy.powerkw");
            energyLoop11.Label = project.vp.getString("energy.powerkw");
            energyLoop12.Label = project.vp.getString("energy.powerkw");
            energyLoop13.Label = project.vp.getString("energy.powerkw");
            energyLoop14.Label = project.vp.getString("energy.powerkw");
            energyLoop15.Label = project.vp.getString("energy.powerkw");
            energyLoop16.Label = project.vp.getString("energy.powerkw");

            lbl_Heat_1.Text = project.vp.getString("energy.heat");
            lbl_Heat_2.Text = project.vp.getString("energy.heat");

            lbl_Cool_1.Text = project.vp.getString("energy.cool");
            lbl_Cool_2.Text = project.vp.getString("energy.cool");

            lbl_Voltage_1.Text = project.vp.getString("energy.voltage");
            lbl_Voltage_2.Text = project.vp.getString("energy.voltage");

            cButt_Enable.Text = project.vp.getString("energy.enable");

            lbl_Time_Gen.Text = project.vp.getString("energy.timetot");
            lbl_Power_Gen.Text = project.vp.getString("energy.powertot");
            lbl_Energy_Gen.Text = project.vp.getString("energy.energy");
            lbl_Cost_Gen.Text = project.vp.getString("energy.cost");

            lbl_Sel_DO.Text = project.vp.getString("energy.do");
            lbl_Power_DO.Text = project.vp.getString("energy.power");
            lbl_Energy_DO.Text = project.vp.getString("energy.energy");
            lbl_Time_DO.Text = project.vp.getString("energy.time");

            lbl_Sel_Loop.Text = project.vp.getString("energy.loop");
            lbl_Power_Loop.Text = project.vp.getString("energy.power");
            lbl_Energy_Loop.Text = project.vp.getString("energy.energy");
            lbl_Loop_Heat.Text = project.vp.getString("energy.heat");
            lbl_Loop_Cool.Text = project.vp.getString("energy.cool");
        }

        #region Metodi
        public void Starting()
        {
            InitVars();
            LoadCfg();
            SetCfgToPanel();
            SetCfgToPanel();
        }

        private void InitVars()
        {
            this.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            tabC_Energy.TabPages[0].BackColor = ColorTranslator.FromHtml("#D6E2F2");
            if (tabC_Energy.TabPages.Count > 1)
            {
                tabC_Energy.TabPages[1].BackColor = ColorTranslator.FromHtml("#D6E2F2");
            }

            ClearOptions();
        }

        private void ClearOptions()
        {
        }

        private void LoadCfg()
        {
            string path;

            path = VarGlo.vp.temporaryUserPathAndFolderName;
            path += @"\.working\retained\";
            path += @"cfg.csv";
            if (System.IO.File.Exists(path))
            {
                contentsCfgCsv = System.IO.File.ReadAllLines(path, Encoding.GetEncoding("iso-8859-1"));
                for (int i = 0; i < contentsCfgCsv.Length; ++i)
                {
                    energyInfos.elabora(contentsCfgCsv[i]);
                }
            }
        }

        private void SaveCfg()
        {
            const string fileSource = "cfg.bck";
            const string fileDest = "cfg.csv";

            var path = VarGlo.vp.temporaryUserPathAndFolderName;
            path += @"\.working\retained\";
            var contentsCfgCsv2 = new List<string>();
            string toAdd = "";

            foundLineWhereToAddEnergy = false;
            energyAdded = false;

            for (int i = 0; i < contentsCfgCsv.Length; ++i)
            {
                toAdd = Aggiorna(contentsCfgCsv[i]);
                if (toAdd != "")
                {
                    contentsCfgCsv2.Add(toAdd);
                }
                if (foundLineWhereToAddEnergy == true)
                {
                    foundLineWhereToAddEnergy = false;

                    if (!energyAdded)
                    {
                        energyAdded = true;

                        toAdd = AddEnergyLine(209, energyInfos.count_energy_power_209);
                        if (toAdd != "")
                        {
                            contentsCfgCsv2.Add(toAdd);
                        }

                        toAdd = AddEnergyLine(211, energyInfos.count_energy_power_pid_h_211);
                        if (toAdd != "")
                        {
                            contentsCfgCsv2.Add(toAdd);
                        }

                        toAdd = AddEnergyLine(212, energyInfos.count_energy_power_pid_c_212);
                        if (toAdd != "")
                        {
                            contentsCfgCsv2.Add(toAdd);
                        }

                        toAdd = AddEnergyLine(213, energyInfos.count_energy_voltage_pid_213);
                        if (toAdd != "")
                        {
                            contentsCfgCsv2.Add(toAdd);
                        }
                    }
                }
            }
            if (!energyAdded)
            {
                energyAdded = true;

                toAdd = AddEnergyLine(209, energyInfos.count_energy_power_209);
                if (toAdd != "")
                {
                    contentsCfgCsv2.Add(toAdd);
                }

                toAdd = AddEnergyLine(211, energyInfos.count_energy_power_pid_h_211);
                if (toAdd != "")
                {
                    contentsCfgCsv2.Add(toAdd);
                }

                toAdd = AddEnergyLine(212, energyInfos.count_energy_power_pid_c_212);
                if (toAdd != "")
                {
                    contentsCfgCsv2.Add(toAdd);
                }

                toAdd = AddEnergyLine(213, energyInfos.count_energy_voltage_pid_213);
                if (toAdd != "")
                {
                    contentsCfgCsv2.Add(toAdd);
                }
            }

            if (System.IO.File.Exists(path + fileSource))
            {
                System.IO.File.Delete(path + fileSource);
            }
            System.IO.File.Copy(path + fileDest, path + fileSource);
            System.IO.File.WriteAllLines(path + fileDest, contentsCfgCsv2.ToArray(), Encoding.GetEncoding("iso-8859-1"));
        }

        public string Aggiorna(string linea)
        {
            string[] subs = linea.Split(';');
            int index = 0;

            Int32.TryParse(subs[0], out index);

            switch (index)
            {
                case 1:
                    linea = "1;VERSION;" + VarGlo.vp.targetMaxVersion + ";";
                    break;

                case 2:
                    linea = "2;MAC;00:00:00:00:00:00;";
                    break;

                case 185:
                    foundLineWhereToAddEnergy = true;
                    break;

                case 209:
                case 211:
                case 212:
                case 213:
                    linea = "";
                    break;

                case 210:
                    break;
                /* ELENCO PARAMETRI
                case 209	CONTATORE_ENERGIA_POTENZA_NOMINALE			ARR INTEGER
                case 210	MIN_MAX_CONSUMI							ARR INTEGER
                case 211	CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_H	ARR INTEGER
                case 212	CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_C	ARR INTEGER
                case 213	CONTATORE_ENERGIA_TENSIONE_NOMINALE_PID		ARR INTEGER

                */
            }
            return linea;
        }

        private string AddEnergyLine(int index, int[] arr)
        {
            string retStr = "";
            int tempValue = 0;
            int maxLen = 0;
            bool thereAreValues = false;
            switch (index)
            {
                case 209:
                    maxLen = (int)(project.vp.CFG_NMIX + project.vp.CFG_NEU16) * 8;
                    retStr = "209;CONTATORE_ENERGIA_POTENZA_NOMINALE;";
                    break;

                case 211:
                    maxLen = (int)project.vp.CFG_NMIX * 4;
                    retStr = "211;CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_H;";
                    break;

                case 212:
                    maxLen = (int)project.vp.CFG_NMIX * 4;
                    retStr = "212;CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_C;";
                    break;

                case 213:
                    maxLen = (int)project.vp.CFG_NMIX * 4;
                    retStr = "213;CONTATORE_ENERGIA_TENSIONE_NOMINALE_PID;";
                    break;
            }

            for (int i = 0; i < arr.Length; i++)
            {
                if (i < maxLen)
                {
                    tempValue = arr[i];
                }
                else
                {
                    tempValue = 0;
                }
                if (tempValue > 0) thereAreValues = true;
                retStr += tempValue + ";";
            }
            if (!thereAreValues) retStr = "";
            return retStr;
        }


        public void SetCfgToPanel()
        {
            EnableLatchModify = false;

            // nei vari pannelli DO i valori vanno da 1 a 8 anziche' da 0 a 7
            for (int i = 0; i < 6; ++i)
            {
                energyDOArray[i].Index = i + 1;
                energyDOArray[i].setValues(energyInfos.count_energy_power_209);
            }

            for (int i = 0; i < 16; ++i)
            {
                energyLoopArray[i].Heat = energyInfos.count_energy_power_pid_h_211[i];
                energyLoopArray[i].Cool = energyInfos.count_energy_power_pid_c_212[i];
                energyLoopArray[i].Voltage = energyInfos.count_energy_voltage_pid_213[i];
            }
            EnableLatchModify = true;
        }


        public void GetCfgFromPanel()
        {
            for (int i = 0; i < 6; ++i)
            {
                for (int j = 0; j < 8; ++j)
                {
                    energyInfos.count_energy_power_209[i * 8 + j] = energyDOArray[i].getValues()[j];
                }
            }

            for (int i = 0; i < 16; ++i)
            {
                energyInfos.count_energy_power_pid_h_211[i] = energyLoopArray[i].Heat;
                energyInfos.count_energy_power_pid_c_212[i] = energyLoopArray[i].Cool;
                energyInfos.count_energy_voltage_pid_213[i] = energyLoopArray[i].Voltage;
            }
        }

        #endregion

        #region Eventi
        #region Timer
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (project.vp.EmbeddedMode())
            {
                if (project.vp.saveRequest)
                {
                    project.vp.saveRequest = false;

                    ExitAndSave();
                    project.vp.saveExecuted = true;
                    project.vp.saveTerminated = true;
                }
                ManageModification();
            }
        }
        #endregion

        private void ExitAndSave()
        {
            ChangeFocus();
            ManageModification();
            if (LocalDatiEnrgModificati && VarGlo.EnrgIsToSync)
            {
                LocalDatiEnrgModificati = false;
                GetCfgFromPanel();
                SaveCfg();
            }
        }

        private void ManageModification()
        {
            if (VarGlo.DatiEnrgModificati)
            {
                VarGlo.DatiEnrgModificati = false;
                VarGlo.EnrgIsToSave = true;
                VarGlo.EnrgIsToSync = true;
                LocalDatiEnrgModificati = true;
                programModifiedToolStripStatusLabel.Visible = true;
            }

            if (VarGlo.EnrgIsToSync)
            {
                programModifiedToolStripStatusLabel.Visible = true;
            }
            else
            {
                programModifiedToolStripStatusLabel.Visible = false;
            }
        }

        #region Metodi
        private void ChangeFocus()
        {
            bGhost.Focus();
        }

        private void LatchModify()
        {
            if (EnableLatchModify)
            {
                VarGlo.DatiEnrgModificati = true;
            }
        }
        #endregion
        #endregion

        private void EnergyUserControl_Resize(object sender, EventArgs e)
        {
            try
            {
                project.vp.Relocate(htmlFrame, userObject);
            }
            catch
            {
            }
        }

    }
}
