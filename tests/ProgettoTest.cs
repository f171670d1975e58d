// Test del manager di progetto: ogni lavoro su una cartella nuova aperta come la apre l'avvio,
// con le chiamate che fa l'host, leggendo i file scritti.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Cfg_x850;
using Xunit;

namespace Cfgx850.Tests
{
    /// <summary>
    /// Each test starts from a folder returned by Comune.NuovaCartella, opens it through
    /// Comune.Apri with the same arguments the startup takes ("--mix", "--type", "--lang",
    /// "--eu16"), then drives the manager and checks the files it wrote under .working.
    /// </summary>
    public class ProgettoTest
    {
        /// <summary>
        /// Test reads and the files the tests rewrite both use this single-byte encoding, so a line
        /// read and written back keeps the same bytes and compares equal to what the manager
        /// writes.
        /// </summary>
        private static readonly Encoding Iso = Encoding.GetEncoding("iso-8859-1");

        /// <summary>
        /// The file is given relative to the project's .working folder, with forward slashes as in
        /// "retained/cfg.csv". File.ReadAllLines throws if the file does not exist, so a missing
        /// file fails the test with an exception rather than an assertion.
        /// </summary>
        private static string[] Righe(string cartella, string file)
        {
            return File.ReadAllLines(Path.Combine(cartella, ".working", file), Iso);
        }

        /// <summary>
        /// The ";" appended to the code keeps a code from matching a longer one: "150" matches
        /// "150;HIS;..." but not "1500;...". Returns null when no line has that code, which is what
        /// the Assert.Null checks rely on.
        /// </summary>
        private static string Riga(string cartella, string file, string codice)
        {
            return Righe(cartella, file).FirstOrDefault(l => l.StartsWith(codice + ";"));
        }

        // Un progetto nuovo ha tutti i file di retained, i programmi di default e i record che leggono le schermate
        [Fact]
        public void Nuovo_ScriveRetainedProgrammiDefaultERecordDelleSchermate()
        {
            string c = Comune.NuovaCartella();
            // With "--mix 2" the generated testi.csv holds the record 12292 (AI_05). Without it
            // that record is absent, as the test at the end of this class shows.
            GetLogicPrjManager prj = Comune.Apri(c, "--mix", "2");
            // The file name is passed as the assertion message, so a failure names the retained
            // file that came out short.
            foreach (string f in new[] { "testi.csv", "testiDefault.csv", "lingua.csv", "custom_page.csv", "cfg.csv", "user_ret_var.csv" })
                Assert.True(Righe(c, "retained/" + f).Length >= 3, f);
            Assert.StartsWith("12292;AI_05", Riga(c, "retained/testi.csv", "12292"));
            // Only a minimum size is checked for the user database, not its content.
            Assert.True(new FileInfo(Path.Combine(c, ".working", "user", "user.db")).Length >= 72);
            string[] programmi = prj.GetProgramsList();
            foreach (string p in new[] { "program_1_TEMPLATE.csv", "program_11_ZONE_CFG_1.csv", "program_9_ZONE_CFG_2.csv", "program_8_ZONE_CFG_8.csv" })
                Assert.Contains(p, programmi);
            // The four names above are a sample; the count pins the whole default list at nine
            // programs.
            Assert.Equal(9, programmi.Length);
            // The number written inside the program matches the 11 in its file name.
            Assert.Contains("1;PROGRAM_NUMBER;11", Righe(c, "program/program_11_ZONE_CFG_1.csv"));
            // setup (193), orologi (233-240), energia (209) e nomi dei loop (261) nel formato dei loro lettori
            CfgSetup setup = new CfgSetup();
            ClockInfos orologi = new ClockInfos();
            EnergyInfos energia = new EnergyInfos();
            // Every line of cfg.csv goes to all three readers, and each reader picks out only the
            // records it knows.
            foreach (string riga in Righe(c, "retained/cfg.csv")) { setup.elabora(riga); orologi.elabora(riga); energia.elabora(riga); }
            Assert.Equal(6, setup.cfgOpt_PasswordLen.Value);
            Assert.Equal(4, orologi.cfg_169_num_clock_week);
            foreach (string codice in new[] { "193", "233", "234", "235", "240", "209", "261" })
                Assert.Equal(Riga(c, "retained/cfg.csv", codice), orologi.Aggiorna(Riga(c, "retained/cfg.csv", codice)));
            // Split on ";", index 17 is the 18th field of record 261; the check pins the last loop
            // name there as "LOOP 16".
            Assert.Equal("LOOP 16", Riga(c, "retained/cfg.csv", "261").Split(';')[17]);
        }

