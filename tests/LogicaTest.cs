// Test dell'editor logico (GetLogicUserControl): programma, variabili, allarmi, documentazione.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cfg_x850;
using Xunit;
using static Cfgx850.Tests.Comune;

namespace Cfgx850.Tests
{
    public class LogicaTest
    {
        const BindingFlags Tutti = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // La schermata come la crea l'host: in una finestra, con il manager e in modo embedded
        static GetLogicUserControl Schermata(GetLogicPrjManager prj, out Form f)
        {
            f = new Form { Width = 1400, Height = 900 };
            GetLogicUserControl uc = new GetLogicUserControl { Dock = DockStyle.Fill };
            f.Controls.Add(uc);
            // il programma che questi test modificano, scelto come lo sceglie l'host
            prj.SetProgram("program_13_ZONE_CFG_5.csv");
            uc.set_GetLogicPrjManager(prj);
            uc.set_EmbeddedMode(true);
            f.Show();
            Pompa();
            return uc;
        }

        // Nuovi blocchi in fondo, come dal pulsante "nuova logica" e dall'icona del tipo, poi il disegno del timer
        static void Blocchi(GetLogicUserControl uc, params uint[] tipi)
        {
            foreach (uint tipo in tipi)
            {
                Chiama(uc, "buttonNewLogic_Click", uc, EventArgs.Empty);
                Chiama(uc, "newLogicAction", tipo);
            }
            Chiama(uc, "timer1_Tick", uc, EventArgs.Empty);
        }

        // Primo ingresso di un blocco scelto dalla tendina
        static void Ingresso1(LogicaBase blocco, string nome)
        {
            ComboBox in1 = Campo<ComboBox>(blocco, "_comboBoxInput1");
            Chiama(blocco, "_comboBoxInput1_DropDown", in1, EventArgs.Empty);
            in1.SelectedItem = nome;
            Assert.Equal(nome, in1.SelectedItem);
            Chiama(blocco, "_comboBoxInput1_SelectionChangeCommitted", in1, EventArgs.Empty);
        }

        // Nuova variabile dal menu della griglia: il dialogo modale viene compilato e confermato
        static void NuovaVariabile(GetLogicUserControl uc, string nome)
        {
            Form nv = Campo<Form>(uc, "newVar");
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                DataGridView g = Campo<DataGridView>(nv, "grigliaNuovaVariabile");
                if (!nv.Visible) return;
                t.Stop();
                // Senza window manager (Xvfb) il dialogo non riceve Activated: lo si attiva come farebbe il sistema
                if (VarGlo.vp.ShowNewVarRequest)
                    Chiama(nv, "OnActivated", EventArgs.Empty);
                try
                {
                    g.Rows[0].Cells[0].Value = nome;
                    Chiama(nv, "buttonVarOk_Click", nv, EventArgs.Empty);
                }
                catch (Exception ex) { Console.WriteLine(ex); nv.Hide(); }
            };
            t.Start();
            Chiama(uc, "toolSMI_AddVariable_Click", uc, EventArgs.Empty);
            t.Dispose();
        }

