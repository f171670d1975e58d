/*
 * Shows a window of 48 input buttons and 48 output buttons that displays and edits simulated
 * digital I/O state held in VarGlo. A 100 ms timer repaints every button from
 * VarGlo.simulazione_di and VarGlo.simulazione_stato_do. The same timer closes the window when the
 * VarGlo simulator flags call for it. A click turns the button's current colour into a 0 or 1
 * request for a fixed address and appends it, under a lock, to
 * VarGlo.richiesteScritturaDaSimulatore; the button's colour changes only on a later tick, once
 * the shared state reflects the change. When built with a project, the constructor also labels
 * buttons with the program's variable names and hides button rows beyond the configured module
 * count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public partial class Simulator : Form
    {
        /// <summary>
        /// Program object whose getVarName supplies the button labels. It is copied from
        /// project.creaProgramma and stays null when the parameterless constructor is used.
        /// </summary>
        public CreaProgramma crea;
        /// <summary>
        /// Supplies the localized window title, the module counts that drive row visibility, the
        /// TGT_PID flag read by the timer, and the simulatore reference that is cleared on close.
        /// </summary>
        public GetLogicPrjManager project;

        /// <summary>
        /// Index i holds the button labelled DI number i+1. The timer and assegnaNomi both use this
        /// index directly, so the order must match the order of VarGlo.simulazione_di and of the
        /// name addresses.
        /// </summary>
        private Button[] ingressi;
        /// <summary>
        /// Index i holds the button labelled DO number i+1, in step with
        /// VarGlo.simulazione_stato_do and the output name addresses.
        /// </summary>
        private Button[] uscite;

        /// <summary>
        /// Without a project, the buttons keep their designer texts such as DI_05, and only the
        /// rows for numbers 01 to 08 are visible, because controllaVisibilitaIO is never called.
        /// </summary>
        public Simulator()
        {
            // Must run before preparaPulsanti, because the arrays copy the button fields created
            // here; in the reverse order the arrays would hold nulls.
            InitializeComponent();
            preparaPulsanti();
            // A Windows Forms timer raises Tick on the UI thread through the message loop, so the
            // first repaint comes after the constructor returns, about ten times a second.
            timer1.Interval = 100;
            timer1.Start();
        }

        /// <summary>
        /// The order matters: project must be assigned before TranslateComponents and
        /// controllaVisibilitaIO read project.vp, and crea must be set before assegnaNomi calls
        /// getVarName on it.
        /// </summary>
        public Simulator(GetLogicPrjManager Project)
        {
            InitializeComponent();
            preparaPulsanti();
            timer1.Interval = 100;
            timer1.Start();
            project = Project;
            TranslateComponents();
            crea = project.creaProgramma;
            assegnaNomi();
            controllaVisibilitaIO();
        }

        /// <summary>
        /// The designer creates and adds the buttons in a mixed order (row 01_08 adds 01, 02, 08,
        /// 07, 06…). These arrays reorder them by number so later loops can use index arithmetic
        /// instead of names.
        /// </summary>
        private void preparaPulsanti()
        {
            ingressi = new Button[]
            {
                ingressoDigitale01, ingressoDigitale02, ingressoDigitale03, ingressoDigitale04,
                ingressoDigitale05, ingressoDigitale06, ingressoDigitale07, ingressoDigitale08,
                ingressoDigitale09, ingressoDigitale10, ingressoDigitale11, ingressoDigitale12,
                ingressoDigitale13, ingressoDigitale14, ingressoDigitale15, ingressoDigitale16,
                ingressoDigitale17, ingressoDigitale18, ingressoDigitale19, ingressoDigitale20,
                ingressoDigitale21, ingressoDigitale22, ingressoDigitale23, ingressoDigitale24,
                ingressoDigitale25, ingressoDigitale26, ingressoDigitale27, ingressoDigitale28,
                ingressoDigitale29, ingressoDigitale30, ingressoDigitale31, ingressoDigitale32,
                ingressoDigitale33, ingressoDigitale34, ingressoDigitale35, ingressoDigitale36,
                ingressoDigitale37, ingressoDigitale38, ingressoDigitale39, ingressoDigitale40,
                ingressoDigitale41, ingressoDigitale42, ingressoDigitale43, ingressoDigitale44,
                ingressoDigitale45, ingressoDigitale46, ingressoDigitale47, ingressoDigitale48
            };
            uscite = new Button[]
            {
                uscitaDigitale01, uscitaDigitale02, uscitaDigitale03, uscitaDigitale04,
                uscitaDigitale05, uscitaDigitale06, uscitaDigitale07, uscitaDigitale08,
                uscitaDigitale09, uscitaDigitale10, uscitaDigitale11, uscitaDigitale12,
                uscitaDigitale13, uscitaDigitale14, uscitaDigitale15, uscitaDigitale16,
                uscitaDigitale17, uscitaDigitale18, uscitaDigitale19, uscitaDigitale20,
                uscitaDigitale21, uscitaDigitale22, uscitaDigitale23, uscitaDigitale24,
                uscitaDigitale25, uscitaDigitale26, uscitaDigitale27, uscitaDigitale28,
                uscitaDigitale29, uscitaDigitale30, uscitaDigitale31, uscitaDigitale32,
                uscitaDigitale33, uscitaDigitale34, uscitaDigitale35, uscitaDigitale36,
                uscitaDigitale37, uscitaDigitale38, uscitaDigitale39, uscitaDigitale40,
                uscitaDigitale41, uscitaDigitale42, uscitaDigitale43, uscitaDigitale44,
                uscitaDigitale45, uscitaDigitale46, uscitaDigitale47, uscitaDigitale48
            };
        }

        /// <summary>
        /// Only lifts a minimized window back to normal size. A normal or maximized window is left
        /// unchanged, and the window is not activated.
        /// </summary>
        public void Restore()
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
        }

        public void TranslateComponents()
        {
            // Reads project.vp, so it can only be called on an instance built with a project.
            this.Text = project.vp.getString("logUC.dialog.title.simulator");
        }

        /// <summary>
        /// Shows one row of eight buttons per side for each counted module, where the count is the
        /// number of EU16 modules plus the number of MIX modules. The 01–08 rows are never touched
        /// here and stay visible. For example, a count of 3 shows rows 01–08, 09–16 and 17–24 and
        /// hides the rest. A count of 0, or above 5, shows all six rows. The 41–48 rows appear only
        /// in that case.
        /// </summary>
        private void controllaVisibilitaIO()
        {
            var moduli = project.vp.configurazione.numero_EU16() + project.vp.configurazione.numero_MIX();
            bool tutti = moduli < 1 || moduli > 5;

            panelUscite_09_16.Visible = tutti || moduli >= 2;
            panelUscite_17_24.Visible = tutti || moduli >= 3;
            panelUscite_25_32.Visible = tutti || moduli >= 4;
            panelUscite_33_40.Visible = tutti || moduli >= 5;
            panelUscite_41_48.Visible = tutti;
            panelIngressi_09_16.Visible = tutti || moduli >= 2;
            panelIngressi_17_24.Visible = tutti || moduli >= 3;
            panelIngressi_25_32.Visible = tutti || moduli >= 4;
            panelIngressi_32_40.Visible = tutti || moduli >= 5;
            panelIngressi_41_48.Visible = tutti;
        }

        public void assegnaNomi()
        {
            for (int i = 0; i < ingressi.Length; i++)
            {
                // Input names are looked up at 24576 plus the index; for example, DI_03 has index
                // 2 and asks for name 24578. An empty name keeps the current label rather than
                // blanking the button.
                string nome = crea.getVarName((uint)(24576 + i));
                if (nome != "") ingressi[i].Text = nome;
            }
            for (int i = 0; i < uscite.Length; i++)
            {
                // Output names use base 4096 in the same way; for example, DO_10 has index 9 and
                // asks for name 4105.
                string nome = crea.getVarName((uint)(4096 + i));
                if (nome != "") uscite[i].Text = nome;
            }
        }

        private void timer1_Tick_1(object sender, EventArgs e)
        {
            // Because && binds tighter than ||, the window closes when SIMULATOR_DI_EN is false,
            // or when SIMULATOR_EN is false and TGT_PID is true. For example, DI_EN true, EN false
            // and TGT_PID false keeps the window refreshing.
            if (!VarGlo.SIMULATOR_DI_EN || !VarGlo.SIMULATOR_EN && project.vp.TGT_PID)
            {
                Close();
            }
            else
            {
                // Assumes VarGlo.simulazione_di has at least 48 entries, with entry i belonging to
                // DI number i+1. Green means on, gray means off.
                for (int i = 0; i < ingressi.Length; i++)
                {
                    ingressi[i].BackColor = VarGlo.simulazione_di[i] ? Color.Green : Color.Gray;
                }
                for (int i = 0; i < uscite.Length; i++)
                {
                    // Outputs use red for on, so accodaRichiesta must be passed Color.Red for
                    // outputs and Color.Green for inputs, or its on/off test would always read
                    // "off".
                    uscite[i].BackColor = VarGlo.simulazione_stato_do[i] ? Color.Red : Color.Gray;
                }
            }
        }

        /// <summary>
        /// Asks for the opposite of what the button currently shows: the active colour queues 0,
        /// any other colour queues 1. Since colours change only on a timer tick, two clicks between
        /// ticks queue the same value twice. The list itself is the lock object, so any other code
        /// that reads or empties it must lock the same list.
        /// </summary>
        private static void accodaRichiesta(VarGlo.richieste richiesta, Button pulsante, Color coloreAttivo)
        {
            // The comparison is on Color values, which compare equal only to colours assigned the
            // same way, as the tick handler does with Color.Green and Color.Red.
            if (pulsante.BackColor == coloreAttivo) richiesta.valore = 0; else richiesta.valore = 1;
            lock (VarGlo.richiesteScritturaDaSimulatore) VarGlo.richiesteScritturaDaSimulatore.Add(richiesta);
        }

        /// <summary>
        /// Input n queues a request for address 20100 plus n minus 1, with green as the active
        /// colour; for example, DI_01 writes to 20100.
        /// </summary>
        private void ingressoDigitale01_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20100 }, ingressoDigitale01, Color.Green); }
        private void ingressoDigitale02_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20101 }, ingressoDigitale02, Color.Green); }
        private void ingressoDigitale03_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20102 }, ingressoDigitale03, Color.Green); }
        private void ingressoDigitale04_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20103 }, ingressoDigitale04, Color.Green); }
        private void ingressoDigitale05_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20104 }, ingressoDigitale05, Color.Green); }
        private void ingressoDigitale06_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20105 }, ingressoDigitale06, Color.Green); }
        private void ingressoDigitale07_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20106 }, ingressoDigitale07, Color.Green); }
        private void ingressoDigitale08_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20107 }, ingressoDigitale08, Color.Green); }
        private void ingressoDigitale09_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20108 }, ingressoDigitale09, Color.Green); }
        private void ingressoDigitale10_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20109 }, ingressoDigitale10, Color.Green); }
        private void ingressoDigitale11_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20110 }, ingressoDigitale11, Color.Green); }
        private void ingressoDigitale12_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20111 }, ingressoDigitale12, Color.Green); }
        private void ingressoDigitale13_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20112 }, ingressoDigitale13, Color.Green); }
        private void ingressoDigitale14_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20113 }, ingressoDigitale14, Color.Green); }
        private void ingressoDigitale15_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20114 }, ingressoDigitale15, Color.Green); }
        private void ingressoDigitale16_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20115 }, ingressoDigitale16, Color.Green); }
        private void ingressoDigitale17_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20116 }, ingressoDigitale17, Color.Green); }
        private void ingressoDigitale18_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20117 }, ingressoDigitale18, Color.Green); }
        private void ingressoDigitale19_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20118 }, ingressoDigitale19, Color.Green); }
        private void ingressoDigitale20_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20119 }, ingressoDigitale20, Color.Green); }
        private void ingressoDigitale21_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20120 }, ingressoDigitale21, Color.Green); }
        private void ingressoDigitale22_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20121 }, ingressoDigitale22, Color.Green); }
        private void ingressoDigitale23_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20122 }, ingressoDigitale23, Color.Green); }
        private void ingressoDigitale24_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20123 }, ingressoDigitale24, Color.Green); }
        /// <summary>
        /// The pattern continues unbroken, for example DI_25 gives 20100 + 24 = 20124; a changed
        /// address here would desynchronize one button from its display slot.
        /// </summary>
        private void ingressoDigitale25_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20124 }, ingressoDigitale25, Color.Green); }
        private void ingressoDigitale26_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20125 }, ingressoDigitale26, Color.Green); }
        private void ingressoDigitale27_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20126 }, ingressoDigitale27, Color.Green); }
        private void ingressoDigitale28_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20127 }, ingressoDigitale28, Color.Green); }
        private void ingressoDigitale29_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20128 }, ingressoDigitale29, Color.Green); }
        private void ingressoDigitale30_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20129 }, ingressoDigitale30, Color.Green); }
        private void ingressoDigitale31_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20130 }, ingressoDigitale31, Color.Green); }
        private void ingressoDigitale32_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20131 }, ingressoDigitale32, Color.Green); }
        private void ingressoDigitale33_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20132 }, ingressoDigitale33, Color.Green); }
        private void ingressoDigitale34_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20133 }, ingressoDigitale34, Color.Green); }
        private void ingressoDigitale35_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20134 }, ingressoDigitale35, Color.Green); }
        private void ingressoDigitale36_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20135 }, ingressoDigitale36, Color.Green); }
        private void ingressoDigitale37_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20136 }, ingressoDigitale37, Color.Green); }
        private void ingressoDigitale38_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20137 }, ingressoDigitale38, Color.Green); }
        private void ingressoDigitale39_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20138 }, ingressoDigitale39, Color.Green); }
        private void ingressoDigitale40_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20139 }, ingressoDigitale40, Color.Green); }
        private void ingressoDigitale41_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20140 }, ingressoDigitale41, Color.Green); }
        private void ingressoDigitale42_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20141 }, ingressoDigitale42, Color.Green); }
        private void ingressoDigitale43_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20142 }, ingressoDigitale43, Color.Green); }
        private void ingressoDigitale44_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20143 }, ingressoDigitale44, Color.Green); }
        private void ingressoDigitale45_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20144 }, ingressoDigitale45, Color.Green); }
        private void ingressoDigitale46_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20145 }, ingressoDigitale46, Color.Green); }
        private void ingressoDigitale47_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20146 }, ingressoDigitale47, Color.Green); }
        /// <summary>
        /// DI_48 closes the input range at 20147, so the 48 inputs cover 48 consecutive addresses
        /// from 20100 to 20147.
        /// </summary>
        private void ingressoDigitale48_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 20147 }, ingressoDigitale48, Color.Green); }

        private void Simulator_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes whatever project.simulatore refers to and clears that reference, which requires
        /// project to be set, so this handler relies on the window having been built with the
        /// project constructor.
        /// </summary>
        private void Simulator_FormClosing(object sender, FormClosingEventArgs e)
        {
            project.simulatore.Dispose();
            project.simulatore = null;
        }

        /// <summary>
        /// Output n queues a request for address 6500 plus n minus 1, with red as the active
        /// colour; for example, DO_01 writes to 6500, even though output colours follow
        /// simulazione_stato_do.
        /// </summary>
        private void uscitaDigitale01_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6500 }, uscitaDigitale01, Color.Red); }
        private void uscitaDigitale02_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6501 }, uscitaDigitale02, Color.Red); }
        private void uscitaDigitale03_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6502 }, uscitaDigitale03, Color.Red); }
        private void uscitaDigitale04_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6503 }, uscitaDigitale04, Color.Red); }
        private void uscitaDigitale05_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6504 }, uscitaDigitale05, Color.Red); }
        private void uscitaDigitale06_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6505 }, uscitaDigitale06, Color.Red); }
        private void uscitaDigitale07_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6506 }, uscitaDigitale07, Color.Red); }
        private void uscitaDigitale08_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6507 }, uscitaDigitale08, Color.Red); }
        private void uscitaDigitale09_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6508 }, uscitaDigitale09, Color.Red); }
        private void uscitaDigitale10_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6509 }, uscitaDigitale10, Color.Red); }
        private void uscitaDigitale11_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6510 }, uscitaDigitale11, Color.Red); }
        private void uscitaDigitale12_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6511 }, uscitaDigitale12, Color.Red); }
        private void uscitaDigitale13_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6512 }, uscitaDigitale13, Color.Red); }
        private void uscitaDigitale14_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6513 }, uscitaDigitale14, Color.Red); }
        private void uscitaDigitale15_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6514 }, uscitaDigitale15, Color.Red); }
        private void uscitaDigitale16_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6515 }, uscitaDigitale16, Color.Red); }
        private void uscitaDigitale17_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6516 }, uscitaDigitale17, Color.Red); }
        private void uscitaDigitale18_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6517 }, uscitaDigitale18, Color.Red); }
        private void uscitaDigitale19_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6518 }, uscitaDigitale19, Color.Red); }
        private void uscitaDigitale20_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6519 }, uscitaDigitale20, Color.Red); }
        private void uscitaDigitale21_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6520 }, uscitaDigitale21, Color.Red); }
        private void uscitaDigitale22_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6521 }, uscitaDigitale22, Color.Red); }
        private void uscitaDigitale23_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6522 }, uscitaDigitale23, Color.Red); }
        private void uscitaDigitale24_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6523 }, uscitaDigitale24, Color.Red); }
        /// <summary>
        /// For example, DO_25 gives 6500 + 24 = 6524, matching index 24 in uscite and in
        /// simulazione_stato_do.
        /// </summary>
        private void uscitaDigitale25_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6524 }, uscitaDigitale25, Color.Red); }
        private void uscitaDigitale26_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6525 }, uscitaDigitale26, Color.Red); }
        private void uscitaDigitale27_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6526 }, uscitaDigitale27, Color.Red); }
        private void uscitaDigitale28_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6527 }, uscitaDigitale28, Color.Red); }
        private void uscitaDigitale29_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6528 }, uscitaDigitale29, Color.Red); }
        private void uscitaDigitale30_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6529 }, uscitaDigitale30, Color.Red); }
        private void uscitaDigitale31_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6530 }, uscitaDigitale31, Color.Red); }
        private void uscitaDigitale32_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6531 }, uscitaDigitale32, Color.Red); }
        private void uscitaDigitale33_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6532 }, uscitaDigitale33, Color.Red); }
        private void uscitaDigitale34_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6533 }, uscitaDigitale34, Color.Red); }
        private void uscitaDigitale35_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6534 }, uscitaDigitale35, Color.Red); }
        private void uscitaDigitale36_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6535 }, uscitaDigitale36, Color.Red); }
        private void uscitaDigitale37_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6536 }, uscitaDigitale37, Color.Red); }
        private void uscitaDigitale38_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6537 }, uscitaDigitale38, Color.Red); }
        private void uscitaDigitale39_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6538 }, uscitaDigitale39, Color.Red); }
        private void uscitaDigitale40_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6539 }, uscitaDigitale40, Color.Red); }
        private void uscitaDigitale41_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6540 }, uscitaDigitale41, Color.Red); }
        private void uscitaDigitale42_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6541 }, uscitaDigitale42, Color.Red); }
        private void uscitaDigitale43_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6542 }, uscitaDigitale43, Color.Red); }
        private void uscitaDigitale44_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6543 }, uscitaDigitale44, Color.Red); }
        private void uscitaDigitale45_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6544 }, uscitaDigitale45, Color.Red); }
        private void uscitaDigitale46_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6545 }, uscitaDigitale46, Color.Red); }
        private void uscitaDigitale47_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6546 }, uscitaDigitale47, Color.Red); }
        /// <summary>
        /// DO_48 closes the output range at 6547, so the 48 outputs cover 48 consecutive addresses
        /// from 6500 to 6547.
        /// </summary>
        private void uscitaDigitale48_Click(object sender, EventArgs e) { accodaRichiesta(new VarGlo.richieste { indirizzo = 6547 }, uscitaDigitale48, Color.Red); }
    }
}
