/*
 * Localizes the control's captions and moves a logic program, with its companion CSV files and
 * bitmaps, between three places: the target device over FTP, the local .working folder, and a
 * per-program folder under the user's temporary path. uploadFile calls createTempOnline first,
 * because that sets project.vp.programFolder, which uploadTo and copyTo then use to build their
 * destination paths. elaboraFileLettoDaTarget checks the files with filesOK, moves them out of
 * their subfolder and hands the program to processingProgram for reading. Paths, mode flags and
 * the selected element all live in the shared project.vp object, so every method here depends on
 * its current state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Serialization;

using AlarmsAndEvent;
using Cfg_x850;
using Language;
using DbConfig;

namespace Cfg_x850
{
    public partial class GetLogicUserControl : UserControl, IGetLogicUserControl, IObjectSafety
    {
        /// <summary>
        /// Sets captions, tooltips and grid headers from the language tables. Only the ladder and
        /// short-description toggles read VarGlo.vp, and they pick the on or off key from the
        /// current toggle state, so calling this again after a toggle refreshes their label.
        /// </summary>
        public void TranslateComponents()
        {
            if (VarGlo.vp.vistaLadder) ladderButtonOnOff.Text = VarGlo.vp.getString("logUC.left.ladderon");
            else ladderButtonOnOff.Text = VarGlo.vp.getString("logUC.left.ladderoff");

            if (VarGlo.vp.logiche_shortDescription) shortDescription.Text = VarGlo.vp.getString("logUC.left.descriptionon");
            else shortDescription.Text = VarGlo.vp.getString("logUC.left.descriptionoff");



            // Menu items, tab pages and toolbar buttons from here on all read their text from
            // project.vp.
            toolStripMIGeneralFile.Text = project.vp.getString("logUC.menu.file");
            toolStripMIGeneralFileApri.Text = project.vp.getString("logUC.menu.file.open");
            toolStripMIGeneralFileSave.Text = project.vp.getString("logUC.menu.file.save");
            toolStripMIGeneralFileRR.Text = project.vp.getString("logUC.menu.file.read");
            toolStripMIGeneralModifica.Text = project.vp.getString("logUC.menu.edit");
            addVariableToolStripMenuItem.Text = project.vp.getString("logUC.menu.edit.add");
            toolStripMIHelp.Text = project.vp.getString("logUC.menu.help");
            pathToolStripMenuItem.Text = project.vp.getString("logUC.menu.help.path");
            optionsToolStripMenuItem.Text = project.vp.getString("logUC.menu.help.options");
            aboutToolStripMenuItem.Text = project.vp.getString("logUC.menu.help.about");

            tabPage2Logical.Text = project.vp.getString("logUC.tab.func");
            tabPage3Variable.Text = project.vp.getString("logUC.tab.Vars");

            toolStripButtonLeft.Text = project.vp.getString("logUC.tools.left");
            toolStripButtonMessage.Text = project.vp.getString("logUC.tools.message");
            toolStripButtonExpand.Text = project.vp.getString("logUC.tools.expand");
            toolStripButtonCollapse.Text = project.vp.getString("logUC.tools.collapse");
            toolStripButtonSave.Text = project.vp.getString("logUC.tools.save");
            toolStripButtonDownload.Text = project.vp.getString("logUC.tools.saveanddown");
            toolStripButtonConnection.Text = project.vp.getString("logUC.tools.connect");
            toolStripButtonOnLine.Text = project.vp.getString("logUC.tools.online");
            toolStripButtonPrintText.Text = project.vp.getString("logUC.tools.print");
            toolStripButtonOptions.Text = project.vp.getString("logUC.tools.options");
            toolStripButtonAbout.Text = project.vp.getString("logUC.tools.about");
            
            // Each tooltip repeats the key of its button's Text above, so a key changed in one
            // block must also be changed in the other to keep caption and tooltip equal.
            toolStripButtonLeft.ToolTipText = project.vp.getString("logUC.tools.left");
            toolStripButtonMessage.ToolTipText = project.vp.getString("logUC.tools.message");
            toolStripButtonExpand.ToolTipText = project.vp.getString("logUC.tools.expand");
            toolStripButtonCollapse.ToolTipText = project.vp.getString("logUC.tools.collapse");
            toolStripButtonSave.ToolTipText = project.vp.getString("logUC.tools.save");
            toolStripButtonDownload.ToolTipText = project.vp.getString("logUC.tools.saveanddown");
            toolStripButtonConnection.ToolTipText = project.vp.getString("logUC.tools.connect");
            toolStripButtonOnLine.ToolTipText = project.vp.getString("logUC.tools.online");
            toolStripButtonPrintText.ToolTipText = project.vp.getString("logUC.tools.print");
            toolStripButtonOptions.ToolTipText = project.vp.getString("logUC.tools.options");
            toolStripButtonAbout.ToolTipText = project.vp.getString("logUC.tools.about");

            toolStripButtonMClose.Text = project.vp.getString("logUC.tools.close");
            toolStripButtonMCopy.Text = project.vp.getString("logUC.tools.copy");
            toolStripButtonMClear.Text = project.vp.getString("logUC.tools.clear");

            toolStripButtonMClose.ToolTipText = project.vp.getString("logUC.tools.close");
            toolStripButtonMCopy.ToolTipText = project.vp.getString("logUC.tools.copy");
            toolStripButtonMClear.ToolTipText = project.vp.getString("logUC.tools.clear");

            clearFilter.Text = project.vp.getString("logUC.left.clear");
            comboBoxFiltroLabel.Text = project.vp.getString("logUC.left.filter");

            // The direct-online button first takes the "on" text, then the "off" text, which is
            // the one that stays.
            buttonDirectOnLine.Text = project.vp.getString("logUC.left.logUC.left.directonlineon");
            buttonDirectOnLine.Text = project.vp.getString("logUC.left.logUC.left.directonlineoff");
            buttonInsertLogic.Text = project.vp.getString("logUC.left.inserlogic");
            buttonNewLogic.Text = project.vp.getString("logUC.left.newlogic");
            openSimulatorForm.Text = project.vp.getString("logUC.left.simulator");

            insertAfter.Text = project.vp.getString("logUC.logic.insertafter");
            newLogicGeneric.Text = project.vp.getString("logUC.logic.logic");
            newMathGeneric.Text = project.vp.getString("logUC.logic.mathematic");
            // This entry has no key of its own: it joins the timer and counter strings with a
            // space, so strings "A" and "B" give "A B".
            newTimerCounter.Text = project.vp.getString("logUC.logic.timer") + " " + project.vp.getString("logUC.logic.counter");
            newComparation.Text = project.vp.getString("logUC.logic.comparation");
            newOther.Text = project.vp.getString("logUC.logic.other");

            toolStripMenuItemAdd.Text = project.vp.getString("logUC.logic.add");
            toolStripMenuItemInsert.Text = project.vp.getString("logUC.logic.insert");
            toolStripMenuItemInsertBefore.Text = project.vp.getString("logUC.logic.before");
            toolStripMenuItemInsertAfter.Text = project.vp.getString("logUC.logic.after");
            toolStripMenuItemDuplicate.Text = project.vp.getString("logUC.logic.duplicate");
            toolStripMenuItemMove.Text = project.vp.getString("logUC.logic.move");
            toolStripMenuItemMoveUp.Text = project.vp.getString("logUC.logic.up");
            toolStripMenuItemMoveDown.Text = project.vp.getString("logUC.logic.down");
            toolStripMenuItemMoveFirst.Text = project.vp.getString("logUC.logic.first");
            toolStripMenuItemMoveLast.Text = project.vp.getString("logUC.logic.last");
            toolStripMenuItemModify.Text = project.vp.getString("logUC.logic.modify");
            
            toolStripMenuItemModifyLOGIC.Text = project.vp.getString("logUC.logic.logic");
            toolStripMenuItemModifyMATEM.Text = project.vp.getString("logUC.logic.mathematic");
            toolStripMenuItemModifyMATSP.Text = project.vp.getString("logUC.logic.specialmathematic");
            toolStripMenuItemModifyTIMER.Text = project.vp.getString("logUC.logic.timer");
            toolStripMenuItemModifyCONTR.Text = project.vp.getString("logUC.logic.counter");
            toolStripMenuItemModifyCOMPR.Text = project.vp.getString("logUC.logic.compare");
            toolStripMenuItemModifyF0000.Text = project.vp.getString("logUC.logic.f0");
            toolStripMenuItemDelete.Text = project.vp.getString("logUC.logic.delete");

            // button1 and toolSMI_AddVariable share the logUC.var.menu.new key, so they always
            // show the same text.
            button1.Text = project.vp.getString("logUC.var.menu.new");
            toolSMI_AddVariable.Text = project.vp.getString("logUC.var.menu.new");
            toolSMI_RenameVariable.Text = project.vp.getString("logUC.var.menu.renamemodify");
            toolSMI_GoTo.Text = project.vp.getString("logUC.var.menu.goto");

            // Only the header texts of the variable grid change here; column order and contents
            // are untouched.
            Col_Name.HeaderText = project.vp.getString("logUC.var.grid.name");
            Col_Value.HeaderText = project.vp.getString("logUC.var.grid.value");
            Col_Comma.HeaderText = project.vp.getString("logUC.var.grid.comma");
            Col_Address.HeaderText = project.vp.getString("logUC.var.grid.address");
            Col_Absolute.HeaderText = project.vp.getString("logUC.var.grid.absolute");
            Col_Written.HeaderText = project.vp.getString("logUC.var.grid.written");
            Col_Used.HeaderText = project.vp.getString("logUC.var.grid.used");
            Col_Type.HeaderText = project.vp.getString("logUC.var.grid.type");
            Col_TypeInt.HeaderText = project.vp.getString("logUC.var.grid.typeint");
            Col_Description.HeaderText = project.vp.getString("logUC.var.grid.description");
            Col_ReadOnly.HeaderText = project.vp.getString("logUC.var.grid.readonly");
        }

        private void CreaComponenti()
        {
        }

        /// <summary>
        /// Gives focus to the tab control and shows the page at index 0, where variableSelect uses
        /// index 1.
        /// </summary>
        public void tabControl1select()
        {
            tabControl1.Select();
            tabControl1.SelectTab(0);
        }

        public void variableSelect()
        {
            tabControl1.Select();
            tabControl1.SelectTab(1);
        }

        /// <summary>
        /// Only reads the shared VarGlo.LogiIsToSave flag; nothing in this method changes it.
        /// </summary>
        public bool IsToSave()
        {
            return VarGlo.LogiIsToSave;
        }

        /// <summary>
        /// Logs the call to Log.txt in the temporary user folder, then points loadedProgramPath at
        /// a folder named after the selection without its extension, e.g. "program_2.csv" gives
        /// &lt;temp&gt;\program_2. The program is reloaded only when isFileToRead allows it. In
        /// standalone mode, listOpe_ConnectionTarget and listOpe_OnlineOffline are then called with
        /// true.
        /// </summary>
        private void RefreshProgram()
        {
            project.WriteString(project.vp.temporaryUserPathAndFolderName() + "\\Log.txt", "RefreshProgram()", false);
            string programOnly = Path.GetFileNameWithoutExtension(project.vp.elementoSelezionato);
            project.vp.loadedProgramPath = project.vp.temporaryUserPathAndFolderName() + "\\" + programOnly;
            if (isFileToRead())
            {
                ReloadRefresh();

                if (project.vp.StandaloneMode())
                {
                    listOpe_ConnectionTarget(true);
                    listOpe_OnlineOffline(true);
                }
            }
        }

        /// <summary>
        /// Outside embedded mode this returns true only when the per-program folder is missing. For
        /// a selection "program_1.csv" it checks &lt;temp&gt;\program_1 and returns false if that
        /// folder exists, so an already extracted program is not read again.
        /// </summary>
        private bool isFileToRead()
        {
            bool valRit = false;

            // se sono in modalita embedded il file deve sempre essere letto 
            // perchè ad ogni upload potrebbero essere cambiate le variabili globali
            string r_myPath = project.vp.temporaryUserPathAndFolderName() + "\\" + Path.GetFileNameWithoutExtension(project.vp.elementoSelezionato);
            if (project.vp.EmbeddedMode())
            {
                valRit = true;
            }
            else
            {
                if (Directory.Exists(r_myPath)) { }
                else valRit = true;
            }
            return valRit;
        }

        /// <summary>
        /// Refreshes the HMI file listing only when the target answers a ping; absoluteTargetPath
        /// is set to the program data folder before leggiCartellaHmi reads it. On a failed ping the
        /// cached file list and the trace box are cleared, so only the unreachable message remains
        /// and no entries from an earlier listing are shown.
        /// </summary>
        private void reloadHmi()
        {
            if (Pinga.ping(project.vp.addressIPtarget))
            {
                project.vp.absoluteTargetPath = project.vp.TargetPath_data_program;
                project.leggiCartellaHmi("");
            }

            else
            {
                project.vp.listFile.Clear();
                textBoxTrace.Clear();
                textBoxTrace.Text = "Target unreachable (Ping fail).";
            }
        }

        /// <summary>
        /// Standalone mode fetches from the device. It shows a splash and optionally refreshes the
        /// HMI list. Only if the target answers a ping does it prepare the folders, reset the
        /// project with project.New on the temporary path and pull the files with uploadTo("temp").
        /// Other modes copy from the local .working tree with copyTo("temp"). Returns true only
        /// when the folders were prepared and the transfer was run; a failed ping or a rejected
        /// selection gives false.
        /// </summary>
        private bool uploadFile(bool refreshList)  // leggo il programma selezionato
        {
            bool valRit = false;
            // devo scaricare il programma dal target
            if (project.vp.StandaloneMode())
            {
                StartSplash(project.vp.getString("splash.name.upload"));
                // With refreshList the HMI listing is refreshed first, and reloadHmi runs its own
                // ping for it.
                if (refreshList) reloadHmi();

                if (Pinga.ping(project.vp.addressIPtarget))
                {
                    // create temporary directory
                    if (createTempOnline())
                    {
                        if (project.vp.StandaloneMode()) project.New(project.vp.temporaryUserPathAndFolderName());
                        uploadTo("temp");
                        valRit = true;
                    }
                }
                // CloseSplash runs whether or not the ping or the folder creation succeeded, so
                // the splash opened above is always closed.
                CloseSplash();
            }
            else
            {
                if (createTempOnline())
                {
                    copyTo("temp");
                    valRit = true;
                }
            }
            return valRit;
        }

        /// <summary>
        /// crea la directory temporanea di lavorzaione
        /// </summary>
        /// <returns></returns>
        private bool createTempOnline()
        {
            // Returns false without touching the disk unless the selection is a program_*.csv
            // file, the mode is standalone, or only variables are being edited. Otherwise it
            // returns true once the folder tree exists.
            bool valRit = false;
            string programOnly = "";

            // solo nel caso di programma logico mi interessa leggerlo, non è il caso delle impostazioni dell'HMI
            if ((project.vp.elementoSelezionato.StartsWith("program_") && project.vp.elementoSelezionato.EndsWith(".csv")) || project.vp.StandaloneMode() || project.vp.isOnlyVariables)
            {
                // Standalone mode always works in the fixed .working program folder; other modes
                // use a folder named after the selection.
                if (project.vp.StandaloneMode())
                {
                    project.vp.programFolder("\\\\.working/program");
                }
                else
                {
                    // With isOnlyVariables the whole element name is used. The else branch is
                    // reached only for a program_*.csv name, so the four characters it cuts are
                    // the ".csv" extension, e.g. "program_3.csv" becomes "program_3".
                    if (project.vp.isOnlyVariables) programOnly = project.vp.elementoSelezionato;
                        else programOnly = project.vp.elementoSelezionato.Substring(0, project.vp.elementoSelezionato.Length - 4);

                    project.vp.programFolder("\\" + programOnly);

                    // An existing per-program folder is deleted with all its contents, so each
                    // load outside standalone mode starts from an empty folder and no file from an
                    // earlier load survives.
                    if (Directory.Exists(project.vp.temporaryUserPathAndFolderName() + project.vp.programFolder()))
                    {
                        Directory.Delete(project.vp.temporaryUserPathAndFolderName() + project.vp.programFolder(), true);
                    }
                }

                // Creates the program folder and its temp and online subfolders when missing;
                // CreateDirectory also creates any missing parent folders, and the returned
                // DirectoryInfo is not used.
                if (!Directory.Exists(project.vp.temporaryUserPathAndFolderName() + project.vp.programFolder()))
                {
                    DirectoryInfo pathDir = Directory.CreateDirectory(project.vp.temporaryUserPathAndFolderName() + project.vp.programFolder());
                }
                if (!Directory.Exists(project.vp.temporaryUserPathAndFolderName() + project.vp.programFolder() + "\\temp"))
                {
                    DirectoryInfo pathDir = Directory.CreateDirectory(project.vp.temporaryUserPathAndFolderName() + project.vp.programFolder() + "\\temp");
                }
                if (!Directory.Exists(project.vp.temporaryUserPathAndFolderName() + project.vp.programFolder() + "\\online"))
                {
                    DirectoryInfo pathDir = Directory.CreateDirectory(project.vp.temporaryUserPathAndFolderName() + project.vp.programFolder() + "\\online");
                }
                
                // elaboraFileLettoDaTarget later uses lastPathAndFolderName as its base path, so
                // it must be set here before that method runs.
                project.vp.lastPathAndFolderName = project.vp.temporaryUserPathAndFolderName();

                valRit = true;
            }
            return valRit;
        }

        /// <summary>
        /// Local counterpart of uploadTo: copies the selected program, its retained companion files
        /// and the bitmaps from the .working tree into a subfolder of the per-program folder. A
        /// missing source is logged with tracciaEccezioniTutte and skipped, and copying continues
        /// with the next file.
        /// </summary>
        private void copyTo(string folder)
        {
            // cartella becomes the subfolder prefix. In standalone mode only "online" gets a
            // trailing separator; in other modes any non-empty name does. For example, "temp"
            // outside standalone gives "\temp\", so the program lands in
            // <temp><programFolder>\temp\<name>.
            string cartella = "\\" + folder;
            bool isToTarget = false;
            if (project.vp.StandaloneMode())
            {
                if (folder != "" && folder.CompareTo("online") == 0) cartella += "\\";
            }
            else
            {
                if (folder != "")
                {
                    if (folder.CompareTo("online") == 0) isToTarget = true;
                    cartella += "\\";
                }
            }

            /************ COPIA DELLEPROGRAMMI ************/

            string origFileName = project.vp.elementoSelezionato;
            // path_sorg already ends in a slash and another one is added before the name; Windows
            // path APIs accept such doubled and mixed separators.
            string path_sorg = project.vp.temporaryUserPathAndFolderName() + "/.working/program/";
            string origFileNameComplete = path_sorg + "/" + origFileName;

            string destFileName = project.vp.elementoSelezionato;
            string path_dest = project.vp.temporaryUserPathAndFolderName() + project.vp.programFolder();
            string endFileNameComplete = path_dest + cartella + destFileName;

            // When only variables are edited, the program file is not copied, but the retained
            // files below still are.
            if (!project.vp.isOnlyVariables)
            {
                if (File.Exists(origFileNameComplete))
                    File.Copy(origFileNameComplete, endFileNameComplete, true);
                else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + origFileNameComplete + "\r\n");
            }

            /************ COPIA DELLA CONFIGURAZIONE DELLE ALARM GLOBALI ************/

            origFileNameComplete = project.vp.temporaryUserPathAndFolderName() + "/.working/retained/cfg.csv";
            endFileNameComplete = path_dest + cartella + "cfg.csv";
            // If cfg.csv is missing, cfg.bck is copied under the .csv name instead, so the
            // destination holds cfg.csv whenever either source exists.
            if (File.Exists(origFileNameComplete))
                File.Copy(origFileNameComplete, endFileNameComplete, true);
            else
            {
                // se non esiste il file csv cerco il bck
                origFileNameComplete = project.vp.temporaryUserPathAndFolderName() + "/.working/retained/cfg.bck";
                if (File.Exists(origFileNameComplete))
                    File.Copy(origFileNameComplete, endFileNameComplete, true);
                else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + origFileNameComplete + "\r\n");
            }

            /************ COPIA DELLA CONFIGURAZIONE DELLE MESSAGGI ************/

            origFileNameComplete = project.vp.temporaryUserPathAndFolderName() + "/.working/retained/testi.csv";
            endFileNameComplete = path_dest + cartella + "testi.csv";
            if (File.Exists(origFileNameComplete))
                File.Copy(origFileNameComplete, endFileNameComplete, true);
            else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + origFileNameComplete + "\r\n");
            
            // testiDefault.csv is copied only in embedded mode; other modes neither copy it nor
            // log it as missing.
            if (project.vp.EmbeddedMode())
            {
                origFileNameComplete = project.vp.temporaryUserPathAndFolderName() + "/.working/retained/testiDefault.csv";
                endFileNameComplete = path_dest + cartella + "testiDefault.csv";
                if (File.Exists(origFileNameComplete))
                    File.Copy(origFileNameComplete, endFileNameComplete, true);
                else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + origFileNameComplete + "\r\n");
            } 
            
            /************ COPIA DELLA CONFIGURAZIONE DELLE VARIABILI ************/
            origFileNameComplete = project.vp.temporaryUserPathAndFolderName() + "/.working/retained/user_ret_var.csv";
            endFileNameComplete = path_dest + cartella + "user_ret_var.csv";
            // user_ret_var uses the same .bck fallback as cfg, again saved under the .csv name.
            if (File.Exists(origFileNameComplete))
                File.Copy(origFileNameComplete, endFileNameComplete, true);
            else
            {
                // se non esiste il file csv cerco il bck
                origFileNameComplete = project.vp.temporaryUserPathAndFolderName() + "/.working/retained/user_ret_var.bck";
                if (File.Exists(origFileNameComplete))
                    File.Copy(origFileNameComplete, endFileNameComplete, true);
                else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + origFileNameComplete + "\r\n");
            }
            /************ COPIA DELLA LINGUA ************/
            origFileNameComplete = project.vp.temporaryUserPathAndFolderName() + "/.working/retained/lingua.csv";
            endFileNameComplete = path_dest + cartella + "lingua.csv";
            if (File.Exists(origFileNameComplete))
                File.Copy(origFileNameComplete, endFileNameComplete, true);
            else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + origFileNameComplete + "\r\n");

            /************ COPIA DELLA CUSTOM PAGE ************/
            origFileNameComplete = project.vp.temporaryUserPathAndFolderName() + "/.working/retained/custom_page.csv";
            endFileNameComplete = path_dest + cartella + "custom_page.csv";
            if (File.Exists(origFileNameComplete))
            {
                    File.Copy(origFileNameComplete, endFileNameComplete, true);
            }
            else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + origFileNameComplete + "\r\n");

            /************ COPIA DELLE BITMAP ************/
            string[] filePaths = Directory.GetFiles(project.vp.temporaryUserPathAndFolderName() + "/.working/bitmaps");
            // Each file in .working\bitmaps is copied by name without the overwrite flag, so a
            // same-named file already in the destination makes File.Copy throw. Directory.GetFiles
            // above also throws if the bitmaps folder does not exist. The Length test only skips
            // an empty loop.
            if (filePaths.Length > 0) foreach (string origFile in filePaths)
                {
                    string NomeFileOriginale = Path.GetFileName(origFile);
                    File.Copy(origFile, path_dest + cartella + NomeFileOriginale);
                }
        }

        /// <summary>
        /// Pulls the program and its retained CSV files from the target over FTP, then its images,
        /// and finally handles the database configuration. Standalone mode writes into .working,
        /// with the program under program and the rest under retained; other modes write into the
        /// per-program folder's subfolder. isToTarget is true only for the folder "online" and is
        /// passed to connectTrace and used in the database step.
        /// </summary>
        private void uploadTo(string folder)
        {
            string cartella = "\\" + folder;
            bool isToTarget = false;
            // la variabile serve per determinare se la copia deve avvenire sul target (FTP intrernal)
            // oppure su PC (file locale). Se il file è in modalità off-line non devo copiare nei 
            // file tmp storage_current, recipe_current e recipe_area, poichè il target non ancora aggiornato.
            if (folder != "")
            {
                if (folder.CompareTo("online") == 0) isToTarget = true;
                cartella += "\\";
            }

            /************ COPIA DELLEPROGRAMMI ************/

            string origFileName = project.vp.elementoSelezionato;
            // The remote program path is TargetPath_data_program plus the selected name; the
            // retained files below use fixed relative paths under data/retained.
            string path_sorg = project.vp.TargetPath_data_program;
            string origFileNameComplete = path_sorg + "/" + origFileName;

            string destFileName = project.vp.elementoSelezionato;
            string path_dest = project.vp.temporaryUserPathAndFolderName() + project.vp.programFolder();
            string endFileNameComplete = path_dest + cartella + destFileName;

            // In standalone mode the destination is replaced: the program is always stored as
            // .working\program\program_0_ZERO.csv, whatever the selected name. Other modes create
            // the destination subfolder first so the FTP writes have a folder to land in.
            if (VarGlo.vp.StandaloneMode())
            {
                path_dest = VarGlo.vp.temporaryUserPathAndFolderName();
                cartella = "\\.working\\";
                endFileNameComplete = path_dest + cartella + "program\\" + "program_0_ZERO.csv";
            }
            else
            {
                System.IO.Directory.CreateDirectory(path_dest + cartella);
            }
            // One Ftp session, built from the target IP and the default user and password, serves
            // every transfer in this method; connectTrace links its messages to textBoxTrace.
            Ftp ftpDownload = new Ftp("ftp://" + project.vp.addressIPtarget, project.vp.defaultValueUser, project.vp.defaultValuePassword, project);
            ftpDownload.connectTrace(textBoxTrace,isToTarget);
            ftpDownload.uploadFileFromTarget(origFileNameComplete, endFileNameComplete);

            /************ COPIA DELLA CONFIGURAZIONE DELLE ALARM GLOBALI ************/

            origFileNameComplete = "data/retained/cfg.csv";

            // From here on, standalone destinations go under .working\retained\. cartella is
            // extended only once, so every later file uses the same prefix.
            if (VarGlo.vp.StandaloneMode())
            {
                cartella += "retained\\";
            }
            endFileNameComplete = path_dest + cartella + "cfg.csv";

            ftpDownload.uploadFileFromTarget(origFileNameComplete, endFileNameComplete);

            /************ COPIA DELLA CONFIGURAZIONE DELLE MESSAGGI ************/

            origFileNameComplete = "data/retained/testi.csv";
            endFileNameComplete = path_dest + cartella + "testi.csv";
            ftpDownload.uploadFileFromTarget(origFileNameComplete, endFileNameComplete);

            /************ COPIA DELLA CONFIGURAZIONE DELLE VARIABILI ************/

            origFileNameComplete = "data/retained/user_ret_var.csv";
            endFileNameComplete = path_dest + cartella + "user_ret_var.csv";
            ftpDownload.uploadFileFromTarget(origFileNameComplete, endFileNameComplete);

            /************ COPIA DELLA LINGUA ************/

            origFileNameComplete = "data/retained/lingua.csv";
            endFileNameComplete = path_dest + cartella + "lingua.csv";
            ftpDownload.uploadFileFromTarget(origFileNameComplete, endFileNameComplete);

            origFileNameComplete = "data/retained/custom_page.csv";
            endFileNameComplete = path_dest + cartella + "custom_page.csv";
             
            // Standalone mode fetches custom_page.csv with uploadFileFromTarget; other modes
            // instead call downloadFileToTarget with false on the same pair of paths.
            if (VarGlo.vp.StandaloneMode())
            {
                ftpDownload.uploadFileFromTarget(origFileNameComplete, endFileNameComplete);
            }
            else
            {
                ftpDownload.downloadFileToTarget(origFileNameComplete, endFileNameComplete,false);
            }

            string bitmapSourcePath;
            // leggiImmagini receives the Ftp session and a base folder: the .working folder in
            // standalone mode, otherwise the same subfolder the CSV files went to.
            if (VarGlo.vp.StandaloneMode()) bitmapSourcePath = VarGlo.vp.temporaryUserPathAndFolderName() + "\\.working\\"; else bitmapSourcePath = path_dest + cartella;
            project.leggiImmagini(ftpDownload, bitmapSourcePath);
           
            // DBsaved is set only for an online transfer in standalone mode when temp already
            // holds Database.conf. That file is copied into the destination only if none is there
            // yet, and it then stands in for a fresh read of the database.
            bool DBsaved=false;
            if (isToTarget && project.vp.StandaloneMode())
            {
                if (File.Exists(path_dest + "\\temp\\Database.conf"))
                {
                    if (!File.Exists(path_dest + cartella + "Database.conf")) File.Copy(path_dest + "\\temp\\Database.conf", path_dest + cartella + "Database.conf");
                    DBsaved= true;
                }
            }

            // For an online or standalone transfer without that saved copy,
            // VarGlo.modbusDataDase.leggiFileDB rereads the database file; an offline transfer in
            // another mode does neither.
            if ((isToTarget||project.vp.StandaloneMode())&&!DBsaved)
            {
                VarGlo.modbusDataDase.leggiFileDB();
            }
        }

        /// <summary>
        /// Passes the loaded program, testi.csv, user_ret_var.csv and cfg.csv to
        /// downloadFileToTarget, pairing a path under absoluteDownloadTargetPath with a local file,
        /// over one Ftp session. In embedded mode the local files sit in loadedProgramPath, and
        /// each is then copied with overwrite into the matching .working folder. In other modes the
        /// local files are already the .working ones, with the program under the fixed name
        /// program_0_ZERO.csv.
        /// </summary>
        private void downloadFile()
        {
            string origFileName = project.vp.loadedProgramName;
            string path_sorg = project.vp.absoluteDownloadTargetPath;
            string origFileNameComplete = path_sorg + "/" + origFileName;

            string destFileName = project.vp.loadedProgramName;
            string path_dest;
            string endFileNameComplete;
            
            if (VarGlo.vp.EmbeddedMode())
            {
                // Embedded mode keeps the program's own name inside loadedProgramPath; the copy
                // into .working\program after the transfer keeps the working tree in step with it.
                path_dest = project.vp.loadedProgramPath;
                endFileNameComplete = path_dest + "\\" + destFileName;
            }
            else
            {
                path_dest = project.vp.temporaryUserPathAndFolderName() + "\\.working\\retained\\";
                endFileNameComplete = project.vp.temporaryUserPathAndFolderName() + "\\.working\\program\\program_0_ZERO.csv";
            }


            Ftp ftpDownload = new Ftp("ftp://" + project.vp.addressIPtarget, project.vp.defaultValueUser, project.vp.defaultValuePassword, project);
            ftpDownload.connectTrace(textBoxTrace, false);

            // The program goes first, then texts, retained variables and configuration;
            // lingua.csv, custom_page.csv and testiDefault.csv are not part of this transfer.
            ftpDownload.downloadFileToTarget(origFileNameComplete, endFileNameComplete);
            if (project.vp.EmbeddedMode())
            {
                File.Copy(endFileNameComplete, project.vp.temporaryUserPathAndFolderName() + "\\.working\\program\\" + origFileName,true);
            }

            // files per il download del programma
            origFileName = "testi.csv";
            origFileNameComplete = path_sorg + "/" + origFileName;
            endFileNameComplete = path_dest + "\\" + "testi.csv";
            ftpDownload.downloadFileToTarget(origFileNameComplete, endFileNameComplete);
            if (project.vp.EmbeddedMode())
            {
                File.Copy(endFileNameComplete, project.vp.temporaryUserPathAndFolderName() + "\\.working\\retained\\" + origFileName, true);
            }

            origFileName = "user_ret_var.csv";
            origFileNameComplete = path_sorg + "/" + origFileName;
            endFileNameComplete = path_dest + "\\" + "user_ret_var.csv";
            ftpDownload.downloadFileToTarget(origFileNameComplete, endFileNameComplete);

            if (project.vp.EmbeddedMode())
            {
                File.Copy(endFileNameComplete, project.vp.temporaryUserPathAndFolderName() + "\\.working\\retained\\" + origFileName, true);
            }

            origFileName = "cfg.csv";
            origFileNameComplete = path_sorg + "/" + origFileName;
            endFileNameComplete = path_dest + "\\" + "cfg.csv";
            ftpDownload.downloadFileToTarget(origFileNameComplete, endFileNameComplete);
            if (project.vp.EmbeddedMode())
            {
                File.Copy(endFileNameComplete, project.vp.temporaryUserPathAndFolderName() + "\\.working\\retained\\" + origFileName, true);
            }
        }

        /// <summary>
        /// Opens an FTP session to the target, with its messages traced to textBoxTrace, and passes
        /// an empty path to delete.
        /// </summary>
        private void deleteFile()
        {
            Ftp ftpDownload = new Ftp("ftp://" + project.vp.addressIPtarget, project.vp.defaultValueUser, project.vp.defaultValuePassword, project);
            ftpDownload.connectTrace(textBoxTrace, false);

            ftpDownload.delete("");
        }


        /// <summary>
        /// If filesOK accepts the files fetched for program nome, this moves them up from the
        /// folder subfolder into the program folder and reads the program. The base path is
        /// lastPathAndFolderName, set by createTempOnline, plus programFolder. In standalone mode
        /// the base is .working and folder is cleared, so nothing is moved, since uploadTo already
        /// wrote into the working tree. When filesOK rejects the files, the method returns without
        /// reading anything.
        /// </summary>
        private void elaboraFileLettoDaTarget(string nome, string folder)
        {
            string path = project.vp.lastPathAndFolderName + project.vp.programFolder();
            if (project.vp.StandaloneMode())
            {
                path = project.vp.lastPathAndFolderName + "\\.working";
                folder = "";
            }
            if (filesOK(path, folder, nome))
            {
                if (folder != "")
                {
                    filesCopyFromTempToWorking(path, folder, nome);
                }
                elaboraFile(nome);
            }
        }

        /// <summary>
        /// Outside standalone mode the window title is set to the program name before reading, and
        /// the splash text differs by mode. processingProgram reads from the temporary user path;
        /// the splash is closed before GoToList runs.
        /// </summary>
        private void elaboraFile(string nome)
        {
            if (!project.vp.StandaloneMode())
            {
                setTitle(nome);
                StartSplash(project.vp.getString("splash.name.fbsequencereading"));
            }
            else 
                StartSplash(project.vp.getString("splash.name.upload"));
            processingProgram(project.vp.temporaryUserPathAndFolderName(), nome);
           CloseSplash();
           GoToList();
        }

        /// <summary>
        /// Delegates straight to elaboraFile with no extra step.
        /// </summary>
        private void elaboraProgetto(string nome)
        {
            elaboraFile(nome);
        }

        /// <summary>
        /// Logs the call, empties the cached file list and calls ReadProgram with an empty path and
        /// name, then refreshes the instruction list.
        /// </summary>
        private void resetAll()
        {
            project.WriteString(project.vp.temporaryUserPathAndFolderName() + "\\Log.txt", "resetAll()", false);
            project.vp.listFile.Clear();
            project.logiche.programma.ReadProgram("", "");
            populateListIstruction(true);
        }

        /// <summary>
        /// Reads the program from path plus programFolder, so programFolder must already be set for
        /// the current selection. Afterwards the first logic shown is reset to 0 and the selected
        /// logic to 1, and the scroll bar goes back to the top with its maximum recomputed.
        /// </summary>
        public void processingProgram(string path, string program)
        {
            bool tranOK = project.logiche.programma.ReadProgram(path + project.vp.programFolder(), program);
            project.logiche.PrimaLogicaMostrata = 0;
            project.logiche.LogicaSelezionata = 1;

            vScrollBarLogiche.Value = 0;
            aggiornaScrollBarMax();
        }

        // indica se i file richiesti dalla directory temporanea sono corretti
        private bool filesOK(string path, string folder, string program)
        {
            // The program file must exist, unless only variables are being edited; an empty path,
            // folder and name, which build just "\", also pass this test. Then user_ret_var.csv,
            // testi.csv and cfg.csv must all be present in the same folder, or the result is
            // false. tmpFolder is "\" plus folder, with a trailing separator when folder is not
            // empty, e.g. "temp" gives "\temp\".
            string tmpFolder = "\\" + folder;
            if (folder != "")
            {
                tmpFolder += "\\";
            }
            uint programVersion = 0;
            bool retFilesOK = false;
            string fullFilePath = path + tmpFolder + program;
            // Standalone mode looks in fixed places instead: the program under path\program and
            // the three CSV files under the retained folder.
            if (project.vp.StandaloneMode())
            {
                fullFilePath = path + "\\program\\" + program;
                tmpFolder = "\\\\retained\\\\";
            }
                if ((File.Exists(fullFilePath) || fullFilePath == "\\")||project.vp.isOnlyVariables)
                {
                    if (File.Exists(path + tmpFolder + "user_ret_var.csv"))
                    {
                        if (File.Exists(path + tmpFolder + "testi.csv"))
                        {
                            if (File.Exists(path + tmpFolder + "cfg.csv"))
                            {
                                // Only standalone mode checks the version; other modes, and
                                // variables-only editing, accept the files once the three CSV
                                // files exist.
                                if (!project.vp.isOnlyVariables)
                                {
                                    if (project.vp.StandaloneMode())
                                    {
                                        // The file's version is compared with targetMaxVersion.
                                        // Equal accepts, higher shows a not-supported message and
                                        // rejects, and lower asks the user and accepts only on
                                        // Yes. With targetMaxVersion 5, a file at 5 passes
                                        // silently, 6 is refused and 3 prompts. A file with no
                                        // readable version reads as 0, so it gets the
                                        // lower-version prompt whenever targetMaxVersion is above
                                        // 0.
                                        programVersion = getFileVersion(fullFilePath);
                                        if (programVersion == project.vp.targetMaxVersion)
                                        {
                                            retFilesOK = true;
                                        }
                                        else
                                        {
                                            if (programVersion > project.vp.targetMaxVersion)
                                            {
                                                MessageBox.Show(project.vp.getString("msgbox.version.file.version") + programVersion + project.vp.getString("msgbox.version.file.is.not.supported") + project.vp.targetMaxVersion + project.vp.getString("msgbox.version.file.update"), project.vp.getString("msgbox.version.compare"));
                                                retFilesOK = false;
                                            }
                                            else
                                            {
                                                if (MessageBox.Show(project.vp.getString("msgbox.version.old.continue") +
                                                                    "\n" +
                                                                    project.vp.getString("msgbox.version.old.upgraded"),
                                                                    project.vp.getString("msgbox.version.compare"),
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {
                                                    retFilesOK = true;
                                                }
                                                else
                                                {
                                                    retFilesOK = false;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        retFilesOK = true;
                                    }
                                }
                                else
                                {
                                    retFilesOK = true;
                                }
                            }
                        }
                    }
                }
            
            return retFilesOK;
        }

        // get the version of a file
        private uint getFileVersion(string path)
        {
            // Reads the file as ISO-8859-1, looking for the first line that starts with
            // "0;VERSION;", and parses the text after that prefix minus its last character. For
            // example, "0;VERSION;12;" gives "12" and so 12. Returns 0 when the file is missing,
            // no such line exists, or the text does not parse, since TryParse leaves 0 on failure.
            uint retVal = 0;
            bool goOut = false;
            StreamReader myFile = null;
            string line = "";

            if (File.Exists(path))
            {
                myFile = new System.IO.StreamReader(path, Encoding.GetEncoding("iso-8859-1"));
            }

            if (myFile != null)
            {
                try
                {
                    while (!goOut)
                    {
                        line = myFile.ReadLine();
                        if (line != null)
                        {
                            if (line.StartsWith("0;VERSION;"))
                            {
                                // Length minus 11 drops the ten-character prefix and one trailing
                                // character. A line holding only the prefix gives a negative
                                // length, so Substring throws, the catch logs it, and the result
                                // stays 0.
                                line = line.Substring(10, line.Length - 10 - 1);
                                uint.TryParse(line, out retVal);
                                goOut = true;
                            }
                        }
                        else
                        {
                            goOut = true;
                        }
                    }
                }
                catch
                {
                    // Read errors are logged and appended to the trace box instead of being
                    // thrown, and whatever value was parsed so far is returned.
                    VarGlo.tracciaEccezioni("GetLogicUserControl:getFileVersion Exception on read file version. path = " + path + "\r\n");
                    textBoxTrace.Text += "\r\nException on read file version.";
                }
                finally
                {
                    // Close sits in finally so the reader is released on success and on error;
                    // myFile is never null here because this block is entered only after the file
                    // was opened.
                    myFile.Close();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Moves up to seven files, the program plus six fixed CSV names, from path\folder into
        /// path itself, replacing any file already there. Files missing from the subfolder are
        /// skipped and the older copy in path stays; with folder "temp", a missing temp\lingua.csv
        /// leaves path\lingua.csv untouched.
        /// </summary>
        private void filesCopyFromTempToWorking(string path, string folder, string program)
        {
            string tmpFolder = folder;
            if (folder != "")
            {
                tmpFolder += "\\";
            }
            string sourceFile = "";
            string destFile = "";
            string tmpFile = "";
            // The switch maps ind 0 to 6 onto the file names, so adding a file needs both a new
            // case and a higher loop bound.
            for (int ind = 0; ind < 7; ind++)
            {
                switch (ind)
                {
                    case 0:
                        tmpFile = program;
                        break;
                    case 1:
                        tmpFile = "testi.csv";
                        break;
                    case 2:
                        tmpFile = "testiDefault.csv";
                        break;
                    case 3:
                        tmpFile = "cfg.csv";
                        break;
                    case 4:
                        tmpFile = "user_ret_var.csv";
                        break;
                    case 5:
                        tmpFile = "lingua.csv";
                        break;
                    case 6:
                        tmpFile = "custom_page.csv";
                        break;
                }
                sourceFile = path + "\\" + tmpFolder + tmpFile;
                destFile = path + "\\" + tmpFile;
                if (File.Exists(sourceFile))
                {
                    // File.Delete does nothing when the target is missing, and it must run first
                    // because File.Move without an overwrite argument fails when the destination
                    // exists.
                    File.Delete(destFile);
                    File.Move(sourceFile, destFile);
                }
            }
        }

        /// <summary>
        /// Moves every file of sourceDirName into destDirName, creating the destination if needed
        /// and replacing files of the same name. With moveSubDirs it recurses into each subfolder.
        /// The emptied source folders are left in place. A missing source folder throws
        /// DirectoryNotFoundException before anything is moved.
        /// </summary>
        public void directoryMove(string sourceDirName, string destDirName, bool moveSubDirs)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // Get the subdirectories for the specified directory.
            DirectoryInfo[] dirs = dir.GetDirectories();

            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and move them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                // FileInfo.MoveTo without an overwrite argument refuses an existing destination,
                // hence the delete first.
                if (File.Exists(temppath)) File.Delete(temppath);
                file.MoveTo(temppath);
            }

            // If moving subdirectories, move them and their contents to new location.
            if (moveSubDirs)
            {
                // dirs was read before any file moved, so the recursion walks the subfolders
                // present at the start; for example a\b\c.txt ends up as dest\b\c.txt.
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    directoryMove(subdir.FullName, temppath, moveSubDirs);
                }
            }
        }

        /// <summary>
        /// Same walk as directoryMove, but copying: source files stay, same-named destination files
        /// are overwritten by CopyTo with true, and subfolders are copied only when copySubDirs is
        /// true.
        /// </summary>
        public void directoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // Get the subdirectories for the specified directory.
            DirectoryInfo[] dirs = dir.GetDirectories();

            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                file.CopyTo(temppath, true);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    directoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }

        /// <summary>
        /// Sets typeLoading to 10 and, when panSelected is not -1, deselects that panel.
        /// </summary>
        private void populateListIstruction(bool readOK)
        {
            typeLoading = 10;
            if (project.vp.panSelected != -1)
            {
                Deselected(project.vp.panSelected);
            }
        }

        /// <summary>
        /// Rebuilds the global variable grid from project.vp.temp_grigliaVariabili. Grid rows,
        /// every per-category list and the database variable set are cleared first, so the result
        /// holds only the entries of the temp list. Each entry is split at "[##]" and its second
        /// part is split again at ';', so it needs at least two parts, and the second part at least
        /// twelve fields, or indexing throws.
        /// </summary>
        private void GenerateGrigliaVariabiliCostanti()
        {

            string singleElementToSplit;
            string[] stringSeparatorsEntireCurrentLine;
            string currentValueInput;
            string[] valueInputSplitted;
            string[] stringSeparators = { "[##]" };

            if (grigliaElencoVariabiliGlobali != null)
            {
                grigliaElencoVariabiliGlobali.Rows.Clear();

                project.vp.al_Undefined.Clear();
                project.vp.al_Digital_OUT.Clear();
                project.vp.al_Analog_OUT.Clear();
                project.vp.al_Analog_IN.Clear();
                project.vp.al_Merker.Clear();
                project.vp.al_Register.Clear();
	            project.vp.al_Digital_IN.Clear();
                project.vp.al_String.Clear();
                project.vp.al_FuncRO.Clear();
                project.vp.al_FuncRW.Clear();
                project.vp.al_Ret_Merker.Clear();
                project.vp.al_Ret_Register.Clear();
                project.vp.al_Ret_Register_RO.Clear();
                project.vp.al_Alarm.Clear();
                project.vp.al_Real.Clear();
                project.vp.al_Ret_Real.Clear();
                project.vp.al_Program.Clear();
                project.vp.al_Image.Clear();
                project.vp.al_Ret_Func.Clear();

                VarGlo.variabiliDB.clear();

                for (int i = 0; i < project.vp.temp_grigliaVariabili.Count; i++)
                {
                    singleElementToSplit = project.vp.temp_grigliaVariabili.ToArray()[i];
                    // StringSplitOptions.None keeps empty fields, so field positions stay fixed
                    // even when some values are blank.
                    stringSeparatorsEntireCurrentLine = singleElementToSplit.Split(stringSeparators, System.StringSplitOptions.None);
                    currentValueInput = stringSeparatorsEntireCurrentLine[1];

                    // Seconda divisione
                    valueInputSplitted = currentValueInput.Split(';');

                    // Fields are passed in the order 4, 0, 10, 9, 2, 1, 11, and fields 3, 5, 6, 7
                    // and 8 are not passed. For "x[##]a;b;c;d;e;f;g;h;i;j;k;l" the call receives
                    // e, a, k, j, c, b, l.
                    VarGlo.variabili().aggiungiVariabileFormatoStringa(
                        valueInputSplitted[4],
                        valueInputSplitted[0],
                        valueInputSplitted[10],
                        valueInputSplitted[9],
                        valueInputSplitted[2],
                        valueInputSplitted[1],
                        valueInputSplitted[11]);
                }

                // The filter combo box list is regenerated once, after all variables have been
                // added, so it reflects the complete set.
                VarGlo.variabili().generatingComboBoxFiltroLabelInputList();
            }
            grigliaElencoVariabiliGlobali.Refresh();
        }
    }
}