        [Fact]
        public void ProgrammaConTreBlocchiEDueVariabili_SalvatoERiaperto()
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella);
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            Blocchi(uc, 3, 4, 19);
            Assert.Equal(3, prj.logiche.programma.istruzioni.Count);
            NuovaVariabile(uc, "START_CMD");
            NuovaVariabile(uc, "LAMP");
            Assert.NotNull(VarGlo.variabiliDB.get("START_CMD"));
            Chiama(uc, "tabControl1select");
            Pompa();
            LogicaBase primo = prj.logiche._logiche[0];
            Assert.True(primo.Visible);
            Ingresso1(primo, "START_CMD");
            ComboBox out1 = Campo<ComboBox>(primo, "_comboBoxOut1");
            Chiama(primo, "_comboBoxOut1_DropDown", out1, EventArgs.Empty);
            out1.SelectedItem = "LAMP";
            Assert.Equal("LAMP", out1.SelectedItem);
            Chiama(primo, "_comboBoxOut_SelectionChangeCommitted", out1, EventArgs.Empty, 1);
            Pompa();
            Istruzione ist = (Istruzione)prj.logiche.programma.istruzioni[0];
            Assert.Equal(16385u, ist.out1);
            // Undo e redo dell'ultima modifica (uscita)
            Chiama(uc, "toolStripButtonUndo_Click", uc, EventArgs.Empty);
            Assert.Equal(0u, ((Istruzione)prj.logiche.programma.istruzioni[0]).out1);
            Chiama(uc, "toolStripButtonRedo_Click", uc, EventArgs.Empty);
            Assert.Equal(16385u, ((Istruzione)prj.logiche.programma.istruzioni[0]).out1);
            Pompa();
            prj.Save();
            f.Close();
            string[] csv = File.ReadAllLines(Path.Combine(cartella, ".working", "program", "program_13_ZONE_CFG_5.csv"));
            Assert.Equal(new[] { "3", "4", "19" }, csv.Where(r => r.StartsWith("111;")).Select(r => r.Split(';')[5]));
            Assert.Contains("113;16384;START_CMD;0;0;0;0;0;0;16385;LAMP;0;unused;", csv);
            string[] testi = File.ReadAllLines(Path.Combine(cartella, ".working", "retained", "testi.csv"));
            Assert.Contains(testi, r => r.StartsWith("16384;START_CMD;"));
            Assert.Contains(testi, r => r.StartsWith("16385;LAMP;"));

            // Riaperto dall'avvio: la stessa pagina
            prj = Comune.Apri(cartella);
            uc = Schermata(prj, out f);
            Chiama(uc, "timer1_Tick", uc, EventArgs.Empty);
            Pompa();
            Assert.Equal(new uint[] { 3, 4, 19 }, prj.logiche.programma.istruzioni.Cast<Istruzione>().Select(i => i.tipo));
            primo = prj.logiche._logiche[0];
            Assert.Equal("START_CMD", Campo<ComboBox>(primo, "_comboBoxInput1").Text);
            Assert.Equal("LAMP", Campo<ComboBox>(primo, "_comboBoxOut1").Text);
            Assert.True(prj.logiche._logiche[2].Visible);
            f.Close();
        }

        // La base dei tempi in minuti (ritardi di un OR, timer TON) resta in minuti dopo salvataggio e riapertura
        [Fact]
        public void BaseDeiTempiMinuti_SalvataERiletta()
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella);
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            Blocchi(uc, 1, 19);
            Chiama(uc, "tabControl1select");
            Pompa();
            foreach (LogicaBase blocco in prj.logiche._logiche.Take(2))
                Chiama(blocco, "_checkBoxTimeMin_MouseClick", blocco, null);
            prj.Save();
            f.Close();
            prj = Comune.Apri(cartella);
            uc = Schermata(prj, out f);
            f.Close();
            string minuti = prj.vp.getString("logUC.logic.minutes");
            Assert.Equal(new[] { minuti, minuti }, prj.logiche.programma.istruzioni.Cast<Istruzione>().Select(i => i.tempoBase));
        }

        // L'aggiunta in fondo annullata con la X non resta in attesa: il blocco inserito prima del primo va in testa
        [Fact]
        public void AggiuntaInFondoAnnullata_InserimentoPrimaDelBloccoAlSuoPosto()
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella);
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            Blocchi(uc, 3, 4, 19);
            Chiama(uc, "buttonNewLogic_Click", uc, EventArgs.Empty);
            Chiama(uc, "button2_Click_1", uc, EventArgs.Empty);
            uc.posInList = 0;
            Chiama(uc, "toolStripMenuItemInsertBefore_Click", uc, EventArgs.Empty);
            Chiama(uc, "newLogicAction", 1u);
            prj.Save();
            f.Close();
            string[] csv = File.ReadAllLines(Path.Combine(cartella, ".working", "program", "program_13_ZONE_CFG_5.csv"));
            Assert.Equal(new[] { "1", "3", "4", "19" }, csv.Where(r => r.StartsWith("111;")).Select(r => r.Split(';')[5]));
        }

        // Una costante negativa scritta in un ingresso numerico del blocco (ADD) va nel programma salvato, anche se come
        // numero senza segno vale lo 0 che l'ingresso aveva
        [Fact]
        public void CostanteNegativaScrittaNelBlocco_Salvata()
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella);
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            Blocchi(uc, 4u);
            Chiama(uc, "tabControl1select");
            Pompa();
            LogicaBase blocco = prj.logiche._logiche[0];
            // il bottone dell'ingresso numerico lo fa costante, poi "-5" scritto un tasto alla volta
            Chiama(blocco, "_buttonInput_negato_Click", blocco, EventArgs.Empty, 1);
            ComboBox in2 = Campo<ComboBox>(blocco, "_comboBoxInput2");
            foreach (string testo in new[] { "-", "-5" })
            {
                in2.Text = testo;
                Chiama(blocco, "_comboBoxInput_KeyUp", in2, new KeyEventArgs(Keys.D5), 1);
            }
            prj.Save();
            f.Close();
            string[] csv = File.ReadAllLines(Path.Combine(cartella, ".working", "program", "program_13_ZONE_CFG_5.csv"));
            Assert.Contains("130;0;-5;0;", csv);
        }

        // La modifica di una variabile dei tipi aggiunti dopo Image (Func_2, Ret_Func_Register_2, Ret_Func_Register)
        // mostra il nome del suo tipo
        [Theory]
        [InlineData(0x8400, "Func_2")]
        [InlineData(0x4400, "Ret_Func_Register_2")]
        [InlineData(0x1400, "Ret_Func_Register")]
        public void ModificaVariabile_MostraIlSuoTipo(int indirizzo, string tipo)
        {
            GetLogicPrjManager prj = Comune.Apri(Comune.NuovaCartella());
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            // il dialogo della schermata, aperto sull'indirizzo della variabile come per rinominarla
            Form nv = Campo<Form>(uc, "newVar");
            nv.GetType().GetField("text").SetValue(nv, indirizzo.ToString());
            prj.vp.ShowNewVarRequest = true;
            Chiama(nv, "OnActivated", EventArgs.Empty);
            Assert.Equal(tipo, Campo<DataGridView>(nv, "grigliaNuovaVariabile").Rows[0].Cells[6].Value);
            f.Close();
        }

        // Lo splash di un'operazione breve, chiuso appena aperto, si chiude davvero: il suo thread finisce
        [Fact]
        public void SplashChiusoAppenaAperto_IlSuoThreadFinisce()
        {
            GetLogicPrjManager prj = Comune.Apri(Comune.NuovaCartella());
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            uc.StartSplash("Upload");
            uc.CloseSplash();
            bool finito = Campo<System.Threading.Thread>(uc, "splashThread").Join(5000);
            f.Close();
            Assert.True(finito);
        }

        // I nomi che FormNewVar rifiuta (vuoto, carattere non valido, troppo lungo, "unused", già usato)
        [Theory]
        [InlineData("", -3)]
        [InlineData("BAD NAME", -4)]
        [InlineData("ABCDEFGHIJKLMNOPQ", -5)]
        [InlineData("Unused", -6)]
        [InlineData("NEW_VAR_1", -1)]
        public void NomeVariabile_RegoleDiFormNewVar(string nome, int atteso)
        {
            GetLogicPrjManager prj = Comune.Apri(Comune.NuovaCartella());
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            Form nv = Campo<Form>(uc, "newVar");
            prj.vp.ShowNewVarRequest = true;
            Chiama(nv, "OnActivated", EventArgs.Empty);
            Campo<DataGridView>(nv, "grigliaNuovaVariabile").Rows[0].Cells[0].Value = nome;
            Assert.Equal(atteso, (int)Chiama(nv, "ValidateData"));
            // Un nome già presente dà la riga della variabile che lo tiene
            Campo<DataGridView>(nv, "grigliaNuovaVariabile").Rows[0].Cells[0].Value = "DI_01";
            Assert.Equal(VarGlo.variabili().rowOfDataSetFromName("DI_01"), (int)Chiama(nv, "ValidateData"));
            f.Close();
        }

        // Documentazione (intestazione con l'indirizzo del target) e riferimenti incrociati nel riquadro dei messaggi
        [Fact]
        public void Documentazione_MostraIBlocchiEIRiferimenti()
        {
            GetLogicPrjManager prj = Comune.Apri(Comune.NuovaCartella());
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            Blocchi(uc, 0, 26);
            Ingresso1(prj.logiche._logiche[0], "DI_01");
            // Le opzioni di stampa (FormOptions) possono venire dall'ini: qui entrambe accese
            prj.vp.opt_print_ladder = prj.vp.opt_print_crossreference = true;
            Chiama(uc, "toolStripButtonPrintText_Click", uc, EventArgs.Empty);
            string[] righe = Campo<TextBox>(uc, "textBoxTrace").Lines;
            f.Close();
            Assert.Contains("PROGRAM IP = " + prj.vp.addressIPtarget, righe);
            Assert.Contains(righe, r => r.StartsWith("| 1"));
            Assert.Contains(righe, r => r.StartsWith("| 2"));
            Assert.Contains(righe, r => r.Contains("DI_01"));
            Assert.Contains("VARIABLES CROSS REFERENCE", righe.Select(r => r.Trim()));
        }

        // Allarme utente (aggiunto e modificato con FormNewAlarm) e griglia degli allarmi dei loop, salvati e riletti
        [Fact]
        public void AllarmiUtenteEDeiLoop_SalvatiConIlProgetto()
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella);
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            Alarm scelto = Campo<Alarm>(uc, "selectedAlarm");
            scelto.Clone(VarGlo.variabili().alarmList.list[2]);
            Chiama(uc, "toolSMI_Add_Click", uc, EventArgs.Empty);
            scelto.Clone(VarGlo.variabili().alarmList.list[2]);
            Form na = Campo<Form>(uc, "newAlarm");
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                if (!na.Visible) return;
                t.Stop();
                try
                {
                    if (VarGlo.vp.ShowNewAlarmRequest)
                        Chiama(na, "OnActivated", EventArgs.Empty);
                    Campo<TextBox>(na, "txtB_Name").Text = "OVERTEMP";
                    Campo<TextBox>(na, "txtB_Level").Text = "5";
                    Campo<TextBox>(na, "txtB_Description").Text = "Oven too hot";
                    Campo<CheckBox>(na, "ckB_Ack").Checked = true;
                    Chiama(na, "buttonAlarmOk_Click", na, EventArgs.Empty);
                }
                catch (Exception ex) { Console.WriteLine(ex); na.Hide(); }
            };
            t.Start();
            Chiama(uc, "toolSMI_Modify_Click", uc, EventArgs.Empty);
            t.Dispose();
            // Soglia del secondo allarme di loop scritta nella griglia
            DataGridView g = Campo<DataGridView>(uc, "dataGridViewAlarms");
            g.CurrentCell = g.Rows[1].Cells[8];
            g.CurrentCell.Value = "12";
            uc.GetType().GetField("rowEdit", Tutti).SetValue(uc, 1);
            uc.GetType().GetField("colEdit", Tutti).SetValue(uc, 8);
            Chiama(uc, "CellValidate");
            Chiama(uc, "timer1_Tick", uc, EventArgs.Empty);
            prj.Save();
            f.Close();
            string[] cfg = File.ReadAllLines(Path.Combine(cartella, ".working", "retained", "cfg.csv"));
            Assert.Contains(cfg, r => r.StartsWith("157;ALARM_LEVEL;125;3;3;5;3;"));
            Assert.Contains(cfg, r => r.StartsWith("147;ALARM_TYPE;125;0;0;1;0;"));
            Assert.Contains(cfg, r => r.StartsWith("179;ALARM;1;REF;0;SOG;12;"));
            Assert.Contains(File.ReadAllLines(Path.Combine(cartella, ".working", "retained", "testi.csv")), r => r.StartsWith("45058;OVERTEMP;"));
            string[] lingua = File.ReadAllLines(Path.Combine(cartella, ".working", "retained", "lingua.csv"));
            Assert.Contains("1;45058;Oven too hot", lingua);
            Assert.Contains("1;45307;NO SD Card - stop datalog", lingua);

            prj = Comune.Apri(cartella);
            uc = Schermata(prj, out f);
            f.Close();
            Alarm al = VarGlo.variabili().alarmList.list[2];
            Assert.Equal(new object[] { "OVERTEMP", "Oven too hot", true, true, 5 }, new object[] { al.Name, al.Description, al.Inserted, al.Ack, al.Level });
            Assert.Single(prj.vp.linguaFile_section, "1;45307;NO SD Card - stop datalog");
            Assert.Equal(12, prj.vp.alarmLoopList.list[1].Thr);
        }

        // Un allarme attivato entra nella griglia delle variabili con Cfr/Audit/Note a false: la sua riga si disegna
        [Fact]
        public void AllarmeAttivato_RigaDelleVariabiliConCFRFalse()
        {
            GetLogicPrjManager prj = Comune.Apri(Comune.NuovaCartella());
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            Campo<Alarm>(uc, "selectedAlarm").Clone(VarGlo.variabili().alarmList.list[2]);
            Chiama(uc, "toolSMI_Add_Click", uc, EventArgs.Empty);
            Campo<TabControl>(uc, "tabControl1").SelectedTab = Campo<TabPage>(uc, "tabPage2Variable");
            Pompa();
            DataGridViewRow al = Campo<DataGridView>(uc, "adGridVars").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "AL3");
            Assert.Equal(new object[] { false, false, false }, al.Cells.Cast<DataGridViewCell>().Skip(12).Select(c => c.Value));
            f.Close();
        }

        // Filtro delle logiche per variabile: usata (elenco dei blocchi che la trattano) o non usata (filtro tolto)
        [Theory]
        [InlineData("DI_01", new[] { 1 }, true)]
        [InlineData("DI_02", new int[0], false)]
        public void FiltroPerVariabile_ElencaIBlocchiCheLaUsano(string variabile, int[] attesi, bool filtrato)
        {
            GetLogicPrjManager prj = Comune.Apri(Comune.NuovaCartella());
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            Blocchi(uc, 0, 0, 26);
            Ingresso1(prj.logiche._logiche[1], "DI_01");
            uc.aggiornaFiltroVariabili(variabile);
            Assert.Equal(attesi, prj.logiche.elencoLogicheFiltrate.Cast<int>());
            Assert.Equal(filtrato, prj.logiche.filtroVariabile != 0);
            Assert.Equal(filtrato, !Campo<Button>(uc, "clearFilter").Text.StartsWith(variabile));
            f.Close();
        }

        // Risponde al primo dialogo modale che si apre (FormNewVar, FormConfirm, FormGoTo)
        static void Rispondi(Action<Form> azione)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible);
                if (d == null) return;
                t.Stop();
                try { azione(d); } catch (Exception ex) { Console.WriteLine(ex); d.Hide(); }
                t.Dispose();
            };
            t.Start();
        }

        // Seleziona nella griglia delle variabili la riga col nome dato, come il clic destro
        static void RigaVariabile(GetLogicUserControl uc, string nome)
        {
            DataGridView g = Campo<DataGridView>(uc, "adGridVars");
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().First(x => (string)x.Cells[0].Value == nome);
            g.ClearSelection();
            r.Selected = true;
            g.CurrentCell = r.Cells[0];
        }

        // Il nome non si scrive nella griglia (le colonne restano di sola lettura); rinomina (il programma
        // e testi.csv usano il nuovo nome) e cancella (sparisce) dal menu della griglia
        [Fact]
        public void VariabileRinominataECancellata_NeiFileSalvati()
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella);
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            Blocchi(uc, 0);
            NuovaVariabile(uc, "START_CMD");
            NuovaVariabile(uc, "LAMP");
            // All'apertura la griglia mostra tutti i tipi (nessun filtro)
            Assert.Equal(Campo<System.Data.DataSet>(uc, "dataSetVars").Tables[0].Rows.Count, Campo<DataGridView>(uc, "adGridVars").Rows.Count);
            Ingresso1(prj.logiche._logiche[0], "START_CMD");
            RigaVariabile(uc, "START_CMD");
            Assert.False(Campo<DataGridView>(uc, "adGridVars").BeginEdit(true));
            Rispondi(d =>
            {
                if (VarGlo.vp.ShowNewVarRequest) Chiama(d, "OnActivated", EventArgs.Empty);
                Campo<DataGridView>(d, "grigliaNuovaVariabile").Rows[0].Cells[0].Value = "RUN_CMD";
                Chiama(d, "buttonVarOk_Click", d, EventArgs.Empty);
            });
            Chiama(uc, "toolSMI_RenameVariable_Click", uc, EventArgs.Empty);
            RigaVariabile(uc, "LAMP");
            Rispondi(d => d.DialogResult = DialogResult.Yes);
            Chiama(uc, "toolSMI_DeleteVariable_Click", uc, EventArgs.Empty);
            prj.Save();
            f.Close();
            string[] csv = File.ReadAllLines(Path.Combine(cartella, ".working", "program", "program_13_ZONE_CFG_5.csv"));
            Assert.Contains(csv, r => r.StartsWith("113;16384;RUN_CMD;"));
            string[] testi = File.ReadAllLines(Path.Combine(cartella, ".working", "retained", "testi.csv"));
            Assert.Contains(testi, r => r.StartsWith("16384;RUN_CMD;"));
            Assert.DoesNotContain(testi, r => r.Contains("START_CMD") || r.Contains("LAMP"));
        }

        // "vai a" dai riferimenti incrociati: un blocco solo va a quel numero, piu blocchi passano da FormGoTo
        [Fact]
        public void VaiA_DaiRiferimentiDellaVariabile_SelezionaIlBlocco()
        {
            GetLogicPrjManager prj = Comune.Apri(Comune.NuovaCartella());
            Form f;
            GetLogicUserControl uc = Schermata(prj, out f);
            Blocchi(uc, 0, 0, 26, 0);
            // I pannelli si disegnano dal basso: si cercano per numero di blocco
            foreach (string n in new[] { "002", "004" })
                Ingresso1(prj.logiche._logiche.First(p => p != null && Campo<Control>(p, "_numeroLogica").Text == n), "DI_01");
            Campo<TabControl>(uc, "tabControl1").SelectedTab = Campo<TabPage>(uc, "tabPage2Variable");
            Pompa();
            Chiama(uc, "tabControl1_MouseClick", uc, null);
            DataGridViewRow di = Campo<DataGridView>(uc, "adGridVars").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "DI_01");
            Assert.Equal("2, 4", di.Cells[9].Value);
            prj.vp.GoToListFBTxt = "3";
            Chiama(uc, "toolSMI_GoTo_Click", uc, EventArgs.Empty);
            Assert.Equal(3, prj.logiche.LogicaSelezionata);
            prj.vp.GoToListFBTxt = (string)di.Cells[9].Value;
            Rispondi(d =>
            {
                Chiama(d, "ImpostaIndice", 1, 1);
                Chiama(d, "buttonFBOk_Click", d, EventArgs.Empty);
            });
            Chiama(uc, "toolSMI_GoTo_Click", uc, EventArgs.Empty);
            f.Close();
            Assert.Equal(4, prj.logiche.LogicaSelezionata);
        }
    }
}
