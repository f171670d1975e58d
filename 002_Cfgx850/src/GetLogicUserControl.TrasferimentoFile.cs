/*
 * Moves a logic program and its support files between the target device, a per-program working
 * area on the PC and the editor, and sets up and localises the control. Loading from the target
 * runs uploadFile, which calls createTempOnline to build the folders and then uploadTo (FTP,
 * standalone) or copyTo (local copy, embedded). elaboraFileLettoDaTarget then runs filesOK,
 * filesCopyFromTempToWorking and elaboraFile, which calls processingProgram and shows the right
 * tab. downloadFile pushes the program and retained CSV files back over FTP. Standalone and
 * embedded mode change nearly every path, so both branches must be kept in step.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Branelio;


namespace Cfg_x850
{
	public partial class GetLogicUserControl
	{
		#region MyInit()
        /// <summary>
        /// Sets up the control: marks it as the one on screen, creates the Modbus task, prepares
        /// the deploy and test cancellation sources, registers itself in VarGlo, colours the
        /// command buttons, applies translated texts and starts timer1.
        /// </summary>
        private void MyInit()
        {
            project.vp.UserControlOnVideo = 1;
            creaTaskModbus();
            // The deploy task is started with the token, and the source is cancelled straight
            // after. tokenDeployProgram and tokenProva are left in the cancelled state, so code
            // that checks them sees cancellation until new sources are created.
            tokenSourceDeployProgram = new System.Threading.CancellationTokenSource();
            tokenDeployProgram = tokenSourceDeployProgram.Token;
            taskDeployProgram = System.Threading.Tasks.Task.Factory.StartNew(() => deploySequence(), tokenDeployProgram);
            tokenSourceDeployProgram.Cancel();
            tokenSourceProva = new System.Threading.CancellationTokenSource();
            tokenProva = tokenSourceProva.Token;
            tokenSourceProva.Cancel();

            // Publishes this instance globally so other code can reach the control through
            // VarGlo.getlogicUserControl.
            VarGlo.getlogicUserControl = this;
            panelComadi.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            ladderButtonOnOff.BackColor = ColorTranslator.FromHtml("#D6E2F2"); ;
            shortDescription.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            buttonDirectOnLine.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            buttonInsertLogic.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            buttonNewLogic.BackColor = ColorTranslator.FromHtml("#D6E2F2");
            openSimulatorForm.BackColor = ColorTranslator.FromHtml("#D6E2F2");

            TranslateComponents();
            
            
            // timer1 ticks every 10 ms once started; its Tick handler lives elsewhere in the
            // class.
            timer1.Interval = 10;
            timer1.Start();
        }
		#endregion
		#region Metodi per Lingua
        /// <summary>
        /// Looks up every visible label, tool tip and grid header through the language table
        /// (vp.getString) by key. It can be called again after a language change to relabel the
        /// control in place.
        /// </summary>
        public void TranslateComponents()
        {
            // The two toggle buttons show text that reflects the current state, vistaLadder and
            // logiche_shortDescription, so the key depends on the flag.
            if (VarGlo.vp.vistaLadder) ladderButtonOnOff.Text = VarGlo.vp.getString("logUC.left.ladderon");
            else ladderButtonOnOff.Text = VarGlo.vp.getString("logUC.left.ladderoff");
            if (VarGlo.vp.logiche_shortDescription) shortDescription.Text = VarGlo.vp.getString("logUC.left.descriptionon");
            else shortDescription.Text = VarGlo.vp.getString("logUC.left.descriptionoff");

		    tabPage1Logical.Text = project.vp.getString("logUC.tab.func");
            tabPage2Variable.Text = project.vp.getString("logUC.tab.Vars");
            tabPage3Alarm.Text = project.vp.getString("logUC.tab.alarm");
            toolStripButtonLeft.Text = project.vp.getString("logUC.tools.left");
            toolStripButtonMessage.Text = project.vp.getString("logUC.tools.message");
            toolStripButtonExpand.Text = project.vp.getString("logUC.tools.expand");
            toolStripButtonCollapse.Text = project.vp.getString("logUC.tools.collapse");
            toolStripButtonPrintText.Text = project.vp.getString("logUC.tools.print");
            toolStripButtonAbout.Text = project.vp.getString("logUC.tools.about");
			toolStripButtonLeft.ToolTipText = project.vp.getString("logUC.tools.left");
            toolStripButtonMessage.ToolTipText = project.vp.getString("logUC.tools.message");
            toolStripButtonExpand.ToolTipText = project.vp.getString("logUC.tools.expand");
            toolStripButtonCollapse.ToolTipText = project.vp.getString("logUC.tools.collapse");
            toolStripButtonPrintText.ToolTipText = project.vp.getString("logUC.tools.print");
            toolStripButtonAbout.ToolTipText = project.vp.getString("logUC.tools.about");

            toolStripButtonMClose.Text = project.vp.getString("logUC.tools.close");
            toolStripButtonMCopy.Text = project.vp.getString("logUC.tools.copy");
            toolStripButtonMClear.Text = project.vp.getString("logUC.tools.clear");
            toolStripButtonMClose.ToolTipText = project.vp.getString("logUC.tools.close");
            toolStripButtonMCopy.ToolTipText = project.vp.getString("logUC.tools.copy");
            toolStripButtonMClear.ToolTipText = project.vp.getString("logUC.tools.clear");

			
			
	


            clearFilter.Text = project.vp.getString("logUC.left.clear");
            comboBoxFiltroLabel.Text = project.vp.getString("logUC.left.filter");
            // Both lines assign the same button, so the second assignment is the text that
            // remains.
            buttonDirectOnLine.Text = project.vp.getString("logUC.left.logUC.left.directonlineon");
            buttonDirectOnLine.Text = project.vp.getString("logUC.left.logUC.left.directonlineoff");
            buttonInsertLogic.Text = project.vp.getString("logUC.left.inserlogic");
            buttonNewLogic.Text = project.vp.getString("logUC.left.newlogic");
            openSimulatorForm.Text = project.vp.getString("logUC.left.simulator");
            insertAfter.Text = project.vp.getString("logUC.logic.insertafter");
            buttonGroupLogic.Text = project.vp.getString("logUC.logic.logic");
            buttonGroupMath.Text = project.vp.getString("logUC.logic.mathematic");
            buttonGroupMathS.Text = project.vp.getString("logUC.logic.specialmathematic");
            buttonGroupTimer.Text = project.vp.getString("logUC.logic.timer");
            buttonGroupCounter.Text = project.vp.getString("logUC.logic.counter");
            buttonGroupComparation.Text = project.vp.getString("logUC.logic.comparation");
            buttonGroupOther.Text = project.vp.getString("logUC.logic.other");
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
            // button1
            button1.Text = project.vp.getString("logUC.var.menu.new");
            toolSMI_AddVariable.Text = project.vp.getString("logUC.var.menu.new");
            toolSMI_RenameVariable.Text = project.vp.getString("logUC.var.menu.renamemodify");
            toolSMI_GoTo.Text = project.vp.getString("logUC.var.menu.goto");

             // adGridVars
            adGridVars.Columns[0].HeaderText = project.vp.getString("logUC.var.grid.name");
            // Column headers are set by fixed index, which assumes adGridVars has at least 12
            // columns in the order the designer created them; indexes 8 and 9 are set before 6 and
            // 7 with no effect on the result.
            adGridVars.Columns[1].HeaderText = project.vp.getString("logUC.var.grid.value");
            adGridVars.Columns[2].HeaderText = project.vp.getString("logUC.var.grid.address");
            adGridVars.Columns[3].HeaderText = project.vp.getString("logUC.var.grid.absolute");
            adGridVars.Columns[4].HeaderText = project.vp.getString("logUC.var.grid.comma");
            adGridVars.Columns[5].HeaderText = project.vp.getString("logUC.var.grid.unit");
            adGridVars.Columns[8].HeaderText = project.vp.getString("logUC.var.grid.written");
            adGridVars.Columns[9].HeaderText = project.vp.getString("logUC.var.grid.used");
            adGridVars.Columns[6].HeaderText = project.vp.getString("logUC.var.grid.type");
            adGridVars.Columns[7].HeaderText = project.vp.getString("logUC.var.grid.typeint");
            adGridVars.Columns[10].HeaderText = project.vp.getString("logUC.var.grid.description");
            adGridVars.Columns[11].HeaderText = project.vp.getString("logUC.var.grid.readonly");
            //contextMenuStrip_ALARM
            toolSMI_Delete.Text = project.vp.getString("logUC.alarm.menu.del");
            toolSMI_Add.Text = project.vp.getString("logUC.alarm.menu.add");
            toolSMI_Modify.Text = project.vp.getString("logUC.alarm.menu.mod");
            // dataGridAlarms
            dataGridAlarms.Columns[0].HeaderText = project.vp.getString("logUC.alarm.grid.id");
            // Alarm grid headers likewise assume at least 6 columns in designer order.
            dataGridAlarms.Columns[1].HeaderText = project.vp.getString("logUC.alarm.grid.inserted");
            dataGridAlarms.Columns[2].HeaderText = project.vp.getString("logUC.alarm.grid.name");
            dataGridAlarms.Columns[3].HeaderText = project.vp.getString("logUC.alarm.grid.description");
            dataGridAlarms.Columns[4].HeaderText = project.vp.getString("logUC.alarm.grid.ack");
            dataGridAlarms.Columns[5].HeaderText = project.vp.getString("logUC.alarm.grid.level");

        }
		#endregion
		#region Componenti
        private void CreaComponenti()
        {
        }
		#endregion

        #region interfaccia da chiamare
        /// <summary>
        /// Gives focus to the tab control and opens tab 0, the function (logic) page.
        /// </summary>
        public void tabControl1select()
        {
            tabControl1.Select();
            tabControl1.SelectTab(0);
        }
        /// <summary>
        /// Gives focus to the tab control and opens tab 1, the variables page.
        /// </summary>
        public void variableSelect()
        {
            tabControl1.Select();
            tabControl1.SelectTab(1);
        }
        /// <summary>
        /// Reports the shared VarGlo.LogiIsToSave flag; this control does not track unsaved changes
        /// itself.
        /// </summary>
        public bool IsToSave()
        {
            return VarGlo.LogiIsToSave;
        }
        /// <summary>
        /// Writes a trace line to Log.txt in the user's temporary folder, points loadedProgramPath
        /// at the per-program folder, and reloads only when isFileToRead allows it. In standalone
        /// mode the connection and online state are also refreshed. Example: elementoSelezionato
        /// "program_1_A.csv" gives loadedProgramPath = temp + "\program_1_A".
        /// </summary>
        private void RefreshProgram()
        {
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "RefreshProgram()", false);
            string solo_nome = System.IO.Path.GetFileNameWithoutExtension(project.vp.elementoSelezionato);

            project.vp.loadedProgramPath = project.vp.temporaryUserPathAndFolderName + "\\" + solo_nome;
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
        /// In embedded mode the answer is always true. In standalone mode it is true only when the
        /// per-program folder, named after elementoSelezionato without extension, does not yet
        /// exist in the temporary folder.
        /// </summary>
        private bool isFileToRead()
        {
            bool resp=false;

            string folder = project.vp.temporaryUserPathAndFolderName + "\\" + System.IO.Path.GetFileNameWithoutExtension(project.vp.elementoSelezionato);

            if (project.vp.EmbeddedMode())
            {
                    resp = true;
            }
            else
            {
                if (!System.IO.Directory.Exists(folder))
                {
                    resp = true;
                }
            }
            return resp;
        }
        /// <summary>
        /// Refreshes the target's HMI file list when the target answers a ping; otherwise empties
        /// listFile and writes an unreachable message to the trace box.
        /// </summary>
        private void reloadHmi()
        {
            if (Branelio.Pinga.ping(project.vp.addressIPtarget))
            {
                // absoluteTargetPath must be set to the program data path before leggiCartellaHmi
                // reads the folder listing.
                project.vp.absoluteTargetPath = project.vp.TargetPath_data_program;
                project.leggiCartellaHmi("");
            }
            else
            {
                project.vp.listFile.Clear();
                this.textBoxTrace.Clear();
                this.textBoxTrace.Text = "Target unreachable (Ping fail).";
            }
        }
        /// <summary>
        /// Fetches the selected program and its retained files into the per-program "temp" folder.
        /// Standalone mode downloads them over FTP from the target; embedded mode copies them from
        /// the local .working tree. Returns true only when the folders were created and, in
        /// standalone, the target answered a ping.
        /// </summary>
        private bool uploadFile(bool refreshList)
        {
            bool resp = false;
            if (project.vp.StandaloneMode())
            {
                // The splash is closed on every standalone path, including a failed ping, because
                // CloseSplash sits outside the ping check.
                StartSplash(project.vp.getString("splash.name.upload"));
                if (refreshList) reloadHmi();
                if (Branelio.Pinga.ping(project.vp.addressIPtarget))
                {
                    if (createTempOnline())
                    {
                        // In standalone mode project.New resets the project on the temporary
                        // folder before the target's files are written into it.
                        if (project.vp.StandaloneMode()) project.New(project.vp.temporaryUserPathAndFolderName);

                        uploadTo("temp");
                        resp = true;
                    }
                }
                CloseSplash();
            }
            else
            {
                if (createTempOnline())
                {
                    copyTo("temp");
                    resp = true;
                }
            }
            return resp;
        }
        /// <summary>
        /// Builds the working folder structure for the selected element and records
        /// temporaryUserPathAndFolderName as lastPathAndFolderName, which elaboraFileLettoDaTarget
        /// later reads. Returns false, creating nothing, when none of the accepted cases applies.
        /// </summary>
        private bool createTempOnline()
        {
            bool resp = false;
            string nome="";
            // && binds tighter than ||, so this accepts either a name of the form "program_*.csv",
            // or standalone mode, or a variables-only load.
            if (project.vp.elementoSelezionato.StartsWith("program_") && project.vp.elementoSelezionato.EndsWith(".csv") || project.vp.StandaloneMode() || project.vp.isOnlyVariables)
            {
                
                if (project.vp.StandaloneMode())
                {
                    // Standalone mode always uses the fixed .working/program folder and keeps any
                    // existing content.
                    project.vp.programFolder("\\\\.working/program");
                }
                else
                {
                    if (project.vp.isOnlyVariables)
                    {
                        nome = project.vp.elementoSelezionato;
                    }
                    else
                    {
                        // Drops the 4-character ".csv" extension. For example "program_2_A.csv"
                        // becomes the folder name "program_2_A".
                        nome=project.vp.elementoSelezionato.Substring(0, project.vp.elementoSelezionato.Length-4);
                    }
                    project.vp.programFolder("\\" + nome);
                    //rimuovi cartella programma se esiste
                    if (System.IO.Directory.Exists(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder()))
                    {
                        // Deletes the existing program folder recursively, so each embedded load
                        // starts from an empty folder with no files from a previous load.
                        System.IO.Directory.Delete(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder(), true);
                    }
                }
                //creazione cartelle
                System.IO.DirectoryInfo di;
                if (!System.IO.Directory.Exists(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder()))
                {
                    di = System.IO.Directory.CreateDirectory(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder());
                }
                // Creates the "temp" subfolder, which is filled on load, and the "online"
                // subfolder next to it.
                if (!System.IO.Directory.Exists(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + "\\temp"))
                {
                    di = System.IO.Directory.CreateDirectory(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + "\\temp");
                }
                if (!System.IO.Directory.Exists(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + "\\online"))
                {
                    di = System.IO.Directory.CreateDirectory(project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + "\\online");
                }
                //tutto ok
                project.vp.lastPathAndFolderName = project.vp.temporaryUserPathAndFolderName;
                resp = true;
            }
            return resp;
        }
        /// <summary>
        /// Copies the program and retained files from the local .working tree into a subfolder of
        /// the program folder; this is the embedded-mode counterpart of uploadTo. A missing source
        /// file is logged through tracciaEccezioniTutte and skipped, so the copy continues with the
        /// remaining files.
        /// </summary>
        private void copyTo(string folder)
        {
            string folderTo = "\\" + folder;
            bool copyDataBase = false;
            // In standalone mode only "online" gets a trailing separator; embedded mode adds one
            // for any non-empty name. Example in embedded mode: "temp" becomes "\temp\".
            if (project.vp.StandaloneMode())
            {
                if (folder != "")
                {
                    if (folder.CompareTo("online") == 0) folderTo += "\\";
                }
            }
            else
            {
                if (folder != "")
                {
                    if (folder.CompareTo("online") == 0) copyDataBase = true;
                    folderTo += "\\";
                }
            }
            string fileName = project.vp.elementoSelezionato;
            string tempPath = project.vp.temporaryUserPathAndFolderName + "/.working/program/";
            string from = tempPath + "/" + fileName;
            string to = project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + folderTo + project.vp.elementoSelezionato;
            // A variables-only load skips the program CSV and copies just the retained files.
            if (!project.vp.isOnlyVariables)
            {
                if (System.IO.File.Exists(from)) System.IO.File.Copy(from, to, true);
                else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + from + "\r\n");
            }
            from = project.vp.temporaryUserPathAndFolderName + "/.working/retained/cfg.csv";
            to = project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + folderTo + "cfg.csv";
            // When cfg.csv is missing, the backup cfg.bck is copied under the name cfg.csv, so the
            // destination always uses the .csv name.
            if (System.IO.File.Exists(from)) System.IO.File.Copy(from, to, true);
            else
            {
                from = project.vp.temporaryUserPathAndFolderName + "/.working/retained/cfg.bck";
                if (System.IO.File.Exists(from)) System.IO.File.Copy(from, to, true);
                else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + from + "\r\n");
            }

            from = project.vp.temporaryUserPathAndFolderName + "/.working/retained/testi.csv";
            to = project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + folderTo + "testi.csv";
            if (System.IO.File.Exists(from)) System.IO.File.Copy(from, to, true);
            else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + from + "\r\n");
            // testiDefault.csv is copied only in embedded mode.
            if (project.vp.EmbeddedMode())
            {
                from = project.vp.temporaryUserPathAndFolderName + "/.working/retained/testiDefault.csv";
                to = project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + folderTo + "testiDefault.csv";
                if (System.IO.File.Exists(from)) System.IO.File.Copy(from, to, true);
                else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + from + "\r\n");
            }
            from = project.vp.temporaryUserPathAndFolderName + "/.working/retained/user_ret_var.csv";
            to = project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + folderTo + "user_ret_var.csv";
            // Same fallback as cfg: user_ret_var.bck is copied as user_ret_var.csv when the .csv
            // is missing.
            if (System.IO.File.Exists(from)) System.IO.File.Copy(from, to, true);
            else
            {
                from = project.vp.temporaryUserPathAndFolderName + "/.working/retained/user_ret_var.bck";
                if (System.IO.File.Exists(from)) System.IO.File.Copy(from, to, true);
                else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + from + "\r\n");
            }
            from = project.vp.temporaryUserPathAndFolderName + "/.working/retained/lingua.csv";
            to = project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + folderTo + "lingua.csv";
            if (System.IO.File.Exists(from)) System.IO.File.Copy(from, to, true);
            else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + from + "\r\n");

            from = project.vp.temporaryUserPathAndFolderName + "/.working/retained/custom_page.csv";
            to = project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + folderTo + "custom_page.csv";
            if (System.IO.File.Exists(from))
            {
                System.IO.File.Copy(from, to, true);
            }
            else VarGlo.tracciaEccezioniTutte("copia file in entrata logic: copyTo. file = " + from + "\r\n");
            //copia icone
            string[] allBitmapFiles = System.IO.Directory.GetFiles(project.vp.temporaryUserPathAndFolderName + "/.working/bitmaps");
            // Every file in .working/bitmaps is copied flat into the destination. File.Copy is
            // called without overwrite here, so it throws if a file of the same name is already
            // there. In embedded mode createTempOnline has already emptied the folder.
            if (allBitmapFiles.Length > 0)
            {
                string tempPath2, fileName2;
                foreach (string tempPath3 in allBitmapFiles)
                {
                    tempPath2 = tempPath3;
                    fileName2 = System.IO.Path.GetFileName(tempPath2);
                    System.IO.File.Copy(tempPath2, project.vp.temporaryUserPathAndFolderName + project.vp.programFolder() + folderTo + fileName2);
                }
            }
        }
        /// <summary>
        /// Downloads the program, retained files and images from the target over FTP. In standalone
        /// mode they go straight into the .working tree, with the program stored as
        /// program_0_ZERO.csv. Otherwise they go into the program folder's subfolder. When the
        /// folder is "online", copyDataBase is passed to the FTP trace and drives the Database.conf
        /// handling at the end.
        /// </summary>
        private void uploadTo(string folder)
        {
            string folderTo = "\\" + folder;
            bool copyDataBase = false;
            if (folder != "")
            {
                if (folder.CompareTo("online") == 0) copyDataBase = true;
                folderTo += "\\";
            }
            string fileName = project.vp.elementoSelezionato;
            // The program is fetched by its selected name from the target's program data path,
            // while the retained files use fixed relative paths under data/retained.
            string from = project.vp.TargetPath_data_program + "/" + fileName;
            string programPath = project.vp.temporaryUserPathAndFolderName + project.vp.programFolder();
            string to = programPath + folderTo + project.vp.elementoSelezionato;
            if (VarGlo.vp.StandaloneMode())
            {
                programPath = VarGlo.vp.temporaryUserPathAndFolderName;
                folderTo = "\\.working\\";
                to = programPath + folderTo + "program\\program_0_ZERO.csv";
            }
            else
            {
                // Only the non-standalone destination subfolder is created here; the standalone
                // .working folders come from createTempOnline and project.New.
                System.IO.Directory.CreateDirectory(programPath + folderTo);
            }
            Branelio.Ftp upDown = new Ftp("ftp://" + project.vp.addressIPtarget, project.vp.defaultValueUser, project.vp.defaultValuePassword, project);
            upDown.connectTrace(textBoxTrace, copyDataBase);
            upDown.uploadFileFromTarget(from, to);
            from = "data/retained/cfg.csv";
            if (VarGlo.vp.StandaloneMode())
            {
                // Standalone retained files go under .working\retained\, kept apart from the
                // program file.
                folderTo += "retained\\";
            }
            to = programPath + folderTo + "cfg.csv";
            upDown.uploadFileFromTarget(from, to);
            from = "data/retained/testi.csv";
            to = programPath + folderTo + "testi.csv";
            upDown.uploadFileFromTarget(from, to);
            from = "data/retained/user_ret_var.csv";
            to = programPath + folderTo + "user_ret_var.csv";
            upDown.uploadFileFromTarget(from, to);
            from = "data/retained/lingua.csv";
            to = programPath + folderTo + "lingua.csv";
            upDown.uploadFileFromTarget(from, to);
            from = "data/retained/custom_page.csv";
            to = programPath + folderTo + "custom_page.csv";
            // custom_page.csv is fetched with uploadFileFromTarget in standalone mode; the other
            // branch calls downloadFileToTarget with the target-relative path first.
            if (VarGlo.vp.StandaloneMode())
            {
                upDown.uploadFileFromTarget(from, to);                
            }
            else
            {
                upDown.downloadFileToTarget(from, to, false);
            }
            string workingFolder;
            if (VarGlo.vp.StandaloneMode()) workingFolder = VarGlo.vp.temporaryUserPathAndFolderName + "\\.working\\";
            else workingFolder = programPath + folderTo;
            project.uploadFromTargetToPc_Images(upDown, workingFolder);
            bool datiPresenti = false;
            // In standalone mode, when loading into "online", Database.conf from the temp folder
            // is reused if it exists. It is copied only when the online folder has none, and the
            // database file is not re-read.
            if (copyDataBase && project.vp.StandaloneMode())
            {
                if (System.IO.File.Exists(programPath + "\\temp" + "\\Database.conf"))
                {
                    if (!System.IO.File.Exists((programPath + folderTo) + "Database.conf"))
                        System.IO.File.Copy(programPath + "\\temp" + "\\Database.conf",
                                            (programPath + folderTo) + "Database.conf");
                    datiPresenti = true;
                }
                    
            }
            // The Modbus database is re-read whenever it was not reused above and either the
            // folder is "online" or the mode is standalone. Example: uploadFile calls
            // uploadTo("temp"), so copyDataBase is false; standalone re-reads the database and
            // embedded does not.
            if ((copyDataBase || project.vp.StandaloneMode()) && !datiPresenti)
            {
                VarGlo.modbusDataDase.leggiFileDB();
            }
        }
        /// <summary>
        /// Sends the loaded program and its testi, user_ret_var and cfg files to the target over
        /// FTP, in that order, each under absoluteDownloadTargetPath. downloadFileToTarget takes
        /// the target path first and the local source second.
        /// </summary>
        private void downloadFile()
        {
            string fileName = project.vp.loadedProgramName;

            string to = project.vp.absoluteDownloadTargetPath + "/" + fileName;
            string from;
            string fromRetained;
            // Embedded mode sends from loadedProgramPath and then mirrors each sent file into the
            // local .working tree, so .working matches what the target received. Standalone mode
            // sends straight from .working.
            if (VarGlo.vp.EmbeddedMode())
            {
                fromRetained = project.vp.loadedProgramPath;
                from = fromRetained + "\\" + fileName;
            }
            else
            {
                fromRetained = project.vp.temporaryUserPathAndFolderName + "\\.working\\retained\\";
                from = project.vp.temporaryUserPathAndFolderName + "\\.working\\program\\program_0_ZERO.csv";
            }
            Branelio.Ftp upDown = new Ftp("ftp://" + project.vp.addressIPtarget, project.vp.defaultValueUser, project.vp.defaultValuePassword, project);
            upDown.connectTrace(textBoxTrace, false);
            upDown.downloadFileToTarget(to, from);
            if (project.vp.EmbeddedMode())
            {
                // Overwrites the .working copy with the file just sent; the same is done for each
                // retained file below.
                System.IO.File.Copy(from, project.vp.temporaryUserPathAndFolderName + "\\.working\\program\\" + fileName, true);
            }
            fileName = "testi.csv";
            to = project.vp.absoluteDownloadTargetPath + "/" + fileName;
            from = fromRetained + "\\testi.csv";
            upDown.downloadFileToTarget(to, from);
            if (project.vp.EmbeddedMode())
            {
                System.IO.File.Copy(from, project.vp.temporaryUserPathAndFolderName + "\\.working\\retained\\" + fileName, true);
            }
            fileName = "user_ret_var.csv";
            to = project.vp.absoluteDownloadTargetPath + "/" + fileName;
            from = fromRetained + "\\user_ret_var.csv";
            upDown.downloadFileToTarget(to, from);
            if (project.vp.EmbeddedMode())
            {
                System.IO.File.Copy(from, project.vp.temporaryUserPathAndFolderName + "\\.working\\retained\\" + fileName, true);
            }

            fileName = "cfg.csv";
            to = project.vp.absoluteDownloadTargetPath + "/" + fileName;
            from = fromRetained + "\\cfg.csv";
            upDown.downloadFileToTarget(to, from);
            if (project.vp.EmbeddedMode())
            {
                System.IO.File.Copy(from, project.vp.temporaryUserPathAndFolderName + "\\.working\\retained\\" + fileName, true);
            }
        }
        /// <summary>
        /// Opens a traced FTP session to the target and calls delete with an empty name; what that
        /// removes is decided inside Ftp.delete.
        /// </summary>
        private void deleteFile()
        {
            Branelio.Ftp upDown = new Ftp("ftp://" + project.vp.addressIPtarget, project.vp.defaultValueUser, project.vp.defaultValuePassword, project);
            upDown.connectTrace(textBoxTrace, false);
            upDown.delete("");

        }
        /// <summary>
        /// Processes files after a load. The path comes from lastPathAndFolderName plus the program
        /// folder, or from .working with no subfolder in standalone mode. Processing goes ahead
        /// only when filesOK accepts the set. Files are moved up from the subfolder only when one
        /// is named, then the program is parsed.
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
        /// Shows a splash while the program is parsed, then switches to the logic or variables tab.
        /// In non-standalone mode it also sets the title to the program name.
        /// </summary>
        private void elaboraFile(string nome)
        {
            if (!project.vp.StandaloneMode())
            {
                {
                    setTitle(nome);
                    StartSplash(project.vp.getString("splash.name.fbsequencereading"));
                }
            }
            else StartSplash(project.vp.getString("splash.name.upload"));
            // processingProgram takes temporaryUserPathAndFolderName, while filesOK checked
            // lastPathAndFolderName. createTempOnline sets the two equal before a load.
            processingProgram(project.vp.temporaryUserPathAndFolderName, nome);
            CloseSplash();
            GoToList();
        }


		/// <summary>
		/// Logs the call, empties the file list and reads an empty program, so the editor shows no
		/// instructions, then clears any panel selection through populateListIstruction.
		/// </summary>
		private void resetAll()
        {
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "resetAll()", false);
            project.vp.listFile.Clear();
            if (project.vp.StandaloneMode())
            {

            }
            project.logiche.programma.ReadProgram("", "");
            populateListIstruction(true);
        }
        /// <summary>
        /// Reads the program file from path plus the program folder, then restores the per-program
        /// view state: first and last logic shown, the selected logic and the draw direction. This
        /// state is taken from vp arrays indexed by the number in the file name.
        /// </summary>
        public void processingProgram(string path, string program)
        {
            bool NumeroLegenti = project.logiche.programma.ReadProgram(path + project.vp.programFolder(), program);
            adGridVars.Refresh();
            int num_;
            string tempPath = program;
            // The index is the second '_'-separated part of the name. For example
            // "program_3_X.csv" gives 3, and "program_0_ZERO.csv" gives 0. A name with no '_' or a
            // non-numeric part throws inside the try and falls back to 0.
            string[] ite = tempPath.Split('_');
            try
            {
                num_ = Convert.ToInt32(ite[1]);
            }
            catch
            {
                num_ = 0;
            }
            prg_NumIdx = num_;
            // prg_NumIdx indexes the vp arrays directly, so it must be within their length.
            project.logiche.PrimaLogicaMostrata = project.vp.firstLogic_Showed_Idx[prg_NumIdx];
            project.logiche.UltimaLogicaMostrata = project.vp.lastLogic_Showed_Idx[prg_NumIdx];
            project.logiche.LogicaSelezionata = project.vp.selectedLogic_Num[prg_NumIdx];
            project.logiche.logicDraw_Direction = project.vp.logic_Draw_Dir_Buf[prg_NumIdx];
        }
        /// <summary>
        /// Returns true when the program file, or a variables-only load, and user_ret_var.csv,
        /// testi.csv and cfg.csv are all present. In standalone mode the program file's version
        /// must also be accepted. Checks run in sequence, so the first missing file makes the
        /// result false.
        /// </summary>
        private bool filesOK(string path, string folder, string program)
        {
            string sourcePath = "\\" + folder;
            if (folder != "") sourcePath = "\\" + folder + "\\";
            uint fileVer = 0;
            bool fileOK = false;
            string tempPath="";

            if (project.vp.StandaloneMode())
            {
                // Standalone mode reads the program from path\program and the retained files from
                // a fixed retained folder, ignoring the folder argument.
                tempPath = path + "\\program\\" + program;
                sourcePath = "\\\\retained\\\\";
            }
            else
            {
                tempPath = path + sourcePath + program;
            }
            if (System.IO.File.Exists(tempPath) || tempPath=="\\" || project.vp.isOnlyVariables)
            {
                if (System.IO.File.Exists(path + sourcePath + "user_ret_var.csv"))
                {
                    if (System.IO.File.Exists(path + sourcePath + "testi.csv"))
                    {
                        if (System.IO.File.Exists(path + sourcePath + "cfg.csv"))
                        {
                            if (!project.vp.isOnlyVariables)
                            {
                                if (project.vp.StandaloneMode())
                                {
                                    fileVer = getFileVersion(tempPath);
                                    // Version rules against targetMaxVersion: equal is accepted;
                                    // newer is rejected with a message; older is accepted only if
                                    // the user answers Yes. Example with targetMaxVersion 5: file
                                    // version 5 is accepted, 6 is rejected, 4 asks the user. An
                                    // unreadable version reads as 0 and so counts as older.
                                    if (fileVer == project.vp.targetMaxVersion)
                                    {
                                        fileOK = true;
                                    }
                                    else
                                    {
                                        if (fileVer > project.vp.targetMaxVersion)
                                        {
                                            System.Windows.Forms.MessageBox.Show(project.vp.getString("msgbox.version.file.version") + fileVer + project.vp.getString("msgbox.version.file.is.not.supported") + project.vp.targetMaxVersion + project.vp.getString("msgbox.version.file.update"),
                                                                project.vp.getString("msgbox.version.compare"));
                                            fileOK = false;
                                        }
                                        else
                                        {
                                            if (System.Windows.Forms.MessageBox.Show(project.vp.getString("msgbox.version.old.continue") + "\n" + project.vp.getString("msgbox.version.old.upgraded"), project.vp.getString("msgbox.version.compare"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                                            {
                                                fileOK = true;
                                            }
                                            else
                                            {
                                                fileOK = false;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Non-standalone mode performs no version check.
                                    fileOK = true;
                                }
                            }
                            else
                            {
                                fileOK = true;
                            }
                        }
                    }
                }
            }
            return fileOK;                
        }
        
        /// <summary>
        /// Returns the number from the first line that starts with "0;VERSION;", or 0 when the file
        /// is missing, has no such line, or the text does not parse. The file is read as
        /// ISO-8859-1.
        /// </summary>
        private uint getFileVersion(string path)
        {
            uint ver = 0;
            bool letto=false;
            System.IO.StreamReader fileToRead = null;
            string linea = "";

            if (System.IO.File.Exists(path))
            {
                fileToRead = new System.IO.StreamReader(path, System.Text.Encoding.GetEncoding("iso-8859-1"));
            }
  
            if (fileToRead != null)
            {
                try
                {
                    while (!letto)
                    {
                        linea = fileToRead.ReadLine();
                        if (linea != null)
                        {
                            if (linea.StartsWith("0;VERSION;"))
                            {
                                // Skips the 10-character prefix and drops the last character. For
                                // example "0;VERSION;3;" (length 12) gives Substring(10, 1) = "3".
                                linea = linea.Substring(10, linea.Length - 10-1);
                                UInt32.TryParse(linea, out ver);
                                letto = true;
                            }
                        }
                        else
                        {
                            letto = true;                                                 
                        }
                    }
                }
		        catch
		        {
                   // Read or parse exceptions are logged and noted in the trace box; ver keeps
                   // whatever value it had, and the finally block closes the reader.
                   VarGlo.tracciaEccezioni("GetLogicUserControl:getFileVersion Exception on read file version. path = " + path + "\r\n");
		           this.textBoxTrace.Text = this.textBoxTrace.Text + "\r\nException on read file version.";
		        }
		        finally
		        {
			        fileToRead.Close();
		        }
            }
            return ver;
        }
        /// <summary>
        /// Moves up to seven known files (the program, testi, testiDefault, cfg, user_ret_var,
        /// lingua, custom_page) from path\folder into path itself. Files missing from the subfolder
        /// are skipped.
        /// </summary>
        private void filesCopyFromTempToWorking(string path, string folder, string program)
        {
            string sourcePath = folder;
            if (folder != "") sourcePath = folder + "\\";
            string from="";
            string to="";
            string file="";
            for (int i = 0; i < 7; i++)
            {
                switch (i)
                {
                    case 0:
                        {
                            file = program;
                            break;
                        }
                    case 1:
                        {
                            file = "testi.csv";
                            break;
                        }
                    case 2:
                        {
                            file = "testiDefault.csv";
                            break;
                        }
                    case 3:
                        {
                            file = "cfg.csv";
                            break;
                        }
                    case 4:
                        {
                            file = "user_ret_var.csv";
                            break;
                        }


                    case 5:
                        {
                            file = "lingua.csv";
                            break;
                        }
                    case 6:
                        {
                            file = "custom_page.csv";
                            break;
                        }
                }
                from = path + "\\" + sourcePath + file;
                to = path + "\\" + file;
                if (System.IO.File.Exists(from))
                {
                    // The destination is deleted first because File.Move does not overwrite;
                    // File.Delete does nothing when the file does not exist.
                    System.IO.File.Delete(to);
                    System.IO.File.Move(from, to);
                }
            }
        }

        /// <summary>
        /// Moves all files from the source directory into the destination, replacing same-named
        /// files, and recurses into subdirectories when moveSubDirs is true. The emptied source
        /// directories are left in place. A missing source throws DirectoryNotFoundException.
        /// </summary>
        public void directoryMove(string sourceDirName, string destDirName, bool moveSubDirs)
        {
            System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(sourceDirName);

            if (!dir.Exists)
            {
                throw new System.IO.DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // Get the subdirectories for the specified directory.
            System.IO.DirectoryInfo[] dirs = dir.GetDirectories();

            // If the destination directory doesn't exist, create it.
            if (!System.IO.Directory.Exists(destDirName))
            {
                System.IO.Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and move them to the new location.
            System.IO.FileInfo[] files = dir.GetFiles();
            foreach (System.IO.FileInfo file in files)
            {
                string temppath = System.IO.Path.Combine(destDirName, file.Name);
                // MoveTo with one argument does not overwrite, so an existing file is removed
                // first.
                if (System.IO.File.Exists(temppath)) System.IO.File.Delete(temppath);
                file.MoveTo(temppath);
            }

            // If moving subdirectories, move them and their contents to new location.
            if (moveSubDirs)
            {
                foreach (System.IO.DirectoryInfo subdir in dirs)
                {
                    string temppath = System.IO.Path.Combine(destDirName, subdir.Name);
                    directoryMove(subdir.FullName, temppath, moveSubDirs);
                }
            }
        }
        /// <summary>
        /// Recursive copy of files, and of subdirectories when copySubDirs is true. Existing files
        /// are overwritten, and the destination is created when missing. A missing source throws
        /// DirectoryNotFoundException.
        /// </summary>
        public void directoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(sourceDirName);

            if (!dir.Exists)
            {
                throw new System.IO.DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // Get the subdirectories for the specified directory.
            System.IO.DirectoryInfo[] dirs = dir.GetDirectories();

            // If the destination directory doesn't exist, create it.
            if (!System.IO.Directory.Exists(destDirName))
            {
                System.IO.Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            System.IO.FileInfo[] files = dir.GetFiles();
            foreach (System.IO.FileInfo file in files)
            {
                string temppath = System.IO.Path.Combine(destDirName, file.Name);
                file.CopyTo(temppath, true);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (System.IO.DirectoryInfo subdir in dirs)
                {
                    string temppath = System.IO.Path.Combine(destDirName, subdir.Name);
                    directoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }


        /// <summary>
        /// Sets typeLoading to 10 and clears the current panel selection; panSelected == -1 means
        /// nothing is selected. readOK is not used in the body.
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
        /// After a load, shows the variables tab for a variables-only load and the logic tab
        /// otherwise. The logic tab is set only when it is not already selected. Exceptions are
        /// logged and not rethrown.
        /// </summary>
        private void GoToList()
        {
            try
            {
                if (!project.vp.isOnlyVariables)
                {
                    if (tabControl1.SelectedTab != tabPage1Logical)
                    {
                        tabControl1.SelectedTab = tabPage1Logical;
                    }
                }
                else
                {
                    tabControl1.SelectedTab = tabPage2Variable;
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:GoToList\r\n");
            }
        }
        #endregion

        #region Gestione Tool strip
        /// <summary>
        /// Expands every instruction by clearing ristretto, skipping null entries. aggiornaLogiche
        /// is set once after the loop so the whole change is seen together.
        /// </summary>
        private void toolStripButtonExpand_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione ist = (Istruzione)project.logiche.programma.istruzioni[i];
                if (ist != null)
                    ist.ristretto = false;
            }
            project.logiche.aggiornaLogiche = true; 

        }

        /// <summary>
        /// Mirror of expand: sets ristretto on every non-null instruction, then raises
        /// aggiornaLogiche once.
        /// </summary>
        private void toolStripButtonCollapse_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione ist = (Istruzione)project.logiche.programma.istruzioni[i];
                if (ist != null)
                    ist.ristretto = true;
            }
            project.logiche.aggiornaLogiche = true;
        }
        #endregion

    }
}
