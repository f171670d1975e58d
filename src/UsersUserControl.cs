/*
 * Hosts a Windows Forms user list as a COM-visible ActiveX control. It keeps that list in an
 * encrypted user.db file of fixed-size records, and shows each user as a UserValuesLabel in a flow
 * panel. Registration adds the keys an ActiveX container looks for. The object-safety methods
 * report and accept only the options held in m_options. Add, modify, delete, reset and reload
 * first record a pending operation in wichOperation, then act on it when Confirm or OK is pressed.
 * Each change raises a local dirty flag and a global one, and a 10 ms timer polls the host's save
 * request to write user.db back through ExitAndSave. set_GetLogicPrjManager must run before
 * set_EmbeddedMode, MyInit or any handler, since they all dereference project.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

using Microsoft.Win32;

namespace Cfg_x850
{   [Guid("76c44848-d812-46b1-84ce-d4803c4cec0f"),
     ProgId("GetLogic_190.UsersUserControl"),
     ComVisible(true),
     ClassInterface(ClassInterfaceType.None)]
	public partial class UsersUserControl : UserControl, IObjectSafety, IUsersUserControl
	{
		#region Object Safety
        // see http://support.microsoft.com/default.aspx?scid=kb;[LN];182598			
        // this is the interface we must implement

		private const int OPE_NULL__ = 0;
        /// <summary>
        /// Pending-operation codes held in wichOperation: a request button or label event stores
        /// one, and buttonRequestConfirm_Click, buttonRequestDiscard_Click and
        /// buttonGeneralOk_Click branch on it.
        /// </summary>
        private const int OPE_ADDUSR = 1;
        private const int OPE_MODIFY = 2;
        private const int OPE_DELETE = 3;
        private const int OPE_RESET_ = 4;
        private const int OPE_RELOAD = 5;

        /// <summary>
        /// Result codes compared with what ManageUser's AddUser, ModUser and DelUser return;
        /// buttonGeneralOk_Click maps each non-OK code it knows to a localized warning string.
        /// </summary>
        private const int CODE_RETURN_KO  = 0;
        private const int CODE_RETURN_OK  = 1;
        private const int CODE_ONELEVEL2  = 2;
        private const int CODE_NAMEEXIST  = 3;
        private const int CODE_NAME_NULL  = 4;
        private const int CODE_PASS_SHRT  = 5;
        private const int CODE_NAME_RSRV  = 6;
        private const int CODE_PASS_EASY  = 7;

        /// <summary>
        /// Bit flags, so several options can be combined with OR and tested with AND against
        /// m_options.
        /// </summary>
        [Flags]
        enum ObjectSafetyOptions
            {
            INTERFACESAFE_FOR_UNTRUSTED_CALLER	= 0x00000001,
            INTERFACESAFE_FOR_UNTRUSTED_DATA	= 0x00000002,
            INTERFACE_USES_DISPEX                   = 0x00000004,
            INTERFACE_USES_SECURITY_MANAGER         = 0x00000008
            }

        /// <summary>
        /// Starts at zero and is only read in this class, so both safety methods below work with an
        /// empty option set.
        /// </summary>
        ObjectSafetyOptions m_options = 0;

        GetLogicPrjManager project;
        UserValuesLabel userValueSelected;

        /// <summary>
        /// Receives a key such as HKEY_CLASSES_ROOT\CLSID\{guid}; removing the root prefix turns it
        /// into a path relative to Registry.ClassesRoot.
        /// </summary>
        [ComRegisterFunction]
        public static void RegisterClass( string key )
            {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder( key );
            sb.Replace(@"HKEY_CLASSES_ROOT\","");
				
            // Open the CLSID\{guid} key for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey ( sb.ToString(), true );

            // And create the 'Control' key - this allows it to show up in
            // the ActiveX control container 
            RegistryKey ctrl = k.CreateSubKey( "Control" );
            ctrl.Close();

            // Next create the CodeBase entry - needed if not string named and GACced.
            RegistryKey inprocServer32 = k.OpenSubKey( "InprocServer32", true );
            // CodeBase lets COM find the assembly file from its location rather than from the
            // global assembly cache.
            inprocServer32.SetValue( "CodeBase", Assembly.GetExecutingAssembly().CodeBase );
            inprocServer32.Close();
				
            // Finally close the main key
            k.Close();
			}
			
		/// <summary>
		/// Undoes RegisterClass on the same CLSID key; the false arguments make a missing entry a
		/// no-op instead of an exception.
		/// </summary>
		[ComUnregisterFunction]
        public static void UnregisterClass( string key )
            {
            // Strip off HKEY_CLASSES_ROOT\ from the passed key as I don't need it
            StringBuilder sb = new StringBuilder( key );
            sb.Replace(@"HKEY_CLASSES_ROOT\","");
				
            // Open HKCR\CLSID\{guid} for write access
            RegistryKey k = Registry.ClassesRoot.OpenSubKey( sb.ToString(), true );
				
            // Delete the 'Control' key, but don't throw an exception if it does not exist
            k.DeleteSubKey( "Control", false );
				
            // Next open up InprocServer32
            RegistryKey inprocServer32 = k.OpenSubKey( "InprocServer32", true );

            // And delete the CodeBase key, again not throwing if missing
            inprocServer32.DeleteSubKey( "CodeBase", false );
				
            // Finally close the main key
            k.Close();
			}

        /// <summary>
        /// Reports m_options as both the supported and the enabled set, and returns 0 (S_OK).
        /// </summary>
        public long GetInterfaceSafetyOptions( ref Guid iid, out int pdwSupportedOptions, out int pdwEnabledOptions )
            {
            pdwSupportedOptions = (int) m_options;
            pdwEnabledOptions = (int) m_options;
            return 0;
            }
        
        /// <summary>
        /// Fails when any bit that is both in the mask and requested as enabled lies outside
        /// m_options. With m_options at 0, mask 1 and enabled 1 give 1 &amp; 1 &amp; ~0 = 1, so
        /// E_FAIL (0x80004005) is returned; mask 1 with enabled 0 gives 0, so S_OK is returned.
        /// </summary>
        public long SetInterfaceSafetyOptions( ref Guid iid, int dwOptionSetMask, int dwEnabledOptions )
            {
            if ( ( dwOptionSetMask & dwEnabledOptions & ~(int) m_options ) != 0 )
                {
                return unchecked( (int) 0x80004005 );
                }
            return 0;
            }

		#endregion
        /// <summary>
        /// ExistingUserToModify holds the values of the user being edited and is passed to ModUser
        /// as the one to replace. ExistingUserModified is the working copy bound to the editor;
        /// adding a user resets the former and fills only the latter.
        /// </summary>
        ManageUser myUsers = new ManageUser();
        User ExistingUserToModify = new User("", "", 0);
        User ExistingUserModified = new User("", "", 0);
        /// <summary>
        /// -1 matches none of the OPE_ codes, so no switch case acts before a request is made.
        /// </summary>
        int wichOperation = -1;

        /// <summary>
        /// Local dirty flag; ExitAndSave writes user.db only while it and VarGlo.UserIsToSync are
        /// both true.
        /// </summary>
        bool LocalDatiUserModificati = false;


//---------------------------------
		protected override void OnHandleDestroyed(EventArgs e)
//---------------------------------
		{   
            // RecreatingHandle is true when Windows Forms rebuilds the handle, for example after a
            // style change, so the simulator closes only when the control is really being torn
            // down.
            if (!RecreatingHandle && project != null && project.simulatore != null)
            {
                project.simulatore.Close();
            }
            base.OnHandleDestroyed(e);
		}

		//---------------------------------
		public UsersUserControl()
		//---------------------------------
		{
			InitializeComponent();
		}

		//--------------------------------------
		public void set_GetLogicPrjManager(GetLogicPrjManager prj)
		//--------------------------------------
		{
			// Also publishes this instance through VarGlo.usersUserControl, so other code can
			// reach the control.
			project = prj;
			VarGlo.usersUserControl = this;
		}

        //-----------------------------------------
        public void set_EmbeddedMode(bool emb)
        //-----------------------------------------
        {
            //--------------------------------------
            // select working mode
            //--------------------------------------

            project.vp.StandaloneMode(!emb);

            // Only embedded mode initializes here; in standalone mode MyInit is not called by this
            // method.
            if (project.vp.EmbeddedMode())
            {
                MyInit();
            }
        }

        //-----------------------------------------
        public bool IsToSave()
        //-----------------------------------------
        {
            return VarGlo.UserIsToSave;
        }

        //-----------------------------------------
        public void MyInit()
		//-----------------------------------------
		{
            project.WriteString(project.vp.temporaryUserPathAndFolderName + "\\Log.txt", "usersUserControl - MyInit()", false);
        
			project.vp.UserControlOnVideo = 4;

            // Same layout call as the Resize handler, so htmlFrame and userObject stay positioned
            // after the control changes size.
            project.vp.Relocate(htmlFrame, userObject);

			TranslateComponents();
            // Must follow TranslateComponents: InitVars reads userToAddModify.GetCFR(), which
            // IsCFR sets there.
            Starting();

            // A 10 ms interval lets timer1_Tick pick up a host save request and refresh the
            // modified indicator almost at once.
            timer1.Interval = 10;
            timer1.Start();
		}

        //-------------------------------------
        public void TranslateComponents()
        //-------------------------------------
        {
            // Index i of the array labels level i, 0 to 4; level 4 is the one
            // userDeleteRequestClick protects.
            string[] arrLev = new string[5] { "0 - guest", "1 - operator", "2 - service", "3 - supervisor", "4 - admin" };

            // Bit 1 of CFG_CODE_SW turns CFR mode on: a value of 6 (binary 110) gives 6 & 2 = 2,
            // so true; 5 (binary 101) gives 0, so false.
            userToAddModify.IsCFR((project.vp.CFG_CODE_SW & (1u << 1)) != 0);
            userToAddModify.setItems(arrLev);
        }

        //-------------------------------------
        public void Starting()
        //-------------------------------------
        {
            // Order matters: password rules are set first, then myUsers is filled from disk, then
            // the panel is rebuilt from myUsers.
            InitVars();
            LoadUsersFromDb();
            LoadUsersToPanel();
        }

        //-------------------------------------
        private void InitVars()
        //-------------------------------------
        {
            // password rules of the setup page (cfg.csv 193) apply with CFR active, as in SetupUserControl
            myUsers.CFR_Active = userToAddModify.GetCFR();
            // When CFR is off or cfg.csv is missing, PassLength and ComplexPassword in myUsers are
            // left untouched.
            CfgSetup cfgSetup = new CfgSetup();
            cfgSetup.Clear();
            string cfg = VarGlo.vp.temporaryUserPathAndFolderName + @"\.working\retained\cfg.csv";
            if (myUsers.CFR_Active && File.Exists(cfg))
            {
                // Each line goes to cfgSetup.elabora, and the two password options are read once
                // the whole file is parsed.
                foreach (string linea in File.ReadAllLines(cfg, Encoding.GetEncoding("iso-8859-1")))
                    cfgSetup.elabora(linea);
                myUsers.PassLength = cfgSetup.cfgOpt_PasswordLen.Value;
                myUsers.ComplexPassword = cfgSetup.cfgOpt_PasswordCpx.Value != 0;
            }
         }

		/// <summary>
		/// Replaces myUsers with the records in user.db and clears the local dirty flag, so a
		/// reload throws away unsaved edits. A missing file makes File.ReadAllBytes throw.
		/// </summary>
		private void LoadUsersFromDb()
        {
            string filePath;
            string fileName;
            string fullpath;
            byte[] b;
            string tmpStr;
            string[] words;
            string name = "";
            string password = "";
            uint level = 0;
            List<string> userInMemory = new List<string>();
            User myUser;

            fileName = @"\.working\user\user.db";
            filePath = VarGlo.vp.temporaryUserPathAndFolderName;
            fullpath = filePath + fileName;
            b = File.ReadAllBytes(fullpath);
            LocalDatiUserModificati = false;
            myUsers.Clear();
            // Records are 36 bytes, and integer division drops a trailing partial record: a
            // 100-byte file yields 2 records and ignores the last 28 bytes. The 35 bytes at each
            // record start are decrypted; the 36th is not passed in.
            for (int i = 0; i < b.Length / 36; i++)
            {
                tmpStr = VarGlo.vp.DecifraStringa(b, i * 36, 35, 0x08180209, 0x01789A34, 0x3ADE68B1);    //Encrypted

                // A decrypted record has the form name;level;password, with optional '|' padding
                // on name and password. Records with no ';', without exactly three fields, with an
                // empty name or with a non-numeric level are skipped without notice.
                if (tmpStr.Contains(';'))
                {
                    words = tmpStr.Split(';');
                    if (words.Length == 3)
                    {
                        if (words[0].Contains('|'))
                        {
                            // Anything from the first '|' on is padding written by SaveUsersToDb,
                            // so "admin|PPPPPPPPPP" yields "admin".
                            name = words[0].Split('|')[0];
                        }
                        else
                        {
                            name = words[0];
                        }

                        if (name != "")
                        {
                            string levelString = words[1];
                            if (UInt32.TryParse(levelString, out level))
                            {
                                if (words[2].Contains('|'))
                                {
                                    password = words[2].Split('|')[0];
                                }
                                else
                                {
                                    password = words[2];
                                }

                                myUser = new User(name, password, level);
                                // Assigning through the indexer means a later record with the same
                                // name overwrites an earlier one instead of throwing.
                                myUsers.Get()[name] = myUser;
                                userInMemory.Add(tmpStr);
                            }
                        }
                    }
                }
            }

        }

		/// <summary>
		/// Rebuilds every label from myUsers. UserIndex is just the position in dictionary
		/// enumeration, and each label's modify and delete events route to the two request handlers
		/// below.
		/// </summary>
		private void LoadUsersToPanel()
		{
			int i = 0;

			fLpanelUsers.Controls.Clear();
			var myDictionary = myUsers.Get();

			foreach (var pair in myDictionary)
			{
				UserValuesLabel userLab = new UserValuesLabel();
				userLab.UserSelected = pair.Value;
				userLab.UserIndex = (uint)i;
				userLab.userModifyRequest += new EventHandler(userModifyRequestClick);
				userLab.userDeleteRequest += new EventHandler(userDeleteRequestClick); 

				fLpanelUsers.Controls.Add(userLab);
				i++;
			}
		}

        /// <summary>
        /// Copies user.db to user.bck before overwriting it. An existing backup is deleted first
        /// because File.Copy without an overwrite flag throws when the target exists, and a missing
        /// user.db makes the copy throw.
        /// </summary>
        private void SaveUsersToDb()
        {
            string filePath;
            string fileName;
            string fullpath;
            string tmpStr;
            string fileExtension;
            string codifiedString;
            string dataNomeStr = "";
            string dataLevelStr;
            string dataPasswStr;
            string dataFill = "";
            
            
            fileExtension  = @"\.working\user\user.bck";
            filePath         = VarGlo.vp.temporaryUserPathAndFolderName;
            fileName     = @"\.working\user\user.db";
            fullpath         = filePath + fileName;

            if (File.Exists(filePath + fileExtension))
            {
                File.Delete(filePath + fileExtension);
            }
            File.Copy(filePath + fileName, filePath + fileExtension);

            StreamWriter sw = new StreamWriter(fullpath, false, System.Text.Encoding.GetEncoding("iso-8859-1"));

            foreach (var pair in myUsers.Get())
            {
                // Names shorter than 16 characters get '|' plus 'P' fill up to 16 characters:
                // "admin" (5) becomes "admin|" plus 10 'P'. Longer names are written unpadded.
                if(pair.Value.name.Length < 16)
                   dataNomeStr = pair.Value.name + "|" + dataFill.PadLeft(15 - pair.Value.name.Length, 'P');
                else
                   dataNomeStr = pair.Value.name;
                
                dataLevelStr = pair.Value.level.ToString();
                
                if( pair.Value.password.Length < 16)
                    dataPasswStr = pair.Value.password + "|" + dataFill.PadLeft(15 - pair.Value.password.Length, 'P');
                else
                    dataPasswStr = pair.Value.password;

                tmpStr = dataNomeStr + ";" + dataLevelStr + ";" + dataPasswStr;

                // Uses the same three key values that LoadUsersFromDb passes to DecifraStringa, so
                // the two must change together.
                codifiedString = VarGlo.vp.CifraStringa(tmpStr, 0x08180209, 0x01789A34, 0x3ADE68B1);

                // Each record ends with a '\n' written after the encrypted text.
                sw.Write(codifiedString + '\n');
            }

			sw.Close();

            writeDebug();
        }

        
        /// <summary>
        /// Writes user.view as plain text with the password replaced by eight asterisks. For admin
        /// at level 4 a line reads admin|PPPPPPPPPP;4;******** followed by eight spaces and
        /// #admin#********#4#.
        /// </summary>
        public void writeDebug()
        {
            string fileName;
            string filePath;
            string fullpath;
            string tmpStr;


            string dataNomeStr = "";
            string dataLevelStr;
            string dataPasswStr;
            string dataPadFill = "";
            string dataPasswMask = "********";
            fileName = @"\.working\user\user.view";
            filePath = VarGlo.vp.temporaryUserPathAndFolderName;


            fullpath = filePath + fileName;

            StreamWriter sw = new StreamWriter(fullpath, false, System.Text.Encoding.GetEncoding("iso-8859-1"));

            foreach (var pair in myUsers.Get())
            {
                if (pair.Value.name.Length < 16)
                    dataNomeStr = pair.Value.name + "|" + dataPadFill.PadLeft(15 - pair.Value.name.Length, 'P');
                else
                    dataNomeStr = pair.Value.name;

                dataLevelStr = pair.Value.level.ToString();

                dataPasswStr = dataPasswMask;

                    tmpStr = dataNomeStr + ";" + dataLevelStr + ";" + dataPasswStr 
                    + "        "
                    + "#" + pair.Value.name
                    + "#" + dataPasswMask
                    + "#" + pair.Value.level
                    + "#"
                    ;

                sw.Write(tmpStr + '\n');
            }

            sw.Close();
        }

		/// <summary>
		/// A null sender clears the selection and restores the default panel color on the
		/// previously selected label; otherwise the sender becomes the selection and gets color c.
		/// </summary>
		private void SelectFromList (object sender, object c)
		{
			if (sender == null)
			{
				if (userValueSelected != null)
				{
					userValueSelected.MyBackColor = ColorTranslator.FromHtml("#D6E2F2");
                    userValueSelected = null;
				}
			}
			else
			{
				userValueSelected = (UserValuesLabel)sender;
				userValueSelected.MyBackColor = (Color)c;
			}
		}

		private void RequestButtons(bool stateC, bool stateD)
		{
			buttonRequestConfirm.Visible = stateC;
			buttonRequestDiscard.Visible = stateD;
		}

		/// <summary>
		/// stateUser shows the editor's OK/Cancel buttons and field labels, while stateList shows
		/// the list-level Add, Default and Reload buttons.
		/// </summary>
		private void GeneralButtons(bool stateUser, bool stateList)
		{
            buttonGeneralOk.Visible = buttonGeneralCancel.Visible = stateUser;
            buttonUsersAdd.Visible = buttonUsersDefault.Visible = buttonUsersReload.Visible = stateList;

            labelUserAddMod.Visible = stateUser;
            labelPasswordAddMod.Visible = stateUser;
            labelLevelAddMod.Visible = stateUser;
        }

		/// <summary>
		/// First stage of a modify: it only highlights the label and asks for confirmation;
		/// buttonRequestConfirm_Click later opens the editor.
		/// </summary>
		private void userModifyRequestClick(object sender, EventArgs e)
		{
			SelectFromList (sender, (Object)Color.Yellow);

			lblWarning.Text = project.vp.getString("users.request.modify");
			RequestButtons(true, true);
			GeneralButtons(false, false);

			fLpanelUsers.Enabled = false;

			wichOperation = OPE_MODIFY;
		}

		private void userDeleteRequestClick(object sender, EventArgs e)
		{
            SelectFromList(sender, Color.Red);
            // Deletion goes ahead unless the user is level 4 and nLevel(4) is not above 1. With
            // two level-4 users either may be deleted; with one, only Discard is offered and
            // wichOperation becomes OPE_NULL__.
            if (userValueSelected.UserSelected.level < 4 || myUsers.nLevel(4) > 1)
            {
                lblWarning.Text = project.vp.getString("users.request.delete");
                RequestButtons(true, true);
                GeneralButtons(false, false);
                fLpanelUsers.Enabled = false;
                wichOperation = OPE_DELETE;
            }
            else
            {
                lblWarning.Text = project.vp.getString("users.error.delete.onelevel2");
                RequestButtons(false, true);
                GeneralButtons(false, false);
                fLpanelUsers.Enabled = false;
                wichOperation = OPE_NULL__;
            }
        }

		private void buttonUsersReload_Click(object sender, EventArgs e)
		{
            lblWarning.Text = project.vp.getString("users.request.reload");
            RequestButtons(true, true);
            GeneralButtons(false, false);

            fLpanelUsers.Enabled = false;

            wichOperation = OPE_RELOAD;

        }

		private void buttonUsersDefault_Click(object sender, EventArgs e)
		{
            lblWarning.Text = project.vp.getString("users.request.default");
            RequestButtons(true, true);
            GeneralButtons(false, false);

            fLpanelUsers.Enabled = false;

            wichOperation = OPE_RESET_;
		}

		/// <summary>
		/// Skips the confirmation stage and opens the editor straight away. Default values come
		/// from the current count: with 3 users it proposes user4 / pass4 at level 0, and AddUser
		/// still checks them.
		/// </summary>
		private void buttonUsersAdd_Click(object sender, EventArgs e)
		{
            int newUserId = myUsers.Get().Count + 1;
            ExistingUserToModify.Reset();
            ExistingUserModified.SetValues("user" + newUserId, "pass" + newUserId, 0); 
            
            userToAddModify.UserSelected = ExistingUserModified;
            userToAddModify.Visible = true;
            userToAddModify.ReadOnly = false;

            lblWarning.Text = "";
			RequestButtons(false, false);
			GeneralButtons(true, false);

            fLpanelUsers.Enabled = false;

            wichOperation = OPE_ADDUSR;
        }

		/// <summary>
		/// Modified starts true, so every path except OPE_RELOAD sets both dirty flags at the end.
		/// </summary>
		private void buttonRequestConfirm_Click(object sender, EventArgs e)
		{
            bool Modified = true;

			switch(wichOperation)
			{
				case OPE_MODIFY:
					// Captures the selected user's values as the one to replace, then seeds the
					// editor copy from them; the change is applied later in buttonGeneralOk_Click.
					ExistingUserToModify.SetValues(userValueSelected.UserSelected);
                    ExistingUserModified.SetValues(ExistingUserToModify);
                    userToAddModify.UserSelected = ExistingUserModified;

					userToAddModify.Visible = true;
                    userToAddModify.ReadOnly = false;         // Write password

					lblWarning.Text = "";

					RequestButtons(false, false);
					GeneralButtons(true, false);

					fLpanelUsers.Enabled = false;
					break;

				case OPE_DELETE:
					// The panel is rebuilt only when DelUser reports success; the selection is
					// dropped either way.
					if (myUsers.DelUser(userValueSelected.UserSelected) == CODE_RETURN_OK)
					{
						LocalDatiUserModificati = true;
						VarGlo.DatiUserModificati = true;
                        LoadUsersToPanel();
					}

					lblWarning.Text = "";

					RequestButtons(false, false);
					GeneralButtons(false, true);

					fLpanelUsers.Enabled = true;

					userValueSelected = null;
					break;

				case OPE_RELOAD:
                    // Reading the file again discards in-memory changes, which is why Modified is
                    // turned off for this case.
                    LoadUsersFromDb();
                    LoadUsersToPanel();

                    lblWarning.Text = "";

                    RequestButtons(false, false);
                    GeneralButtons(false, true);

                    fLpanelUsers.Enabled = true;
                    Modified = false;
					break;

				case OPE_RESET_:
					// Replaces every user with two defaults, service at level 2 and admin at level
					// 4, so at least one level-4 user remains.
					myUsers.Clear();
					myUsers.Get()["service"] = new User("service" , "5678", 2);
					myUsers.Get()["admin"] = new User("admin"   , "1234", 4);
					LoadUsersToPanel();

					lblWarning.Text = "";

					RequestButtons(false, false);
					GeneralButtons(false, true);

					fLpanelUsers.Enabled = true;
					break;
			}

			if (Modified == true)
			{
				LocalDatiUserModificati = true; 
				VarGlo.DatiUserModificati = true;
			}
		}

		private void buttonRequestDiscard_Click(object sender, EventArgs e)
		{
			// Only these operations highlighted a label, so only they need the highlight cleared;
			// wichOperation is left as it was.
			switch(wichOperation)
			{
				case OPE_DELETE:
				case OPE_MODIFY:
				case OPE_NULL__:
					SelectFromList(null, null);
					break;
			}

			lblWarning.Text = "";

			RequestButtons(false, false);
			GeneralButtons(false, true);

			fLpanelUsers.Enabled = true;
		}

		private void buttonGeneralOk_Click(object sender, EventArgs e)
		{
            lblWarning.Text = "";
            int retVal = -1;

            // Name and password are trimmed before validation, so leading or trailing spaces are
            // never stored.
            string name = userToAddModify.UserSelected.name.Trim();
            ExistingUserModified.name = name;

            string password = userToAddModify.UserSelected.password.Trim();
            ExistingUserModified.password = password;

            uint level = userToAddModify.UserSelected.level;
            ExistingUserModified.level = level;

            userToAddModify.UserSelected = ExistingUserModified;

            // Any operation other than OPE_ADDUSR is treated as a modify; the editor is only
            // opened for add or modify.
            if (wichOperation == OPE_ADDUSR)
			{
				retVal = myUsers.AddUser(userToAddModify.UserSelected);
			}
			else
			{
				retVal = myUsers.ModUser(ExistingUserToModify, userToAddModify.UserSelected);
			}

			if(retVal == CODE_RETURN_OK)	
			{
				LocalDatiUserModificati = true; 
				VarGlo.DatiUserModificati = true; 

                LoadUsersToPanel();
				userToAddModify.Visible = false;

				lblWarning.Text = "";

				RequestButtons(false, false);
				GeneralButtons(false, true);

				fLpanelUsers.Enabled = true;

                wichOperation = OPE_NULL__;
			}
			else
			{
				// On failure the editor stays open with the matching warning. A code with no case
				// here, such as CODE_RETURN_KO, leaves the warning blank because it was cleared
				// above.
				switch(retVal)
				{
					case CODE_NAMEEXIST: lblWarning.Text = project.vp.getString("users.error.alreadypresent"); break;
                    case CODE_ONELEVEL2: lblWarning.Text = project.vp.getString("users.error.modify.onelevel2"); break;
					case CODE_NAME_NULL: lblWarning.Text = project.vp.getString("users.error.noname"); break;
					case CODE_PASS_SHRT: lblWarning.Text = project.vp.getString("users.error.passshort"); break;
					case CODE_NAME_RSRV: lblWarning.Text = project.vp.getString("users.error.namereserved"); break;
					case CODE_PASS_EASY: lblWarning.Text = project.vp.getString("users.error.passeasy"); break;
				}
			}
		}

		private void buttonGeneralCancel_Click(object sender, EventArgs e)
		{
			userToAddModify.Visible = false;
			SelectFromList (null, null);

			lblWarning.Text = "";

			RequestButtons(false, false);
			GeneralButtons(false, true);

			fLpanelUsers.Enabled = true;

            wichOperation = OPE_NULL__;
        }

		/// <summary>
		/// Runs only in embedded mode. The request flag is cleared before saving so one request
		/// causes one save, then both completion flags are raised for the host.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (project.vp.EmbeddedMode())
			{
				if (project.vp.saveRequest)
				{
					project.vp.saveRequest = false;

					ExitAndSave();
					project.vp.saveExecuted = true;
					project.vp.saveTerminated = true;
				}

				ManageModification();
			}
		}


		//----------------------------------
		private void ExitAndSave()
		//----------------------------------
		{
            // Moving focus away raises the focused control's Leave and Validating events before
            // the data is examined and saved.
            ChangeFocus();

			//------------------
			// test if to save
			//------------------
			ManageModification();
			if(LocalDatiUserModificati == true)
			{
                if (VarGlo.UserIsToSync)
            	{
					// The local flag is cleared before the write; UserIsToSync is not changed
					// here.
					LocalDatiUserModificati = false;

                    SaveUsersToDb();
                }
			}
		}

        //------------------------
		private void ManageModification()
        //------------------------
		{
			// Turns the one-shot global change flag into the persistent UserIsToSave and
			// UserIsToSync flags, then makes the modified label follow UserIsToSync on every call.
			if (VarGlo.DatiUserModificati == true)
			{
				VarGlo.DatiUserModificati = false;

				VarGlo.UserIsToSave  = true;
				VarGlo.UserIsToSync = true;

				LocalDatiUserModificati = true;
				programModifiedToolStripStatusLabel.Visible = true;
			}

			if (VarGlo.UserIsToSync)
			{
				programModifiedToolStripStatusLabel.Visible = true;
			}
			else
			{
				programModifiedToolStripStatusLabel.Visible = false;
			}
		}
        
        //------------------------
		private void ChangeFocus()	
        //------------------------
        {
            bGhost.Focus();
        }

        //------------------------
        private void UsersUserControl_Resize(object sender, EventArgs e)
        //------------------------
        {
            // project stays null until set_GetLogicPrjManager runs, and any exception from
            // Relocate is swallowed, so a resize never throws out of this handler.
            try
            {
                project.vp.Relocate(htmlFrame, userObject);
            }
            catch
            {
            }
        }
	}
}
