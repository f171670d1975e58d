// Test dell'editor delle pagine custom (GetViewUserControl, GestorePagine): custom_page.csv, undo, immagini, limiti della pagina.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cfg_x850;
using Xunit;
using static Cfgx850.Tests.Comune;

namespace Cfgx850.Tests
{
    public class PagineTest
    {
        // La schermata come la crea l'host: in una finestra, con il manager e in modo embedded
        static GetViewUserControl Schermata(GetLogicPrjManager prj, out Form f)
        {
            f = new Form { Width = 1400, Height = 900 };
            GetViewUserControl uc = new GetViewUserControl { Dock = DockStyle.Fill };
            f.Controls.Add(uc);
            uc.set_GetLogicPrjManager(prj);
            uc.set_EmbeddedMode(true);
            f.Show();
            Pompa();
            return uc;
        }

        // Click sul bottone (gestore del designer), poi click sulla pagina in (x, y)
        static void Inserisci(GetViewUserControl uc, string gestore, int x, int y)
        {
            Chiama(uc, gestore, uc, EventArgs.Empty);
            uc.panelPaginaMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            uc.panelPaginaMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Pompa(5);
        }

        // Selezione a rettangolo come la chiude il MouseUp della pagina
        static void Seleziona(int x1, int y1, int x2, int y2)
        {
            GestorePagine g = VarGlo.gestoreVarGloPagine;
            g.deselezionaTutto();
            g.rettangoloXmin = x1; g.rettangoloYmin = y1; g.rettangoloXmax = x2; g.rettangoloYmax = y2;
            g.selezionaComponentiNelRettangolo();
        }

        static void Tasto(GetViewUserControl uc, Keys tasto)
        {
            uc.esaminaCombinazioneTasti(new KeyEventArgs(tasto), 1);
        }

        // Le righe dei componenti di una pagina: quelle prima della riga 130 col suo numero
        static string[] RighePagina(string cartella, int pagina)
        {
            string[] righe = File.ReadAllLines(Path.Combine(cartella, ".working", "retained", "custom_page.csv"));
            int fine = Array.IndexOf(righe, "130;CUSTOM PAGE EDIT;" + pagina);
            int inizio = Array.IndexOf(righe, "130;CUSTOM PAGE EDIT;" + (pagina - 1)) + 1;
            return righe.Skip(inizio).Take(fine - inizio).Where(r => !r.StartsWith("0;") && !r.StartsWith("1;") && !r.StartsWith("2;")).ToArray();
        }

        [Fact]
        public void Pagina2_ComponentiSalvatiERiletti()
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella, "--type", "3850");
            Form f;
            GetViewUserControl uc = Schermata(prj, out f);
            GestorePagine g = VarGlo.gestoreVarGloPagine;
            Chiama(uc, "pagina2_Click", uc, EventArgs.Empty);
            Inserisci(uc, "buttonInserisciButton_Click", 60, 30);
            Inserisci(uc, "buttonInserisciLed_Click", 80, 130);
            Inserisci(uc, "buttonInserisciProgress_Click", 240, 30);
            Inserisci(uc, "buttonInserisciText_Click", 240, 180);
            Assert.Equal(4, uc.getPanelPagina().Controls.Count);

