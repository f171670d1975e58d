using System.Text;
using System.IO;

namespace Cfg_x850
{
    /// <summary>
    /// Class che si occupa di preparare il programma path\temp sul pc
    /// per scompattare alcuni file del PROGRAMMA
    /// se ho proveniente dallo strumento.
    /// ATTENZIONE che i file loaded.info e status.info stanno ancora i?l PC location /program_0_ZERO/status_out.csv /program_0_ZERO/loaded_out.csv
    /// </summary>

    public class GestioneProgrammaSuPc
    {
        private GetLogicPrjManager project = null;
        private GetLogicUserControl ctrl;
        private GetViewUserControl view = null;

        /// <summary>
        /// Splits temp/fileName into program_0_ZERO.csv, testi.csv and cfg.csv. Each section ends
        /// at a "[#======================#]" line. Line 0 is always skipped and the header lines
        /// are dropped.
        /// </summary>
        public bool scompatta(string path, string fileName)
        {
            bool esito = false;

            try
            {
                string[] buffer = System.IO.File.ReadAllLines(path + "/temp/" + fileName, Encoding.GetEncoding("iso-8859-1"));

                bool startDa_1 = false;
                int i = 1;

                // Written in ISO-8859-1 to match the read. testi.csv and cfg.csv use CreateText,
                // which writes UTF-8, so accented characters in those two files change encoding.
                StreamWriter sr = new StreamWriter(path + "/temp/program_0_ZERO.csv", false, Encoding.GetEncoding("iso-8859-1"));

                // If a closing marker is missing, buffer[i] runs past the end and throws. The
                // catch returns false, and the writer that was open is never closed.
                while (!startDa_1)
                {
                    switch (buffer[i])
                    {
                        case "[#======================#]": startDa_1 = true; break;
                        case "[#===== PROGRAM CS =====#]": break;
                        case "[#===== PROGRAM P2 =====#]": break;
                        default: sr.WriteLine(buffer[i]); break;
                    }
                    i++;
                }

                sr.Close();

                sr = System.IO.File.CreateText(path + "/temp/testi.csv");

                startDa_1 = false;

                while (!startDa_1)
                {
                    switch (buffer[i])
                    {
                        case "[#======================#]": startDa_1 = true; break;
                        case "[#========TESTI ========#]": break;
                        default: sr.WriteLine(buffer[i]); break;
                    }
                    i++;
                }

                sr.Close();

                sr = System.IO.File.CreateText(path + "/temp/cfg.csv");

                startDa_1 = false;
                // Lines before "CFG  OTHER", including the first closing marker, are skipped, so
                // only the "OTHER" part reaches cfg.csv. The section ends at the first closing
                // marker after it.
                bool contenutoConfigurazione = true;

                while (!startDa_1)
                {
                    switch (buffer[i])
                    {
                        case "[#======================#]": if (!contenutoConfigurazione) startDa_1 = true; break;
                        case "[#===== CFG  OTHER =====#]": contenutoConfigurazione = false; break;
                        case "[#===== CFG  COMMA =====#]": break;
                        default: if (!contenutoConfigurazione) sr.WriteLine(buffer[i]); break;
                    }
                    i++;
                }

                sr.Close();

                esito = true;
            }
            catch { VarGlo.tracciaEccezioni("GestioneProgrammaSuPc:scompatta. Path = " + path + "fileName = " + fileName + "\r\n"); }

            return esito;
        }