        // New su una cartella che non c'e' risponde false
        [Fact]
        public void Nuovo_CartellaInesistente_False()
        {
            string c = Comune.NuovaCartella();
            // Opened with no arguments, just to have a manager instance for the call below.
            GetLogicPrjManager prj = Comune.Apri(c);
            // The "manca" subfolder is never created, so New is expected to return false rather
            // than throw.
            Assert.False(prj.New(Path.Combine(c, "manca")));
        }

        // Il progetto riaperto dall'avvio (Load) tiene hardware e programmi, e toglie cio' che sta fuori da .working
        [Fact]
        public void Apri_ProgettoEsistente_TieneHardwareEProgrammi()
        {
            string c = Comune.NuovaCartella();
            // The hardware is set only through the startup arguments here.
            GetLogicPrjManager prj = Comune.Apri(c, "--mix", "2", "--eu16", "1");
            prj.DuplicateProgram("PRIMO", "2", "TEMPLATE", "1");
            // A stray file in the project root, outside .working, which reopening must remove.
            File.WriteAllText(Path.Combine(c, "fuori.txt"), "x");
            // Reopened without arguments, so the hardware checked below can only come from the
            // saved project files.
            prj = Comune.Apri(c);
            Assert.Equal(2u, prj.GetHardware("CFG").mix);
            Assert.Equal(1u, prj.GetHardware("CFG").u16);
            Assert.Contains("program_2_PRIMO.csv", prj.GetProgramsList());
            Assert.False(File.Exists(Path.Combine(c, "fuori.txt")));
        }

