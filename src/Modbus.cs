// Modbus TCP client for the controller: one link shared by every instance, polled by modbusCycle.
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace Cfg_x850
{
    /// <summary>
    /// Client Modbus TCP verso il controllore (vp.addressIPtarget, porta 502). Il collegamento e'
    /// statico: la sonda di GetViewUserControl, VarGlo.modbus e il ciclo di GetLogicUserControl
    /// usano lo stesso socket, una transazione alla volta. Ogni variabile occupa registri holding
    /// (FC3 in lettura, FC6 in scrittura) all'indirizzo indirizzoModbus.
    /// </summary>
    public class Modbus
    {
        public const int PORTA = 502;
        public const int TIMEOUT_MS = 1000;
        public const int PAUSA_CICLO_MS = 200;
        // area del simulatore: registro dei modi (bit 0 SIMULATOR_EN, bit 1 SIMULATOR_DI_EN) seguito
        // dai 48 ingressi simulati (20100..20147, quelli che scrive Simulator); le uscite sono a 6500..
        public const uint REG_MODI_SIMULATORE = 20099;
        public const int PUNTI_SIMULATORE = 48;

        static TcpClient client = null;
        static NetworkStream stream = null;
        static readonly object lockCollegamento = new object();
        static ushort numeroTransazione = 0;

        // messo a true quando il programma di un nuovo target e' caricato: il ciclo riapre il collegamento
        public bool agganciaNuovoTarget = false;

        StatusStrip statusStrip = null;
        TextBox tbTrace = null;
        int statoMostrato = -1;
        int statoTracciato = -1;

        /// <summary>
        /// Lega il client alla finestra delle logiche (stato nella barra, messaggi nel trace) e lo
        /// rende VarGlo.modbus.
        /// </summary>
        public void connect(StatusStrip status, ToolStrip tool, TextBox trace, GetLogicPrjManager prj)
        {
            statusStrip = status;
            tbTrace = trace;
            VarGlo.modbus = this;
        }

        public bool ConnectTarget(bool traceMsg)
        {
            bool ok;
            lock (lockCollegamento)
            {
                if (client == null || !client.Connected) apri();
                ok = client != null;
            }
            if (traceMsg) traccia(ok ? 1 : 0);
            return ok;
        }

        public void DisconnectTarget(bool traceMsg)
        {
            lock (lockCollegamento) chiudi();
            if (traceMsg) traccia(0);
        }

        /// <summary>
        /// Aggiorna vp.modbusConnesso e l'icona di stato con lo stato del collegamento.
        /// </summary>
        public bool isConnected()
        {
            bool collegato;
            lock (lockCollegamento) collegato = client != null && client.Connected;
            VarGlo.vp.modbusConnesso = collegato;
            mostraStato(collegato ? (VarGlo.vp.modbusOnline ? 2 : 1) : 0);
            return collegato;
        }

        /// <summary>
        /// Legge quanti registri holding da indirizzo in valori[0..quanti-1] (FC3, al massimo 125).
        /// </summary>
        public bool leggiRegisters(uint indirizzo, ref uint[] valori, int quanti)
        {
            byte[] risposta = transazione(new byte[] { 3, (byte)(indirizzo >> 8), (byte)indirizzo, (byte)(quanti >> 8), (byte)quanti });
            if (risposta == null || risposta.Length < 2 + 2 * quanti) return false;
            for (int i = 0; i < quanti; i++) valori[i] = (uint)(risposta[2 + 2 * i] << 8 | risposta[3 + 2 * i]);
            return true;
        }

        public bool scriviRegister(uint indirizzo, int valore)
        {
            return transazione(new byte[] { 6, (byte)(indirizzo >> 8), (byte)indirizzo, (byte)(valore >> 8), (byte)valore }) != null;
        }

        /// <summary>
        /// Copia la mappa Modbus (Database.conf) dal target in .working, dalla cartella 70CT o, se
        /// li' manca, dalla 35CT.
        /// </summary>
        public bool leggiFileDB()
        {
            Ftp ftp = new Ftp("ftp://" + VarGlo.vp.addressIPtarget, VarGlo.vp.defaultValueUser, VarGlo.vp.defaultValuePassword, VarGlo.getLogicPrjManager);
            foreach (string cartella in new string[] { "data/plc_current/GF_VEDO_SL_70CT", "data/plc_current/GF_VEDO_SL_35CT" })
            {
                if (ftp.directoryListSimple("/" + cartella + "/").Contains("Database.conf"))
                    return ftp.uploadFileFromTarget(cartella + "/Database.conf", VarGlo.vp.temporaryUserPathAndFolderName + "\\.working\\Database.conf");
            }
            return false;
        }

        /// <summary>
        /// Ciclo del task Modbus: scrive le richieste del simulatore, legge lo stato del simulatore e,
        /// in linea, i valori delle variabili in VariabiliDB.InModbus. Termina con vp.spegniTaskModbus.
        /// </summary>
        public void modbusCycle()
        {
            VarGlo.vp.spegniTaskModbus = false;
            while (!VarGlo.vp.spegniTaskModbus)
            {
                if (agganciaNuovoTarget)
                {
                    agganciaNuovoTarget = false;
                    // l'indirizzo del target puo' essere cambiato: il collegamento aperto viene rifatto
                    lock (lockCollegamento) { if (client != null) apri(); }
                }
                if (!VarGlo.sospendiModbusPerCambioTarget && isConnected())
                {
                    scriviRichiesteSimulatore();
                    leggiSimulatore();
                    if (VarGlo.vp.modbusOnline) leggiVariabili();
                }
                Thread.Sleep(PAUSA_CICLO_MS);
            }
        }

        void scriviRichiesteSimulatore()
        {
            VarGlo.richieste[] richieste;
            lock (VarGlo.richiesteScritturaDaSimulatore)
            {
                richieste = VarGlo.richiesteScritturaDaSimulatore.ToArray();
                VarGlo.richiesteScritturaDaSimulatore.Clear();
            }
            foreach (VarGlo.richieste r in richieste) scriviRegister((uint)r.indirizzo, r.valore);
        }

        void leggiSimulatore()
        {
            uint[] ingressi = new uint[PUNTI_SIMULATORE + 1];
            uint[] uscite = new uint[PUNTI_SIMULATORE];
            bool ok = leggiRegisters(REG_MODI_SIMULATORE, ref ingressi, PUNTI_SIMULATORE + 1)
                && leggiRegisters(Variabili.BASE_ADR_MODBUS_DIGITAL_OUT, ref uscite, PUNTI_SIMULATORE);
            // un target senza area del simulatore risponde con un'eccezione: simulatore spento
            VarGlo.SIMULATOR_EN = ok && (ingressi[0] & 1) != 0;
            VarGlo.SIMULATOR_DI_EN = ok && (ingressi[0] & 2) != 0;
            for (int i = 0; ok && i < PUNTI_SIMULATORE; i++)
            {
                VarGlo.simulazione_di[i] = ingressi[i + 1] != 0;
                VarGlo.simulazione_stato_do[i] = uscite[i] != 0;
            }
        }

        /// <summary>
        /// Un registro e' un intero con segno a 16 bit; sizeModbus 2 o 32 vuol dire due registri, il
        /// primo e' la parte alta.
        /// </summary>
        void leggiVariabili()
        {
            uint[] valori = new uint[2];
            for (int i = 0; i < VarGlo.variabiliDB.countInModbus(); i++)
            {
                Variabile v = VarGlo.variabiliDB.getInModbus(i);
                if (v == null || v.indirizzoModbus == 0) continue;
                int quanti = (v.sizeModbus == 2 || v.sizeModbus == 32) ? 2 : 1;
                if (!leggiRegisters(v.indirizzoModbus, ref valori, quanti)) continue;
                int valore = quanti == 2 ? (int)(valori[0] << 16 | valori[1]) : (short)valori[0];
                v.valoreReale(valore.ToString());
            }
        }

        /// <summary>
        /// Invia una PDU al target e restituisce la PDU di risposta; null se il target risponde con
        /// un'eccezione Modbus o se il collegamento cade (in quel caso viene chiuso).
        /// </summary>
        static byte[] transazione(byte[] pdu)
        {
            lock (lockCollegamento)
            {
                if (stream == null) return null;
                try
                {
                    ushort id = ++numeroTransazione;
                    byte[] adu = new byte[7 + pdu.Length];
                    adu[0] = (byte)(id >> 8);
                    adu[1] = (byte)id;
                    adu[4] = (byte)((pdu.Length + 1) >> 8);
                    adu[5] = (byte)(pdu.Length + 1);
                    adu[6] = 1;
                    Array.Copy(pdu, 0, adu, 7, pdu.Length);
                    stream.Write(adu, 0, adu.Length);
                    byte[] testa = leggi(7);
                    byte[] risposta = leggi((testa[4] << 8 | testa[5]) - 1);
                    if ((testa[0] << 8 | testa[1]) != id || risposta.Length == 0) throw new IOException("risposta Modbus non valida");
                    if ((risposta[0] & 0x80) != 0) return null;
                    return risposta;
                }
                catch (Exception)
                {
                    VarGlo.tracciaEccezioni("Modbus:transazione funzione = " + pdu[0] + "\r\n");
                    chiudi();
                    return null;
                }
            }
        }

        static byte[] leggi(int quanti)
        {
            byte[] buffer = new byte[Math.Max(quanti, 0)];
            int letti = 0;
            while (letti < buffer.Length)
            {
                int n = stream.Read(buffer, letti, buffer.Length - letti);
                if (n == 0) throw new IOException("collegamento Modbus chiuso dal target");
                letti += n;
            }
            return buffer;
        }

        // chiamate sotto lockCollegamento
        static void apri()
        {
            chiudi();
            TcpClient c = new TcpClient();
            try
            {
                IAsyncResult r = c.BeginConnect(VarGlo.vp.addressIPtarget, PORTA, null, null);
                // senza target l'attesa finisce dopo TIMEOUT_MS invece di bloccare il programma
                if (r.AsyncWaitHandle.WaitOne(TIMEOUT_MS))
                {
                    c.EndConnect(r);
                    c.NoDelay = true;
                    c.ReceiveTimeout = TIMEOUT_MS;
                    c.SendTimeout = TIMEOUT_MS;
                    client = c;
                    stream = c.GetStream();
                    return;
                }
            }
            catch (Exception)
            {
                VarGlo.tracciaEccezioni("Modbus:apri ip = " + VarGlo.vp.addressIPtarget + "\r\n");
            }
            c.Close();
        }

        static void chiudi()
        {
            if (client != null) client.Close();
            client = null;
            stream = null;
        }

        // stato: 0 non connesso, 1 connesso, 2 in linea; nel trace solo i cambi di stato (i tentativi
        // ripetuti a collegamento caduto non lo riempiono)
        void traccia(int stato)
        {
            if (tbTrace == null || stato == statoTracciato) return;
            statoTracciato = stato;
            string testo = "Modbus " + VarGlo.vp.addressIPtarget + ":" + PORTA + " " + VarGlo.vp.getString("modbus.status." + stato) + "\r\n";
            if (tbTrace.InvokeRequired) tbTrace.BeginInvoke((MethodInvoker)delegate { tbTrace.AppendText(testo); });
            else tbTrace.AppendText(testo);
        }

        void mostraStato(int stato)
        {
            if (statusStrip == null || stato == statoMostrato || !statusStrip.IsHandleCreated) return;
            statoMostrato = stato;
            statusStrip.BeginInvoke((MethodInvoker)delegate
            {
                statusStrip.Items["toolStripStatusLabelIconConnection"].Image = stato == 2 ? Properties.Resources.statusCon2 : stato == 1 ? Properties.Resources.statusCon1 : Properties.Resources.statusCon0;
                statusStrip.Items["toolStripStatusLabelDescrConnection"].Text = VarGlo.vp.getString("modbus.status." + stato);
            });
        }
    }
}
