// ClockUserControl: the weekly clock screen: up to 4 weeks (cfg.csv 169) of 7 days, each day a ClockDay row, kept in cfg.csv 233-240 through ClockInfos.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Cfg_x850
{
    /// <summary>
    /// Exposed to COM under this class id and ProgId. ClassInterfaceType.None generates no class
    /// interface, so COM callers reach the members through IClockUserControl.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CED37AF4-F120-450C-9EB7-0092F41E7742")]
    [ProgId("GetLogic_300.ClockUserControl")]
    public class ClockUserControl : UserControl, IClockUserControl
    {
        private GetLogicPrjManager project;
        /// <summary>
        /// Replaced by Starting on every load. It holds both the flat 28-entry records and the
        /// week_values[4,7] grid that the screen edits.
        /// </summary>
        private ClockInfos clockInfos = new ClockInfos();
        /// <summary>
        /// The raw lines of cfg.csv as they were read. SaveCfg passes each one through
        /// ClockInfos.Aggiorna to build the file it writes, then keeps the written lines here for
        /// the next save.
        /// </summary>
        private string[] contentsCfgCsv;
        /// <summary>
        /// Set by ManageModification when a change is seen while this screen is shown. ExitAndSave
        /// writes cfg.csv only when this is true.
        /// </summary>
        private bool LocalDatiClokModificati = false;
        /// <summary>
        /// Zero-based week now on the panel, from 0 to 3. numUD_Week shows this value plus one.
        /// </summary>
        private int settimana = 0;

        private Panel htmlFrame;
        private Panel userObject;
        private Label lbl_Week;
        private NumericUpDown numUD_Week;
        private CheckButton cButt_WeekEn;
        private CheckButton cButt_WeekRep;
        private ClockDayTitle clockDayTitle;
        private ClockDay[] clockDays = new ClockDay[7];
        private Button bGhost;
        private Timer timer1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel programModifiedToolStripStatusLabel;

        public ClockUserControl()
        {
            InitializeComponent();
        }

        public void set_GetLogicPrjManager(GetLogicPrjManager prj)
        {
            project = prj;
        }

        /// <summary>
        /// set_GetLogicPrjManager must be called first, because project is dereferenced here.
        /// MyInit runs only if the project reports embedded mode after the switch.
        /// </summary>
        public void set_EmbeddedMode(bool emb)
        {
            project.vp.StandaloneMode(!emb);
            if (project.vp.EmbeddedMode())
            {
                MyInit();
            }
        }

        /// <summary>
        /// Reads the shared flag that ManageModification raises. It is not cleared here.
        /// </summary>
        public bool IsToSave()
        {
            return VarGlo.ClokIsToSave;
        }

        /// <summary>
        /// The data are loaded before the 10 ms timer starts, so the first tick already finds the
        /// panel filled when it polls for save requests.
        /// </summary>
        public void MyInit()
        {
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "ClockUserControl - MyInit()", false);
            project.vp.UserControlOnVideo = (int)UserControlVideo.U_CLOCK;
            project.vp.Relocate(htmlFrame, userObject);

            TranslateComponents();
            Starting();

            timer1.Interval = 10;
            timer1.Start();
        }

        public void TranslateComponents()
        {
            lbl_Week.Text = project.vp.getString("clock.week");
            // Text, OnText and OffText get the same string, so the caption does not change with
            // the check state.
            cButt_WeekEn.OnText = cButt_WeekEn.OffText = cButt_WeekEn.Text = project.vp.getString("clock.week.enable");
            cButt_WeekRep.OnText = cButt_WeekRep.OffText = cButt_WeekRep.Text = project.vp.getString("clock.week.repetition");
            clockDayTitle.CMD1 = project.vp.getString("clock.on");
            clockDayTitle.CMD2 = project.vp.getString("clock.off");
            clockDayTitle.Hour = project.vp.getString("clock.hour");
            clockDayTitle.Minute = project.vp.getString("clock.minute");
            for (int d = 0; d < 7; d++)
            {
                clockDays[d].DayText = project.vp.getString("clock.day" + d);
                clockDays[d].EnableText = project.vp.getString("clock.enabled");
            }
        }

        public void Starting()
        {
            // back to week 1 before the old data are dropped
            numUD_Week.Value = 1;
            clockInfos = new ClockInfos();
            LoadCfg();
            // the weeks in use are set on the setup page (record 169)
            numUD_Week.Maximum = Math.Max(1, Math.Min(4, clockInfos.cfg_169_num_clock_week));
            // Week 0 is set directly as well. Setting Value to 1 raises no ValueChanged when it
            // was already 1, as on the first load. If it does fire, the handler only saves the
            // panel into the ClockInfos that has just been dropped. The maximum above makes, for
            // example, a record value of 0 into 1 week and 6 into 4.
            settimana = 0;
            SetWeekToPanel();
        }

        /// <summary>
        /// If the file is missing, contentsCfgCsv stays empty and ClockInfos keeps its defaults.
        /// Otherwise every line is offered to ClockInfos.elabora before the grid is filled.
        /// </summary>
        private void LoadCfg()
        {
            string path = VarGlo.vp.temporaryUserPathAndFolderName + @"\.working\retained\cfg.csv";
            contentsCfgCsv = new string[0];
            if (System.IO.File.Exists(path))
            {
                contentsCfgCsv = System.IO.File.ReadAllLines(path, Encoding.GetEncoding("iso-8859-1"));
                for (int i = 0; i < contentsCfgCsv.Length; i++)
                {
                    clockInfos.elabora(contentsCfgCsv[i]);
                }
            }
            // day i*7+j of the records is week i, day j; DayValues holds it in the order of ClockDay.Data
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    // For example, week 2 (i = 1) and day 3 (j = 2) is flat entry 9, and the last
                    // day of week 4 is entry 27.
                    int k = i * 7 + j;
                    // v is the val array itself, so the six writes below fill week_values in
                    // place.
                    int[] v = clockInfos.week_values[i, j].val;
                    v[0] = clockInfos.cfg_235_clock_start[k];
                    v[1] = clockInfos.cfg_237_start_h[k];
                    v[2] = clockInfos.cfg_238_start_m[k];
                    v[3] = clockInfos.cfg_236_clock_stop[k];
                    v[4] = clockInfos.cfg_239_stop_h[k];
                    v[5] = clockInfos.cfg_240_stop_m[k];
                }
            }
        }

        /// <summary>
        /// Replaces cfg.bck with a copy of the current cfg.csv, then writes the new lines over
        /// cfg.csv. The delete is needed because File.Copy without overwrite throws when the target
        /// file exists.
        /// </summary>
        private void SaveCfg()
        {
            string path = VarGlo.vp.temporaryUserPathAndFolderName + @"\.working\retained\";
            List<string> newContents = new List<string>();
            for (int i = 0; i < contentsCfgCsv.Length; i++)
            {
                newContents.Add(clockInfos.Aggiorna(contentsCfgCsv[i]));
            }
            if (System.IO.File.Exists(path + "cfg.bck"))
            {
                System.IO.File.Delete(path + "cfg.bck");
            }
            System.IO.File.Copy(path + "cfg.csv", path + "cfg.bck");
            System.IO.File.WriteAllLines(path + "cfg.csv", newContents.ToArray(), Encoding.GetEncoding("iso-8859-1"));
            contentsCfgCsv = newContents.ToArray();
        }

        private void SetWeekToPanel()
        {
            clockDayTitle.Week = project.vp.getString("clock.week") + " " + (settimana + 1);
            cButt_WeekEn.Checked = clockInfos.cfg_233_clock_week_en[settimana] != 0;
            cButt_WeekRep.Checked = clockInfos.cfg_234_clock_week_rep[settimana] != 0;
            for (int d = 0; d < 7; d++)
            {
                clockDays[d].Data = clockInfos.week_values[settimana, d].val;
            }
        }

        /// <summary>
        /// Stores only the week shown on the panel. It is called before switching week and before
        /// flattening, so edits to the visible week are kept.
        /// </summary>
        private void GetWeekFromPanel()
        {
            clockInfos.cfg_233_clock_week_en[settimana] = cButt_WeekEn.Checked ? 1 : 0;
            clockInfos.cfg_234_clock_week_rep[settimana] = cButt_WeekRep.Checked ? 1 : 0;
            for (int d = 0; d < 7; d++)
            {
                clockInfos.week_values[settimana, d].val = clockDays[d].Data;
            }
        }

        /// <summary>
        /// Reverses the mapping in LoadCfg. It folds week_values back into the flat 28-entry
        /// records, for example week 4, day 7 (i = 3, j = 6) into entry 27.
        /// </summary>
        public void GetCfgFromPanel()
        {
            GetWeekFromPanel();
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    int k = i * 7 + j;
                    int[] v = clockInfos.week_values[i, j].val;
                    clockInfos.cfg_235_clock_start[k] = v[0];
                    clockInfos.cfg_237_start_h[k] = v[1];
                    clockInfos.cfg_238_start_m[k] = v[2];
                    clockInfos.cfg_236_clock_stop[k] = v[3];
                    clockInfos.cfg_239_stop_h[k] = v[4];
                    clockInfos.cfg_240_stop_m[k] = v[5];
                }
            }
        }

        private void numUD_Week_ValueChanged(object sender, EventArgs e)
        {
            // Returns during construction, before a project exists, and when the value already
            // matches the shown week, so the panel is not copied over the data without a real
            // change.
            if (project == null || (int)numUD_Week.Value - 1 == settimana)
            {
                return;
            }
            GetWeekFromPanel();
            settimana = (int)numUD_Week.Value - 1;
            SetWeekToPanel();
        }

        /// <summary>
        /// Save handshake with the host. The request flag is cleared before saving, and
        /// saveExecuted and saveTerminated are set only after ExitAndSave returns.
        /// ManageModification runs on every tick so the status label follows edits.
        /// </summary>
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

        private void ExitAndSave()
        {
            // Moving focus to the 1x1 hidden button makes the field being edited lose focus, so
            // its leave and validation events run before the values are read.
            bGhost.Focus();
            // Catches any change that was flagged during that focus move.
            ManageModification();
            // Writes only when this screen saw a change and the sync flag is still set.
            if (LocalDatiClokModificati && VarGlo.ClokIsToSync)
            {
                LocalDatiClokModificati = false;
                GetCfgFromPanel();
                SaveCfg();
            }
        }

        private void ManageModification()
        {
            // the ClockDay fields and the CheckButtons raise DatiClokModificati while this screen is on video
            if (VarGlo.DatiClokModificati)
            {
                VarGlo.DatiClokModificati = false;
                VarGlo.ClokIsToSave = true;
                VarGlo.ClokIsToSync = true;
                LocalDatiClokModificati = true;
            }
            programModifiedToolStripStatusLabel.Visible = VarGlo.ClokIsToSync;
        }

        private void ClockUserControl_Resize(object sender, EventArgs e)
        {
            if (project != null)
            {
                project.vp.Relocate(htmlFrame, userObject);
            }
        }

        /// <summary>
        /// numUD_Week keeps a maximum of 1 until Starting reads the week count. The seven ClockDay
        /// rows sit 28 px apart from y = 68, under the title. bGhost is the 1x1 focus target used
        /// by ExitAndSave, and the timer is disposed together with the control.
        /// </summary>
        private void InitializeComponent()
        {
            htmlFrame = new Panel();
            userObject = new Panel();
            lbl_Week = new Label();
            numUD_Week = new NumericUpDown();
            cButt_WeekEn = new CheckButton();
            cButt_WeekRep = new CheckButton();
            clockDayTitle = new ClockDayTitle();
            bGhost = new Button();
            timer1 = new Timer();
            statusStrip1 = new StatusStrip();
            programModifiedToolStripStatusLabel = new ToolStripStatusLabel();

            lbl_Week.SetBounds(5, 8, 80, 21);
            numUD_Week.SetBounds(90, 6, 45, 21);
            numUD_Week.Minimum = 1;
            numUD_Week.Maximum = 1;
            numUD_Week.ValueChanged += numUD_Week_ValueChanged;
            foreach (CheckButton c in new CheckButton[] { cButt_WeekEn, cButt_WeekRep })
            {
                c.Appearance = Appearance.Button;
                c.TextAlign = ContentAlignment.MiddleCenter;
                c.OnBackColor = Color.Lime;
                c.OffBackColor = SystemColors.Control;
                c.OnValue = 1;
                c.UseVisualStyleBackColor = false;
            }
            cButt_WeekEn.SetBounds(150, 4, 115, 24);
            cButt_WeekRep.SetBounds(270, 4, 115, 24);
            clockDayTitle.Location = new Point(5, 40);
            bGhost.SetBounds(0, 0, 1, 1);

            userObject.Controls.Add(bGhost);
            userObject.Controls.Add(lbl_Week);
            userObject.Controls.Add(numUD_Week);
            userObject.Controls.Add(cButt_WeekEn);
            userObject.Controls.Add(cButt_WeekRep);
            userObject.Controls.Add(clockDayTitle);
            for (int d = 0; d < 7; d++)
            {
                clockDays[d] = new ClockDay();
                clockDays[d].Location = new Point(5, 68 + d * 28);
                clockDays[d].Data = new int[6];
                userObject.Controls.Add(clockDays[d]);
            }
            userObject.Size = new Size(395, 270);
            htmlFrame.Controls.Add(userObject);
            htmlFrame.Dock = DockStyle.Fill;

            programModifiedToolStripStatusLabel.Text = "ProgramModified";
            programModifiedToolStripStatusLabel.Visible = false;
            statusStrip1.Items.Add(programModifiedToolStripStatusLabel);
            timer1.Tick += timer1_Tick;
            Disposed += (s, e) => timer1.Dispose();

            BackColor = ColorTranslator.FromHtml("#D6E2F2");
            Controls.Add(htmlFrame);
            Controls.Add(statusStrip1);
            Size = new Size(700, 550);
            Resize += ClockUserControl_Resize;
        }
    }
}