        // Save con ogni schermata aperta nella finestra dell'avvio: ognuna risponde a saveRequest, nessuna attesa infinita
        [Fact]
        public void Salva_ConOgniSchermataDellaFinestra_NonSiBlocca()
        {
            string c = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(c, "--mix", "2");
            using (FinestraPrincipale f = new FinestraPrincipale(prj))
            {
                f.Show();
                Application.DoEvents();
                // The tab control is a private field of the window, read through reflection.
                TabControl schede = (TabControl)f.GetType().GetField("schede", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                for (int i = 0; i < schede.TabCount; i++)
                {
                    schede.SelectedIndex = i;
                    // Pumping messages after each selection lets the selected tab build its view
                    // before Save runs.
                    Application.DoEvents();
                    bool bloccato = false;
                    DateTime limite = DateTime.Now.AddSeconds(20);
                    Timer guardia = new Timer { Interval = 200 };
                    // After 20 seconds the guard sets saveTerminated to end the wait inside Save
                    // and records the hang. It is a Windows Forms timer, so its Tick runs only
                    // while the UI thread processes messages; it can break only a wait that keeps
                    // pumping.
                    guardia.Tick += (s, e) => { if (DateTime.Now > limite) { bloccato = true; prj.vp.saveTerminated = true; } };
                    guardia.Start();
                    Assert.True(prj.Save());
                    guardia.Stop();
                    // The tab text is the failure message, naming the view that did not answer.
                    Assert.False(bloccato, schede.TabPages[i].Text);
                }
            }
            // A full save rewrites cfg.csv with every record, so it must hold more than 300 lines.
            Assert.True(Righe(c, "retained/cfg.csv").Length > 300);
        }

        // Le pagine del progetto creato o aperto sono lette (anche la barra verticale, prima che la scheda View
        // sia creata): Save dalla scheda Logic lascia custom_page.csv di A, e B aperto (dalla finestra) dopo A tiene le sue pagine
        [Fact]
        public void Salva_LasciaLePagineDelProgettoAperto()
        {
            string a = Comune.NuovaCartella(), b = Comune.NuovaCartella();
            // Page component records: type code, kind, variable id and name, then corner
            // coordinates X1/Y1/X2/Y2 and style fields, in the form the editor writes.
            string[] led = { "135;LED;0;unused;X1;62;Y1;130;X2;92;Y2;160;TYPE;1;BACK COLOR;16711680;SEL BACK COLOR;65535;TEXT OFF;;TEXT ON;;TEXT COLOR;0;SEL TEXT COLOR;0;FONT;0;IMG;0;;IMGSEL;0;;STYLE;0;ORIGINALE_OFF;;ORIGINALE_ON;",
                "133;PROGRESS;0;unused;X1;186;Y1;145;X2;286;Y2;168;format;7;BAR COLOR;16711680;B COLOR;65535;MIN;0;MAX;0" };
            string[] bottone = { "132;BUTTON;9347;AI_01_HIGH;X1;62;Y1;30;X2;163;Y2;52;TYPE;1;T COLOR;65280;doppio;16711680;TOGGLE/MOM;1;doppio;255;B SEL COLOR;65535;Livello;0;TEXT OFF;;TEXT ON;;TEXT COLOR;65280;SEL TEXT COLOR;255;FONT;0;IMG;0;;IMGSEL;0;;STYLE;0;ORIGINALE_OFF;;ORIGINALE_ON;" };
            foreach (string c in new[] { a, b })
            {
                Comune.Apri(c);
                string[] righe = Righe(c, "retained/custom_page.csv");
                // The "130;CUSTOM PAGE EDIT;N" line closes page N. Lines inserted just before the
                // page 2 marker belong to page 2, and lines before the page 4 marker belong to
                // page 4.
                int p2 = Array.IndexOf(righe, "130;CUSTOM PAGE EDIT;2"), p4 = Array.IndexOf(righe, "130;CUSTOM PAGE EDIT;4");
                // A gets the LED and bar on page 2 and the button on page 4; B gets the opposite.
                // A save that mixed up the two projects would therefore change the file.
                File.WriteAllLines(Path.Combine(c, ".working", "retained", "custom_page.csv"), righe.Take(p2).Concat(c == a ? led : bottone)
                    .Concat(righe.Skip(p2).Take(p4 - p2)).Concat(c == a ? bottone : led).Concat(righe.Skip(p4)), Iso);
            }
            // Snapshots of both files as written, compared after each save below.
            string[] pagineA = Righe(a, "retained/custom_page.csv"), pagineB = Righe(b, "retained/custom_page.csv");
            // Resets the static view-control reference in VarGlo before the window is built for A.
            VarGlo.getViewuserControl = null;
            GetLogicPrjManager prj = Comune.Apri(a);
            using (FinestraPrincipale f = new FinestraPrincipale(prj))
            {
                f.Show();
                Application.DoEvents();
                Assert.True(prj.Save());
                // Save happens while the first tab is showing; A's custom_page.csv must come back
                // byte for byte.
                Assert.Equal(pagineA, Righe(a, "retained/custom_page.csv"));
                // The window's private methods are called in the same order it uses to switch
                // project: close the views, load B, show the views again.
                Comune.Chiama(f, "ChiudiSchermata");
                prj.Load(b);
                Comune.Chiama(f, "MostraSchermata");
                Application.DoEvents();
                Assert.True(prj.Save());
            }
            Assert.Equal(pagineB, Righe(b, "retained/custom_page.csv"));
        }

        // Hardware del target, sincronizzato nel progetto e scritto in hw.info; il tipo si scambia
        [Theory]
        [InlineData(3u, true)]
        [InlineData(2u, false)]
        public void Hardware_TargetSincronizzatoEScrittoInHwInfo(uint codice, bool attivo)
        {
            string c = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(c, "--type", "2850");
            // After InfoHardware the project's mix is still 1, so it only stores the target's
            // hardware; SyncHardware and SetHardware then carry it into the project.
            prj.InfoHardware(2, 1, true, false, true, true, false, codice, true);
            Assert.Equal(1u, prj.GetHardware("CFG").mix);
            prj.SyncHardware();
            prj.SetHardware(prj.GetHardware("CFG").mix, prj.GetHardware("CFG").u16, true, false, true, true, false, codice);
            // With InlineData, code 3 activates the first entry of codeSwActivated and code 2 does
            // not.
            Assert.Equal(attivo, prj.vp.codeSwActivated[0]);
            // hw.info now holds the target's values passed to InfoHardware: mix 2, u16 1, no PID,
            // and the same code.
            InfoHWExtended hw = prj.ReadHardwareFromInfo(c);
            Assert.Equal(2u, hw.info.mix);
            Assert.Equal(1u, hw.info.u16);
            Assert.False(hw.info.pid);
            Assert.Equal(codice, hw.info.codesw);
            prj.TrasformTypeHardwareInInfo(c);
            // The session was opened as 2850, so after TrasformTypeHardwareInInfo hw.info reports
            // the other type, 3850.
            Assert.Equal(3850, prj.ReadHardwareFromInfo(c).type);
        }

        // Duplica due programmi, legge e scrive i dati (scritti due volte: una sola intestazione e una sola riga MAC), cancella, rinumera dagli id del target
        [Fact]
        public void Programmi_DuplicaDatiCancellaRinumera()
        {
            string c = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(c);
            // The return value is the path of the new file. A missing source ("MANCA" below) gives
            // an empty string instead.
            Assert.EndsWith("program_2_PRIMO.csv", prj.DuplicateProgram("PRIMO", "2", "TEMPLATE", "1"));
            // PRIMO, itself a copy, is used as the source; the copy takes the new name and number
            // inside its data.
            prj.DuplicateProgram("SECONDO", "3", "PRIMO", "2");
            Assert.Equal("", prj.DuplicateProgram("TERZO", "4", "MANCA", "5"));
            Assert.Contains("2;NAME;SECONDO", prj.GetProgramData("program_3_SECONDO.csv"));
            Assert.Contains("1;PROGRAM_NUMBER;3", prj.GetProgramData("program_3_SECONDO.csv"));
            for (int i = 0; i < 2; i++)
                prj.SetProgramData("program_3_SECONDO.csv", string.Join("\n", prj.GetProgramData("program_3_SECONDO.csv")));
            Assert.Single(prj.GetProgramData("program_3_SECONDO.csv"), ";PROGRAM VER 2");
            Assert.Single(prj.GetProgramData("program_3_SECONDO.csv"), r => r.StartsWith("11;MAC;"));
            prj.DeleteProgram("program_3_SECONDO.csv");
            Assert.DoesNotContain("program_3_SECONDO.csv", prj.GetProgramsList());
            // il target esegue PRIMO con il codice 5: il programma locale prende quel numero
            File.WriteAllLines(Path.Combine(c, ".working", "execprog2.csv"), new[] { "e;5;PRIMO;1" });
            prj.ExistExecPrograms("");
            // Each renumbering entry reads name|local number|target number, here "PRIMO|2|5".
            Assert.Contains("PRIMO|2|5", prj.GetRenumeratingPrograms());
            Assert.Contains("PRIMO", prj.GetExecPrograms());
            prj.RenumeratingPrograms();
            // Renumbering renames the file to program_5_PRIMO.csv and rewrites the number stored
            // inside it.
            Assert.Contains("1;PROGRAM_NUMBER;5", prj.GetProgramData("program_5_PRIMO.csv"));
            Assert.DoesNotContain("program_2_PRIMO.csv", prj.GetProgramsList());
        }

        // La rinumerazione non sovrascrive un programma che ha gia' il numero nuovo
        [Fact]
        public void Rinumera_DestinazioneEsistente_NonSovrascrive()
        {
            string c = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(c);
            prj.DuplicateProgram("PRIMO", "2", "TEMPLATE", "1");
            prj.DuplicateProgram("PRIMO", "5", "TEMPLATE", "1");
            // Number 5 is already taken by another PRIMO, so the rename from 2 to 5 must leave
            // both files as they are.
            prj.Renumerate("PRIMO", "2", "5");
            Assert.Contains("program_2_PRIMO.csv", prj.GetProgramsList());
            Assert.Contains("1;PROGRAM_NUMBER;5", prj.GetProgramData("program_5_PRIMO.csv"));
        }

        // Il catalogo delle variabili del progetto, rinomina e cancellazione
        [Fact]
        public void Variabili_CatalogoRinominaCancella()
        {
            string c = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(c, "--mix", "2");
            // The list is copied into vp.vars, which CatalogVars reads to build the catalogs
            // checked below.
            prj.vp.vars = prj.GetVariableList().ToList();
            // The ids are consecutive by channel: AI_01 is 12288 and AI_05 is 12288 + 4 = 12292.
            Assert.Contains(prj.vp.vars, v => v.nome == "AI_01" && v.id == 12288);
            Assert.Contains(prj.vp.vars, v => v.nome == "AI_05" && v.id == 12292);
            Assert.Equal(16, prj.GetLol().Length);
            prj.CatalogVars();
            Assert.Contains(prj.vp.vars_Analog_IN.Cast<InfoVars>(), v => v.nome == "AI_02");
            // After the rename, the name dictionary maps the new name to the same id 12288 and
            // drops the old name.
            prj.ModifyInCatalogVars("12288", "AI_01", "TEMP_FORNO", "1");
            Assert.Equal(12288u, (uint)prj.vp.vars_sorted_by_name["TEMP_FORNO"]);
            Assert.False(prj.vp.vars_sorted_by_name.ContainsKey("AI_01"));
            // The two checks that follow only agree because id 12289 is AI_02, next after AI_01.
            prj.DeleteFromCatalogVars("12289");
            Assert.False(prj.vp.vars_sorted.ContainsKey(12289u));
            Assert.DoesNotContain(prj.vp.vars_Analog_IN.Cast<InfoVars>(), v => v.nome == "AI_02");
        }

        // Importa una cartella di progetto (3850 in una sessione 3850: resta 3850) con i suoi programmi; un 3850 con piu' di 2 MIX non passa
        [Fact]
        public void Importa_CartellaDiProgetto()
        {
            string b = Comune.NuovaCartella();
            // Source project B, with 2 MIX and two programs of its own.
            GetLogicPrjManager prj = Comune.Apri(b, "--mix", "2");
            prj.DuplicateProgram("DA_B", "20", "TEMPLATE", "1");
            prj.DuplicateProgram("DA_B2", "21", "TEMPLATE", "1");
            string a = Comune.NuovaCartella();
            // A is opened without arguments, so its hardware before the import is the default one.
            prj = Comune.Apri(a);
            Assert.True(prj.Import_IsHardwareOK(b) && prj.Import_IsProgramsOK(b));
            Assert.True(prj.Import_Execution(b));
            Assert.Contains("program_20_DA_B.csv", prj.GetProgramsList());
            Assert.Contains("program_21_DA_B2.csv", prj.GetProgramsList());
            Assert.Equal(2u, prj.GetHardware("CFG").mix);
            // The first two lines of hw.info are type and mix; after the import A has B's mix and
            // keeps type 3850.
            Assert.Equal("mix=2", Righe(a, "hw.info")[1]);
            Assert.Equal("type=3850", Righe(a, "hw.info")[0]);
            // Rewriting B's hw.info with 3 MIX makes the hardware check refuse it, with no import
            // attempted.
            File.WriteAllLines(Path.Combine(b, ".working", "hw.info"), new[] { "type=3850", "mix=3" });
            Assert.False(prj.Import_IsHardwareOK(b));
        }

        // Confronto con un'altra cartella e con il progetto di default nel report XML del modello con il foglio di stile, due volte
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void Confronta_ScriveIlReportXml(int con)
        {
            // The ".tmp" folders are created by opening them, with the parent being a fresh
            // folder.
            string b = Path.Combine(Comune.NuovaCartella(), "b.tmp");
            GetLogicPrjManager prj = Comune.Apri(b, "--mix", "2");
            prj.DuplicateProgram("SOLO_B", "20", "TEMPLATE", "1");
            prj.DuplicateProgram("COMUNE", "21", "TEMPLATE", "1");
            string pb = Path.Combine(b, ".working", "program", "program_21_COMUNE.csv");
            // COMUNE differs between B and A only in SAMPLE TIME, 5 in B against 0 in A; SOLO_B
            // exists only in B.
            File.WriteAllText(pb, File.ReadAllText(pb).Replace("202;SAMPLE TIME;0", "202;SAMPLE TIME;5"));
            string a = Path.Combine(Comune.NuovaCartella(), "a.tmp");
            prj = Comune.Apri(a);
            prj.DuplicateProgram("COMUNE", "21", "TEMPLATE", "1");
            prj.vp.pathXslCompare = "/opt/x/GetLogic/Compare.xsl";
            string report = Path.Combine(a, "report.xml");
            // The report already holds a stylesheet reference with a relative href, which the
            // comparison must rewrite.
            File.WriteAllText(report, "<?xml version=\"1.0\"?><?xml-stylesheet type=\"text/xsl\" href=\"Compare.xsl\"?><Report></Report>");
            // con 1 compares with folder B; con 2 compares with a default project in a folder next
            // to A that does not exist yet.
            prj.AfterCompareParameters(report, 0, con, con == 1 ? b : Path.GetDirectoryName(a) + "/default.tmp");
            string xml = File.ReadAllText(report);
            // With pathXslCompare set, the href becomes a file URL of that path.
            Assert.Contains("href='file:///opt/x/GetLogic/Compare.xsl'", xml);
            // The Drive count expected is 2 for the comparison with B and 1 for the comparison
            // with the default project.
            Assert.Contains("<Drive>" + (con == 1 ? 2 : 1) + "</Drive>", xml);
            if (con == 1)
            {
                Assert.Contains("program_20_SOLO_B.csv", xml);
                Assert.Contains("COMUNE", xml);
            }
            // The previous report is kept as report.bck beside it.
            Assert.True(File.Exists(Path.Combine(a, "report.bck")));
            // un secondo confronto con la stessa cartella di default (come dalla finestra) lascia il progetto com'era
            prj.AfterCompareParameters(report, 0, con, con == 1 ? b : Path.GetDirectoryName(a) + "/default.tmp");
            Assert.True(File.Exists(Path.Combine(a, ".working", "program", "program_21_COMUNE.csv")));
        }

        // Due progetti in cartelle qualsiasi che differiscono in un programma, una variabile e un loop: il report li
        // elenca tutti e tre e tiene il foglio di stile anche senza il percorso dell'xsl
        [Fact]
        public void Confronta_DueProgetti_ProgrammaVariabileLoopEFoglioDiStile()
        {
            string b = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(b);
            prj.DuplicateProgram("COMUNE", "21", "TEMPLATE", "1");
            string pb = Path.Combine(b, ".working", "program", "program_21_COMUNE.csv");
            // Program difference: SAMPLE TIME 5 in B, 0 in A.
            File.WriteAllText(pb, File.ReadAllText(pb).Replace("202;SAMPLE TIME;0", "202;SAMPLE TIME;5"));
            // Variable difference: id 12288 is named TEMP_FORNO in B.
            File.WriteAllLines(Path.Combine(b, ".working", "retained", "testi.csv"), Righe(b, "retained/testi.csv").Select(l => l.Replace("12288;AI_01;", "12288;TEMP_FORNO;")), Iso);
            // Parameter difference: the HIS value of record 150 is 5000 in B instead of 9004.
            File.WriteAllLines(Path.Combine(b, ".working", "retained", "cfg.csv"), Righe(b, "retained/cfg.csv").Select(l => l.Replace("150;HIS;9004;", "150;HIS;5000;")), Iso);
            string a = Comune.NuovaCartella();
            prj = Comune.Apri(a);
            prj.DuplicateProgram("COMUNE", "21", "TEMPLATE", "1");
            // With no xsl path, the stylesheet reference must keep its relative href, now written
            // with single quotes.
            prj.vp.pathXslCompare = "";
            string report = Path.Combine(a, "report.xml");
            File.WriteAllText(report, "<?xml version=\"1.0\"?><?xml-stylesheet type=\"text/xsl\" href=\"Compare.xsl\"?><Report></Report>");
            prj.AfterCompareParameters(report, 0, 1, b);
            string xml = File.ReadAllText(report);
            Assert.Contains("<?xml-stylesheet type='text/xsl' href='Compare.xsl' ?>", xml);
            Assert.Contains("<Program Name=\"program_21_COMUNE.csv\">", xml);
            Assert.Contains("<Drive Name=\"TEMP_FORNO\"", xml);
            // The parameter name joins the record code and field name: record 150 with HIS gives
            // I150_HIS.
            Assert.Contains("<Parameter Name=\"I150_HIS\">", xml);
        }

        // Un progetto nuovo confrontato dalla finestra (che prima salva) con il progetto di default non ha
        // differenze nei loop, nemmeno in quelli che l'hardware non ha
        [Theory]
        [InlineData("1")]
        [InlineData("2")]
        public void Confronta_NuovoConDefault_LoopUguali(string mix)
        {
            string c = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(c, "--mix", mix);
            string report = Path.Combine(c, "report.xml");
            File.WriteAllText(report, "<?xml version=\"1.0\"?><?xml-stylesheet type=\"text/xsl\" href=\"Compare.xsl\"?><Report></Report>");
            using (FinestraPrincipale f = new FinestraPrincipale(prj))
            {
                f.Show();
                Comune.Pompa();
                // Compare type 2 against a default folder that does not exist yet, inside a fresh
                // folder.
                prj.AfterCompareParameters(report, 0, 2, Path.Combine(Comune.NuovaCartella(), "default"));
            }
            string xml = File.ReadAllText(report);
            // If the report has no Loops section, IndexOf returns -1 and Substring throws, so a
            // missing section fails as an exception.
            int inizio = xml.IndexOf("<Loops>");
            Assert.DoesNotContain("<Parameter", xml.Substring(inizio, xml.IndexOf("</Loops>") - inizio));
        }

        // Le impostazioni salvate da FormOptions in save_x850.ini tornano con GestisciParametri; il riquadro "Controller" ha il suo titolo
        [Fact]
        public void Impostazioni_FormOptionsSalvaIniERilettura()
        {
            string c = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(c);
            // The ini lives in the user's preferences folder, shared across tests, so its prior
            // content is saved here and restored in finally.
            string ini = Path.Combine(prj.getCartellaPreferenze(), "save_x850.ini");
            string prima = File.Exists(ini) ? File.ReadAllText(ini) : null;
            try
            {
                using (FormOptions f = new FormOptions())
                {
                    f.connectPrj(prj);
                    f.Show();
                    // Defaults are loaded first so the two checkboxes set below are the only
                    // deliberate changes before saving.
                    f.LoadDefaultParameters();
                    Assert.Equal("Controller", f.groupBoxController.Text);
                    f.cB_Print_Ladder.Checked = true;
                    f.cB_Print_Cross.Checked = false;
                    f.buttonSave.PerformClick();
                }
                // The file is read after the using block has disposed the form.
                Assert.Contains("opt_print_ladder=true", File.ReadAllText(ini));
                prj.vp.opt_print_ladder = false;
                // Both flags are set in memory opposite to the saved values, so GestisciParametri
                // must read them from the ini to pass.
                prj.vp.opt_print_crossreference = true;
                prj.GestisciParametri();
                Assert.True(prj.vp.opt_print_ladder);
                Assert.False(prj.vp.opt_print_crossreference);
            }
            finally
            {
                // le preferenze sono dell'utente: tornano come erano
                if (prima == null) File.Delete(ini); else File.WriteAllText(ini, prima);
            }
        }

        // Le tabelle di lingua incorporate, anche cambiando lingua (sempre tre lingue elencate); una lingua sconosciuta torna all'inglese
        [Theory]
        [InlineData("IT", "Annulla")]
        [InlineData("FR", "Annuler")]
        [InlineData("XX", "Cancel")]
        public void Lingua_TabelleIncorporate(string lingua, string atteso)
        {
            string c = Comune.NuovaCartella();
            // The project opens in a language other than the one set below, so SetLanguage must
            // really switch tables.
            GetLogicPrjManager prj = Comune.Apri(c, "--lang", lingua == "IT" ? "FR" : "IT");
            prj.SetLanguage(lingua, c);
            // The unknown code XX falls back to the English text.
            Assert.Equal(atteso, prj.vp.getString("logUC.dialog.cancel"));
            Assert.Equal("Cancel", prj.vp.LanguageDefault["logUC.dialog.cancel"]);
            // The language count stays at three whichever language is set.
            Assert.Equal(3, prj.vp.Languages.Count);
        }

        // Il cambio di hardware riscrive testi.csv: i moduli nuovi, e i PID solo se ci sono; in cfg.csv i canali nuovi
        // prendono i valori del generatore (taratura delle uscite analogiche, virgole), quelli che restano tengono i valori dell'utente
        [Fact]
        public void Generazione_CambioHardwareRiscriveTestiECfg()
        {
            string c = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(c);
            // The default hardware has no AI_05 record but does have the first PID record.
            Assert.Null(Riga(c, "retained/testi.csv", "12292"));
            Assert.StartsWith("12384;PID_01_PV", Riga(c, "retained/testi.csv", "12384"));
            // User edits before the change: record 12288 set to 2, and every ANOUT UNSCALE PAR
            // line ending in 0;0 changed to end in 0;500.
            File.WriteAllLines(Path.Combine(c, ".working", "retained", "cfg.csv"), Righe(c, "retained/cfg.csv").Select(l => l == "12288;1" ? "12288;2" : l.Replace("PAR;0;-32767;32767;0;0", "PAR;0;-32767;32767;0;500")), Iso);
            prj.SetHardware(2, 0, true, false, true, true, true, 0);
            Assert.StartsWith("12292;AI_05", Riga(c, "retained/testi.csv", "12292"));
            string[] cfg = Righe(c, "retained/cfg.csv");
            Assert.Contains("174;ANOUT UNSCALE PAR;0;-32767;32767;0;500", cfg);
            // Channel 0 existed before and keeps the user's 500; channel 3 is new and gets the
            // generator's 0.
            Assert.Contains("174;ANOUT UNSCALE PAR;3;-32767;32767;0;0", cfg);
            Assert.Contains("12288;2", cfg);
            // The existing input keeps the user's 2 while the new input 12292 gets the generator's
            // 1.
            Assert.Contains("12292;1", cfg);
            // The PID record disappears with this call. Its fourth argument, false here and true
            // at the next call, is the only flag that differs between the two, and the PID record
            // follows it.
            Assert.Null(Riga(c, "retained/testi.csv", "12384"));
            prj.SetHardware(1, 0, true, true, true, true, true, 0);
            Assert.Null(Riga(c, "retained/testi.csv", "12292"));
            Assert.StartsWith("12384;PID_01_PV", Riga(c, "retained/testi.csv", "12384"));
            // Going back to 1 MIX removes AI_05 again and rewrites hw.info with mix=1.
            Assert.Equal("mix=1", Righe(c, "hw.info")[1]);
        }
    }
}
