// Test delle schermate dei loop PID e dell'hardware I/O: caricamento e salvataggio come li fa l'host.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cfg_x850;
using Xunit;

namespace Cfgx850.Tests
{
    public class LoopHwTest
    {
        /// <summary>
        /// Every test opens a fresh temporary project with Comune.Apri, edits the screen through
        /// its private fields and handlers by reflection, saves, and then reads the CSV files back.
        /// Many tests also reopen the project and check that the same values are read again.
        /// </summary>
        private const BindingFlags Tutti = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        // come l'host: la schermata è già nella finestra visibile quando riceve il progetto
        private static T ApriSchermata<T>(GetLogicPrjManager prj, Func<T> crea, Action<T> imposta) where T : UserControl
        {
            Form f = new Form { Width = 1400, Height = 900 };
            T uc = crea();
            uc.Dock = DockStyle.Fill;
            f.Controls.Add(uc);
            f.Show();
            // imposta runs only after Show, so the manager and embedded mode reach a control that
            // is already visible. The single DoEvents then lets the messages queued by showing and
            // loading run before the test touches any field.
            imposta(uc);
            Application.DoEvents();
            return uc;
        }

        private static LoopUserControl ApriLoop(GetLogicPrjManager prj)
        {
            return ApriSchermata(prj, () => new LoopUserControl(), uc => { uc.set_GetLogicPrjManager(prj); uc.set_EmbeddedMode(true); });
        }

        /// <summary>
        /// GetField looks only at the runtime type, by exact name. If no such field exists,
        /// GetField gives null and GetValue then throws, so a renamed field fails the test at once.
        /// A field of the wrong type fails at the cast.
        /// </summary>
        private static C Campo<C>(object uc, string nome)
        {
            return (C)uc.GetType().GetField(nome, Tutti).GetValue(uc);
        }

        private static void Chiama(object uc, string metodo, params object[] arg)
        {
            // Unlike Comune.Chiama, the method is looked up by name alone, so an overloaded name
            // throws AmbiguousMatchException. The return value is dropped. With no arguments, as
            // at 738, params passes an empty array and only a parameterless method can match.
            uc.GetType().GetMethod(metodo, Tutti).Invoke(uc, arg);
        }

        // il salvataggio come lo chiede l'host: prj.Save() attende che il timer della schermata abbia salvato
        private static void SalvaEChiudi(GetLogicPrjManager prj, Control uc)
        {
            // Order matters here. The screen must still be open while Save waits on its timer, and
            // closing the form first would take the screen away.
            prj.Save();
            uc.FindForm().Close();
        }

        private static string[] Righe(string cartella, string file)
        {
            // Configuration, texts and retained user variables all live in .working/retained.
            return File.ReadAllLines(Path.Combine(cartella, ".working", "retained", file));
        }

        private static string Riga(string[] righe, string inizio)
        {
            // Gives null when no line has the prefix, so a Split on the result then throws.
            // Prefixes include the separator: "150;" matches record 150 and never a line starting
            // "1501;".
            return righe.FirstOrDefault(r => r.StartsWith(inizio));
        }

        // risponde a un dialogo modale appena si apre (il timer gira nel ciclo di ShowDialog)
        private static void AlDialogo<F>(Action<F> risposta) where F : Form
        {
            // A WinForms Timer ticks through the UI message loop, which ShowDialog keeps pumping.
            // The answer therefore runs while the caller is still blocked inside the dialog.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (o, e) =>
            {
                // The dialog is matched by type only. The Visible check skips an instance that
                // exists but has not been shown yet.
                F d = Application.OpenForms.OfType<F>().FirstOrDefault(x => x.Visible);
                if (d == null)
                    return;
                // Stopping and disposing the timer before answering means the timer can never
                // answer a second dialog of the same type. Callers arm it before the action that
                // opens the dialog; at 740 it is armed before SalvaEChiudi because the limits
                // dialog appears during Save.
                t.Stop();
                t.Dispose();
                risposta(d);
            };
            t.Start();
        }

        private static CfgHwUserControl ApriHw(GetLogicPrjManager prj)
        {
            return ApriSchermata(prj, () => new CfgHwUserControl(), uc => { uc.set_GetLogicPrjManager(prj); uc.set_EmbeddedMode(true); });
        }

