/*
 * Exchanges program and retained CSV files with the target over FTP and loads them into the
 * editor. Fetched files go to a temporary workspace and are checked by filesOK: all files must be
 * present, and in standalone mode the program's version must match targetMaxVersion. Checked files
 * are moved into the working folder by filesCopyFromTempToWorking, and processingProgram then
 * reads the program, fills the 64-row alarm-loop grid and restores the per-program view settings.
 * The connect, online and download commands share the connection and mode flags in project.vp and
 * VarGlo.vp, and start the Modbus cycle and the deploy sequence as background tasks whose handles
 * live in fields of the control. Mode is chosen throughout by StandaloneMode or EmbeddedMode, and
 * each mode uses its own folder layout, mostly the ".working" tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using System.IO;

namespace Cfg_x850
{
    public partial class GetLogicUserControl : UserControl, IObjectSafety, IGetLogicUserControl
    {
        #region INIZIALIZZAZIONI

        /// <summary>
        /// Fetches the selected program, the retained CSVs, the custom page list and the images
        /// into a local folder, then makes sure the Modbus database file is available. folder picks
        /// the subfolder of the workspace, and the value "online" also marks the session as online.
        /// </summary>
        private void uploadTo(string folder)
        {
            // Worked example: folder "online" gives "\\online\\" and sets onLine. An empty folder
            // leaves just "\\", so files go straight into the program folder.
            String temporaryFolder = "\\" + folder;
            bool onLine = false;
            if (folder != "")
            {
                // CompareTo is an ordinal-style exact match here, so "Online" or "online " does
                // not set onLine.
                if (folder.CompareTo("online") == 0) onLine = true;
                temporaryFolder += "\\";
            }

            string FileName, DeployTargetPath;

            //---------------
            // copy program

            FileName = project.vp.elementoSelezionato;
            DeployTargetPath = project.vp.TargetPath_data_program;
            // The remote path is joined with '/' while local paths below use '\\'.
            string TargetFileName = DeployTargetPath + "/" + FileName;

            FileName = project.vp.elementoSelezionato;
            string TemporaryPath = project.vp.temporaryUserPathAndFolderName + project.vp.programFolder();

            // Non-standalone workspace file: temporaryUserPathAndFolderName + programFolder() +
            // temporaryFolder + the selected element name.
            string WorkspaceFileName = TemporaryPath + temporaryFolder + FileName;

            // Standalone mode ignores folder and the selected name. It writes into the ".working"
            // tree and always stores the program under the fixed name program_0_ZERO.csv.
            if (VarGlo.vp.StandaloneMode()) {
                TemporaryPath = VarGlo.vp.temporaryUserPathAndFolderName;
                temporaryFolder = "\\.working\\";
                WorkspaceFileName = TemporaryPath + temporaryFolder + @"program\program_0_ZERO.csv";
            } else {
                // creo cartella nel \temp\@.working altrimenti non trova il file "system.xml" o altro (nel caso sia vuota...)
                System.IO.Directory.CreateDirectory(TemporaryPath + temporaryFolder);
            }

            // One FTP session, built from the target IP and the default credentials, is reused for
            // every transfer in this method. onLine is passed through to connectTrace together
            // with the trace text box.
            Ftp f = new Ftp("ftp://" + project.vp.addressIPtarget, project.vp.defaultValueUser, project.vp.defaultValuePassword, project);
            f.connectTrace(textBoxTrace, onLine);
            f.uploadFileFromTarget(TargetFileName, WorkspaceFileName);

            //---------------
            // copy retained
            TargetFileName = @"data/retained/cfg.csv";
            // In standalone mode the retained files go to ".working\\retained\\". Otherwise they
            // share the folder with the program file. The appended suffix stays in temporaryFolder
            // for every later path in this method.
            if (VarGlo.vp.StandaloneMode()) {
                temporaryFolder += "retained\\";
            }
            WorkspaceFileName = TemporaryPath + temporaryFolder + "cfg.csv";
            f.uploadFileFromTarget(TargetFileName, WorkspaceFileName);

            TargetFileName = @"data/retained/testi.csv";
            WorkspaceFileName = TemporaryPath + temporaryFolder + "testi.csv";
            f.uploadFileFromTarget(TargetFileName, WorkspaceFileName);

            TargetFileName = @"data/retained/user_ret_var.csv";
            WorkspaceFileName = TemporaryPath + temporaryFolder + "user_ret_var.csv";
            f.uploadFileFromTarget(TargetFileName, WorkspaceFileName);

            TargetFileName = @"data/retained/lingua.csv";
            WorkspaceFileName = TemporaryPath + temporaryFolder + "lingua.csv";
            f.uploadFileFromTarget(TargetFileName, WorkspaceFileName);

            // custom page "retained"
            TargetFileName = @"data/retained/custom_page.csv";
            WorkspaceFileName = TemporaryPath + temporaryFolder + "custom_page.csv";
            // custom_page.csv is fetched like the others only in standalone mode. Otherwise
            // downloadFileToTarget is called with the same two paths and false as its third
            // argument.
            if (VarGlo.vp.StandaloneMode()) {
                f.uploadFileFromTarget(TargetFileName, WorkspaceFileName);
            } else {
                // è scaricata all'avvio dopo un download
                f.downloadFileToTarget(TargetFileName, WorkspaceFileName, false);
            }

            string temporaryUserPathAndFolderName;
            // This local variable shadows the project property of the same name. It only chooses
            // the folder that receives the images: ".working" in standalone mode, the workspace
            // folder otherwise.
            if (VarGlo.vp.StandaloneMode()) {
                // in modalità autonoma l'ultimo programma è nella directory dei programmi ma "testi.csv" è in ".working"
                temporaryUserPathAndFolderName = VarGlo.vp.temporaryUserPathAndFolderName + "\\.working\\";
            } else {
                temporaryUserPathAndFolderName = TemporaryPath + temporaryFolder;
            }

            //---------------
            // copy images
            project.uploadFromTargetToPc_Images(f, temporaryUserPathAndFolderName);

            // Set only when a Database.conf is already present or was copied for this online
            // standalone session. In that case the database file is not re-read below.
            bool bFileDatabaseOk = false;

            // With onLine and standalone, TemporaryPath + temporaryFolder resolves to
            // ".working\\retained\\", because "retained\\" was appended earlier. An existing copy
            // there is never overwritten.
            if (onLine && project.vp.StandaloneMode()) {
                if (File.Exists(TemporaryPath + "\\temp\\Database.conf")) {
                    if (!File.Exists(TemporaryPath + temporaryFolder + "Database.conf")) File.Copy(TemporaryPath + "\\temp\\Database.conf", TemporaryPath + temporaryFolder + "Database.conf");
                    bFileDatabaseOk = true;
                }
            }

            // Offline non-standalone calls skip the database entirely. Online or standalone calls
            // read it through leggiFileDB unless the copy above succeeded.
            if (onLine || project.vp.StandaloneMode()) {
                if (!bFileDatabaseOk) {
                    VarGlo.modbusDataDase.leggiFileDB();
                }
            }
        }

        /// <summary>
        /// Sends the loaded program and three retained CSVs (testi, user_ret_var, cfg) to
        /// absoluteDownloadTargetPath on the target over one FTP session. lingua.csv and
        /// custom_page.csv are not part of this transfer.
        /// </summary>
        private void downloadFile()
        {
            //---------------
            // copy program
            String nameToDwnlFile = project.vp.loadedProgramName;
            String toPath = project.vp.absoluteDownloadTargetPath;
            string buffer_to_file = toPath + "/" + nameToDwnlFile;

            String nameFileToDwnlLoaded = project.vp.loadedProgramName;
            String pathTo;
            String file_FTP;
            // Embedded mode takes every file from loadedProgramPath. Other modes take the program
            // from ".working\\program\\program_0_ZERO.csv" and the retained files from
            // ".working\\retained\\", whatever loadedProgramName says.
            if (VarGlo.vp.EmbeddedMode()) {
                pathTo = project.vp.loadedProgramPath;
                file_FTP = pathTo + "\\" + nameFileToDwnlLoaded;
            } else {
                pathTo = project.vp.temporaryUserPathAndFolderName + "\\.working\\retained\\";
                file_FTP = project.vp.temporaryUserPathAndFolderName + "\\.working\\program\\program_0_ZERO.csv";
            }

            Ftp f = new Ftp("ftp://" + project.vp.addressIPtarget, project.vp.defaultValueUser, project.vp.defaultValuePassword, project);
            f.connectTrace(textBoxTrace, false);
            // The remote name is always loadedProgramName, even when the local source is
            // program_0_ZERO.csv.
            f.downloadFileToTarget(buffer_to_file, file_FTP);
            // in modalità online non scarica il programma col nome corretto, probabilmente per problemi di versione del file
            // quindi dopo averlo scaricato lo salvo col nome corretto
            if (project.vp.EmbeddedMode()) {
                // Embedded mode only: the sent file is also copied into the ".working" tree under
                // its remote name, with overwrite enabled. The working copy then matches what was
                // sent.
                File.Copy(file_FTP, project.vp.temporaryUserPathAndFolderName + "\\.working\\program\\" + nameToDwnlFile, true);
            }

            //---------------
            // copy retained "testi.csv"
            nameToDwnlFile = "testi.csv";
            // toPath and pathTo stay fixed from the program step. Only the file name changes for
            // each retained file.
            buffer_to_file = toPath + "/" + nameToDwnlFile;
            file_FTP = pathTo + "\\" + nameToDwnlFile;
            f.downloadFileToTarget(buffer_to_file, file_FTP);
            // in modalità online non scarica il programma col nome corretto, probabilmente per problemi di versione del file
            // quindi dopo averlo scaricato lo salvo col nome corretto 
            if (project.vp.EmbeddedMode()) {
                File.Copy(file_FTP, project.vp.temporaryUserPathAndFolderName + "\\.working\\retained\\" + nameToDwnlFile, true);
            }

            //---------------
            // copy retained "user_ret_var.csv"
            nameToDwnlFile = "user_ret_var.csv";
            buffer_to_file = toPath + "/" + nameToDwnlFile;
            file_FTP = pathTo + "\\" + nameToDwnlFile;
            f.downloadFileToTarget(buffer_to_file, file_FTP);
            if (project.vp.EmbeddedMode()) {
                File.Copy(file_FTP, project.vp.temporaryUserPathAndFolderName + "\\.working\\retained\\" + nameToDwnlFile, true);
            }

            //---------------
            // copy retained "cfg.csv"
            nameToDwnlFile = "cfg.csv";
            buffer_to_file = toPath + "/" + nameToDwnlFile;
            file_FTP = pathTo + "\\" + nameToDwnlFile;
            f.downloadFileToTarget(buffer_to_file, file_FTP);
            if (project.vp.EmbeddedMode()) {
                File.Copy(file_FTP, project.vp.temporaryUserPathAndFolderName + "\\.working\\retained\\" + nameToDwnlFile, true);
            }
        }

        /// <summary>
        /// Opens a non-online FTP session and calls delete with an empty argument. The result is
        /// whatever Ftp.delete does for that argument.
        /// </summary>
        private void deleteFile()
        {
            Ftp f = new Ftp("ftp://" + project.vp.addressIPtarget, project.vp.defaultValueUser, project.vp.defaultValuePassword, project);
            f.connectTrace(textBoxTrace, false);
            f.delete("");
        }

        // dopo aver letto ok un nuovo file da Target
        private void elaboraFileLettoDaTarget(string nome, string folder)
        {
            // Non-standalone files are looked for under lastPathAndFolderName + programFolder(),
            // inside the subfolder named by folder.
            string path = project.vp.lastPathAndFolderName + project.vp.programFolder();

            // EH : aggiorno solo la cartella di lavoro
            if(project.vp.StandaloneMode()) {
                // Standalone mode only updates the working folder. Clearing folder makes filesOK
                // look directly under ".working" and skips the move step below.
                path = project.vp.lastPathAndFolderName + "\\.working";
                folder = "";
            }

            // se file in n.o.k. esco
            if (!filesOK(path, folder, nome)) return;

            // spostamento file
            if (folder != "")
            {
                // Moves the fetched files up from path\\folder to path, overwriting the working
                // copies. Runs only after filesOK accepted every required file.
                filesCopyFromTempToWorking(path, folder, nome);
            }
            //---------------------------------------------------------------------------------------------------------------

            elaboraFile(nome);

        }

        /// <summary>
        /// Shows a splash, loads the program through processingProgram, closes the splash, then
        /// switches to the logic or variables tab. Outside standalone mode the window title is set
        /// to the program name first.
        /// </summary>
        private void elaboraFile(string nome)
        {
            if(!project.vp.StandaloneMode())
            {
                setTitle(nome);
                StartSplash(project.vp.getString("splash.name.fbsequencereading"));
            }
            else
                StartSplash(project.vp.getString("splash.name.upload"));

            // Reads from temporaryUserPathAndFolderName, not from the path checked by
            // elaboraFileLettoDaTarget. The files are expected to be there already.
            processingProgram(project.vp.temporaryUserPathAndFolderName, nome);

            CloseSplash();

            // Runs after CloseSplash, so the tab switch is not covered by the splash.
            GoToList();
        }

        /// <summary>
        /// Writes a line to Log.txt in the temporary user folder, clears listFile, and calls
        /// ReadProgram with empty path and name. populateListIstruction then resets the list
        /// selection.
        /// </summary>
        private void resetAll()
        {
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "resetAll()", false);

            project.vp.listFile.Clear();

            project.logiche.programma.ReadProgram("", "");

            populateListIstruction(true);
        }

        /// <summary>
        /// Loads the program into project.logiche.programma, refreshes the variable grid and the
        /// alarm-loop grid. It then restores the first, last and selected logic and the draw
        /// direction saved for this program slot.
        /// </summary>
        public void processingProgram(string path, string program)
        {
            bool readOK = project.logiche.programma.ReadProgram(path + project.vp.programFolder(), program);

            adGridVars.Refresh();

            populateGridLoopalarms();

            // ricordiamo il tipo di programma aperto
            string s;
            int j;
            s = program;
            // The slot number is the second '_'-separated token of the name. For example,
            // "program_0_ZERO.csv" splits into "program", "0", "ZERO.csv", which gives slot 0.
            string[] names = s.Split('_');
            try
            {
                // A name without '_' (IndexOutOfRange) or with a non-numeric second token
                // (FormatException) falls back to slot 0 in the catch below.
                j = Convert.ToInt32(names[1]);
            }
            catch
            {
                j = 0;
            }
            prg_NumIdx = j;
            // prg_NumIdx indexes the four per-slot arrays in project.vp. A slot number outside
            // their length throws here, outside the try.
            project.logiche.PrimaLogicaMostrata = project.vp.firstLogic_Showed_Idx[prg_NumIdx];
            project.logiche.UltimaLogicaMostrata = project.vp.lastLogic_Showed_Idx[prg_NumIdx];
            project.logiche.LogicaSelezionata = project.vp.selectedLogic_Num[prg_NumIdx];
            project.logiche.logicDraw_Direction = project.vp.logic_Draw_Dir_Buf[prg_NumIdx];
        }

        /// <summary>
        /// Copies alarm loops 0..63 into the same-numbered grid rows. Both alarmLoopList.list and
        /// dataGridViewAlarms must hold at least 64 entries.
        /// </summary>
        private void populateGridLoopalarms()
        {
            AlarmLoop alLoop;
            // Columns 0, 3, 6, 14 and 17 are not written here. Threshold and hysteresis are
            // formatted with the loop's own Comma.
            for (int idx = 0; idx < 64; idx++)
            {
                alLoop = project.vp.alarmLoopList.list[idx];

               dataGridViewAlarms.Rows[idx].Cells[1].Value = alLoop.Ref;
               dataGridViewAlarms.Rows[idx].Cells[2].Value = alLoop.RefLabel;

               dataGridViewAlarms.Rows[idx].Cells[4].Value = alLoop.RefRel;
               dataGridViewAlarms.Rows[idx].Cells[5].Value = alLoop.RefRelLabel;

               dataGridViewAlarms.Rows[idx].Cells[7].Value = alLoop.Comma;
               dataGridViewAlarms.Rows[idx].Cells[8].Value = formattaComma(alLoop.Thr, alLoop.Comma);
               dataGridViewAlarms.Rows[idx].Cells[9].Value = formattaComma(alLoop.Hyst, alLoop.Comma);
               dataGridViewAlarms.Rows[idx].Cells[10].Value = alLoop.DelayM;
               dataGridViewAlarms.Rows[idx].Cells[11].Value = alLoop.DelayS;

               dataGridViewAlarms.Rows[idx].Cells[12].Value = alLoop.RefAl;
               dataGridViewAlarms.Rows[idx].Cells[13].Value = alLoop.RefAlLabel;

               dataGridViewAlarms.Rows[idx].Cells[15].Value = alLoop.RefOut;
               dataGridViewAlarms.Rows[idx].Cells[16].Value = alLoop.RefOutLabel;

               dataGridViewAlarms.Rows[idx].Cells[18].Value = alLoop.AlDis;
               dataGridViewAlarms.Rows[idx].Cells[19].Value = alLoop.AlInv;
               dataGridViewAlarms.Rows[idx].Cells[20].Value = alLoop.AlRel;
               dataGridViewAlarms.Rows[idx].Cells[21].Value = alLoop.AlSim;
               dataGridViewAlarms.Rows[idx].Cells[22].Value = alLoop.Enable;
            }
        }

        /// <summary>
        /// After variables were edited or deleted, updates the alarm-loop labels whose reference
        /// columns (1, 4, 12, 15) hold the same reference string. Edited variables update both the
        /// grid and alarmLoopList. Deleted variables only blank the label cells in the grid.
        /// </summary>
        private void updateRefLabelGridLoopalarms()
        {
            string refStr_mod = "";
            uint ref_mod = 0;
            string refName_mod = "";
            uint refComma_mod = 0;
            for (int modno = 0; modno < project.vp.listaVariabiliModificate.Count; modno++)
            {
                refStr_mod = project.vp.listaVariabiliModificate[modno];
                // If parsing fails, TryParse sets ref_mod to 0, and the lookup below runs with key
                // 0.
                uint.TryParse(refStr_mod, out ref_mod);
    
                // Known references take their name and decimal count from vars_sorted. Unknown
                // ones get an empty name and 0 decimals, which also blanks the matching labels.
                if (project.vp.vars_sorted.ContainsKey(ref_mod))
                {
                    refName_mod = ((InfoVars)project.vp.vars_sorted[ref_mod]).nome;
                    refComma_mod = ((InfoVars)project.vp.vars_sorted[ref_mod]).comma;
                }
                else
                {
                    refName_mod = "";
                    refComma_mod = 0;
                }
    
                // Reference "0" is skipped, so loops bound to 0 keep their labels.
                if (refStr_mod != "0")
                {
                    for (int i = 0; i < 64; i++)
                    {
                        // Matching is by the cell's ToString() against the raw reference string. A
                        // cell holding "07" does not match "7". A null cell value throws here.
                        if (dataGridViewAlarms.Rows[i].Cells[1].Value.ToString() == refStr_mod)
                        {
                            project.vp.alarmLoopList.list[i].RefLabel = refName_mod;
                            project.vp.alarmLoopList.list[i].Comma = refComma_mod;
                            // ho variato variabile comma ma la thr e Hyst sono rimaste con il precedente comma, ora refresho!
                            dataGridViewAlarms.Rows[i].Cells[2].Value = refName_mod;
                            dataGridViewAlarms.Rows[i].Cells[8].Value = formattaComma(project.vp.alarmLoopList.list[i].Thr, refComma_mod);
                            dataGridViewAlarms.Rows[i].Cells[9].Value = formattaComma(project.vp.alarmLoopList.list[i].Hyst, refComma_mod);
                        }
                        if (dataGridViewAlarms.Rows[i].Cells[4].Value.ToString() == refStr_mod)
                        {
                            project.vp.alarmLoopList.list[i].RefRelLabel = refName_mod;
                            dataGridViewAlarms.Rows[i].Cells[5].Value = refName_mod;
                        }
                        if (dataGridViewAlarms.Rows[i].Cells[12].Value.ToString() == refStr_mod)
                        {
                            project.vp.alarmLoopList.list[i].RefAlLabel = refName_mod;
                            dataGridViewAlarms.Rows[i].Cells[13].Value = refName_mod;
                        }
                        if (dataGridViewAlarms.Rows[i].Cells[15].Value.ToString() == refStr_mod)
                        {
                            project.vp.alarmLoopList.list[i].RefOutLabel = refName_mod;
                            dataGridViewAlarms.Rows[i].Cells[16].Value = refName_mod;
                        }
                    }
                }
            }
            
            // Deletions clear only the label cells. alarmLoopList keeps its old labels and Comma,
            // so the model and the grid can differ until the next populateGridLoopalarms.
            for (int delno = 0; delno < project.vp.listaVariabiliCancellate.Count; delno++)
            {
                refStr_mod = project.vp.listaVariabiliCancellate[delno];
                uint.TryParse(refStr_mod, out ref_mod);
                refName_mod = "";
    
                if (refStr_mod != "0")
                {
                    for (int i = 0; i < 64; i++)
                    {
                        if (dataGridViewAlarms.Rows[i].Cells[1].Value.ToString() == refStr_mod)
                        {
                            dataGridViewAlarms.Rows[i].Cells[2].Value = "";
                        }
                        if (dataGridViewAlarms.Rows[i].Cells[4].Value.ToString() == refStr_mod)
                        {
                            dataGridViewAlarms.Rows[i].Cells[5].Value = "";
                        }
                        if (dataGridViewAlarms.Rows[i].Cells[12].Value.ToString() == refStr_mod)
                        {
                            dataGridViewAlarms.Rows[i].Cells[13].Value = "";
                        }
                        if (dataGridViewAlarms.Rows[i].Cells[15].Value.ToString() == refStr_mod)
                        {
                            dataGridViewAlarms.Rows[i].Cells[16].Value = "";
                        }
    
                    }
                }
            }
            
        }


        /// <summary>
        /// Formats an integer scaled by 10^Comma as a decimal string using decimalSeparator. For
        /// example, 1234 with Comma 1 gives "123" + separator + "4", and any value with Comma 0
        /// comes back as plain digits with its sign.
        /// </summary>
        private string formattaComma(int NumericValue, uint Comma)
        {
            string valStr = "";

            string Sign = "";
            string NvalStr = NumericValue.ToString();
            string Part1 = "0";
            string Part2 = "0";
            int BufLen = 0;

            //setta il segno + o meno
            if (NvalStr.StartsWith("-"))
            {
                // The sign is kept aside so that padding and splitting work on digits only.
                Sign = "-";
                NvalStr = NvalStr.Substring(1, NvalStr.Length - 1);    //toglie permanentemente il "-"
            }

            //aggiunge eventuali zeri davanti (solo per i NumericType U16 ed S16
            BufLen = NvalStr.Length;
            // Pads with zeros so at least one digit is left of the separator. For example, -5 with
            // Comma 2 becomes "005", so Part1 is "0", Part2 is "05", and the result is "-0" +
            // separator + "05".
            if (BufLen <= Comma)
            {
                for (int j = 0; j < Comma - BufLen + 1; j++)
                {
                    NvalStr = "0" + NvalStr;
                }
            }

            // After padding, the length is always greater than Comma, so Part1 never comes out
            // empty and neither Substring call can go out of range.
            Part1 = NvalStr.Substring(0, NvalStr.Length - (int)Comma);
            Part2 = NvalStr.Substring(NvalStr.Length - (int)Comma);

            // With Comma 0, Part2 is the empty string and is dropped, so no separator is printed.
            if (Comma == 0) valStr = Sign + Part1;
            else valStr = Sign + Part1 + decimalSeparator + Part2;

            return valStr;
        }

        /// <summary>
        /// Returns true only if the program file and user_ret_var.csv, testi.csv and cfg.csv all
        /// exist. In standalone mode the program's version must also match, or an older version
        /// must be accepted by the user. isOnlyVariables or a bare "\\" path waives the
        /// program-file check and the version check.
        /// </summary>
        private bool filesOK(string path, string folder, string program)
        {
            string FileProgram;

            string temporaryFolder = "\\" + folder;
            uint sVersion = 0;
            bool onLineOk = false;

            if (folder != "")
            {
                temporaryFolder += "\\";
            }

            FileProgram = path + temporaryFolder + program;
            // Standalone layout: the program is in path\\program, and the three CSVs are looked
            // for under the retained subfolder instead of the folder argument.
            if (project.vp.StandaloneMode())
            {
                FileProgram = path + "\\program\\" + program;
                temporaryFolder = "\\\\retained\\\\";
            }
            else
            {
                FileProgram = path + temporaryFolder + program;
            }

            // Any missing file falls through every nested if and leaves onLineOk false, with no
            // message.
            if ((System.IO.File.Exists(FileProgram)) || (FileProgram == "\\") || (project.vp.isOnlyVariables))
            {
                if (System.IO.File.Exists(path + temporaryFolder + "user_ret_var.csv"))
                {
                    if (System.IO.File.Exists(path + temporaryFolder + "testi.csv"))
                    {
                        if (System.IO.File.Exists(path + temporaryFolder + "cfg.csv"))
                        {
                            //caricati senza problemi tutti i files dalla cartella temporanea al workspace
                            if (!project.vp.isOnlyVariables)
                            {
                                if (project.vp.StandaloneMode())
                                {
                                    // estratto in versione e sottoversione
                                    sVersion = getFileVersion(FileProgram);

                                    // Equal version is accepted silently. A newer file is rejected
                                    // with a message that names both versions. An older file asks
                                    // Yes/No, and Yes accepts it.
                                    if (sVersion == project.vp.targetMaxVersion)
                                    {
                                        onLineOk = true;
                                    }
                                    else
                                    {
                                        if (sVersion > project.vp.targetMaxVersion)
                                        {
                                            MessageBox.Show(project.vp.getString("msgbox.version.file.version") + sVersion + project.vp.getString("msgbox.version.file.is.not.supported") + project.vp.targetMaxVersion + project.vp.getString("msgbox.version.file.update"), project.vp.getString("msgbox.version.compare"));
                                            onLineOk = false;
                                        }
                                        else
                                        {
                                            if (MessageBox.Show(project.vp.getString("msgbox.version.old.continue") + "\n" + project.vp.getString("msgbox.version.old.upgraded"), project.vp.getString("msgbox.version.compare"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                            {
                                                onLineOk = true;
                                            }
                                            else
                                            {
                                                onLineOk = false;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    onLineOk = true;
                                }
                            }
                            else
                            {
                                onLineOk = true;
                            }
                        }
                    }
                }
            }
            
            return onLineOk;
        }

        /// <summary>
        /// Scans the file line by line, as ISO-8859-1, for the first line starting "0;VERSION;" and
        /// parses the number after it. It returns 0 when the file is missing, the line is absent,
        /// the number does not parse, or reading throws.
        /// </summary>
        private uint getFileVersion(string path)
        {
            uint sVersion = 0;
            bool fine = false;
            System.IO.StreamReader file = null;
            string buffer = "";
            // file stays null for a missing path, so the whole try block is skipped and 0 is
            // returned.
            if (File.Exists(path)) file = new System.IO.StreamReader(path, Encoding.GetEncoding("iso-8859-1"));

            if (file != null)
                try
                {
                    // Stops at the first VERSION line or at end of file, where ReadLine returns
                    // null.
                    while (!fine)
                    {
                        buffer = file.ReadLine();

                        if (buffer != null)
                        {
                            //verifica sulla versione del file
                            if (buffer.StartsWith("0;VERSION;"))
                            {
                                // Drops the 10-character prefix and the last character. For
                                // example, "0;VERSION;12;" (length 13) gives Substring(10, 2) =
                                // "12". A line that is exactly "0;VERSION;" asks for length -1,
                                // which throws and is caught below.
                                buffer = buffer.Substring(10, buffer.Length - 10 - 1);
                                uint.TryParse(buffer, out sVersion);
                                fine = true;
                            }
                        }
                        else
                            fine = true;
                    }
                }
                catch
                {
                    VarGlo.tracciaEccezioni("GetLogicUserControl:getFileVersion Exception on read file version. path = " + path + "\r\n");
                    textBoxTrace.Text += "\r\nException on read file version.";
                }
                finally
                {
                    // Runs only when file was opened, because the try is inside the null check, so
                    // Close is never called on null.
                    file.Close();
                }

            return sVersion;
        }

        /// <summary>
        /// Moves up to eight known files from path\\folder into path, replacing existing copies.
        /// Files absent from the temporary folder are skipped, and their working copies are left
        /// untouched.
        /// </summary>
        private void filesCopyFromTempToWorking(string path, string folder, string program)
        {
            string temporaryFolder = folder;
            if (folder != "")
            {
                temporaryFolder += "\\";
            }

            string temporaryPath = "";
            string workspacePath = "";
            string FileName = "";

            // Each index selects one file name: the program itself, then seven fixed CSV names.
            // Adding a file means adding a case and raising the bound 8.
            for (int i = 0; i < 8; i++)
            {
                switch (i)
                {
                    // file del programma Es: "program_0_ZERO.csv"
                    case 0:
                        FileName = program;
                        break;

                    // file tabella dei testi in lingua caricata Es: "testi.csv"
                    case 1:
                        FileName = "testi.csv";
                        break;

                    // tabella dei testi in lingua di default Es: "testi.csv"
                    case 2:
                        FileName = "testiDefault.csv";
                        break;

                    // configurator file
                    case 3:
                        FileName = "cfg.csv";
                        break;

                    // User Retained Variables list file
                    case 4:
                        FileName = "user_ret_var.csv";
                        break;

                    // elenco lingue presenti
                    case 5:
                        FileName = "lingua.csv";
                        break;

                    // lista di immagini del utente visto che con i font non riesce a farlo addirittura..
                    case 6:
                        FileName = "custom_page.csv";
                        break;
                        
                    // translated strings, for Cfreader version only
                    case 7:
                        FileName = "testi_CFR.csv";
                        break;
                }

                // With an empty folder, temporaryPath and workspacePath are the same path. The
                // move would then delete the file before moving it, but elaboraFileLettoDaTarget
                // only calls this with a non-empty folder.
                temporaryPath = path + "\\" + temporaryFolder + FileName;
                workspacePath = path + "\\" + FileName;

                if (System.IO.File.Exists(temporaryPath))
                {
                    // File.Delete does not throw when workspacePath is absent. File.Move cannot
                    // overwrite, so this delete is what lets the move succeed.
                    System.IO.File.Delete(workspacePath);
                    System.IO.File.Move(temporaryPath, workspacePath);
                }
            }
        }

        /// <summary>
        /// Recursively moves files from sourceDirName into destDirName, creating destination
        /// folders and overwriting same-named files. Source directories are not removed, so the
        /// source tree remains with its folders emptied of files. A missing source throws
        /// DirectoryNotFoundException.
        /// </summary>
        public void directoryMove(string sourceDirName, string destDirName, bool moveSubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // The subdirectory list is read before any file moves. The recursion below walks the
            // tree as it was on entry.
            DirectoryInfo[] subDirs = dir.GetDirectories();
            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and move them to the new location.
            FileInfo[] files = dir.GetFiles();
            // Files are handled before recursing, so the files at each level are moved before its
            // subfolders are processed.
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                // FileInfo.MoveTo without overwrite fails on an existing target, so the target is
                // deleted first.
                if (File.Exists(temppath)) File.Delete(temppath);
                file.MoveTo(temppath);
            }

            // If moving subdirectories, move them and their contents to new location.
            if (moveSubDirs)
            {
                // With moveSubDirs false, subfolders and their files stay in the source.
                foreach (DirectoryInfo subdir in subDirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    directoryMove(subdir.FullName, temppath, moveSubDirs);
                }
            }
        }

        /// <summary>
        /// Same walk as directoryMove, but copies files with overwrite and leaves the source
        /// unchanged.
        /// </summary>
        public void directoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            DirectoryInfo[] subDirs = dir.GetDirectories();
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
                // Passing true to CopyTo replaces an existing destination file instead of
                // throwing.
                file.CopyTo(temppath, true);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in subDirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    directoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }

        /// <summary>
        /// Sets typeLoading to 10 and clears the current block selection when one exists.
        /// panSelected -1 means nothing is selected. readOK does not change the result.
        /// </summary>
        private void populateListIstruction(bool readOK)
        {
            typeLoading = 10;
            if (project.vp.panSelected != -1) Deselected(project.vp.panSelected);
        }

        /// <summary>
        /// Brings up the logic tab, or the variables tab when only variables were loaded. Any
        /// exception from the tab switch is traced and swallowed.
        /// </summary>
        private void GoToList()
        {
            try
            {
                if (!project.vp.isOnlyVariables)
                {
                    if (tabControl1.SelectedTab != tabPage1Logical)
                    {
                        this.tabControl1.SelectedTab = tabPage1Logical;
                    }
                }
                else
                {
                    this.tabControl1.SelectedTab = tabPage2Variable;
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("GetLogicUserControl:GoToList\r\n");
            }
        }

        #endregion inizializzazioni


        #region OPERAZIONI_LISTA

        /// <summary>
        /// Marks every non-null instruction as expanded, then raises aggiornaLogiche. The drawing
        /// code can then redraw the logic view.
        /// </summary>
        private void toolStripButtonExpand_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione IIt = (Istruzione)project.logiche.programma.istruzioni[i];

                if (IIt != null) IIt.ristretto = false;
            }

            // Without this flag the ristretto changes above would not be redrawn.
            project.logiche.aggiornaLogiche = true;
        }

        private void toolStripButtonCollapse_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione IIt = (Istruzione)project.logiche.programma.istruzioni[i];

                if (IIt != null) IIt.ristretto = true;
            }

            project.logiche.aggiornaLogiche = true;
        }

        private void toolStripButtonGoTo_Click(object sender, EventArgs e)
        {
            listOpe_GoTo();
        }

        private void toolStripButtonCheck_Click(object sender, EventArgs e)
        {
            listOpe_CheckProgram();
        }

        private void toolStripButtonPrintGraphics_Click(object sender, EventArgs e)
        {
            listOpe_Print(1);
        }

        /// <summary>
        /// Builds the text documentation in textBoxTrace and shows the trace panel. Ladder text and
        /// cross-reference text are each included when their print option is enabled, and each
        /// section is followed by a blank line.
        /// </summary>
        private void toolStripButtonPrintText_Click(object sender, EventArgs e)
        {
            List<String> lstr = new List<String>();
            // crossReference runs before the ladder and crossreference lists are cleared. The
            // documentation calls below then fill those lists again, and the result is read back
            // from project.vp.
            project.logiche.programma.crossReference();
            textBoxTrace.Clear();
            splitContainerGeneral.Panel2Collapsed = false;
            project.vp.ladder.Clear();
            project.vp.crossreference.Clear();

            // sp.programDocumentation receives the target address and is expected to fill
            // project.vp.ladder, which is appended right after.
            if (project.vp.opt_print_ladder)
            {
                sp.programDocumentation(project.vp.addressIPtarget);
                lstr.AddRange(project.vp.ladder);
                lstr.Add("");
            }
            if (project.vp.opt_print_crossreference)
            {
                sp.variablesDocumentation();
                lstr.AddRange(project.vp.crossreference);
                lstr.Add("");
            }
            textBoxTrace.Lines = lstr.ToArray();
        }


        private void toolStripButtonAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show(VarGlo.getVersionString());
        }

        /// <summary>
        /// Same effect as the Expand button, but with no null check on the items. Every entry of
        /// istruzioni must be a non-null Istruzione.
        /// </summary>
        private void listOpe_ExpandAll()
        {
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione IIt = (Istruzione)project.logiche.programma.istruzioni[i];

                IIt.ristretto = false;
            }

            project.logiche.aggiornaLogiche = true;
        }

        private void listOpe_CollapseAll()
        {
            for (int i = 0; i < project.logiche.programma.istruzioni.Count; i++)
            {
                Istruzione IIt = (Istruzione)project.logiche.programma.istruzioni[i];

                IIt.ristretto = true;
            }

            project.logiche.aggiornaLogiche = true;
        }

        /// <summary>
        /// Fills the go-to dialog with the first numeroIstruzioni block descriptions and the
        /// numbers 1..N. It then selects the chosen block, with the dialog's 0-based index
        /// converted to the 1-based number Selected expects.
        /// </summary>
        private void listOpe_GoTo()
        {
            riempiDescrizioniFB();
            if (project.vp.numeroIstruzioni != 0)
            {
                if (project.vp.LevelDebug != 0)
                {
                    textBoxTrace.Text = "arrayFB_Descrizioni count is " + project.vp.arrayFB_Descrizioni.Count<string>() + "\r\n";
                    textBoxTrace.Text += "arrayFB_Commenti count is " + project.vp.arrayFB_Commenti.Count<string>() + "\r\n";
                }

                // Both description arrays must hold at least numeroIstruzioni entries. Otherwise
                // the ArraySegment constructor throws.
                ArraySegment<string> aFB_descrizioni = new ArraySegment<string>(project.vp.arrayFB_Descrizioni, 0, (int)project.vp.numeroIstruzioni);
                ArraySegment<string> aFB_commenti = new ArraySegment<string>(project.vp.arrayFB_Commenti, 0, (int)project.vp.numeroIstruzioni);

                if (project.vp.LevelDebug != 0)
                {
                    textBoxTrace.Text += "aFB_descrizioni count is " + aFB_descrizioni.Count<string>() + "\r\n";
                }

                if (goToFB.comboBox_FB != null)
                {
                    goToFB.comboBox_FB.DataSource = aFB_descrizioni.ToArray<string>();
                    goToFB.domainUpDown_FB.Items.Clear();

                    for (int i = 0; i < project.vp.numeroIstruzioni; i++)
                    {
                        // The up-down list holds block numbers starting at 1, matching the 1-based
                        // numbering used by Selected.
                        goToFB.domainUpDown_FB.Items.Add(i + 1);
                    }

                    // The current selection is the dialog's start index only when panSelected is
                    // positive. 0 and the -1 "none" value both start at the first entry.
                    if (project.vp.panSelected > 0)
                    {
                        goToFB.startIndex = project.vp.panSelected;
                    }
                    else
                    {
                        goToFB.startIndex = 0;
                    }
                    goToFB.ShowDialog();
                    if (goToFB.SelectionOK)
                    {
                        Selected(goToFB.selectedIndex + 1); // Selected takes the 1-based block number
                    }
                }


            }
        }

        /// <summary>
        /// Clears the cross-reference columns before CheckProgram, so results from an earlier check
        /// are not left on screen.
        /// </summary>
        private void listOpe_CheckProgram()
        {
            ClearColumnsCrossReference();
            project.logiche.programma.CheckProgram();
        }


        /// <summary> operation to download new program to plc </summary>
        public void listOpe_DownloadProgram()
        {
            // The flow is: connect if needed (standalone only), require a connection, save the
            // program, require no deploy already running, confirm if the program is already
            // running on the target, then start deploySequence in the background.
            bool abortDownload = false;
            
            // Only standalone mode tries to connect here. Other modes must already be connected,
            // or they get the connect-failure message.
            if (VarGlo.vp.StandaloneMode())
            {
                if (!VarGlo.vp.modbusConnesso) VarGlo.modbus.isConnected();
            }

            // This checks project.vp.modbusConnesso, while the connect attempt above checks
            // VarGlo.vp.modbusConnesso.
            if (project.vp.modbusConnesso)
            {
                // salva le modifiche correnti
                if (project.logiche.programma.SaveProgram(false))
                {
                    // While a previous deploy task is still running, the call does nothing and
                    // shows no message.
                    if (taskDeployProgram.IsCompleted)
                    {
                        StringBuilder buffer = new StringBuilder();
                        // Asks for confirmation only when the target already runs a program with
                        // this name. Answering No aborts before any splash or task starts.
                        if (project.ExistExecPrograms(project.vp.loadedProgramName))
                        {
                            buffer.AppendLine("Target may be not synchronized with your download.\n\nProgram already run on Target");
                            buffer.AppendLine("\nDo you want to continue with the operation?");
                            DialogResult dlgRes = MessageBox.Show(buffer.ToString(), "Attention!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (dlgRes == DialogResult.No)
                            {
                                abortDownload = true;
                            }
                            else
                            {
                                abortDownload = false;
                            }
                        }
                        else
                        {
                            abortDownload = false;
                        }

                        if (! abortDownload)
                        {
                            StartSplash(project.vp.getString("splash.name.download"));
                            // Deploy_Sequence_Value is set to 1 before the task starts, so
                            // deploySequence begins from its first step. A fresh token source is
                            // created for each deploy.
                            project.vp.Deploy_Sequence_Value = 1;
                            tokenSourceDeployProgram = new CancellationTokenSource();
                            tokenDeployProgram = tokenSourceDeployProgram.Token;
                            // deploySequence runs on a pool thread. The splash opened above is
                            // left open here.
                            taskDeployProgram = Task.Factory.StartNew(deploySequence, tokenDeployProgram);
                        }
                    }
                }
                else
                {   
                    MessageBox.Show(project.vp.getString("msgbox.download.fail.save"));
                }
            }
            else
            {
                MessageBox.Show(project.vp.getString("msgbox.download.fail.connect"));
            }
        }

        /// <summary>
        /// Toggles the Modbus connection. soloConnesso true makes the call connect-only, so an
        /// existing connection is kept rather than dropped.
        /// </summary>
        public void listOpe_ConnectionTarget(bool soloConnesso)
        {
            if (project.vp.modbusConnesso)
            {
                if (!soloConnesso) modbus_goDisconnect(true);
            }
            else
            {
                modbus_goConnect(true);
            }
        }

        /// <summary> OnLine / Offline con connect/disconnect </summary>
        public void listOpe_OnlineOffline(bool soloOnLine)
        {
            // Going online: connect if needed, then fetch files with uploadTo("online"), rebuild
            // the Modbus map, refresh the variable list and set the online flags. A failed connect
            // only shows a message.
            if (!project.vp.modbusOnline)
            {
                if (!project.vp.modbusConnesso)
                {
                    modbus_goConnect(true);
                }

                if (project.vp.modbusConnesso)          // ottiene true se modbus viene connesso correttamente
                {
                    StartSplash(project.vp.getString("splash.name.checkingonline"));

                    // Files land in the "online" workspace subfolder, or in ".working" in
                    // standalone mode. The Modbus map below is built from them, so this call must
                    // come first.
                    uploadTo("online");

                    if (project.vp.StandaloneMode())
                    {
                        VarGlo.variabili().processaMappaModbusD(project.vp.temporaryUserPathAndFolderName + "/.working/retained");
                    }
                    else
                        VarGlo.variabili().processaMappaModbus(project.vp.loadedProgramPath);

                    RefreshingListVars();

                    project.vp.modbusOnlineFirst = true;
                    modbus_goOnLine();
                    CloseSplash();
                }
                else
                {
                    MessageBox.Show(project.vp.getString("msgbox.online.fail.impossible.online"));
                }

            }
            else
            {
                // Already online: without soloOnLine the call goes offline and disconnects. With
                // soloOnLine, standalone mode rebuilds the map and variable list without fetching
                // files again, and other modes do nothing.
                if (!soloOnLine)
                {
                    modbus_goOffLine();
                    modbus_goDisconnect(true);
                }
                else
                {
                    // Inside this branch StandaloneMode is already known to be true, so the inner
                    // check always takes the processaMappaModbusD path.
                    if(VarGlo.vp.StandaloneMode())
                    {
                        if (project.vp.modbusConnesso)          // ottiene true se modbus viene connesso correttamente
                        {
                            StartSplash(project.vp.getString("splash.name.checkingonline"));

                            if (project.vp.StandaloneMode())
                            {
                                VarGlo.variabili().processaMappaModbusD(project.vp.temporaryUserPathAndFolderName + "/.working/retained");
                            }
                            else
                                VarGlo.variabili().processaMappaModbus(project.vp.loadedProgramPath);
                            
                            RefreshingListVars();

                            project.vp.modbusOnlineFirst = true;
                            modbus_goOnLine();
                            CloseSplash();
                            
                        }
                        else
                        {
                            MessageBox.Show(project.vp.getString("msgbox.online.fail.impossible.online"));
                        }
                    }
                }
            }

        }

        /// <summary> OnLine / Offline senza connect/disconnect </summary>
        private void listOpe_Online()
        {
            // Like listOpe_OnlineOffline but fetches nothing over FTP. It re-reads the database
            // and the Modbus map from loadedProgramPath, and does nothing when already online.
            if (!project.vp.modbusOnline)
            {
                if (!project.vp.modbusConnesso)
                {
                    modbus_goConnect(true);
                }
                if (project.vp.modbusConnesso)          // ottiene true se modbus viene connesso correttamente
                {
                    // With no element selected, or only variables, the map and variable refresh
                    // are skipped, but the session still goes online below.
                    if (project.vp.elementoSelezionato!="" && project.vp.elementoSelezionato!="OnlyVariables")
                    {
                        StartSplash(project.vp.getString("splash.name.checkingonline"));
                        VarGlo.modbusDataDase.leggiFileDB();
                        VarGlo.variabili().processaMappaModbus(project.vp.loadedProgramPath);
                        RefreshingListVars();
                        project.vp.modbusOnlineFirst = true;
                        CloseSplash();
                    }
                    modbus_goOnLine();     
                }
                else
                {
                    // The error flag is set before the message box, so it stays set even when
                    // showing the message throws.
                    project.vp.GFExpressConnectionError = true;
                    try
                    {
                        MessageBox.Show(project.vp.getString("msgbox.online.fail.impossible.connect"));
                    }
                    catch
                    {
                        VarGlo.tracciaEccezioni("listOpe_Online\r\n");
                    }
                }
            }
        }

        /// <summary> OnLine / Offline senza connect/disconnect </summary>
        private void listOpe_Offline()
        {
            // Going offline also disconnects. When not online, the connection is left as it is.
            if (project.vp.modbusOnline)
            {
                modbus_goOffLine();
                modbus_goDisconnect(true);
            }
        }

        /// <summary>
        /// PrintType 0 builds ladder and cross-reference text into textBoxTrace, following the
        /// print options. PrintType 1 and any other value do nothing.
        /// </summary>
        private void listOpe_Print(int PrintType)
        {
            List<String> lstr = new List<String>();
            // Each list in project.vp is cleared before it is regenerated, so text from an earlier
            // run is not appended twice.
            switch (PrintType)
            {
                // Print ladder logic
                case 0:
                    project.vp.ladder.Clear();
                    if (project.vp.opt_print_ladder)
                    {
                        GeneraLadder();
                        lstr.AddRange(project.vp.ladder);
                        lstr.Add("");
                    }

                    project.vp.crossreference.Clear();
                    if (project.vp.opt_print_crossreference)
                    {
                        GeneraCrossReference();
                        lstr.AddRange(project.vp.crossreference);
                        lstr.Add("");
                    }

                    textBoxTrace.Lines = lstr.ToArray();
                    break;

                // Print Graphics
                case 1:

                    // The graphics case returns without output. toolStripButtonPrintGraphics_Click
                    // therefore has no visible effect.
                    break;
            }
        }
        #endregion OPERAZIONI_LISTA

        #region OPERAZIONI_MODBUS

        /// <summary>
        /// Connects, refreshes the connection state through isConnected, then restarts the
        /// background Modbus cycle through creaTaskModbus.
        /// </summary>
        private void modbus_goConnect(bool traceMsg)
        {
            modbus.ConnectTarget(traceMsg);
            modbus.isConnected();
            creaTaskModbus();
            return;
        }

        /// <summary>
        /// Stops any running Modbus cycle task and starts a new one. It returns 1 when the old task
        /// is still running after the wait, in which case no new task is started, and 2 when a new
        /// task was started. 0 is never returned.
        /// </summary>
        public uint creaTaskModbus()
        {
            uint result = 0;
            uint countWait = 0;

            if (VarGlo.vp.taskModbus != null)
            {
                if (!VarGlo.vp.taskModbus.IsCompleted)
                {
                    // Busy-waits for at most 100000 loop passes while keeping spegniTaskModbus
                    // set. The running cycle is expected to see the flag and finish.
                    while ((!VarGlo.vp.taskModbus.IsCompleted) && (countWait++ < 100000))
                    {
                        VarGlo.vp.spegniTaskModbus = true;
                    }
                    // On success the stop flag is cleared, so the new cycle is not told to stop
                    // right away. On timeout the flag stays set.
                    if (!VarGlo.vp.taskModbus.IsCompleted) result = 1;
                    else VarGlo.vp.spegniTaskModbus = false;
                }
            }

            // Also reached when there was no previous task or it had already completed. In those
            // cases spegniTaskModbus is not touched.
            if (result == 0)
            {
                tokenSourceModbus = new CancellationTokenSource();
                tokenModbus = tokenSourceModbus.Token;
                VarGlo.vp.taskModbus = Task.Factory.StartNew(modbus.modbusCycle, tokenModbus);
                result = 2;
            }

            return result;
        }

        /// <summary>
        /// Goes offline before dropping the link, so modbusOnline is never left true on a
        /// disconnected target.
        /// </summary>
        private void modbus_goDisconnect(bool traceMsg)
        {
            modbus_goOffLine();
            modbus.DisconnectTarget(traceMsg);
            modbus.isConnected();
            return;
        }

        /// <summary>
        /// Only sets the flag. Files, map and variables must already have been prepared by the
        /// caller, as listOpe_OnlineOffline and listOpe_Online do.
        /// </summary>
        public void modbus_goOnLine()
        {
            project.vp.modbusOnline = true;
        }

        public void modbus_goOffLine()
        {
            project.vp.modbusOnline = false;
        }

        #endregion OPERAZIONI_MODBUS

        /// <summary>
        /// Event-style wrapper that forwards the block number i to Selected, ignoring sender and e.
        /// </summary>
        public void SelectionClick(object sender, EventArgs e, int i)
        {
            Selected(i);
        }

    }
}
