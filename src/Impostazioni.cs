/*
 * Saves and restores user settings in save_x850.ini in the preferences folder. PreparaIni builds
 * the IniFile object, and SalvaIni writes the TARGET, DEBUG, PRINT, STAND_ALONE, LOGIC and PAGE
 * keys from project.vp and VarGlo and saves the file. readIni copies the stored values back, each
 * with a fallback when the key is absent. LeggiIni only returns the prepared IniFile, so a caller
 * passes its result to readIni to apply the values.
 */
using System;
using System.IO.IsolatedStorage;
using System.Windows.Forms;

namespace Cfg_x850
{
    public class Impostazioni
    {
        private GetLogicPrjManager project;

        public Impostazioni(GetLogicPrjManager prj)
        {
            project = prj;
        }


        public IniFile LeggiIni()
        {
            IniFile myCfg = this.PreparaIni();
           
            return myCfg;
        }

        public void SalvaIni()
        {
            IniFile myCfg = this.PreparaIni();

            //*** [TARGET] ***//
            myCfg.WriteString("TARGET", "ip", project.vp.addressIPtarget);
            myCfg.WriteBoolean("TARGET", "proxy", project.vp.defaultProxy);
            #region cambio versione firmware
            // forceversion is written only when targetMaxVersion differs from 300.
            if (project.vp.targetMaxVersion != 300)
            {
                myCfg.WriteString("DEBUG", "forceversion", project.vp.defaultForceVersion);
            }
            #endregion
            // The debug level is written only when it is nonzero.
            if (project.vp.LevelDebug != 0)
            {
                myCfg.WriteString("DEBUG", "level",  project.vp.LevelDebug.ToString());
            }

            //*** [DEBUG] ***//
            myCfg.WriteBoolean("DEBUG", "opt_debug_log_file", project.vp.opt_debug_log_file);
            /*** [PRINT] ***/
            myCfg.WriteBoolean("PRINT", "opt_print_ladder", project.vp.opt_print_ladder);
            myCfg.WriteBoolean("PRINT", "opt_print_ladder_comment", project.vp.opt_print_ladder_comment);
            myCfg.WriteBoolean("PRINT", "opt_print_ladder_description", project.vp.opt_print_ladder_description);
            myCfg.WriteBoolean("PRINT", "opt_print_crossreference", project.vp.opt_print_crossreference);

            //*** [STAND_ALONE] ***//
            myCfg.WriteString("STAND_ALONE", "local_program_name", project.vp.nomeUltimoProgrammaLocale);
            myCfg.WriteString("STAND_ALONE", "path_local_program_name", project.vp.pathUltimoProgrammaLocale);
            myCfg.WriteString("STAND_ALONE", "path_ultima_immagine", project.vp.pathUltimoImmagine);
            myCfg.WriteInt("STAND_ALONE", "sizeX", VarGlo.vp.main_dimensioneX);
            myCfg.WriteInt("STAND_ALONE", "sizeY", VarGlo.vp.main_dimensioneY);
            myCfg.WriteInt("STAND_ALONE", "posizioneX", VarGlo.vp.main_posizioneX);
            myCfg.WriteInt("STAND_ALONE", "posizioneY", VarGlo.vp.main_posizioneY);

            myCfg.WriteBoolean("LOGIC", "vista_ladder", VarGlo.vp.vistaLadder);
            myCfg.WriteBoolean("LOGIC", "finestra_messaggi_nascosta", VarGlo.vp.finestraMessaggiNascosta);
            myCfg.WriteBoolean("LOGIC", "logiche_shortDescription", VarGlo.vp.logiche_shortDescription);
            //*** [PAGE] ***//
            myCfg.WriteInt("PAGE", "posizione_splitter1", VarGlo.posizioneSplit1);
            myCfg.WriteInt("PAGE", "posizione_splitter2", VarGlo.posizioneSplit2);
            myCfg.WriteInt("PAGE", "posizione_splitter3", VarGlo.posizioneSplit3);
            myCfg.WriteInt("PAGE", "posizione_splitter4", VarGlo.posizioneSplit4);


            // Nothing is stored until SaveFile; the Write calls above only set values on the
            // IniFile object.
            myCfg.SaveFile();
        }


        /// <summary>
        /// Prepara il file ini nella cartella delle preferenze e lo restituisce
        /// </summary>
        public IniFile PreparaIni()
        {
            string BaseDir = "";
            try
            {
                // If the preferences folder cannot be found, BaseDir stays empty and the file path
                // becomes "/save_x850.ini", at the root of the current drive.
                BaseDir = VarGlo.getLogicPrjManager.getCartellaPreferenze();
            }
            catch (Exception e)
            {
                VarGlo.tracciaEccezioni("Impostazioni:PreparaIni\r\n");
                if (project.vp.LevelDebug != 0)
                {
                    // The failure reaches the debug operation list only when the debug level is
                    // nonzero.
                    project.vp.debug_list_operation.Add(project.vp.getString("logUC.debug.ini.getcurrentdirfail") + e.ToString());
                }
            }

            IniFile myCfg = new IniFile(BaseDir + "/save_x850.ini");

            return myCfg;
        }

