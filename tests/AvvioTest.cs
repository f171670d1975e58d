using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cfg_x850;
using Xunit;

namespace Cfgx850.Tests
{
    public class AvvioTest : IClassFixture<Bersagli>
    {
        readonly Bersagli bersagli;

        public AvvioTest(Bersagli b)
        {
            bersagli = b;
        }

        // Un clic su una voce del menu della finestra; ogni dialogo modale che si apre intanto riceve la risposta seguente
        private static void Menu(Form f, string voce, params Action<Form>[] risposte)
        {
            Rispondi(() => f.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripItem>()).First(i => i.Text == voce).PerformClick(), risposte);
        }

        // Un'azione della finestra; ogni dialogo modale che si apre intanto riceve la risposta seguente
        private static void Rispondi(Action azione, params Action<Form>[] risposte)
        {
            Queue<Action<Form>> coda = new Queue<Action<Form>>(risposte);
            Form ultimo = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) => { Form d = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal); if (d != null && d != ultimo && coda.Count > 0) { ultimo = d; coda.Dequeue()(d); } };
            t.Start();
            try { azione(); } finally { t.Dispose(); }
        }

        private static string[] HwInfo(string cartella)
        {
            return File.ReadAllLines(Path.Combine(cartella, ".working", "hw.info"));
        }

        [Fact]
        public void NuovoProgettoDallAvvio_ScriveWorkingEHwInfo()
        {
            string cartella = Comune.NuovaCartella();
            Comune.Apri(cartella, "--type", "2850", "--mix", "2");
            foreach (string sotto in new[] { "program", "retained", "bitmaps", "user", "images", "configuration", "delayed" })
                Assert.True(Directory.Exists(Path.Combine(cartella, ".working", sotto)), sotto);
            string[] hw = File.ReadAllLines(Path.Combine(cartella, ".working", "hw.info"));
            Assert.Contains("type=2850", hw);
            Assert.Contains("mix=2", hw);
        }

        // Nella finestra la lista ha i programmi che il codice non nasconde; senza un programma scelto la scheda Logic
        // dice di sceglierne o duplicarne uno; Duplicate con un nome (uno gia' usato o non valido e' rifiutato) apre la
        // schermata Logic, la scelta la riapre sul programma, Delete
        [Fact]
        public void Finestra_ProgrammiScelti_DuplicatiECancellati()
        {
            GetLogicPrjManager prj = Comune.Apri(Comune.NuovaCartella());
            // i programmi di default sono tutti nascosti: nessuno e' scelto
            Assert.Equal("", prj.vp.elementoSelezionato);
            using (FinestraPrincipale f = new FinestraPrincipale(prj))
            {
                f.Show();
                Comune.Pompa();
                ToolStripComboBox programmi = Comune.Campo<ToolStripComboBox>(f, "programmi");
                Assert.Contains("Program > Duplicate", Comune.Campo<Control>(f, "schermataAperta").Text);
                Assert.Null(Comune.Chiama(f, "Duplica", "PRIMO"));
                Assert.IsType<GetLogicUserControl>(Comune.Campo<Control>(f, "schermataAperta"));
                Assert.Null(Comune.Chiama(f, "Duplica", "SECONDO"));
                Assert.NotNull(Comune.Chiama(f, "Duplica", "PRIMO"));
                Assert.NotNull(Comune.Chiama(f, "Duplica", "NO;ME"));
                Assert.Equal(new[] { "program_15_PRIMO.csv", "program_16_SECONDO.csv" }, programmi.Items.Cast<string>().OrderBy(p => p));
                Assert.Equal("\\program_16_SECONDO", prj.vp.programFolder());
                programmi.SelectedItem = "program_15_PRIMO.csv";
                Assert.Equal("\\program_15_PRIMO", prj.vp.programFolder());
                Menu(f, "Delete");
                Assert.Equal(new[] { "program_16_SECONDO.csv" }, programmi.Items.Cast<string>());
                Assert.Equal("program_16_SECONDO.csv", prj.vp.elementoSelezionato);
                Assert.False(File.Exists(Path.Combine(prj.vp.temporaryUserPathAndFolderName, ".working", "program", "program_15_PRIMO.csv")));
            }
        }

        // Regole dell'avvio: una cartella che non si crea, un valore che il codice non sa usare o che manca (l'opzione data
        // per ultima non e' la cartella) esce con 2 (la cartella resta com'era); un progetto riaperto (avvio e Open) tiene
        // il suo tipo;
        // l'hardware del controllore (--tgtmix, di default quello del progetto) va al manager prima di Connect e Upload,
        // e "Exit and preset new HW configuration" lo porta nel progetto; Connect senza controllore lo dice
        [Fact]
        public void Avvio_TipoRiapertoEHardwareDelControllore()
        {
            string file = Path.Combine(Comune.NuovaCartella(), "file");
            File.WriteAllText(file, "");
            Assert.Equal(2, Avvio.Main(new[] { Path.Combine(file, "x") }));
            foreach (string[] valore in new[] { new[] { "--mix", "abc" }, new[] { "--mix", "5" }, new[] { "--type", "1234" }, new[] { "--eu16", "x" } })
                Assert.Equal(2, Avvio.Main(valore.Concat(new[] { Path.Combine(file + ".nuova", valore[1]) }).ToArray()));
            // un'opzione data per ultima senza valore non e' la cartella (la finestra che ci si aprirebbe, il timer la chiude)
            using (Timer t = new Timer { Interval = 500, Enabled = true })
            {
                t.Tick += (s, e) => Application.Exit();
                foreach (string opzione in new[] { "--mix", "--ip" })
                    Assert.Equal(2, Avvio.Main(new[] { file + ".nuova", opzione }));
            }
            Assert.False(Directory.Exists(file + ".nuova"));

            string c = Comune.NuovaCartella();
            Comune.Apri(c, "--type", "2850", "--mix", "2");
            Comune.Apri(c);
            Assert.Equal("type=2850", HwInfo(c)[0]);
            foreach (string f in Directory.GetFiles(Path.Combine(c, ".working", "retained")))
                File.Copy(f, bersagli.Percorso("data/retained/" + Path.GetFileName(f)), true);
            using (FinestraPrincipale f = new FinestraPrincipale(Comune.Apri(Comune.NuovaCartella(), "--ip", Bersagli.Indirizzo)))
            {
                f.Show();
                Comune.Chiama(f, "ApriCartella", c);
                Assert.Contains(c, f.Text);
                bool uguali = false;
                Form messaggio = null;
                bersagli.Ferma();
                try
                {
                    Menu(f, "Connect", d => { uguali = Comune.Campo<bool>(d, "comparison_cfg_tgt"); Comune.Chiama(d, "buttonCancel_Click", d, EventArgs.Empty); }, d => { messaggio = d; d.Close(); });
                }
                finally
                {
                    bersagli.Avvia();
                }
                Assert.True(uguali);
                Assert.Equal(f.Text, messaggio.Text);
            }
            using (FinestraPrincipale f = new FinestraPrincipale(Comune.Apri(c, "--ip", Bersagli.Indirizzo)))
            {
                f.Show();
                Menu(f, "Upload (target to PC)");
            }
            Assert.Equal(new[] { "type=2850", "mix=2" }, HwInfo(c).Take(2));
            using (FinestraPrincipale f = new FinestraPrincipale(Comune.Apri(c, "--ip", Bersagli.Indirizzo, "--tgtmix", "1")))
            {
                f.Show();
                Menu(f, "Connect", d => Comune.Chiama(d, "buttonAlign_Click", d, EventArgs.Empty));
            }
            Assert.Equal("mix=1", HwInfo(c)[1]);
        }

        // Open su una cartella senza progetto: la finestra lo dice e il progetto aperto resta
        [Fact]
        public void Finestra_ApriCartellaSenzaProgetto_IlProgettoResta()
        {
            string c = Comune.NuovaCartella();
            using (FinestraPrincipale f = new FinestraPrincipale(Comune.Apri(c)))
            {
                f.Show();
                Form messaggio = null;
                Rispondi(() => Comune.Chiama(f, "ApriCartella", Comune.NuovaCartella()), d => { messaggio = d; d.Close(); });
                Assert.Equal("Cfg_x850 - " + c, messaggio.Text);
                Assert.Equal("Cfg_x850 - " + c, f.Text);
            }
        }

        // Download con il programma scelto che il target ha con un altro numero (FAN|5|16, Yes alla rinumerazione): la lista
        // e la schermata Logic vanno sul nuovo file e una modifica si salva solo li'
        [Fact]
        public void Finestra_DownloadCheRinumera_ListaESchermataSulNuovoFile()
        {
            GetLogicPrjManager prj = Comune.Apri(Comune.NuovaCartella(), "--ip", Bersagli.Indirizzo);
            prj.DuplicateProgram("FAN", "5", "TEMPLATE", "1");
            string cartella = Path.Combine(prj.vp.temporaryUserPathAndFolderName, ".working", "program");
            File.WriteAllLines(bersagli.Percorso("data/service/execprog2.csv"), new[] { "e;16;FAN;0" });
            using (FinestraPrincipale f = new FinestraPrincipale(prj))
            {
                f.Show();
                Comune.Pompa();
                Menu(f, "Download (PC to target)", d => d.DialogResult = DialogResult.Yes);
                File.Delete(bersagli.Percorso("data/service/execprog2.csv"));
                Assert.Equal("program_16_FAN.csv", Comune.Campo<ToolStripComboBox>(f, "programmi").SelectedItem);
                GetLogicUserControl uc = Comune.Campo<GetLogicUserControl>(f, "schermataAperta");
                Comune.Chiama(uc, "buttonNewLogic_Click", uc, EventArgs.Empty);
                Comune.Chiama(uc, "newLogicAction", 3u);
                Comune.Chiama(uc, "timer1_Tick", uc, EventArgs.Empty);
                Menu(f, "Save");
            }
            Assert.Equal(new[] { "program_16_FAN.csv" }, Directory.GetFiles(cartella, "*FAN*").Select(Path.GetFileName));
            Assert.Contains(File.ReadAllLines(Path.Combine(cartella, "program_16_FAN.csv")), r => r.StartsWith("111;"));
        }

        // Due Compare di fila con il progetto di default: il secondo report e' come il primo (ogni sezione una volta)
        [Fact]
        public void Finestra_DueConfronti_OgniSezioneUnaVolta()
        {
            string c = Comune.NuovaCartella();
            using (FinestraPrincipale f = new FinestraPrincipale(Comune.Apri(c)))
            {
                f.Show();
                Menu(f, "Compare", d => d.Close());
                string primo = File.ReadAllText(Path.Combine(c, "compare.xml"));
                Menu(f, "Compare", d => d.Close());
                Assert.Equal(primo, File.ReadAllText(Path.Combine(c, "compare.xml")));
            }
        }
    }
}
