// Test delle schermate setup/trend/client FTP, energia, utenti e orologi: ognuna aperta come la apre l'host,
// modificata come farebbe l'utente, salvata con prj.Save() e riaperta dai file scritti.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Cfg_x850;
using Xunit;

namespace Cfgx850.Tests
{
    public class SchermateTest
    {
        private static T Campo<T>(object o, string nome)
        {
            // Reads a private instance field by name through reflection so the tests can reach
            // designer controls and internal arrays; a misspelled name makes GetField return null,
            // and the following GetValue then throws NullReferenceException.
            return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Chiama(object o, string nome)
        {
            // Invokes a private event handler with a null sender and empty EventArgs, so the
            // handler must take exactly two parameters and must not rely on its sender.
            o.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        // il clic dell'utente su un pulsante a due stati
        private static void Clicca(Control c)
        {
            // Raises Click through the protected Control.OnClick, which works for any control,
            // including CheckBox, which has no PerformClick; unlike PerformClick, it does not
            // check whether the control can be selected.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        // la schermata in una finestra, poi il manager e il modo embedded come nell'host
        private static Form Mostra(UserControl uc, GetLogicPrjManager prj)
        {
            // The control is placed in a form that is shown before the project manager and
            // embedded mode are assigned, so both setters run on a control that is already on
            // screen; the caller disposes the returned form, and the control with it.
            Form f = new Form();
            f.Controls.Add(uc);
            f.Show();
            // The public property setters are found by name, so one helper serves every screen
            // that exposes GetLogicPrjManager and EmbeddedMode; a screen without them makes
            // GetMethod return null and the Invoke throw.
            uc.GetType().GetMethod("set_GetLogicPrjManager").Invoke(uc, new object[] { prj });
            uc.GetType().GetMethod("set_EmbeddedMode").Invoke(uc, new object[] { true });
            // Pumps pending messages so that work queued by showing the form and setting the
            // properties has run before the test starts editing.
            Application.DoEvents();
            return f;
        }

        // un progetto nuovo 3850 e il modo di SetupUserControl (5, 8, 9) come lo imposta l'host
        private static GetLogicPrjManager Progetto(out string cartella, int modo, params string[] altri)
        {
            cartella = Comune.NuovaCartella();
            // Extra options from the caller are appended after the fixed type option, so the
            // energy test can pass its mix option alongside the 3850 type.
            GetLogicPrjManager prj = Comune.Apri(cartella, new[] { "--type", "3850" }.Concat(altri).ToArray());
            // A mode of 0 leaves the manager's user-control mode untouched; only the setup tests
            // pass 5, 8 or 9.
            if (modo > 0)
                prj.SetUserControlMultiple(modo);
            return prj;
        }

        // l'utente scrive un numero e conferma
        private static void Digita(NumericTextBox tb, int valore)
        {
            // Focus is given and messages are pumped before the text changes, following the order
            // of a real edit; ApplicaTesto(true) then applies the typed text as the user's
            // confirmation does.
            tb.Focus();
            Application.DoEvents();
            tb.Text = valore.ToString();
            tb.ApplicaTesto(true);
        }

        private static string Riga(string cartella, string file, int record)
        {
            // Reads a file from the project's .working/retained folder as ISO-8859-1 and returns
            // the first line starting with the record number and a semicolon; the semicolon keeps
            // record 16 from matching 160, and a missing record gives null.
            return File.ReadAllLines(Path.Combine(cartella, ".working", "retained", file), Encoding.GetEncoding("iso-8859-1"))
                .FirstOrDefault(l => l.StartsWith(record + ";"));
        }

        // le opzioni toccate sono scritte, i record non toccati (165, 226, 178) restano come letti
        [Fact]
        public void Setup_OpzioniSalvateInCfgERiaperte()
        {
            GetLogicPrjManager prj = Progetto(out string cartella, 5);
            // Records 165, 226 and 178 are captured before any edit, so the comparison after
            // saving proves that saving rewrote only the touched options.
            string[] letti = new[] { 165, 226, 178 }.Select(r => Riga(cartella, "cfg.csv", r)).ToArray();
            SetupUserControl uc = new SetupUserControl();
            using (Mostra(uc, prj))
            {
                Clicca(Campo<CheckButton>(uc, "cButt_AckAlarm"));
                Campo<NumericUpDown>(uc, "numUD_ClockNumbbr").Value = 2;
                // Typing 5 idle minutes is expected to appear in the file as 300000, that is, 5
                // multiplied by 60000.
                Digita(Campo<NumericTextBox>(uc, "numTB_IdleTime"), 5);
                Application.DoEvents();
                prj.Save();
            }
            Assert.Equal("170;CONFIG_ALARM_MODE;1", Riga(cartella, "cfg.csv", 170));
            Assert.Equal("169;CONFIG_NUMERO_OROLOGI;2", Riga(cartella, "cfg.csv", 169));
            Assert.Equal("160;CONFIG_IDLE_TIME;300000", Riga(cartella, "cfg.csv", 160));
            // The untouched records must match the snapshot taken right after the project was
            // created.
            Assert.Equal(letti, new[] { 165, 226, 178 }.Select(r => Riga(cartella, "cfg.csv", r)));
            SetupUserControl riaperta = new SetupUserControl();
            using (Mostra(riaperta, prj))
            {
                // A second instance of the screen reads everything again from the saved project,
                // so these checks cover the load path as well as the save path.
                Assert.True(Campo<CheckButton>(riaperta, "cButt_AckAlarm").Checked);
                Assert.Equal(2, Campo<NumericUpDown>(riaperta, "numUD_ClockNumbbr").Value);
                Assert.Equal(5, Campo<NumericTextBox>(riaperta, "numTB_IdleTime").NumericValue);
            }
        }

        [Fact]
        public void Trend_DueCanaliSalvatiIn181_182_242()
        {
            GetLogicPrjManager prj = Progetto(out string cartella, 8);
            SetupUserControl uc = new SetupUserControl();
            using (Mostra(uc, prj))
            {
                // The trend channels are edited through the screen's internal array rather than
                // through typed text, and channel 13 is the fourteenth entry.
                TrendData[] trend = Campo<TrendData[]>(uc, "trendDataArray");
                trend[0].Address = 12288;
                trend[0].Min = -10;
                trend[0].Max = 200;
                trend[13].Address = 12289;
                trend[13].Max = 50;
                // Selecting channel 13's index radio button is expected to write 13 into field 27
                // of record 242 and to leave channel 13 checked after reopening.
                Campo<RadioButton>(trend[13], "rB_Index").PerformClick();
                Application.DoEvents();
                prj.Save();
            }
            string[] r242 = Riga(cartella, "cfg.csv", 242).Split(';');
            // Field 2 is channel 0 and field 15 is channel 13, two fields after the record number
            // and name; records 181 and 182 use the same offsets for maximum and minimum.
            Assert.Equal(new[] { "12288", "12289", "13" }, new[] { r242[2], r242[15], r242[27] });
            Assert.Equal(new[] { "200", "50" }, new[] { Riga(cartella, "cfg.csv", 181).Split(';')[2], Riga(cartella, "cfg.csv", 181).Split(';')[15] });
            Assert.Equal("-10", Riga(cartella, "cfg.csv", 182).Split(';')[2]);
            SetupUserControl riaperta = new SetupUserControl();
            using (Mostra(riaperta, prj))
            {
                TrendData[] trend = Campo<TrendData[]>(riaperta, "trendDataArray");
                // The u suffixes match the uint type of Address, so the arrays compare element by
                // element.
                Assert.Equal(new[] { 12288u, 12289u }, new[] { trend[0].Address, trend[13].Address });
                Assert.True(trend[13].Checked);
            }
        }

        // ogni campo della pagina FTP, da solo, deve segnare la modifica del client FTP e arrivare in ftp_config.csv
        [Theory]
        [InlineData("numTB_FTP_IP1_1", 11, "11;IP1;10.0.0.0")]
        [InlineData("numTB_FTP_Port", 13, "13;PORT;990")]
        [InlineData("chkBox_FTP_Report", 30, "30;REPORT;1;1")]
        public void ClientFtp_CampoSalvatoInFtpConfig(string campo, int record, string atteso)
        {
            GetLogicPrjManager prj = Progetto(out string cartella, 9);
            SetupUserControl uc = new SetupUserControl();
            using (Mostra(uc, prj))
            {
                if (campo.StartsWith("chkBox"))
                    Clicca(Campo<CheckBox>(uc, campo));
                else
                    Digita(Campo<NumericTextBox>(uc, campo), record == 11 ? 10 : 990);
                Application.DoEvents();
                prj.Save();
            }
            Assert.Equal(atteso, Riga(cartella, "ftp_config.csv", record));
        }

        [Fact]
        public void Energia_PotenzeDoELoopIn209_211_213ValoriLive()
        {
            // Mode 0 leaves SetUserControlMultiple uncalled, and the mix option is passed to the
            // project opener alongside the 3850 type.
            GetLogicPrjManager prj = Progetto(out string cartella, 0, "--mix", "2");
            EnergyUserControl uc = new EnergyUserControl();
            using (Mostra(uc, prj))
            {
                EnergyDigitalOutput do2 = Campo<EnergyDigitalOutput>(uc, "energyDO_2");
                // Power 1500 goes into the first box of digital output 2 and power 300 into the
                // third box of output 1; they are expected in fields 10 and 4 of record 209.
                Digita(Campo<NumericTextBox[]>(do2, "numTB_DO")[0], 1500);
                Digita(Campo<NumericTextBox[]>(Campo<EnergyDigitalOutput>(uc, "energyDO_1"), "numTB_DO")[2], 300);
                EnergyLoop l5 = Campo<EnergyLoop>(uc, "energyLoop05");
                Digita(Campo<NumericTextBox>(l5, "numTB_Heat"), 40);
                Digita(Campo<NumericTextBox>(l5, "numTB_Voltage"), 400);
                // Live values arrive as newline-separated NAME#VALUE pairs; ON for the energy
                // counter checks the enable button, and TON_DO is a seconds count shown split into
                // hours, minutes and seconds.
                uc.set_InfoFromModbus("ENERGY_COUNT_EN#ON\nTOT_INST_POW#1.25\nTON_DO#3725\n");
                Assert.True(Campo<CheckButton>(uc, "cButt_Enable").Checked);
                Assert.Equal("1.25", Campo<Label>(uc, "lbl_Power_Gen_Value").Text);
                // 3725 seconds is 3600 + 120 + 5, so the labels read 1 hour, 2 minutes and 5
                // seconds.
                Assert.Equal(new[] { "1", "2", "5" }, new[] { Campo<Label>(uc, "lbl_Time_DO_h_Value").Text, Campo<Label>(uc, "lbl_Time_DO_m_Value").Text, Campo<Label>(uc, "lbl_Time_DO_s_Value").Text });
                Application.DoEvents();
                prj.Save();
            }
            string[] r209 = Riga(cartella, "cfg.csv", 209).Split(';');
            Assert.Equal(new[] { "300", "1500" }, new[] { r209[4], r209[10] });
            // For loop 5, field 6 is the fifth value after the record number and name, both for
            // heat in record 211 and for voltage in record 213.
            Assert.Equal("40", Riga(cartella, "cfg.csv", 211).Split(';')[6]);
            Assert.Equal("400", Riga(cartella, "cfg.csv", 213).Split(';')[6]);
            // riaperta in ogni lingua: il valore scritto e le righe dei loop col loro numero
            foreach (string lingua in new[] { "IT", "FR", "EN" })
            {
                // The language changes before each reopening, so the saved power and the loop
                // label, which must contain " 5", are checked under IT, FR and EN.
                prj.SetLanguage(lingua, cartella);
                EnergyUserControl riaperta = new EnergyUserControl();
                using (Mostra(riaperta, prj))
                {
                    Assert.Equal(1500, Campo<EnergyDigitalOutput>(riaperta, "energyDO_2").getValues()[0]);
                    Assert.Contains(" 5", Campo<Label>(Campo<EnergyLoop>(riaperta, "energyLoop05"), "lbl_Loop").Text);
                }
            }
        }

        // utenti di default, un utente aggiunto, salvataggio cifrato in user.db e rilettura
        [Fact]
        public void Utenti_DefaultPiuNuovoInUserDbERiletti()
        {
            GetLogicPrjManager prj = Progetto(out string cartella, 0);
            string db = Path.Combine(cartella, ".working", "user", "user.db");
            UsersUserControl uc = new UsersUserControl();
            using (Mostra(uc, prj))
            {
                // Restores the default users, confirms the request, adds one user with the
                // screen's preset values and accepts, in the order a user clicks through these
                // buttons.
                Chiama(uc, "buttonUsersDefault_Click");
                Chiama(uc, "buttonRequestConfirm_Click");
                Chiama(uc, "buttonUsersAdd_Click");
                Chiama(uc, "buttonGeneralOk_Click");
                Application.DoEvents();
                prj.Save();
            }
            ManageUser letti = new ManageUser();
            byte[] b = File.ReadAllBytes(db);
            // user.db is read as fixed 36-byte records, and integer division ignores any trailing
            // partial record.
            for (int i = 0; i < b.Length / 36; i++)
            {
                // Each record is decrypted from the first 35 bytes of its slot with the same three
                // key values for every record; the plain text is separated by semicolons, with the
                // name in field 0, the level in field 1 and the password in field 2, and anything
                // after a '|' is dropped.
                string[] campi = prj.vp.DecifraStringa(b, i * 36, 35, 0x08180209, 0x01789A34, 0x3ADE68B1).Split(';');
                // uint.Parse throws if the level field is not a number, which makes the test fail
                // instead of reading a wrong level.
                letti.AddUser(new User(campi[0].Split('|')[0], campi[2].Split('|')[0], uint.Parse(campi[1])));
            }
            // The expected set is the two default users plus the added user3 with password pass3
            // at level 2.
            Assert.Equal(new[] { "admin:1234:4", "service:5678:2", "user3:pass3:2" }, letti.Get().Values.Select(u => u.name + ":" + u.password + ":" + u.level));
            UsersUserControl riaperta = new UsersUserControl();
            using (Mostra(riaperta, prj))
                Assert.Equal(3, Campo<ManageUser>(riaperta, "myUsers").Get().Count);
        }

        // con CFR attivo le regole di 193 valgono; un nome riservato e' rifiutato sempre
        [Theory]
        [InlineData(false, "admin", "pass3", "users.error.namereserved")]
        [InlineData(true, "user3", "pass3", "users.error.passshort")]
        [InlineData(true, "user3", "password", "users.error.passeasy")]
        [InlineData(true, "user3", "Passw0rd!", "")]
        public void Utenti_ErroriRifiutatiConMessaggio(bool cfr, string nome, string password, string messaggio)
        {
            GetLogicPrjManager prj = Progetto(out string cartella, 0);
            // An empty user.db makes the screen start with no users, so the count after OK is 1
            // only when the new user was accepted.
            File.WriteAllBytes(Path.Combine(cartella, ".working", "user", "user.db"), new byte[0]);
            // Record 193 with LEN 8 and CPX 1 is appended before the screen opens, so the policy
            // is in place when the screen reads the configuration.
            File.AppendAllLines(Path.Combine(cartella, ".working", "retained", "cfg.csv"), new[] { "193;CONFIG_PASSWORD;LEN;8;TRY;3;DAY;90;RES;0;CPX;1" });
            if (cfr)
                prj.vp.CFG_CODE_SW |= 2u;
            UsersUserControl uc = new UsersUserControl();
            using (Mostra(uc, prj))
            {
                Chiama(uc, "buttonUsersAdd_Click");
                UserValuesOnlyComboBox riga = Campo<UserValuesOnlyComboBox>(uc, "userToAddModify");
                Campo<TextBox>(riga, "txtBName").Text = nome;
                Campo<TextBox>(riga, "txtBPassword").Text = password;
                Chiama(uc, "buttonGeneralOk_Click");
                // The expected warning is the localized text for the given key, or an empty label
                // when the user is accepted; for example, "pass3" has five characters against LEN
                // 8, "password" fails the complexity rule, and "admin" is refused even with CFR
                // off.
                Assert.Equal(messaggio == "" ? "" : prj.vp.getString(messaggio), Campo<Label>(uc, "lblWarning").Text);
                Assert.Equal(messaggio == "" ? 1 : 0, Campo<ManageUser>(uc, "myUsers").Get().Count);
            }
            // Clears the CFR bit set above.
            prj.vp.CFG_CODE_SW &= ~2u;
        }

        // con CFR attivo gli utenti salvati e quelli di default si caricano; una password nuova corta e' rifiutata
        [Fact]
        public void Utenti_ConCfrCaricatiDefaultEPasswordNuovaControllata()
        {
            GetLogicPrjManager prj = Progetto(out string cartella, 0);
            File.AppendAllLines(Path.Combine(cartella, ".working", "retained", "cfg.csv"), new[] { "193;CONFIG_PASSWORD;LEN;8;TRY;3;DAY;90;RES;0;CPX;1" });
            prj.vp.CFG_CODE_SW |= 2u;
            try
            {
                UsersUserControl uc = new UsersUserControl();
                using (Mostra(uc, prj))
                {
                    ManageUser utenti = Campo<ManageUser>(uc, "myUsers");
                    // With CFR active, the saved users are already loaded when the screen opens,
                    // and restoring defaults leaves the same two names rather than adding entries.
                    Assert.Equal(new[] { "admin", "service" }, utenti.Get().Keys);
                    Chiama(uc, "buttonUsersDefault_Click");
                    Chiama(uc, "buttonRequestConfirm_Click");
                    Assert.Equal(new[] { "admin", "service" }, utenti.Get().Keys);
                    Chiama(uc, "buttonUsersAdd_Click");
                    Campo<TextBox>(Campo<UserValuesOnlyComboBox>(uc, "userToAddModify"), "txtBName").Text = "user3";
                    // "Pa1!" has four characters, so the LEN 8 rule rejects it, and the save that
                    // follows must not store user3.
                    Campo<TextBox>(Campo<UserValuesOnlyComboBox>(uc, "userToAddModify"), "txtBPassword").Text = "Pa1!";
                    Chiama(uc, "buttonGeneralOk_Click");
                    Assert.Equal(prj.vp.getString("users.error.passshort"), Campo<Label>(uc, "lblWarning").Text);
                    Application.DoEvents();
                    prj.Save();
                }
                UsersUserControl riaperta = new UsersUserControl();
                using (Mostra(riaperta, prj))
                    Assert.Equal(new[] { "admin", "service" }, Campo<ManageUser>(riaperta, "myUsers").Get().Keys);
            }
            finally
            {
                // The finally block clears the CFR bit even when an assertion fails inside the
                // try.
                prj.vp.CFG_CODE_SW &= ~2u;
            }
        }

        // Lasciata la scheda Clock, il suo timer finisce con la schermata: il nome di un loop scritto dopo e' salvato
        [Fact]
        public void Orologi_DopoLaSchedaClockLaSchermataApertaSalva()
        {
            GetLogicPrjManager prj = Progetto(out string cartella, 0);
            using (FinestraPrincipale f = new FinestraPrincipale(prj))
            {
                f.Show();
                TabControl schede = Campo<TabControl>(f, "schede");
                // Tab 9 is opened first and then left for tab 2, so the loop screen is created
                // after the clock screen has been closed; the loop name typed there must reach
                // field 2 of record 261.
                schede.SelectedIndex = 9;
                Comune.Pompa();
                schede.SelectedIndex = 2;
                Comune.Pompa();
                Campo<TextBox>(Campo<LoopUserControl>(f, "schermataAperta"), "textBox_LoopName").Text = "FORNO_1";
                prj.Save();
            }
            Assert.Equal("FORNO_1", Riga(cartella, "cfg.csv", 261).Split(';')[2]);
        }

        // il primo dialogo modale che si apre: lo si compila, poi l'utente preme il pulsante (null: la X della finestra);
        // dopo ShowDialog la finestra principale risponde di nuovo ai clic
        private static void Premi(Form f, string pulsante, Action<Form> compila, Action apri)
        {
            // A Windows Forms timer fires on the UI thread, and it keeps firing while ShowDialog
            // inside apri runs its own message loop, so the tick can handle the dialog that apri
            // is blocked on.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // The first modal form that is visible is taken as the dialog; until one exists,
                // each tick returns and the timer keeps polling every 50 ms.
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible);
                if (d == null)
                    return;
                // The timer stops before acting, so each call handles one dialog only.
                t.Stop();
                try
                {
                    compila(d);
                    if (pulsante == null)
                        d.Close();
                    else
                        Campo<Button>(d, pulsante).PerformClick();
                }
                catch (Exception ex) { Console.WriteLine(ex); d.Close(); }
            };
            t.Start();
            apri();
            t.Dispose();
            // Once the dialog has returned, the main window must be enabled again.
            Assert.True(f.Enabled);
        }

        // Sotto Mono nuova variabile, vai a, allarme e limiti finiscono col DialogResult del pulsante senza
        // lasciare disattivata la finestra principale; il chiamante legge cio' che il dialogo ha scelto e lo riapre
        [Fact]
        public void Dialoghi_DopoOkLaFinestraPrincipaleRispondeAncora()
        {
            GetLogicPrjManager prj = Progetto(out string cartella, 0);
            // Record 241 with 24 zero values is appended and the project is opened again from the
            // same folder, so the new project reads the added line.
            File.AppendAllLines(Path.Combine(cartella, ".working", "retained", "cfg.csv"), new[] { "241;IO_CONFIG;" + string.Concat(Enumerable.Repeat("0;", 24)) });
            prj = Comune.Apri(cartella);
            using (FinestraPrincipale f = new FinestraPrincipale(prj))
            {
                f.Show();
                Comune.Pompa();
                // Duplica with "FORNO" leaves a Logic screen as the open screen, which the dialog
                // steps below drive.
                Comune.Chiama(f, "Duplica", "FORNO");
                GetLogicUserControl uc = Campo<GetLogicUserControl>(f, "schermataAperta");
                // senza window manager il dialogo non riceve Activated: lo si attiva come farebbe il sistema
                Premi(f, "buttonVarOk", d =>
                {
                    // Activated is raised by hand because no system activation reaches the dialog
                    // here.
                    Comune.Chiama(d, "OnActivated", EventArgs.Empty);
                    Campo<DataGridView>(d, "grigliaNuovaVariabile").Rows[0].Cells[0].Value = "LAMP";
                }, () => Comune.Chiama(uc, "toolSMI_AddVariable_Click", uc, EventArgs.Empty));
                Assert.Contains(Campo<DataGridView>(uc, "adGridVars").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == "LAMP");
                // due blocchi nuovi, poi "vai a" dalla barra sceglie il secondo
                for (int i = 0; i < 2; i++)
                {
                    // Each pass creates one logic block, so the go-to list has two entries and
                    // index 1 chooses the second one, which LogicaSelezionata reports as 2.
                    Comune.Chiama(uc, "buttonNewLogic_Click", uc, EventArgs.Empty);
                    Comune.Chiama(uc, "newLogicAction", 0u);
                }
                Premi(f, "buttonFBOk", d => ((FormGoTo)d).domainUpDown_FB.SelectedIndex = 1, () => Comune.Chiama(uc, "toolStripButtonGoTo_Click", uc, EventArgs.Empty));
                Assert.Equal(2, prj.logiche.LogicaSelezionata);
                // riaperto, chiuso dalla X della finestra: nessun salto, anche dopo l'OK di prima
                uc.Selected(1);
                // Closing with the X after choosing index 1 must leave block 1 selected, which
                // shows that the earlier OK result is not reused.
                Premi(f, null, d => ((FormGoTo)d).domainUpDown_FB.SelectedIndex = 1, () => Comune.Chiama(uc, "toolStripButtonGoTo_Click", uc, EventArgs.Empty));
                Assert.Equal(1, prj.logiche.LogicaSelezionata);
                // The alarm to edit is prepared by cloning the third entry of the global alarm
                // list, and the edited name is expected in row 2 of the user alarm grid.
                Campo<Alarm>(uc, "selectedAlarm").Clone(VarGlo.variabili().alarmList.list[2]);
                Premi(f, "buttonAlarmOk", d =>
                {
                    Comune.Chiama(d, "OnActivated", EventArgs.Empty);
                    Campo<CheckBox>(d, "ckB_Inserted").Checked = true;
                    Campo<TextBox>(d, "txtB_Name").Text = "OVERTEMP";
                }, () => Comune.Chiama(uc, "toolSMI_Modify_Click", uc, EventArgs.Empty));
                Assert.Equal("OVERTEMP", Campo<DataGridView>(uc, "dataGridUserAlarms").Rows[2].Cells[2].Value);
                // hardware: AI1 (PV del loop 1) cambia tipo, il salvataggio chiede se aggiornarne i limiti
                Campo<TabControl>(f, "schede").SelectedIndex = 3;
                Comune.Pompa();
                CfgHwUserControl hw = Campo<CfgHwUserControl>(f, "schermataAperta");
                // Changing the type of AI1 through the screen's internal array makes
                // DataModification open the update dialog; pressing OK must set the first update
                // flag.
                Campo<int[]>(hw, "elencoTypeClampAI")[0] = 17;
                Premi(f, "buttonUpdateOk", d => { }, () => Comune.Chiama(hw, "DataModification"));
                Assert.True(Campo<bool[]>(hw, "updateButton")[0]);
            }
        }

        // Sotto Mono la rotella arriva come MouseEventArgs semplice; la schermata Logic e le tendine di un blocco,
        // senza e con il blocco a fuoco (con Shift), non la segnano gestita e non lanciano InvalidCastException
        [Fact]
        public void Rotella_MouseEventArgsSempliceSullaSchermataLogic()
        {
            GetLogicPrjManager prj = Progetto(out _, 0);
            using (FinestraPrincipale f = new FinestraPrincipale(prj))
            {
                f.Show();
                Comune.Pompa();
                Comune.Chiama(f, "Duplica", "FORNO");
                GetLogicUserControl uc = Campo<GetLogicUserControl>(f, "schermataAperta");
                Comune.Chiama(uc, "buttonNewLogic_Click", uc, EventArgs.Empty);
                Comune.Chiama(uc, "newLogicAction", 0u);
                Comune.Pompa();
                LogicaBase blocco = prj.logiche._logiche[0];
                // A plain MouseEventArgs with delta -120 stands for one wheel step down.
                MouseEventArgs e = new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120);
                // Each handler runs with focus and Shift off and then both on; there are no
                // assertions, so the test passes only if none of the calls throws.
                foreach (bool fuoco in new[] { false, true })
                {
                    prj.logiche.focusOn_LOGIC_BLOCK = fuoco;
                    prj.vp.Shift = fuoco;
                    Comune.Chiama(uc, "tabControl1_MouseWheel", uc, e);
                    Comune.Chiama(uc, "scrollLogics_FromExt", uc, e);
                    Comune.Chiama(blocco, "_comboBoxInput_1_MouseWheel", blocco, e);
                    Comune.Chiama(blocco, "_comboBoxOut_1_MouseWheel", blocco, e);
                }
                // Shift is reset so the global key state does not stay pressed.
                prj.vp.Shift = false;
            }
        }