        /// <summary>
        /// Applies stored settings to project.vp, VarGlo and the logic control; a null myCfg does
        /// nothing. The first exception ends the block, and values read before it stay applied.
        /// </summary>
        public void readIni(IniFile myCfg)
        {
            string temp193;

            if (myCfg != null)
            {
                try
                {
                    //*** [TARGET] ***//
                    project.vp.addressIPtarget = myCfg.ReadString("TARGET", "ip", project.vp.addressIPtarget);
                    project.vp.defaultProxy = myCfg.ReadBoolean("TARGET", "proxy", project.vp.defaultProxy);
                    #region cambio versione firmware
                    // The forced firmware version is not read from the file; it is reset from
                    // targetMaxVersion.
                    project.vp.defaultForceVersion = project.vp.targetMaxVersion.ToString();
                    #endregion
                    temp193 = myCfg.ReadString("DEBUG", "level", project.vp.LevelDebug.ToString());
                    // TryParse sets LevelDebug to 0 when the text is not a valid unsigned number:
                    // " 2 " becomes 2, "abc" and "-1" become 0.
                    UInt32.TryParse(temp193.Trim(), out project.vp.LevelDebug);

                    //*** [DEBUG] ***//
                    project.vp.opt_debug_log_file = myCfg.ReadBoolean("DEBUG", "opt_debug_log_file", project.vp.opt_debug_log_file);
                    /*** [PRINT] ***/
                    project.vp.opt_print_ladder = myCfg.ReadBoolean("PRINT", "opt_print_ladder", project.vp.opt_print_ladder);
                    project.vp.opt_print_ladder_comment = myCfg.ReadBoolean("PRINT", "opt_print_ladder_comment", project.vp.opt_print_ladder_comment);
                    project.vp.opt_print_ladder_description = myCfg.ReadBoolean("PRINT", "opt_print_ladder_description", project.vp.opt_print_ladder_description);
                    project.vp.opt_print_crossreference = myCfg.ReadBoolean("PRINT", "opt_print_crossreference", project.vp.opt_print_crossreference);

                    // The ladder view flag falls back to false and goes straight to
                    // ladderSelectMode instead of being stored in vp here.
                    bool temp2 = myCfg.ReadBoolean("LOGIC", "vista_ladder", false);
                    VarGlo.getlogicUserControl.ladderSelectMode(temp2);



                    //*** [STAND_ALONE] ***//
                    project.vp.nomeUltimoProgrammaLocale = myCfg.ReadString("STAND_ALONE", "local_program_name", project.vp.nomeUltimoProgrammaLocale);
                    project.vp.pathUltimoProgrammaLocale = myCfg.ReadString("STAND_ALONE", "path_local_program_name", project.vp.pathUltimoProgrammaLocale);
                    project.vp.pathUltimoImmagine = myCfg.ReadString("STAND_ALONE", "path_ultima_immagine", project.vp.pathUltimoImmagine);


                    // The window size and position fall back to fixed values (1700 x 800 at
                    // 100,100), not to the current ones.
                    VarGlo.vp.main_dimensioneX = myCfg.ReadInt("STAND_ALONE", "sizeX", 1700);
                    VarGlo.vp.main_dimensioneY = myCfg.ReadInt("STAND_ALONE", "sizeY", 800);
                    VarGlo.vp.main_posizioneX = myCfg.ReadInt("STAND_ALONE", "posizioneX", 100);
                    VarGlo.vp.main_posizioneY = myCfg.ReadInt("STAND_ALONE", "posizioneY", 100);

                    // A missing splitter position falls back to 0.
                    VarGlo.posizioneSplit1 = myCfg.ReadInt("PAGE", "posizione_splitter1", 0);
                    VarGlo.posizioneSplit2 = myCfg.ReadInt("PAGE", "posizione_splitter2", 0);
                    VarGlo.posizioneSplit3 = myCfg.ReadInt("PAGE", "posizione_splitter3", 0);
                    VarGlo.posizioneSplit4 = myCfg.ReadInt("PAGE", "posizione_splitter4", 0);

                    // The message panel is shown or hidden from the current
                    // finestraMessaggiNascosta value; this method does not read that key from the
                    // file.
                    VarGlo.getlogicUserControl.controllaVisibilityPannelloMessaggi(VarGlo.vp.finestraMessaggiNascosta);
                }
                catch
                {
                    VarGlo.tracciaEccezioni("readIni IniFile " + myCfg + "\r\n");
                }
            }
        }


    }
}