        // il record 241 (tipi dei morsetti) lo scrive il controllore: senza di esso la schermata resta disattivata
        private static void AggiungiRecord241(string cartella)
        {
            // The line is the code, the label and 24 zero fields, each ending in a semicolon:
            // "241;IO_CONFIG;0;0;…;0;". Callers append it between the first Apri and the second,
            // so it is in the file when the project is read again.
            File.AppendAllLines(Path.Combine(cartella, ".working", "retained", "cfg.csv"),
                new[] { "241;IO_CONFIG;" + string.Concat(Enumerable.Repeat("0;", 24)) });
        }

        [Fact]
        public void Loop_ImpostatiSalvatiERiaperti()
        {
            string cartella = Comune.NuovaCartella();
            // These arguments reach Avvio.LeggiArgomenti ahead of the folder. The reopen further
            // down passes only the folder.
            GetLogicPrjManager prj = Comune.Apri(cartella, "--type", "2850", "--mix", "2");
            LoopUserControl uc = ApriLoop(prj);
            // loop 1: parametri PID, limiti, nome, allarme 1
            Campo<NumericTextBox>(uc, "nTB_Heat_PB").NumericValue = 250;
            Campo<NumericTextBox>(uc, "nTB_Heat_IT").NumericValue = 321;
            Campo<NumericTextBox>(uc, "nTB_HIS").NumericValue = 5000;
            Campo<NumericTextBox>(uc, "nTB_SP").NumericValue = 1234;
            TextBox nome = Campo<TextBox>(uc, "textBox_LoopName");
            // This name holds a semicolon, which Loop_NomeRifiutato also shows is rejected, so the
            // error image must appear. The valid name that follows must hide it again, so the
            // check runs on each change of the text.
            nome.Text = "FORNO;ZONA#1 TROPPO LUNGO";
            Assert.True(Campo<Control>(uc, "LoopName_ErrImg").Visible);
            nome.Text = "FORNO_1";
            Assert.False(Campo<Control>(uc, "LoopName_ErrImg").Visible);
            Campo<TabControl>(uc, "tabControl1").SelectedIndex = 1;
            Application.DoEvents();
            Campo<NumericTextBox>(uc, "nTB_Alarm_1").NumericValue = 777;
            // loop 2: uscita divisa
            Campo<NumericUpDown>(uc, "numUpDownLoop").Value = 2;
            Application.DoEvents();
            Campo<NumericTextBox>(uc, "nTB_HIL").NumericValue = 4000;
            // The assertions at 662 and 679 expect the split-output flag of loop 2 to be 1 after
            // this single click, both in record 137 and in multiLoop.loop[1].
            Chiama(uc, "btn_EnDis_SplitOut_Click", null, EventArgs.Empty);
            Campo<TabControl>(uc, "tabControl1").SelectedIndex = 2;
            Application.DoEvents();
            // The ID is set directly instead of through a picker dialog. 663 expects 8193 at index
            // 3 of record 109, the slot of loop 2.
            Campo<VariableSelect>(uc, "svlbl_Out4").ID = 8193;
            // panoramica: cascata sui loop 3-4, rapporto e valvola sulla coppia 5-6
            Campo<TabControl>(uc, "tabControl_Tabs").SelectedIndex = 1;
            Application.DoEvents();
            // The cascade check is set while the overview shows 3, and the ratio and valve checks
            // are set after it shows 5. 664 expects indexes 4 and 5 of record 196, loops 3 and 4,
            // both at 1, and 680 reads loop[3] back.
            Campo<NumericUpDown>(uc, "nUpDown_PID_Overview").Value = 3;
            Campo<CheckBox>(uc, "cButt_Cascata").Checked = true;
            Campo<NumericUpDown>(uc, "nUpDown_PID_Overview").Value = 5;
            Campo<CheckBox>(uc, "cButt_Rapporto1").Checked = true;
            Campo<CheckBox>(uc, "cButt_Valvola2").Checked = true;
            // copia il loop 1 sul loop 8
            Chiama(uc, "CalculateCopyPastePermission", 0);
            Chiama(uc, "toolSMI_Copy_Click", null, EventArgs.Empty);
            Chiama(uc, "CalculateCopyPastePermission", 7);
            Chiama(uc, "toolSMI_Paste_Click", null, EventArgs.Empty);
            SalvaEChiudi(prj, uc);

            string[] cfg = Righe(cartella, "cfg.csv");
            Assert.StartsWith("108;", Riga(cfg, "108;"));
            // "108;PID_HPB;0;" has one extra field before the loops, so index 3 is loop 1. Index
            // 10 (3 + 7) is loop 8, which holds 250 only because of the paste.
            string[] hpb = Riga(cfg, "108;PID_HPB;0;").Split(';');
            Assert.Equal("250", hpb[3]);
            Assert.Equal("250", hpb[10]);
            Assert.Equal("321", Riga(cfg, "107;PID_HIT;0;").Split(';')[3]);
            Assert.Equal("5000", Riga(cfg, "150;").Split(';')[2]);
            Assert.Equal("4000", Riga(cfg, "152;").Split(';')[3]);
            Assert.Equal("1", Riga(cfg, "137;").Split(';')[3]);
            Assert.Equal("8193", Riga(cfg, "109;").Split(';')[3]);
            Assert.Equal(new[] { "1", "1" }, Riga(cfg, "196;").Split(';').Skip(4).Take(2));
            Assert.Equal("1", Riga(cfg, "198;").Split(';')[6]);
            Assert.Equal("1", Riga(cfg, "186;").Split(';')[7]);
            // Record 261 keeps names from index 2. Index 9 is therefore loop 8, carrying the
            // pasted name of loop 1.
            Assert.Equal("FORNO_1", Riga(cfg, "261;").Split(';')[2]);
            Assert.Equal("FORNO_1", Riga(cfg, "261;").Split(';')[9]);
            // Setpoint and alarm threshold are saved as "address;value" lines in user_ret_var.csv,
            // not in cfg.csv. Loop 1's setpoint 1234 sits at 40970, the address
            // Cfg_SetpointDeiLoopAlSuoIndirizzo checks for loop 0.
            Assert.Contains("40970;1234", Righe(cartella, "user_ret_var.csv"));
            Assert.Contains("5126;777", Righe(cartella, "user_ret_var.csv"));

            // riapertura: il progetto e la schermata mostrano gli stessi valori
            prj = Comune.Apri(cartella);
            uc = ApriLoop(prj);
            Assert.Equal("FORNO_1", Campo<TextBox>(uc, "textBox_LoopName").Text);
            Assert.Equal(250, Campo<NumericTextBox>(uc, "nTB_Heat_PB").NumericValue);
            Assert.Equal(1234, Campo<NumericTextBox>(uc, "nTB_SP").NumericValue);
            Assert.Equal(777, Campo<NumericTextBox>(uc, "nTB_Alarm_1").NumericValue);
            Assert.Equal(1, uc.multiLoop.loop[1].I137_EN_AN_SPLIT_OUTC);
            Assert.Equal(1, uc.multiLoop.loop[3].I196_THERMO_HT_CASCADE_MODE);
            // valori dal controllore nella barra di stato
            uc.set_InfoFromModbus("PID_PV#123.4\nPID_SP#100.0\nOUT_POW#45.0\n");
            Assert.Equal("123.4", Campo<Label>(uc, "lbl_PVValue").Text);
            Assert.Equal("45.0", Campo<Label>(uc, "lbl_PowerValue").Text);
            uc.FindForm().Close();
        }
    