            // bottone: variabile, due passi a destra, uno piu' largo
            Seleziona(50, 20, 200, 60);
            g.modificaVariabile("AI_01_HIGH");
            Tasto(uc, Keys.Right); Tasto(uc, Keys.Right); Tasto(uc, Keys.Right | Keys.Shift);
            // bottone e led allineati a sinistra sul bottone
            Seleziona(50, 20, 230, 200);
            Chiama(uc, "allineaSX_Click", uc, EventArgs.Empty);
            // copia della barra incollata in (300, 300)
            Seleziona(230, 20, 400, 70);
            uc.CopyFunction();
            uc.panelPaginaMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 300, 300, 0));
            // il testo cancellato, poi annullato e rifatto
            Seleziona(230, 170, 400, 220);
            Chiama(uc, "cancellaButton_Click", uc, EventArgs.Empty);
            Chiama(uc, "button1_Click_3", uc, EventArgs.Empty);
            Assert.Equal(5, uc.getPanelPagina().Controls.Count);
            Chiama(uc, "buttonRedo_Click", uc, EventArgs.Empty);
            Assert.Equal(4, uc.getPanelPagina().Controls.Count);
            Assert.True(prj.Save());
            f.Close();

            string[] righe = RighePagina(cartella, 2);
            Assert.Equal(4, righe.Length);
            Assert.Contains(righe, r => r.StartsWith("132;BUTTON;") && r.Contains(";AI_01_HIGH;X1;62;Y1;30;X2;163;"));
            Assert.Contains(righe, r => r.StartsWith("135;LED;0;unused;X1;62;Y1;130;"));
            Assert.Contains(righe, r => r.StartsWith("133;PROGRESS;0;unused;X1;240;Y1;30;"));
            Assert.Contains(righe, r => r.StartsWith("133;PROGRESS;0;unused;X1;300;Y1;300;"));
            Assert.Empty(RighePagina(cartella, 1));

            // riaperto il progetto, la pagina 2 torna uguale e riscritta non cambia
            prj = Comune.Apri(cartella, "--type", "3850");
            uc = Schermata(prj, out f);
            Chiama(uc, "pagina2_Click", uc, EventArgs.Empty);
            Assert.Equal(4, uc.getPanelPagina().Controls.Count);
            Assert.True(prj.Save());
            f.Close();
            Assert.Equal(righe, RighePagina(cartella, 2));
        }

        // Il bottone di sistema salva il B SEL COLOR del suo record, non il T COLOR; riaperto e risalvato non cambia
        [Fact]
        public void BottoneSistema_BSelColorSalvatoERiletto()
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella, "--type", "3850");
            Form f;
            GetViewUserControl uc = Schermata(prj, out f);
            Inserisci(uc, "buttonStartProg_Click", 60, 30);
            Assert.True(prj.Save());
            f.Close();
            string riga = RighePagina(cartella, 1).Single();
            Assert.Contains(";T COLOR;255;", riga);
            Assert.Contains(";B SEL COLOR;0;", riga);

            prj = Comune.Apri(cartella, "--type", "3850");
            uc = Schermata(prj, out f);
            Assert.True(prj.Save());
            f.Close();
            Assert.Equal(riga, RighePagina(cartella, 1).Single());
        }

        // Un ';' nei testi OFF/ON di un LED non sposta i campi che seguono nella riga salvata della pagina
        [Fact]
        public void Led_PuntoEVirgolaNelTesto()
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella, "--type", "3850");
            Form f;
            GetViewUserControl uc = Schermata(prj, out f);
            Inserisci(uc, "buttonInserisciLed_Click", 80, 130);
            Seleziona(70, 120, 200, 200);
            VarGlo.gestoreVarGloPagine.modificaTutteScritteOFF("A;B");
            VarGlo.gestoreVarGloPagine.modificaTutteScritteON("C;D");
            Assert.True(prj.Save());
            f.Close();
            string[] campi = RighePagina(cartella, 1).Single(r => r.StartsWith("135;LED;")).Split(';');
            Assert.Equal(new[] { "TEXT OFF", "AB", "TEXT ON", "CD", "TEXT COLOR" }, campi.Skip(18).Take(5));
        }

        // Il testo confermato con Invio va al solo testo selezionato: allineandone poi due, ognuno tiene il suo; quello scritto
        // senza Invio non passa all'altro testo, ne' il suo prende la scritta del primo ricaricata nella casella dal rettangolo
        [Fact]
        public void TestoConESenzaInvio_AllineandoOgniTestoTieneIlSuo()
        {
            GetLogicPrjManager prj = Comune.Apri(Comune.NuovaCartella(), "--type", "3850");
            Form f;
            GetViewUserControl uc = Schermata(prj, out f);
            GestorePagine g = VarGlo.gestoreVarGloPagine;
            Inserisci(uc, "buttonInserisciText_Click", 60, 30);
            Inserisci(uc, "buttonInserisciText_Click", 60, 130);
            TextBox casella = Campo<TextBox>(uc, "testoOFF");
            foreach (int y in new[] { 130, 30 })
            {
                Seleziona(50, y - 10, 300, y + 40);
                Pompa(5);
                // scritto da tastiera: un tasto, poi Invio (KeyDown e KeyPress '\r', come li manda la casella)
                casella.Focus();
                casella.Text = "T" + y;
                Chiama(uc, "testoOFF_KeyPress", casella, new KeyPressEventArgs('T'));
                Chiama(uc, "testoOFF_KeyDown", casella, new KeyEventArgs(Keys.Return));
                Chiama(uc, "testoOFF_KeyPress", casella, new KeyPressEventArgs('\r'));
            }
            Seleziona(50, 120, 300, 170);
            Pompa(5);
            casella.Text = "Tank3";
            Chiama(uc, "testoOFF_KeyPress", casella, new KeyPressEventArgs('3'));
            Seleziona(50, 20, 300, 170);
            Pompa(5);
            // il click su Allinea a sinistra: il fuoco lascia la casella, poi il gestore del bottone
            Campo<Button>(uc, "allineaSX").Focus();
            Chiama(uc, "allineaSX_Click", uc, EventArgs.Empty);
            Pompa(5);
            Assert.Equal(new[] { "T30", "T130" }, g.elementiSelezionati.Cast<Componente>().OrderBy(c => c.getPosY()).Select(c => c.getTestoOFF()));
            f.Close();
        }

        // Risponde ai dialoghi modali aperti da nuovaImmagine: il file nel dialogo di apertura, OK ai messaggi
        static Timer RispondiDialoghi(string file, List<string> messaggi)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToArray())
                {
                    Control[] tutti = Discendenti(d).ToArray();
                    Button apri = tutti.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                    Button ok = tutti.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "OK");
                    if (apri != null)
                    {
                        tutti.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        apri.PerformClick();
                    }
                    else if (ok != null && d.Modal)
                    {
                        messaggi.Add(string.Join("|", tutti.OfType<Label>().Select(l => l.Text)) + d.Text);
                        ok.PerformClick();
                    }
                }
            };
            t.Start();
            return t;
        }

        static IEnumerable<Control> Discendenti(Control c)
        {
            foreach (Control figlio in c.Controls)
            {
                yield return figlio;
                foreach (Control nipote in Discendenti(figlio)) yield return nipote;
            }
        }

        [Theory]
        [InlineData("nome_di_17_caratt", false)]
        [InlineData("BMPlogo", false)]
        [InlineData("due___trattini", false)]
        [InlineData("nome_di_16_carat", true)]
        public void ImmagineNuova_RegoleDelNomeEPlk(string nome, bool accettata)
        {
            string cartella = Comune.NuovaCartella();
            string png = Path.Combine(Comune.NuovaCartella(), nome + ".png");
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(20, 10)) b.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            GetLogicPrjManager prj = Comune.Apri(cartella, "--type", "2850");
            Form f;
            GetViewUserControl uc = Schermata(prj, out f);
            Inserisci(uc, "buttonInserisciButton_Click", 20, 20);
            Seleziona(10, 10, 200, 100);
            List<string> messaggi = new List<string>();
            Timer t = RispondiDialoghi(png, messaggi);
            Chiama(uc, "newImageON_Click", uc, EventArgs.Empty);
            t.Dispose();
            Assert.True(prj.Save());
            f.Close();
            Assert.Equal(accettata, File.Exists(Path.Combine(cartella, ".working", "images", nome + ".png")));
            Assert.Equal(accettata, File.Exists(Path.Combine(cartella, ".working", "bitmaps", nome + ".plk")));
            Assert.Equal(accettata, RighePagina(cartella, 1).Single().Contains(";IMGSEL;0;" + nome + ";"));
            Assert.Equal(accettata ? 0 : 1, messaggi.Count);
        }

        // Riaperto un progetto che dell'immagine del bottone ha solo il .plk, l'immagine e' riletta dal .plk e il bottone la tiene
        [Fact]
        public void ImmagineSoloPlk_RilettaAllaRiapertura()
        {
            string cartella = Comune.NuovaCartella();
            string png = Path.Combine(Comune.NuovaCartella(), "pulsante.png");
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(20, 10)) b.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            GetLogicPrjManager prj = Comune.Apri(cartella, "--type", "2850");
            Form f;
            GetViewUserControl uc = Schermata(prj, out f);
            Inserisci(uc, "buttonInserisciButton_Click", 20, 20);
            Seleziona(10, 10, 200, 100);
            Timer t = RispondiDialoghi(png, new List<string>());
            Chiama(uc, "newImageON_Click", uc, EventArgs.Empty);
            t.Dispose();
            Assert.True(prj.Save());
            f.Close();
            string riga = RighePagina(cartella, 1).Single();
            File.Delete(Path.Combine(cartella, ".working", "images", "pulsante.png"));

            prj = Comune.Apri(cartella, "--type", "2850");
            uc = Schermata(prj, out f);
            Assert.True(File.Exists(Path.Combine(cartella, ".working", "images", "pulsante.png")));
            Assert.True(prj.Save());
            f.Close();
            Assert.Equal(riga, RighePagina(cartella, 1).Single());
        }

        // Trascinato oltre il bordo il LED si ferma dentro la pagina del modello; una X o una Y oltre il bordo lo ferma allo
        // stesso punto, dove resta riaperto il progetto; una larghezza oltre il bordo e' rifiutata
        [Theory]
        [InlineData("2850", 449, 241)]
        [InlineData("3850", 769, 449)]
        public void Spostamento_RestaNellaPaginaDelModello(string tipo, int xMax, int yMax)
        {
            string cartella = Comune.NuovaCartella();
            GetLogicPrjManager prj = Comune.Apri(cartella, "--type", tipo);
            Form f;
            GetViewUserControl uc = Schermata(prj, out f);
            GestorePagine g = VarGlo.gestoreVarGloPagine;
            Inserisci(uc, "buttonInserisciLed_Click", 200, 100);
            Seleziona(190, 90, 300, 200);
            g.modificaPosizioneDimensione(1000, 0);
            g.modificaPosizioneDimensione(1000, 1);
            int x = ((Componente)g.elementiSelezionati[0]).getPosX();
            int y = ((Componente)g.elementiSelezionati[0]).getPosY();
            Assert.True(prj.Save());
            f.Close();
            uc = Schermata(Comune.Apri(cartella, "--type", tipo), out f);
            g = VarGlo.gestoreVarGloPagine;
            Seleziona(190, 90, 1000, 1000);
            Componente led = (Componente)g.elementiSelezionati[0];
            Assert.Equal(new[] { xMax, xMax, yMax, yMax }, new[] { x, led.getPosX(), y, led.getPosY() });
            g.moveSelected(1000, 1000);
            Assert.Equal(new[] { xMax, yMax }, new[] { led.getPosX(), led.getPosY() });
            g.modificaPosizioneDimensione(100, 2);
            Assert.Equal(30, led.getLarghezza());
            g.moveSelected(-2000, -2000);
            Assert.Equal(new[] { 1, 1 }, new[] { led.getPosX(), led.getPosY() });
            f.Close();
        }

        // Piu' frecce di seguito sono un livello solo di undo; una modifica dopo l'undo toglie il redo
        [Fact]
        public void Undo_FrecceUnLivelloERedoScartato()
        {
            GetLogicPrjManager prj = Comune.Apri(Comune.NuovaCartella(), "--type", "3850");
            Form f;
            GetViewUserControl uc = Schermata(prj, out f);
            GestorePagine g = VarGlo.gestoreVarGloPagine;
            Chiama(uc, "button1_Click_3", uc, EventArgs.Empty);
            Assert.Equal(1, VarGlo.pageUndoLevel);
            Inserisci(uc, "buttonInserisciProgress_Click", 100, 100);
            Seleziona(90, 90, 300, 200);
            for (int i = 0; i < 3; i++) Tasto(uc, Keys.Right);
            Assert.Equal(103, ((Componente)g.elementiSelezionati[0]).getPosX());
            Chiama(uc, "button1_Click_3", uc, EventArgs.Empty);
            Panel pagina = uc.getPanelPagina();
            Assert.Equal(100, pagina.Controls[0].Left);
            Chiama(uc, "button1_Click_3", uc, EventArgs.Empty);
            Assert.Empty(pagina.Controls);
            Inserisci(uc, "buttonInserisciLed_Click", 50, 50);
            Chiama(uc, "buttonRedo_Click", uc, EventArgs.Empty);
            Assert.Single(pagina.Controls);
            Assert.Equal(50, pagina.Controls[0].Left);
            f.Close();
        }
    }
}
