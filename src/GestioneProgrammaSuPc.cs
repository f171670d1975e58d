/*
 * Rebuilds the in-memory program on the PC from files already copied into the temporary user
 * folder. It first decrypts the target configuration and clears the variable table. It then
 * generates the program for the configured hardware, reads program_0_ZERO.csv and its Modbus map
 * from .working\program, and analyzes the retained cfg.csv. It finally merges the target's Modbus
 * addresses and releases Modbus to attach to the new target. The three references given to
 * analizzaProgrammaCompleto are stored first, because the helper steps read them.
 */
using System.Windows.Forms;
using System.IO;

namespace Cfg_x850
{
    public class GestioneProgrammaSuPc
    {
        private GetLogicPrjManager project = null;
        private GetLogicUserControl ctrl = null;
        private GetViewUserControl view = null;

        #region analizza programma completo

        /// <summary>
        /// The steps run in a fixed order: decrypting, generating the program, reading it,
        /// refreshing the logic view, then the Modbus setup at the end.
        /// </summary>
        public bool analizzaProgrammaCompleto(GetLogicPrjManager Project, GetLogicUserControl Ctrl, GetViewUserControl View)
        {
            bool ok = false;
            project = Project;
            ctrl = Ctrl;
            view = View;

            // The decryption result is not checked; a failure is only traced and the load goes on.
            analizzaCript(false);

            // pulisce le variabili esistenti
            bool azzera_dataset = true;
            if (azzera_dataset)
            {
                // The variable rows are emptied before the program is read, so variables from a
                // previously loaded program do not remain.
                VarGlo.variabili().dataSetVars.Tables[0].Rows.Clear();
            }

            //carico i files ottenuti dal target
            project.vp.elementoSelezionato = "program_0_ZERO.csv";
            string tmp = System.IO.Path.GetFileNameWithoutExtension(project.vp.elementoSelezionato);
            project.vp.loadedProgramPath = project.vp.temporaryUserPathAndFolderName + @"\" + tmp;

            // The hardware counts and CFG_TYPE are set before elabora, which uses them to generate
            // the program files.
            project.creaProgramma.setCfgHardware(project.vp.configurazione.numero_MIX(), project.vp.configurazione.numero_EU16(), project.vp.CFG_TYPE);
            project.creaProgramma.elabora();

            project.logiche.programma.ReadProgram(project.vp.temporaryUserPathAndFolderName + @"\.working\program", "program_0_ZERO.csv");
            VarGlo.variabili().processaMappaModbus(project.vp.temporaryUserPathAndFolderName + @"\.working\program");

            ctrl.aggiornaScrollBarMax();
            project.logiche.aggiornaLogiche = true;

            project.vp.configurazione.analizzaCfg(project.vp.temporaryUserPathAndFolderName + @"\.working\retained/cfg.csv");

            if (VarGlo.strumentoPresente)
            {
                ctrl.listOpe_ConnectionTarget(true);
            }
            //inserisce le variabili lette dal target nel modbus
            VarGlo.variabili().leggiMappaModbusTarget();
            VarGlo.variabili().aggiungiIndirizziModbus();

            // Both Modbus flags are changed only after the target map and addresses are in place.
            VarGlo.sospendiModbusPerCambioTarget = false;
            VarGlo.modbus.agganciaNuovoTarget = true;

            return ok;
        }

        #endregion

        #region analisi CRIPT 
        
        /// <summary>
        /// Decrypts cript.cry from .working/configuration in standalone mode and from the
        /// program_0_ZERO folder otherwise. It returns true only if decryption throws nothing; any
        /// exception is traced and swallowed.
        /// </summary>
        private bool analizzaCript(bool daStrumento)
        {
            bool ok = false;

            try
            { 
                if (VarGlo.vp.StandaloneMode())
                {
                    project.vp.configurazione.decifraConfigurazioneTarget(project.vp.temporaryUserPathAndFolderName + @"/.working/configuration/cript.cry", daStrumento);
                }
                else
                {
                    project.vp.configurazione.decifraConfigurazioneTarget(project.vp.temporaryUserPathAndFolderName + @"/program_0_ZERO/cript.cry", daStrumento);
                }
                ok = true;
            }
            catch
            {
                VarGlo.tracciaEccezioni("GestioneProgrammaSuPc:analizzaCript\r\n");
            }

            return ok;
        }


        #endregion

    }
}