        /// <summary>
        /// canali + Variabili + Process + Immagini + testi
        /// Mem location + cfg
        /// </summary>
        /// <param name="Project"></param>
        /// <param name="Ctrl"></param>
        /// <param name="View"></param>
        /// <returns></returns>
        public bool analizzaProgrammaCompleto(GetLogicPrjManager Project, GetLogicUserControl Ctrl, GetViewUserControl View)
        {
            bool esito = false;

            project = Project;
            ctrl = Ctrl;
            view = View;

            // Decrypts the target configuration before the hardware setup and cfg reads below use
            // it. Its result is ignored.
            analizzaCript(false);

            VarGlo.variabili().grigliaElencoVariabiliGlobali.Rows.Clear();


            project.vp.elementoSelezionato = "program_0_ZERO.csv";
            string nomefile = System.IO.Path.GetFileNameWithoutExtension(project.vp.elementoSelezionato);
            // Points at the program under the temp user path. The same name is loaded again below
            // from .working\program.
            project.vp.loadedProgramPath = project.vp.temporaryUserPathAndFolderName() + "\\" + nomefile;

            // L'hardware di deve caricare anche da qui perche puo provenire da Target standalone e quindi avendo appena letto la config,
            // il Program_0_ZERO vuole avere il proprio hardware aggiornato. ATTENZIONE dipende dal HaltOnUpdate
            project.creaProgramma.setCfgHardware(project.vp.configurazione.numero_MIX(), project.vp.configurazione.numero_EU16(), project.vp.CFG_TYPE);

            //Carica il Program_0_ZERO nel PC dentro ./temporaryUserPath__/program
            project.creaProgramma.elabora();// L'hardware di deve caricare anche da qui perche puo provenire da Target standalone e quindi avendo appena letto la config


            project.logiche.programma.ReadProgram(project.vp.temporaryUserPathAndFolderName() + "\\.working\\program", "program_0_ZERO.csv");
            VarGlo.variabili().processaMappaModbus(project.vp.temporaryUserPathAndFolderName() + "\\.working\\program");
            ctrl.aggiornaScrollBarMax();

            project.logiche.aggiornaLogiche = true;


            ///getImages da Target e dal PC
            VarGlo.getLogicPrjManager.creaElencoImmaginiOriginali(project.vp.temporaryUserPathAndFolderName() + "\\.working\\images");
            VarGlo.gestoreVarGloPagine.leggiPagine(VarGlo.vp.temporaryUserPathAndFolderName() + "\\.working\\retained/custom_page.csv");
            project.vp.configurazione.analizzaCfg(project.vp.temporaryUserPathAndFolderName() + "\\.working\\retained/cfg.csv");
           

            //Connette la sezione  Ope
            if (VarGlo.strumentoPresente)
            {
                ctrl.listOpe_ConnectionTarget(true);
            }

            //Lancia vaiabili da file .csv. Non Tanto chiaro a chi servÃ¬ ??
            //E ricerca sul Target le Mem Location delle variabili nel processo RUN facendo le stesse azioni del processo STOP
            //leggiMappaModbusTarget si trova qui perche lo strumento puo provenire da uno Standalone e quindi prima lancio
            //connectStrumentoInStop (True = provengo da Standalone) e poi lancio controller programma su PC
            VarGlo.variabili().leggiMappaModbusTarget();
            VarGlo.variabili().aggiungiIndirizziModbus();
            VarGlo.sospendiModbusPerCambioTarget = false;

            //Era spento durante i restart per non farlo andare in errore. Ora lo riabilito qui
            VarGlo.modbus.agganciaNuovoTarget = true;//Era spento




            // esito is never set to true, so callers always receive false even when every step
            // succeeded.
            return esito;
        }



        /// <summary>
        /// Serve come bridge per caricare la configurazione del Target dentro l' .program del PC.
        /// Sovrascritta se estento da configurazione standalone
        /// Salva la configurazione sul PC sia dei file di configurazione e che delle variabili di sistema ATTENZIONE NON NE CAPISCO L'USO
        /// di quest medsimo in GetLogicPrjManager.cs
        /// </summary>
        /// <returns></returns>
        private bool analizzaCript(bool daStrumento)
        {
            bool esito = false;

            try
            {
                // In standalone mode the cript.cry file sits in .working/configuration; otherwise
                // it is in program_0_ZERO.
                if (VarGlo.vp.StandaloneMode())
                {
                    //path che userà anche per il restore
                    project.vp.configurazione.decifraConfigurazioneTarget(project.vp.temporaryUserPathAndFolderName() + "/.working/configuration/cript.cry", daStrumento);
                }
                else
                {
                    //path che userà anche per il restore
                    project.vp.configurazione.decifraConfigurazioneTarget(project.vp.temporaryUserPathAndFolderName() + "/program_0_ZERO/cript.cry", daStrumento);
                }

                esito = true;
            }
            catch { VarGlo.tracciaEccezioni("GestioneProgrammaSuPc:analizzaCript\r\n"); }

            return esito;
        }
    }
}