        // Il doppio clic sulla casella dei messaggi ancora vuota della schermata Logic non lancia IndexOutOfRangeException
        [Fact]
        public void Traccia_DoppioClicSullaCasellaVuotaDellaSchermataLogic()
        {
            GetLogicPrjManager prj = Progetto(out _, 0);
            using (FinestraPrincipale f = new FinestraPrincipale(prj))
            {
                f.Show();
                Comune.Pompa();
                Comune.Chiama(f, "Duplica", "FORNO");
                GetLogicUserControl uc = Campo<GetLogicUserControl>(f, "schermataAperta");
                // The trace box is emptied first, so the double click at (5, 5) lands on text with
                // no lines.
                Campo<TextBox>(uc, "textBoxTrace").Clear();
                Comune.Chiama(uc, "textBoxTrace_MouseDoubleClick", uc, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            }
        }

        // Lasciando la schermata Setup (eliminata come fa la finestra principale al cambio di scheda) il simulatore,
        // aperto come lo apre la schermata Logic, si chiude subito e non da un finalizzatore
        [Fact]
        public void Simulatore_ChiusoLasciandoLaSchermataSetup()
        {
            GetLogicPrjManager prj = Progetto(out _, 0);
            using (FinestraPrincipale f = new FinestraPrincipale(prj))
            {
                f.Show();
                Comune.Pompa();
                // Tab 4 must open the Setup screen, which the type assertion confirms before the
                // simulator is created.
                Campo<TabControl>(f, "schede").SelectedIndex = 4;
                Comune.Pompa();
                Assert.IsType<SetupUserControl>(Campo<Control>(f, "schermataAperta"));
                VarGlo.SIMULATOR_DI_EN = VarGlo.SIMULATOR_EN = true;
                try
                {
                    prj.simulatore = new Simulator(prj);
                    prj.simulatore.Show();
                    // Closing the open screen must release the simulator at once and set
                    // prj.simulatore to null.
                    Comune.Chiama(f, "ChiudiSchermata");
                    Assert.Null(prj.simulatore);
                }
                finally
                {
                    // If the screen did not close the simulator, the finally block closes it and
                    // turns both global simulator flags off again.
                    if (prj.simulatore != null) prj.simulatore.Close();
                    VarGlo.SIMULATOR_DI_EN = VarGlo.SIMULATOR_EN = false;
                }
            }
        }

        [Fact]
        public void Orologi_DueSettimaneScritteIn233_240ERiaperte()
        {
            GetLogicPrjManager prj = Progetto(out string cartella, 0);
            ClockUserControl uc = new ClockUserControl();
            using (Mostra(uc, prj))
            {
                // The enable click happens while week 1 is shown and the repeat click after
                // switching to week 2, so record 233 holds 1 in its first week slot and record 234
                // holds 1 in its second.
                Clicca(Campo<CheckButton>(uc, "cButt_WeekEn"));
                ClockDay[] giorni = Campo<ClockDay[]>(uc, "clockDays");
                Digita(Campo<NumericTextBox>(giorni[1], "numTB_On_h"), 8);
                Campo<NumericUpDown>(uc, "numUD_Week").Value = 2;
                Clicca(Campo<CheckButton>(uc, "cButt_WeekRep"));
                Digita(Campo<NumericTextBox>(giorni[6], "numTB_Off_m"), 45);
                Application.DoEvents();
                prj.Save();
            }
            Assert.Equal("233;CLOCK_WEEK_EN;1;0;0;0", Riga(cartella, "cfg.csv", 233));
            Assert.Equal("234;CLOCK_WEEK_REP;0;1;0;0", Riga(cartella, "cfg.csv", 234));
            // In record 237, field 3 is day 1; in record 240, field 15 is 2 + 7 + 6, the slot for
            // day 6 in week 2.
            Assert.Equal("8", Riga(cartella, "cfg.csv", 237).Split(';')[2 + 1]);
            Assert.Equal("45", Riga(cartella, "cfg.csv", 240).Split(';')[2 + 7 + 6]);
            ClockUserControl riaperta = new ClockUserControl();
            using (Mostra(riaperta, prj))
            {
                Assert.Equal(8, Campo<ClockDay[]>(riaperta, "clockDays")[1].Data[1]);
                // Day 6's minutes were typed while week 2 was shown, so the reopened screen is
                // moved to week 2 before 45 can appear in Data[5].
                Campo<NumericUpDown>(riaperta, "numUD_Week").Value = 2;
                Assert.Equal(45, Campo<ClockDay[]>(riaperta, "clockDays")[6].Data[5]);
            }
        }
    }
}