        // Il nome di un loop scritto e lasciato cambiando scheda (senza Save) e' salvato dalla finestra
        [Fact]
        public void Loop_NomeLasciatoCambiandoScheda()
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella, "--type", "2850", "--mix", "2");
            // The main window drives this test. Tab index 2 opens the loop screen, held in
            // schermataAperta, and index 9 leaves it. Disposing the window through using ends the
            // test, and the name must then be in cfg.csv without any Save call.
            using (FinestraPrincipale f = new FinestraPrincipale(prj))
            {
                f.Show();
                TabControl schede = Campo<TabControl>(f, "schede");
                schede.SelectedIndex = 2;
                Comune.Pompa();
                Campo<TextBox>(Campo<LoopUserControl>(f, "schermataAperta"), "textBox_LoopName").Text = "FORNO_1";
                Comune.Pompa();
                schede.SelectedIndex = 9;
                Comune.Pompa();
            }
            Assert.Equal("FORNO_1", Riga(Righe(cartella, "cfg.csv"), "261;").Split(';')[2]);
        }

        [Fact]
        public void Ingressi_ImpostatiSalvatiERiaperti()
        {
            string cartella = Comune.NuovaCartella();
            // This first manager is discarded and only creates the files. Record 241 is then
            // appended, and 26 trend fields of record 242 (after code and label) are kept for
            // comparison. The project is opened again so that both are read.
            Comune.Apri(cartella, "--type", "2850", "--mix", "2");
            AggiungiRecord241(cartella);
            string[] trend = Riga(Righe(cartella, "cfg.csv"), "242;").Split(';').Skip(2).Take(26).ToArray();
            GetLogicPrjManager prj = Comune.Apri(cartella);
            CfgHwUserControl uc = ApriHw(prj);
            BusComplete bus = Campo<BusComplete>(uc, "busComplete1");
            // The bus button whose Tag is 1 selects board 1, and 720 checks that the board tab
            // follows. The (int) cast expects every button in the bus control to carry an int Tag.
            bus.Controls.OfType<Button>().First(b => (int)b.Tag == 1).PerformClick();
            Application.DoEvents();
            Assert.Equal(1, Campo<TabControl>(uc, "tabC_Scheda").SelectedIndex);
            Campo<TabControl>(uc, "tabC_FMIX").SelectedIndex = 1;
            Application.DoEvents();
            // AI1 (PV del loop 1) diventa termocoppia: al salvataggio chiede se aggiornare i limiti
            CfgHwAnalog ai1 = Campo<CfgHwAnalog>(uc, "cfgHwMAnalogIN1");
            // The dialog is armed before the double click that opens it. Index 17 chosen in the
            // dialog becomes ai1.ClampType and index 2 of record 241.
            AlDialogo<SelectTypeInp>(d => { d.IndexSelected = 17; Chiama(d, "buttonOk_Click", null, EventArgs.Empty); });
            Chiama(Campo<ClampLabelSelect>(ai1, "scLbl_Type"), "Select_Click_DoubleClick", null, EventArgs.Empty);
            Assert.Equal(17, ai1.ClampType);
            // AI2: scala e filtro
            CfgHwAnalog ai2 = Campo<CfgHwAnalog>(uc, "cfgHwMAnalogIN2");
            Campo<NumericTextBox>(ai2, "nTB_MaxE").NumericValue = 2500;
            Campo<NumericTextBox>(ai2, "nTB_Filter").NumericValue = 7;
            // 751 expects this choice saved as "124;FAHRENHEIT;1". It is also the unit into which
            // the loop limits are converted on save.
            Campo<RadioButton>(uc, "radioB_Temp2").Checked = true;
            // nome del primo ingresso digitale
            Campo<TabControl>(uc, "tabC_FMIX").SelectedIndex = 3;
            Application.DoEvents();
            CfgHwDigital di1 = Campo<CfgHwDigital>(uc, "cfgHwMDigitalIN1");
            AlDialogo<SelectName>(d => { Campo<TextBox>(d, "textBox1").Text = "START_BTN"; Chiama(d, "buttonOk_Click", null, EventArgs.Empty); });
            Chiama(Campo<ClampNameSelect>(di1, "scLbl_Name"), "Select_Click_DoubleClick");
            string[] pulsanti = null;
            // The limits dialog opens only during SalvaEChiudi. Its 16 checkbox texts are recorded
            // before confirming, so every input is named even when not chosen.
            AlDialogo<FormUpdateLimits>(d =>
            {
                pulsanti = Enumerable.Range(1, 16).Select(i => Campo<CheckBox>(d, "cButt_AI_" + i.ToString("00")).Text).ToArray();
                Chiama(d, "buttonUpdateOk_Click", null, EventArgs.Empty);
            });
            SalvaEChiudi(prj, uc);
            // il dialogo dei limiti nomina ogni ingresso col suo numero, scelto o no
            Assert.Equal(Enumerable.Range(1, 16).Select(i => "AI " + i.ToString("00")), pulsanti);

            string[] cfg = Righe(cartella, "cfg.csv");
            Assert.Equal("17", Riga(cfg, "241;").Split(';')[2]);
            Assert.Contains("124;FAHRENHEIT;1", cfg);
            Assert.Equal("7", Riga(cfg, "215;").Split(';')[3]);
            // i trend (242: indirizzi, tempo di campionamento, selezione) restano come letti
            Assert.Equal(trend, Riga(cfg, "242;").Split(';').Skip(2).Take(26));
            Assert.Equal("2500", Riga(cfg, "122;ANINP SCALE PAR;1;").Split(';')[6]);
            // limiti del loop 1 convertiti in °F e stretti al campo della termocoppia
            Assert.Equal("7520", Riga(cfg, "150;").Split(';')[2]);
            Assert.Equal("-1480", Riga(cfg, "149;").Split(';')[2]);
            Assert.StartsWith("24576;START_BTN;", Riga(Righe(cartella, "testi.csv"), "24576;"));
            Assert.NotNull(Riga(Righe(cartella, "user_ret_var.csv"), "40970;"));

            prj = Comune.Apri(cartella);
            uc = ApriHw(prj);
            Campo<BusComplete>(uc, "busComplete1").Controls.OfType<Button>().First(b => (int)b.Tag == 1).PerformClick();
            Application.DoEvents();
            Assert.True(Campo<RadioButton>(uc, "radioB_Temp2").Checked);
            Assert.Equal(17, Campo<CfgHwAnalog>(uc, "cfgHwMAnalogIN1").ClampType);
            Assert.Equal(7, Campo<CfgHwAnalog>(uc, "cfgHwMAnalogIN2").Filter);
            Assert.Equal("START_BTN", prj.vp.elencoVarsCfgHw[24576].nome);
            uc.FindForm().Close();

            // la schermata dei loop legge i limiti scritti qui e, salvando, lascia i record dell'hardware
            LoopUserControl loop = ApriLoop(prj);
            Assert.Equal(7520, Campo<NumericTextBox>(loop, "nTB_HIS").NumericValue);
            SalvaEChiudi(prj, loop);
            cfg = Righe(cartella, "cfg.csv");
            Assert.Equal("17", Riga(cfg, "241;").Split(';')[2]);
            Assert.Contains("124;FAHRENHEIT;1", cfg);
            Assert.Equal("7520", Riga(cfg, "150;").Split(';')[2]);
        }
    
        // A ogni Save il dialogo dei limiti offre scelto l'ingresso appena cambiato e Yes ne aggiorna il loop
        [Fact]
        public void Ingressi_LimitiOffertiAOgniSalvataggio()
        {
            string cartella = Comune.NuovaCartella();
            Comune.Apri(cartella, "--type", "2850", "--mix", "2");
            AggiungiRecord241(cartella);
            GetLogicPrjManager prj = Comune.Apri(cartella);
            CfgHwUserControl uc = ApriHw(prj);
            Campo<BusComplete>(uc, "busComplete1").Controls.OfType<Button>().First(b => (int)b.Tag == 1).PerformClick();
            Campo<TabControl>(uc, "tabC_FMIX").SelectedIndex = 1;
            Campo<RadioButton>(uc, "radioB_Temp2").Checked = true;
            Application.DoEvents();
            // Each pass changes one input's type and saves. The limits dialog answers during that
            // Save. The checkbox name is built as "cButt_AI_0" + n, which gives cButt_AI_01 and
            // cButt_AI_02; this prefix only fits n up to 9.
            foreach (int n in new[] { 1, 2 })
            {
                AlDialogo<SelectTypeInp>(d => { d.IndexSelected = 17; Chiama(d, "buttonOk_Click", null, EventArgs.Empty); });
                Chiama(Campo<ClampLabelSelect>(Campo<CfgHwAnalog>(uc, "cfgHwMAnalogIN" + n), "scLbl_Type"), "Select_Click_DoubleClick", null, EventArgs.Empty);
                // The value is nullable so that a dialog that never opened leaves it null, and
                // Assert.False then fails on null.
                bool? lasciato = null;
                AlDialogo<FormUpdateLimits>(d => { lasciato = Campo<CheckBox>(d, "cButt_AI_0" + n).Checked; Chiama(d, "buttonUpdateOk_Click", null, EventArgs.Empty); });
                prj.Save();
                Assert.False(lasciato);
                // HIS del loop n stretto al campo della termocoppia T (752.0 °F)
                Assert.Equal("7520", Riga(Righe(cartella, "cfg.csv"), "150;").Split(';')[1 + n]);
            }
            uc.FindForm().Close();
        }

        // i decimali di un ingresso vanno al setpoint e alla PV del loop che lo legge, non del loop col suo numero
        [Fact]
        public void Ingressi_DecimaliAlLoopCheLiLegge()
        {
            string cartella = Comune.NuovaCartella();
            Comune.Apri(cartella, "--type", "2850", "--mix", "2");
            AggiungiRecord241(cartella);
            string file = Path.Combine(cartella, ".working", "retained", "cfg.csv");
            // Only record 101 is rewritten: its run ";12288;12289;12290;" becomes
            // ";12290;12289;12288;". Per the comment below, this swap makes AI3 the PV of loop 1.
            File.WriteAllLines(file, File.ReadAllLines(file).Select(r => r.StartsWith("101;") ? r.Replace(";12288;12289;12290;", ";12290;12289;12288;") : r));
            GetLogicPrjManager prj = Comune.Apri(cartella);
            CfgHwUserControl uc = ApriHw(prj);
            Campo<BusComplete>(uc, "busComplete1").Controls.OfType<Button>().First(b => (int)b.Tag == 1).PerformClick();
            Campo<TabControl>(uc, "tabC_FMIX").SelectedIndex = 1;
            Application.DoEvents();
            Campo<CfgHwAnalog>(uc, "cfgHwMAnalogIN3").Dp = 2;
            SalvaEChiudi(prj, uc);
            string[] cfg = Righe(cartella, "cfg.csv");
            // AI3 è la PV del loop 1: setpoint 40970 e PV 12384
            Assert.Contains("40970;2", cfg);
            Assert.Contains("12384;2", cfg);
            // By the 40970 + index pattern (loop 0 gives 40970, loop 9 gives 40979), 40972 belongs
            // to loop 3, which carries AI3's number but does not read it.
            Assert.DoesNotContain("40972;2", cfg);
        }

        // il giro della gestione del cfg come lo fa la schermata dei loop: leggi, ai loop, dai loop, scrivi
        private static CfgFileManagement GiroCfg(GetLogicPrjManager prj, Action<CfgFile> modifica)
        {
            // Project, cfg and a 16-loop MultiLoop are connected before anything is read. Both
            // files are then loaded, moved into the loops and taken back out of them. modifica
            // runs after that round trip, so its change reaches saveCfg and saveUserVarRet without
            // passing through the loops.
            CfgFileManagement m = new CfgFileManagement();
            m.connectPrj(prj);
            m.connectCfg(new CfgFile());
            m.connectMultiLoop(new MultiLoop(16));
            m.readCfg(prj.vp.temporaryUserPathAndFolderName);
            m.readUserVarRet(prj.vp.temporaryUserPathAndFolderName);
            m.ApplicaAiLoop();
            m.CreaStrutturaSalvataggio();
            m.CaricaDaiLoop();
            modifica(m.cfg);
            m.saveCfg(prj.vp.temporaryUserPathAndFolderName);
            m.saveUserVarRet(prj.vp.temporaryUserPathAndFolderName);
            return m;
        }

        [Fact]
        public void Cfg_RecordNonDeiLoopEAllarmiRestanoUguali()
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella, "--type", "2850", "--mix", "2");
            string file = Path.Combine(cartella, ".working", "retained", "cfg.csv");
            // Alarm 5 gets RIT 125, which 860 and 861 expect split into 2 minutes and 5 seconds (2
            // × 60 + 5). Record 175 gets 64 flags with only index 5 set.
            File.AppendAllLines(file, new[] { "179;ALARM;5;REF;12288;SOG;300;INV;1;REL;0;SIM;1;DIS;0;RIT;125;IST;4;ALM;5000;OUT;4097;REL_REF;12289;",
                "175;ABIL_ALARM_PID;" + string.Concat(Enumerable.Range(0, 64).Select(i => i == 5 ? "1;" : "0;")) });
            string[] prima = File.ReadAllLines(file);
            CfgFileManagement m = GiroCfg(prj, c => { });
            Assert.Equal(2, m.cfg.I179_ALARM_RIT_m[5]);
            Assert.Equal(5, m.cfg.I179_ALARM_RIT_s[5]);
            string[] dopo = File.ReadAllLines(file);
            // ogni record scritto dal generatore torna con il suo codice, etichetta e valori (178 e 179 compresi)
            Func<string, string> norm = r => r.TrimEnd(';');
            foreach (string r in prima.Where(r => !r.StartsWith("175;")))
                Assert.Contains(norm(r), dopo.Select(norm));
            // Equal counts of 122 lines show the round trip neither drops nor duplicates those
            // records.
            Assert.Equal(prima.Count(r => r.StartsWith("122;")), dopo.Count(r => r.StartsWith("122;")));
            // Record 175 is compared only on its prefix: the sixth flag, alarm 5, must still be 1.
            Assert.StartsWith("175;ABIL_ALARM_PID;0;0;0;0;0;1;", Riga(dopo, "175;"));
            Assert.Equal(new[] { "0;PROGRAM VER 1", "1;VERSION;300;", "2;MAC;00:00:00:00:00:00;" }, dopo.Take(3));
        }

        [Theory]
        [InlineData(0, "40970")]
        [InlineData(9, "40979")]
        [InlineData(10, "5120")]
        [InlineData(15, "5125")]
        public void Cfg_SetpointDeiLoopAlSuoIndirizzo(int loop, string indirizzo)
        {
            string cartella = Comune.NuovaCartella();
            // The data covers both address ranges: loops 0–9 map to 40970 + loop, and loops 10–15
            // map to 5120 + (loop − 10). So loop 9 gives 40979, loop 10 gives 5120 and loop 15
            // gives 5125.
            GetLogicPrjManager prj = Comune.Apri(cartella, "--type", "3850", "--mix", "4");
            GiroCfg(prj, c => c.I000_PID_SP[loop] = 555);
            string[] urv = Righe(cartella, "user_ret_var.csv");
            Assert.Single(urv, indirizzo + ";555");
            // A second round trip must read 555 back and must not write a duplicate line for the
            // same address.
            CfgFileManagement m = GiroCfg(prj, c => { });
            Assert.Equal(555, m.cfg.I000_PID_SP[loop]);
            Assert.Single(Righe(cartella, "user_ret_var.csv"), r => r.StartsWith(indirizzo + ";"));
        }

        [Theory]
        [InlineData("Zona 1-A.b", false)]
        [InlineData("NOME_TROPPO_L", true)]
        [InlineData("A;B", true)]
        public void Loop_NomeRifiutato(string nome, bool rifiutato)
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella, "--type", "2850", "--mix", "1");
            LoopUserControl uc = ApriLoop(prj);
            Campo<TextBox>(uc, "textBox_LoopName").Text = nome;
            Assert.Equal(rifiutato, Campo<Control>(uc, "LoopName_ErrImg").Visible);
            // un nome rifiutato non e' salvato: il 261 tiene i 16 nomi al loro posto
            SalvaEChiudi(prj, uc);
            // The last ";" is trimmed before Split so that no empty field is added. The 18 fields
            // are code, label and 16 names, with LOOP 1 at index 2 and LOOP 16 at index 17.
            string[] r261 = Riga(Righe(cartella, "cfg.csv"), "261;").TrimEnd(';').Split(';');
            Assert.Equal(new[] { rifiutato ? "LOOP 1" : nome, "LOOP 16" }, new[] { r261[2], r261[17] });
            Assert.Equal(18, r261.Length);
        }
    }
}
