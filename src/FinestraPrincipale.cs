// La finestra dell'host: una scheda per schermata (una sola schermata aperta alla volta, come nell'host)
// e il menu con le chiamate che l'host fa al GetLogicPrjManager.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Cfg_x850
{
    public class FinestraPrincipale : Form
    {
        private GetLogicPrjManager prj;
        private TabControl schede = new TabControl();
        private Control schermataAperta;
        private Func<bool> schermataDaSalvare;
        private ToolStripComboBox programmi = new ToolStripComboBox();

        public FinestraPrincipale(GetLogicPrjManager prj)
        {
            this.prj = prj;
            Aggiorna(prj.vp.elementoSelezionato);
            Width = 1400;
            Height = 900;
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem progetto = new ToolStripMenuItem("Project");
            progetto.DropDownItems.Add("New", null, (s, e) => { string c = ScegliCartella(); if (c != null) { ChiudiSchermata(); prj.New(c); prj.SetHardware(1, 0, true, true, true, true, true, 0); Aggiorna(null); MostraSchermata(); } });
            progetto.DropDownItems.Add("Open", null, (s, e) => ApriCartella(ScegliCartella()));
            progetto.DropDownItems.Add("Save", null, (s, e) => prj.Save());
            progetto.DropDownItems.Add("Import", null, (s, e) => Importa());
            progetto.DropDownItems.Add("Compare", null, (s, e) => Confronta());
            // FormOptions si nasconde con Save/Cancel (stessa istanza riaperta): non modale, sotto Mono Hide non chiude ShowDialog
            FormOptions opzioni = null;
            progetto.DropDownItems.Add("Options", null, (s, e) => { if (opzioni == null) { opzioni = new FormOptions(); opzioni.connectPrj(prj); } opzioni.LoadDefaultParameters(); opzioni.Show(this); });
            ToolStripMenuItem target = new ToolStripMenuItem("Target");
            target.DropDownItems.Add("Connect", null, (s, e) => { ChiudiSchermata(); Avvio.HardwareDelControllore(prj); Connesso(prj.ConnectToTarget(false)); Aggiorna(prj.vp.elementoSelezionato); MostraSchermata(); });
            target.DropDownItems.Add("Disconnect", null, (s, e) => prj.DisconnectToTarget());
            target.DropDownItems.Add("Upload (target to PC)", null, (s, e) => { ChiudiSchermata(); Avvio.HardwareDelControllore(prj); Esito(prj.Upload(), "Upload"); Aggiorna(null); MostraSchermata(); });
            // il Download salva la schermata aperta, poi puo' rinumerare i programmi come il target ("NOME|vecchio|nuovo"):
            // allora la lista e la schermata vanno sul nuovo nome del programma scelto
            target.DropDownItems.Add("Download (PC to target)", null, (s, e) => { prj.Save(); Esito(prj.Download(), "Download"); if (prj.isProgramRenamed()) { ChiudiSchermata(); Aggiorna(prj.GetRenumeratingPrograms().Select(r => r.Split('|')).Where(r => prj.vp.elementoSelezionato == "program_" + r[1] + "_" + r[0] + ".csv").Select(r => "program_" + r[2] + "_" + r[0] + ".csv").FirstOrDefault() ?? prj.vp.elementoSelezionato); MostraSchermata(); } });
            // i programmi come li da' l'host: la scelta riapre la schermata sul programma; Duplicate e Delete
            ToolStripMenuItem programma = new ToolStripMenuItem("Program");
            programma.DropDownItems.Add("Duplicate", null, (s, e) => { string nome = ChiediNome(); string errore = nome == null ? null : Duplica(nome); if (errore != null) MessageBox.Show(this, errore, Text); });
            programma.DropDownItems.Add("Delete", null, (s, e) => { if (programmi.SelectedItem != null) { ChiudiSchermata(); prj.DeleteProgram((string)programmi.SelectedItem); Aggiorna(null); MostraSchermata(); } });
            programmi.DropDownStyle = ComboBoxStyle.DropDownList;
            programmi.Width = 250;
            programmi.SelectedIndexChanged += (s, e) => { if (programmi.SelectedItem != null && (string)programmi.SelectedItem != prj.vp.elementoSelezionato) { ChiudiSchermata(); prj.SetProgram((string)programmi.SelectedItem); MostraSchermata(); } };
            menu.Items.Add(progetto);
            menu.Items.Add(target);
            menu.Items.Add(programma);
            menu.Items.Add(programmi);
            foreach (string nome in new string[] { "Logic", "View", "PID loops", "Hardware I/O", "Setup", "Trends", "FTP client", "Energy", "Users", "Clock" })
                schede.TabPages.Add(nome);
            schede.Dock = DockStyle.Fill;
            schede.Selecting += (s, e) => ChiudiSchermata();
            schede.SelectedIndexChanged += (s, e) => MostraSchermata();
            Controls.Add(schede);
            Controls.Add(menu);
            MainMenuStrip = menu;
            Load += (s, e) => MostraSchermata();
        }

        /// <summary>
        /// Prima di lasciare una schermata con modifiche l'host chiede il salvataggio, poi la chiude.
        /// </summary>
        private void ChiudiSchermata()
        {
            if (schermataAperta == null)
                return;
            if (schermataDaSalvare())
                prj.Save();
            schermataAperta.Parent.Controls.Remove(schermataAperta);
            schermataAperta.Dispose();
            schermataAperta = null;
        }

        private void MostraSchermata()
        {
            if (schermataAperta != null)
                return;
            switch (schede.SelectedIndex)
            {
                case 0:
                    // la schermata Logic modifica il programma scelto: senza un programma la scheda dice come sceglierne uno
                    if (prj.vp.elementoSelezionato == "") { Apri(new Label { Text = "No program chosen: choose one in the list or make one with Program > Duplicate" }, () => false); break; }
                    { GetLogicUserControl uc = new GetLogicUserControl(); Apri(uc, uc.IsToSave); uc.set_GetLogicPrjManager(prj); uc.set_EmbeddedMode(true); break; }
                case 1: { GetViewUserControl uc = new GetViewUserControl(); Apri(uc, uc.IsToSave); uc.set_GetLogicPrjManager(prj); uc.set_EmbeddedMode(true); break; }
                case 2: { LoopUserControl uc = new LoopUserControl(); Apri(uc, uc.IsToSave); uc.set_GetLogicPrjManager(prj); uc.set_EmbeddedMode(true); break; }
                case 3: { CfgHwUserControl uc = new CfgHwUserControl(); Apri(uc, uc.IsToSave); uc.set_GetLogicPrjManager(prj); uc.set_EmbeddedMode(true); break; }
                case 4:
                case 5:
                case 6: { prj.SetUserControlMultiple(new int[] { 5, 8, 9 }[schede.SelectedIndex - 4]); SetupUserControl uc = new SetupUserControl(); Apri(uc, uc.IsToSave); uc.set_GetLogicPrjManager(prj); uc.set_EmbeddedMode(true); break; }
                case 7: { EnergyUserControl uc = new EnergyUserControl(); Apri(uc, uc.IsToSave); uc.set_GetLogicPrjManager(prj); uc.set_EmbeddedMode(true); break; }
                case 8: { UsersUserControl uc = new UsersUserControl(); Apri(uc, uc.IsToSave); uc.set_GetLogicPrjManager(prj); uc.set_EmbeddedMode(true); break; }
                case 9: { ClockUserControl uc = new ClockUserControl(); Apri(uc, uc.IsToSave); uc.set_GetLogicPrjManager(prj); uc.set_EmbeddedMode(true); break; }
            }
        }

        private void Apri(Control schermata, Func<bool> daSalvare)
        {
            schermataAperta = schermata;
            schermataDaSalvare = daSalvare;
            schermata.Dock = DockStyle.Fill;
            schede.SelectedTab.Controls.Add(schermata);
        }

        /// <summary>
        /// Titolo sulla cartella del progetto e lista dei programmi che il codice non nasconde; nel manager il
        /// programma dato o, se non c'e', il primo della lista.
        /// </summary>
        private void Aggiorna(string scelto)
        {
            Text = "Cfg_x850 - " + prj.vp.temporaryUserPathAndFolderName;
            programmi.Items.Clear();
            programmi.Items.AddRange(Avvio.SelezionaProgramma(prj, scelto).ToArray());
            programmi.SelectedItem = prj.vp.elementoSelezionato;
        }

        // Open: il tipo del progetto e' quello del suo hw.info
        private void ApriCartella(string c)
        {
            if (c == null)
                return;
            if (!File.Exists(Path.Combine(c, ".working", "hw.info")))
            {
                MessageBox.Show(this, c + " holds no project", Text);
                return;
            }
            ChiudiSchermata();
            InfoHWExtended hw = prj.ReadHardwareFromInfo(c);
            prj.SetType(hw.type, "");
            prj.Load(c);
            prj.InfoHardware(hw.info.mix, hw.info.u16, hw.info.rec, hw.info.pid, hw.info.prg, hw.info.getl, hw.info.getv, hw.info.codesw, false);
            Aggiorna(null);
            MostraSchermata();
        }

        /// <summary>
        /// Il modo scelto nel Sync: con 10 ("Exit and preset new HW configuration") il progetto prende
        /// l'hardware del controllore; con 0 l'utente sa se il controllore non ha risposto.
        /// </summary>
        private void Connesso(int modo)
        {
            if (modo == 10)
            {
                InfoHW hw = prj.GetHardware("TGT");
                prj.SetHardware(hw.mix, hw.u16, hw.rec, hw.pid, hw.prg, hw.getl, hw.getv, hw.codesw);
            }
            if (modo == 0)
                Esito(Pinga.ping(prj.vp.addressIPtarget) && new Ftp("ftp://" + prj.vp.addressIPtarget, prj.vp.defaultValueUser, prj.vp.defaultValuePassword, prj).risponde(), "Connect");
        }

        // "program_7_ZONE_CFG_7.csv" -> { "7", "ZONE_CFG_7" }, come il manager divide i nomi dei programmi
        private static string[] NumeroENome(string programma)
        {
            return Path.GetFileNameWithoutExtension(programma).Substring(8).Split(new[] { '_' }, 2);
        }

        /// <summary>
        /// Duplica il programma scelto (il modello se nessuno e' scelto) con il nome dato e il primo numero
        /// libero, e sceglie il nuovo; torna il motivo se il nome non va (le regole dei nomi di SelectName, o gia' usato).
        /// </summary>
        private string Duplica(string nome)
        {
            string[] elenco = prj.GetProgramsList();
            if (!Regex.IsMatch(nome, "^[a-zA-Z0-9_°]{1,16}$"))
                return "Not a valid program name: " + nome;
            if (elenco.Any(p => NumeroENome(p)[1] == nome))
                return "A program named " + nome + " already exists";
            string[] sorgente = NumeroENome((string)programmi.SelectedItem ?? "program_1_TEMPLATE.csv");
            string numero = (1 + elenco.Max(p => int.Parse(NumeroENome(p)[0]))).ToString();
            ChiudiSchermata();
            Aggiorna(Path.GetFileName(prj.DuplicateProgram(nome, numero, sorgente[1], sorgente[0])));
            MostraSchermata();
            return null;
        }

        // Il nome del nuovo programma; null se l'utente annulla
        private string ChiediNome()
        {
            using (Form dialogo = new Form { Text = "Duplicate: name of the new program", Width = 360, Height = 110, StartPosition = FormStartPosition.CenterParent })
            {
                TextBox nome = new TextBox { Dock = DockStyle.Top };
                Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                dialogo.Controls.Add(nome);
                dialogo.Controls.Add(ok);
                dialogo.AcceptButton = ok;
                return dialogo.ShowDialog(this) == DialogResult.OK ? nome.Text.Trim() : null;
            }
        }

        // L'host dice all'utente quando il target non ha risposto
        private void Esito(bool riuscito, string operazione)
        {
            if (!riuscito)
                MessageBox.Show(this, operazione + ": no answer from the controller at " + prj.vp.addressIPtarget, Text);
        }

        private string ScegliCartella()
        {
            using (FolderBrowserDialog dialogo = new FolderBrowserDialog())
                return dialogo.ShowDialog(this) == DialogResult.OK ? dialogo.SelectedPath : null;
        }

        private void Importa()
        {
            string file = prj.import_Browse_For_GFE();
            if (file == null)
                return;
            string cartella = Directory.Exists(file) ? file : Path.GetDirectoryName(file);
            if (!prj.Import_IsHardwareOK(cartella) || !prj.Import_IsProgramsOK(cartella))
            {
                MessageBox.Show(this, "The project in " + cartella + " does not fit this controller", Text);
                return;
            }
            ChiudiSchermata();
            prj.Import_Execution(cartella);
            Aggiorna(null);
            MostraSchermata();
        }

        /// <summary>
        /// Confronto con un'altra cartella di progetto (1) o con il progetto di default (2, scritto in una
        /// cartella temporanea); il report XML va nella cartella del progetto.
        /// </summary>
        private void Confronta()
        {
            string altra = ScegliCartella();
            string report = Path.Combine(prj.vp.temporaryUserPathAndFolderName, "compare.xml");
            // il confronto scrive nel report che l'host gli passa: a ogni confronto un modello con il foglio di stile e la radice
            File.WriteAllText(report, "<?xml version=\"1.0\"?><?xml-stylesheet type=\"text/xsl\" href=\"Compare.xsl\"?><Report></Report>");
            prj.AfterCompareParameters(report, 0, altra == null ? 2 : 1, altra ?? Path.Combine(Path.GetTempPath(), "cfgx850_default.tmp"));
        }
    }
}
