// La finestra dell'host: una scheda per schermata (una sola schermata aperta alla volta, come nell'host)
// e il menu con le chiamate che l'host fa al GetLogicPrjManager.
using System;
using System.IO;
using System.Windows.Forms;

namespace Cfg_x850
{
    public class FinestraPrincipale : Form
    {
        private GetLogicPrjManager prj;
        private TabControl schede = new TabControl();
        private Control schermataAperta;
        private Func<bool> schermataDaSalvare;

        public FinestraPrincipale(GetLogicPrjManager prj)
        {
            this.prj = prj;
            Text = "Cfg_x850 - " + prj.vp.temporaryUserPathAndFolderName;
            Width = 1400;
            Height = 900;
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem progetto = new ToolStripMenuItem("Project");
            progetto.DropDownItems.Add("New", null, (s, e) => { string c = ScegliCartella(); if (c != null) { ChiudiSchermata(); prj.New(c); prj.SetHardware(1, 0, true, true, true, true, true, 0); MostraSchermata(); } });
            progetto.DropDownItems.Add("Open", null, (s, e) => { string c = ScegliCartella(); if (c != null) { ChiudiSchermata(); prj.Load(c); InfoHWExtended hw = prj.ReadHardwareFromInfo(c); prj.InfoHardware(hw.info.mix, hw.info.u16, hw.info.rec, hw.info.pid, hw.info.prg, hw.info.getl, hw.info.getv, hw.info.codesw, false); MostraSchermata(); } });
            progetto.DropDownItems.Add("Save", null, (s, e) => prj.Save());
            progetto.DropDownItems.Add("Import", null, (s, e) => Importa());
            progetto.DropDownItems.Add("Compare", null, (s, e) => Confronta());
            // FormOptions si nasconde con Save/Cancel (stessa istanza riaperta): non modale, sotto Mono Hide non chiude ShowDialog
            FormOptions opzioni = null;
            progetto.DropDownItems.Add("Options", null, (s, e) => { if (opzioni == null) { opzioni = new FormOptions(); opzioni.connectPrj(prj); } opzioni.LoadDefaultParameters(); opzioni.Show(this); });
            ToolStripMenuItem target = new ToolStripMenuItem("Target");
            target.DropDownItems.Add("Connect", null, (s, e) => { ChiudiSchermata(); prj.ConnectToTarget(false); MostraSchermata(); });
            target.DropDownItems.Add("Disconnect", null, (s, e) => prj.DisconnectToTarget());
            target.DropDownItems.Add("Upload (target to PC)", null, (s, e) => { ChiudiSchermata(); Esito(prj.Upload(), "Upload"); MostraSchermata(); });
            target.DropDownItems.Add("Download (PC to target)", null, (s, e) => { prj.Save(); Esito(prj.Download(), "Download"); });
            menu.Items.Add(progetto);
            menu.Items.Add(target);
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
                case 0: { GetLogicUserControl uc = new GetLogicUserControl(); Apri(uc, uc.IsToSave); uc.set_GetLogicPrjManager(prj); uc.set_EmbeddedMode(true); break; }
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
            // il confronto scrive nel report che l'host gli passa: un modello con il foglio di stile e la radice
            if (!File.Exists(report))
                File.WriteAllText(report, "<?xml version=\"1.0\"?><?xml-stylesheet type=\"text/xsl\" href=\"Compare.xsl\"?><Report></Report>");
            prj.AfterCompareParameters(report, 0, altra == null ? 2 : 1, altra ?? Path.Combine(Path.GetTempPath(), "cfgx850_default.tmp"));
        }
    }
}
