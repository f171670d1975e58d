/*
 * Builds a side-by-side difference report between two controller configuration folders and merges
 * it into an existing XML report. Side A is the working project folder; side B is a device upload,
 * another project or a freshly generated default. Main runs a fixed pipeline: prepare the folders,
 * reset state, read hardware, list files, load the CSV and user files, build per-side databases,
 * run each comparison, then let ManageXsl append one XML section per area and save. Every step
 * reads or fills paired A/B fields, so later steps depend on earlier ones. connectPrj and
 * SetParameters must be called before Main.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using System.Text;

namespace Cfg_x850
{
	/// <summary>
	/// Holds every intermediate table of one comparison run in paired A/B instance fields.
	/// ClearStatus resets most of them at the start of Main. The Compare* methods read these tables
	/// and the Write* methods turn their results into XML.
	/// </summary>
	public class Compare
	{
		/// <summary>
		/// Project manager supplied by connectPrj. It is used for uploads, default generation,
		/// hardware info and localized strings. VerifyHardware calls it in every mode, so Main
		/// fails with a null reference if connectPrj was not called first.
		/// </summary>
		private  GetLogicPrjManager project;
		
		private const int SIDE_A = -1;
		private const int SIDE_B = 1;
		private const int SIDEAB = 0;

		/// <summary>
		/// Configuration objects filled by CreationDBLoops. After CompilaElenco, their elencoCfg
		/// name/value lists are what CompareLoops walks key by key.
		/// </summary>
		private  CfgFile cfgA;
		private  CfgFile cfgB;
		/// <summary>
		/// Sixteen-loop containers, created with 16 in ClearStatus, that ApplicaAiLoop fills for
		/// each side.
		/// </summary>
		private  MultiLoop multiLoopA;
		private  MultiLoop multiLoopB;
		
		/// <summary>
		/// Reused per program: each CompareProgram call replaces both with fresh ProgramFile
		/// objects before reading.
		/// </summary>
		private ProgramFile programA;
		private ProgramFile programB;
		
		/// <summary>
		/// Hardware descriptions per side. CreationDBClamps fills their names and parameters, and
		/// CompareClamps pairs their analog and digital lists by index.
		/// </summary>
		private CfgHardware cfgHwA;
		private CfgHardware cfgHwB;
		
		/// <summary>
		/// hwThis is the working project's hardware and hwCompare the one read from side B's info
		/// file. Their module counts and getv flags decide whether clamps and custom pages are
		/// compared at all.
		/// </summary>
		private InfoHWExtended hwThis;
		private InfoHWExtended hwCompare;
		
		/// <summary>
		/// Ten custom pages per side. ClearStatus allocates the arrays; CreationDBCustomPages
		/// creates the pages only when both sides have custom pages.
		/// </summary>
		private MyPage[] myPagesA;
		private MyPage[] myPagesB;

		/// <summary>
		/// Reader over the report file, kept as a field so ReadXmlReport can close it after the
		/// document has been loaded from it.
		/// </summary>
		private System.Xml.XmlTextReader textReader;

		public void connectPrj(GetLogicPrjManager prj)
		{
			project = prj;
		}

		/// <summary>
		/// Relative paths, starting at '\.working\', of admitted files present on both sides.
		/// Program files go to ListProgramsCommon instead, and only those are compared in detail by
		/// ComparePrograms.
		/// </summary>
		private  List<string>  ListFilesCommon  = new List<string>();
		private  List<string>  ListProgramsCommon  = new List<string>();
		/// <summary>
		/// Admitted files present on one side only. They are kept as FileInfo so WriteFilesCompare
		/// can print their bare file names.
		/// </summary>
		private  List<FileInfo> ListFilesOnly1  = new List<FileInfo>();
		private  List<FileInfo> ListFilesOnly2  = new List<FileInfo>();
		
		/// <summary>
		/// Raw lines of each side's CSV files. LoadingFiles fills them and the CreationDB methods
		/// parse them.
		/// </summary>
		private  List<string> contenuto_testiA  = new List<string>();
		private  List<string> contenuto_testiB  = new List<string>();
		private  List<string> contenuto_testiDefaultA  = new List<string>();
		private  List<string> contenuto_testiDefaultB  = new List<string>();
		private  List<string> contenuto_user_var_retA  = new List<string>();
		private  List<string> contenuto_user_var_retB  = new List<string>();
		private  List<string> contenuto_linguaA  = new List<string>();
		private  List<string> contenuto_linguaB  = new List<string>();
		private  List<string> contenuto_cfgA  = new List<string>();
		private  List<string> contenuto_cfgB  = new List<string>();
		private  List<string> contenuto_custom_pageA  = new List<string>();
		private  List<string> contenuto_custom_pageB  = new List<string>();
		private  List<string> contenuto_userDbA  = new List<string>();
		private  List<string> contenuto_userDbB  = new List<string>();
		
		/// <summary>
		/// Decoded user records keyed by user name. While CompareUsers runs, it removes matched
		/// names from the B table, so B ends up holding only users missing from A.
		/// </summary>
		private  SortedList <string, User> contenuto_userDecriptDbA  = new SortedList<string, User>();
		private  SortedList <string, User> contenuto_userDecriptDbB  = new SortedList<string, User>();

		/// <summary>
		/// Users only in A, then only in B, then changed, in the order CompareUsers builds the
		/// list.
		/// </summary>
		private  List<UserDifferenceValues> compare_UserResult  = new List<UserDifferenceValues>();
		
		/// <summary>
		/// Variable database per side, keyed by address (0x1000 and above). Names, descriptions,
		/// comma, unit, retained value and display texts are merged into it from several files.
		/// </summary>
		private  SortedList<int,InfoVarsExtended> compareListVarsA  = new SortedList<int, InfoVarsExtended>();
		private  SortedList<int,InfoVarsExtended> compareListVarsB  = new SortedList<int, InfoVarsExtended>();

		/// <summary>
		/// User retained values whose address has no entry in the variable database. They are only
		/// used to resolve the addresses shown on custom pages.
		/// </summary>
		private  SortedList<int, string> extendedListUserVarsA  = new SortedList<int, string>() ;
		private  SortedList<int, string> extendedListUserVarsB  = new SortedList<int, string>() ;
		
		/// <summary>
		/// Results of CompareVars: changed pairs, then variables present on side A only and on side
		/// B only.
		/// </summary>
		private  List<PairInfoVarsExtended> compareListVarsResultCommon = new List<PairInfoVarsExtended>();
		private  List<InfoVarsExtended>     compareListVarsResultOnly1 = new List<InfoVarsExtended>();
		private  List<InfoVarsExtended>     compareListVarsResultOnly2 = new List<InfoVarsExtended>();

		/// <summary>
		/// Values of record 1 of user_ret_var.csv, sorted after loading.
		/// </summary>
		private  List<string> compareListMemoryProgramA  = new List<string>() ;
		private  List<string> compareListMemoryProgramB  = new List<string>() ;

		/// <summary>
		/// Values of record 4 of user_ret_var.csv, keyed by their position counted from 0.
		/// </summary>
		private  SortedList<int, string>       compareListEnableTrendA  = new SortedList<int, string>() ;
		private  SortedList<int, string>       compareListEnableTrendB  = new SortedList<int, string>() ;
		
		/// <summary>
		/// Scalars read from records 2 and 5 of user_ret_var.csv and from records 300 and 301 of
		/// cfg.csv. Each stays zero when its record is absent or unparsable, since int.TryParse
		/// writes 0 on failure.
		/// </summary>
		private int compareTotalWorkNumberA = 0;
		private int compareTotalWorkNumberB	= 0;

		private int compareLegalHourA = 0;
		private int compareLegalHourB = 0;
		
		private int compare_nmixA = 0;
		private int compare_nmixB = 0;
		private int compare_neuA = 0;
		private int compare_neuB = 0;
		
		private int compare_commaFormatA = 0;
		private int compare_commaFormatB = 0;

		/// <summary>
		/// Loop differences by shape: scalar parameters, per loop (16 lists), and per group and
		/// loop (10 x 16 lists). CompareLoops creates the array entries before filling them.
		/// </summary>
		private  SortedList<string, PairValues> listLoopDifferenceSingle = new SortedList<string, PairValues>();
		private  SortedList<string, PairValues>[] listLoopDifferencePid = new SortedList<string, PairValues>[16];
		private  SortedList<string, PairValues>[,] listLoopDifferencePidG = new SortedList<string, PairValues>[10,16];
		
		/// <summary>
		/// Single managers reused for both sides by reconnecting them to A's objects and then to
		/// B's. All calls for one side must complete before the manager is reconnected.
		/// </summary>
		private CfgFileManagement cfgFileMngCompare = new CfgFileManagement();
		private ProgramFileManagement programFileMngCompare = new ProgramFileManagement();

		/// <summary>
		/// Per-program differences keyed by the program path without the '\.working\program\'
		/// prefix. Only programs with at least one difference are stored.
		/// </summary>
		private SortedList<string,DifferenceOnProgram> listProgramsDS = new SortedList<string, DifferenceOnProgram>();
		
		private CfgHardwareManagement cfgHardwareMngCompare = new CfgHardwareManagement();
		/// <summary>
		/// Set by CreationDBClamps when both sides have the same module counts. CompareClamps does
		/// nothing while it is false.
		/// </summary>
		private	bool enableCompareHW = false;
		
		/// <summary>
		/// Clamp differences keyed by a running counter, so iteration follows insertion order,
		/// which is category order.
		/// </summary>
		private SortedList<int,ClampDifferenceValues> listDifferenceClamp = new SortedList<int,ClampDifferenceValues>();

		/// <summary>
		/// The trend sample stays 1 and the selection 0 when cfg.csv has no record 242.
		/// </summary>
		private int compareSampleTrendA = 1;
		private int compareSampleTrendB = 1;

		private int compareSelectedTrendA = 0;
		private int compareSelectedTrendB = 0;
		
		/// <summary>
		/// Twenty-four trend slots per side. CreationDBTrend re-creates every element before
		/// parsing.
		/// </summary>
		private TrendElement[] compareListTrendA = new TrendElement[24];
		private TrendElement[] compareListTrendB = new TrendElement[24];
		
		private SortedList<int, TrendDifferenceValues> listDifferenceTrend = new SortedList<int,TrendDifferenceValues>();
		private List<TrendDifferenceGeneralValues> listDifferenceTrendGeneral = new List<TrendDifferenceGeneralValues>();
		
		/// <summary>
		/// Alarm tables per side. Names come from the text files, descriptions from the language
		/// file, and further entries from cfg records. CompareAlarms reads 251 slots of each.
		/// </summary>
		private AlarmList compareListAlarmA = new AlarmList();
		private AlarmList compareListAlarmB = new AlarmList();
		
		private List<PairAlarm> compareListAlarmsResultCommon = new List<PairAlarm>();
		private List<Alarm>     compareListAlarmsResultOnly1  = new List<Alarm>();
		private List<Alarm>     compareListAlarmsResultOnly2  = new List<Alarm>();

		/// <summary>
		/// Parsed clock, setup and energy settings. Their elabora methods receive every cfg.csv
		/// line of their side inside CreationDBVars.
		/// </summary>
		private ClockInfos clockA = new ClockInfos();
		private ClockInfos clockB = new ClockInfos();
		private List<PairClockWeek> compareListClockWeek = new List<PairClockWeek>();
		private List<PairClockDay>  compareListClockDay  = new List<PairClockDay>();

        private CfgSetup cfgSetupA = new CfgSetup();
        private CfgSetup cfgSetupB = new CfgSetup();
        private List<PairSetup> compareListSetup = new List<PairSetup>();

		private EnergyInfos energyInfoA = new EnergyInfos();
		private EnergyInfos energyInfoB = new EnergyInfos();
		
		private List<PairEnergyDO>   compareListEnergyDO   = new List<PairEnergyDO>();
		private List<PairEnergyLoop>  compareListEnergyLoop = new List<PairEnergyLoop>();
		
		/// <summary>
		/// Page number (1-based) set by the latest 130 record seen by addComponent. Components go
		/// to page pageEdit-1, and are dropped while it is 0.
		/// </summary>
		private int pageEdit = 0;

		/// <summary>
		/// Attributes of the report's xml-stylesheet instruction. ExtractProcessingInstruction
		/// collects them and OverwriteProcessingInstruction writes them back.
		/// </summary>
		private List<ProcessInfoAttribute> listOfXmlProcessInfoAttributes = new List<ProcessInfoAttribute>();
		private XmlDocument doc = new XmlDocument();
		
		/// <summary>
		/// Root folders of sides A and B. File names such as '\.working\retained\cfg.csv' are
		/// appended to them directly, so neither path ends with a separator.
		/// </summary>
		private string CompletePathA = "";
		private string CompletePathB = "";
		
		/// <summary>
		/// The report file is read, extended and saved. The compare folder is where side B is
		/// uploaded or generated.
		/// </summary>
		private string pathAndNameReportFile 	= "";
		private string pathAndNameCompareFolder = "";

		/// <summary>
		/// Comparison mode from SetParameters: 0 device, 1 project, 2 default, -1 fixed folders.
		/// Other values match no case and leave both paths as they were.
		/// </summary>
		private int compareTarget = -1;

		public Compare()
		{
		}

		/// <summary>
		/// Order matters. ClearStatus must precede VerifyHardware because it replaces hwThis.
		/// CompareFolders fills the program list that ComparePrograms walks. CreationDBVars must
		/// run before CreationDBClamps, CompareTrend, CompareAlarms and CreationDBCustomPages,
		/// which all look names up in its tables. ManageXsl comes last because it writes what the
		/// comparisons produced.
		/// </summary>
		public void Main()
		{
			CreateFolderComparison();
				
			ClearStatus();
			VerifyHardware();
			
			CompareFolders();
			LoadingFiles();
			
			CreationDBVars();
			CreationDBLoops();
			CreationDBClamps();
			CreationDBTrend();
			
			CompareClamps();
			CompareUsers();
			CompareVars();
			CompareAlarms();
			CompareLoops();
			ComparePrograms();
			CompareTrend();
			CompareClock();
			CompareSetup();
			CompareEnergy();
			
			CreationDBCustomPages();
			ComparePages();
			
			ManageXsl();
		}
		
		/// <summary>
		/// Stores the report path, the mode and the folder used as side B. Call it before Main,
		/// since CreateFolderComparison, ReadXmlReport and SaveXmlReport read these fields.
		/// </summary>
		public void SetParameters(string reportFile, int with, string compareFolder)
		{
			pathAndNameReportFile   = reportFile;
			pathAndNameCompareFolder= compareFolder;
			compareTarget = with;
		} 

		
		/// <summary>
		/// Sets the two root folders for the selected mode. For modes 0 and 2 it first fills side
		/// B's folder with device data or a generated default plus an info file, which
		/// VerifyHardware reads next.
		/// </summary>
		private void CreateFolderComparison()
		{
			switch (compareTarget)
			{
				case -1: 	// then HARD-CODE FILE for test
							CompletePathA = @"d:\ZZZ\ReD\2_Tools\003 - Cfg_x850\16 - Compare\quanomexController_rad26F9F.tmp";
							CompletePathB = @"d:\ZZZ\ReD\2_Tools\003 - Cfg_x850\16 - Compare\quanomexController_rad580BB.tmp";
							break;
				
				case 0 : 	// compare with device -> create a working directory to upload info from device
							// Side A is the working project folder in every mode except -1.
							CompletePathA = VarGlo.vp.temporaryUserPathAndFolderName;
							CompletePathB = pathAndNameCompareFolder;
                            
							#region prendo tutti i flags sincronizzazioni
							// Captured before the upload and written back after it. Whatever the
							// upload calls do to these global sync and save flags, the project
							// keeps the values it had before the comparison.
							bool viewIsToSync = VarGlo.ViewIsToSync;
							bool loopIsToSync = VarGlo.LoopIsToSync;
							bool logiIsToSync = VarGlo.LogiIsToSync;
							bool userIsToSync = VarGlo.UserIsToSync;
							bool levlIsToSync = VarGlo.LevlIsToSync;
							bool cfghIsToSync = VarGlo.CfghIsToSync;
							bool setpIsToSync = VarGlo.SetpIsToSync;
							bool enrgIsToSync = VarGlo.EnrgIsToSync;
							bool clokIsToSync = VarGlo.ClokIsToSync;
							bool trndIsToSync = VarGlo.TrndIsToSync;
							bool ftpcIsToSync = VarGlo.FTPcIsToSync;
							bool viewIsToSave = VarGlo.ViewIsToSave;
							bool loopIsToSave = VarGlo.LoopIsToSave;
							bool logiIsToSave = VarGlo.LogiIsToSave;
							bool userIsToSave = VarGlo.UserIsToSave;
							bool levlIsToSave = VarGlo.LevlIsToSave;
							bool cfghIsToSave = VarGlo.CfghIsToSave;
							bool setpIsToSave = VarGlo.SetpIsToSave;
							bool enrgIsToSave =VarGlo.EnrgIsToSave;
							bool clokIsToSave = VarGlo.ClokIsToSave;
							bool trndIsToSave = VarGlo.TrndIsToSave;
							bool ftpcIsToSave = VarGlo.FTPcIsToSave;
							#endregion
							// The follow-up call runs only when the upload reports success. The
							// info file is written either way, so VerifyHardware finds an info
							// file in the compare folder.
							if (project.uploadAllFromTargetToPc(this.CompletePathB))
							{
								project.duringUploadAllFromTargetToPcCompare(this.CompletePathB);
							}
							project.WriteInfoFile(CompletePathB);
							#region ripristino i flags sincronizzazioni
							VarGlo.ViewIsToSync =viewIsToSync ;
							VarGlo.LoopIsToSync =loopIsToSync ;
							VarGlo.LogiIsToSync =logiIsToSync ;
							VarGlo.UserIsToSync =userIsToSync ;
							VarGlo.LevlIsToSync =levlIsToSync ;
							VarGlo.CfghIsToSync =cfghIsToSync ;
							VarGlo.SetpIsToSync =setpIsToSync ;
							VarGlo.EnrgIsToSync =enrgIsToSync ;
							VarGlo.ClokIsToSync =clokIsToSync ;
							VarGlo.TrndIsToSync =trndIsToSync ;
							VarGlo.FTPcIsToSync =ftpcIsToSync ;
							VarGlo.ViewIsToSave =viewIsToSave ;
							VarGlo.LoopIsToSave =loopIsToSave ;
							VarGlo.LogiIsToSave =logiIsToSave ;
							VarGlo.UserIsToSave =userIsToSave ;
							VarGlo.LevlIsToSave =levlIsToSave ;
							VarGlo.CfghIsToSave =cfghIsToSave ;
							VarGlo.SetpIsToSave =setpIsToSave ;
							VarGlo.EnrgIsToSave =enrgIsToSave;
							VarGlo.ClokIsToSave =clokIsToSave;
							VarGlo.TrndIsToSave =trndIsToSave;
							VarGlo.FTPcIsToSave =ftpcIsToSave;
							#endregion
							break;
				
				case 1 : 	// compare with prj 
							CompletePathA = VarGlo.vp.temporaryUserPathAndFolderName;
							CompletePathB = pathAndNameCompareFolder;
							break;
				
				case 2 : 	// compare with default 
							CompletePathA = VarGlo.vp.temporaryUserPathAndFolderName;
							
							// Generates the default into the compare folder before it becomes side
							// B, then writes that folder's info file in its default form.
							project.NewDefault(pathAndNameCompareFolder);

							CompletePathB = pathAndNameCompareFolder;
							project.WriteInfoFileDefault(CompletePathB);
							break;
			}
		}
		
		/// <summary>
		/// Resets the result tables and per-side objects so a run starts from empty state. The raw
		/// text lists that LoadingFiles assigns outright are replaced there, not cleared here.
		/// </summary>
		private void ClearStatus()
		{
			this.hwThis 		= new InfoHWExtended(); 
			this.hwCompare  	= new InfoHWExtended();
			
			this.ListProgramsCommon.Clear();
			this.ListFilesCommon.Clear();
			
			this.ListFilesOnly1.Clear();
			this.ListFilesOnly2.Clear();
			
			this.contenuto_testiDefaultB.Clear();
			this.contenuto_user_var_retA.Clear();
			this.contenuto_user_var_retB.Clear();
			this.contenuto_linguaA.Clear();
			this.contenuto_linguaB.Clear();
			this.contenuto_cfgA.Clear();
			this.contenuto_cfgB.Clear();
			this.contenuto_custom_pageA.Clear();
			this.contenuto_custom_pageB.Clear();
			this.contenuto_userDbA.Clear();
			this.contenuto_userDbB.Clear();
			
			this.contenuto_userDecriptDbA.Clear();
			this.contenuto_userDecriptDbB.Clear();
			
			this.compare_UserResult.Clear();
			
			this.compareListVarsResultCommon.Clear();
			this.compareListVarsResultOnly1.Clear();
			this.compareListVarsResultOnly2.Clear();
			this.compareListVarsA.Clear();
			this.compareListVarsB.Clear();

			this.extendedListUserVarsA.Clear();
			this.extendedListUserVarsB.Clear();
			
			this.compareListMemoryProgramA.Clear();
			this.compareListMemoryProgramB.Clear();
			
			this.compareListEnableTrendA.Clear();
			this.compareListEnableTrendB.Clear();

			this.compareTotalWorkNumberA = 0;
			this.compareTotalWorkNumberB = 0;
			this.compareLegalHourA = 0;
			this.compareLegalHourB = 0;
			
			this.compare_nmixA = 0;	
			this.compare_nmixB = 0;	
			this.compare_neuA = 0;  
			this.compare_neuB = 0;
			
			this.compare_commaFormatA = 0;
			this.compare_commaFormatB = 0;
			
			// Trend result lists are cleared here; the slot arrays are rebuilt by CreationDBTrend.
			this.listDifferenceTrend.Clear();
			this.listDifferenceTrendGeneral.Clear();
			
			this.compareListAlarmA = new AlarmList();
			this.compareListAlarmB = new AlarmList();
			this.compareListAlarmsResultCommon.Clear();
			this.compareListAlarmsResultOnly1.Clear();
			this.compareListAlarmsResultOnly2.Clear();
			
			this.clockA = new ClockInfos();
			this.clockB = new ClockInfos();
			this.compareListClockWeek.Clear();
			this.compareListClockDay.Clear();
			
			this.cfgSetupA = new CfgSetup();
			this.cfgSetupB = new CfgSetup();
            this.compareListSetup.Clear();

            // Fresh configuration objects and 16-loop containers for CreationDBLoops; the per-loop
            // difference arrays are recreated by CompareLoops.
            this.cfgA = new CfgFile();
			this.cfgB = new CfgFile();
			this.multiLoopA = new MultiLoop(16);
			this.multiLoopB = new MultiLoop(16);
			this.listLoopDifferenceSingle.Clear();					    
			
			this.cfgHwA = new CfgHardware();
			this.cfgHwB = new CfgHardware();
			this.enableCompareHW = false;
			
			this.listDifferenceClamp.Clear();

			this.energyInfoA = new EnergyInfos();
			this.energyInfoB = new EnergyInfos();
			
			this.compareListEnergyDO.Clear();
			this.compareListEnergyLoop.Clear();
			
			this.listProgramsDS.Clear();

			// Arrays of ten null slots. Pages are created only when both sides have custom pages,
			// and the later page steps test the same getv condition before touching them.
			this.myPagesA = new MyPage[10];	
			this.myPagesB = new MyPage[10];
		}
		
		/// <summary>
		/// Side A's hardware comes from the project's current 'CFG' data and type setting; side B's
		/// comes from the info file in the compare folder. The pair is then logged field by field
		/// to Compare.txt, each value padded to five characters.
		/// </summary>
		private void VerifyHardware ()
		{
			this.hwThis.info	= project.GetHardware ("CFG");
			this.hwThis.type	= VarGlo.vp.CFG_TYPE;
			
			// This file was written by CreateFolderComparison in modes 0 and 2. In mode 1 it has
			// to already exist in the compared project folder.
			this.hwCompare		= project.ReadHardwareFromInfo (CompletePathB);
			
			VarGlo.vp.WriteString("VerifyHardware()","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==    H   A   R   D   W   A   R   E    ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("= mix  : " + this.hwThis.info.mix.ToString().PadRight(5,' ') + " vs " + this.hwCompare.info.mix.ToString().PadRight(5,' '),"Compare.txt");
			VarGlo.vp.WriteString("= u16  : " + this.hwThis.info.u16.ToString().PadRight(5,' ') + " vs " + this.hwCompare.info.u16.ToString().PadRight(5,' '),"Compare.txt");
			VarGlo.vp.WriteString("= rec  : " + this.hwThis.info.rec.ToString().PadRight(5,' ') + " vs " + this.hwCompare.info.rec.ToString().PadRight(5,' '),"Compare.txt");
			VarGlo.vp.WriteString("= pid  : " + this.hwThis.info.pid.ToString().PadRight(5,' ') + " vs " + this.hwCompare.info.pid.ToString().PadRight(5,' '),"Compare.txt");
			VarGlo.vp.WriteString("= prg  : " + this.hwThis.info.prg.ToString().PadRight(5,' ') + " vs " + this.hwCompare.info.prg.ToString().PadRight(5,' '),"Compare.txt");
			VarGlo.vp.WriteString("= getl : " + this.hwThis.info.getl.ToString().PadRight(5,' ') + " vs " + this.hwCompare.info.getl.ToString().PadRight(5,' '),"Compare.txt");
			VarGlo.vp.WriteString("= getv : " + this.hwThis.info.getv.ToString().PadRight(5,' ') + " vs " + this.hwCompare.info.getv.ToString().PadRight(5,' '),"Compare.txt");
			VarGlo.vp.WriteString("= codeS: " + this.hwThis.info.codesw.ToString().PadRight(5,' ') + " vs " + this.hwCompare.info.codesw.ToString().PadRight(5,' '),"Compare.txt");
		}

		/// <summary>
		/// Lists every file under both roots recursively and splits them into common, A-only and
		/// B-only. Only files admitted by fileAdmitted are kept. Which files count as equal is
		/// decided by FilesListCompare.
		/// </summary>
		private void CompareFolders()
		{
			VarGlo.vp.WriteString("CompareFolders()","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  F       I       L       E       S  ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			
			DirectoryInfo dirA = new DirectoryInfo(CompletePathA);
			DirectoryInfo dirB = new DirectoryInfo(CompletePathB);

			var filesA = dirA.GetFiles("*.*", SearchOption.AllDirectories);
			var filesB = dirB.GetFiles("*.*", SearchOption.AllDirectories);
			
			var comparer = new FilesListCompare();
			
			VarGlo.vp.WriteString("-----------------------------------------","Compare.txt");
			VarGlo.vp.WriteString("--  I   N       C   O   M   U   N   E  --","Compare.txt");
			VarGlo.vp.WriteString("-----------------------------------------","Compare.txt");
			
			// Intersect yields side A's FileInfo for each match, so nomefile is built from A's
			// path.
			var intersection = filesA.Intersect(filesB, comparer);
			string nomefile = "";

			foreach (FileInfo file in intersection)
			{
				if (fileAdmitted(file))
				{
					// The relative name starts at the last "\.working\" of the path, whatever the
					// project folder is called. If a path has no "\.working\" segment, nomefile
					// keeps the value from the previous file.
					int position = file.FullName.Replace('/', '\\').LastIndexOf("\\.working\\");
					if (position > 0)
					{
						nomefile = file.FullName.Replace('/', '\\').Substring(position);
					}
					VarGlo.vp.WriteString(" - " + nomefile,"Compare.txt");
					
					// Example: a common file ending in '\.working\program\program_1.prg' lands in
					// ListProgramsCommon and is compared field by field later, while
					// '\.working\images\logo.bmp' only goes to ListFilesCommon.
					if (nomefile.StartsWith("\\.working\\program\\program_")) 
					{
						ListProgramsCommon.Add(nomefile);
					}
					else
					{
						ListFilesCommon.Add(nomefile);
					}
				}
			}
			VarGlo.vp.WriteString("-----------------------------------------","Compare.txt");
			VarGlo.vp.WriteString("--  O  N  L  Y      L  I  S  T      1  --","Compare.txt");
			VarGlo.vp.WriteString("-----------------------------------------","Compare.txt");
			VarGlo.vp.WriteString("-- " + this.CompletePathA ,"Compare.txt");
			VarGlo.vp.WriteString("-----------------------------------------","Compare.txt");
			
			// Except returns distinct elements, so files that compare equal inside A are listed
			// once. The identity Select only turns the array into a sequence.
			var only1 = filesA.Select(file => file).Except(filesB, comparer);
			
			foreach (FileInfo file in only1)
			{
				if (fileAdmitted(file))
				{
					// Removing the root prefix keeps the log line relative to side A's folder.
					VarGlo.vp.WriteString(" - " + file.FullName.Replace(CompletePathA,""),"Compare.txt");
					ListFilesOnly1.Add(file);
				}
			}
			
			VarGlo.vp.WriteString("-----------------------------------------","Compare.txt");
			VarGlo.vp.WriteString("--  O  N  L  Y      L  I  S  T      2  --","Compare.txt");
			VarGlo.vp.WriteString("-----------------------------------------","Compare.txt");
			VarGlo.vp.WriteString("-- " + this.CompletePathB,"Compare.txt");
			VarGlo.vp.WriteString("-----------------------------------------","Compare.txt");

			// Same test in the other direction: files under B with no equal file under A.
			var only2 = filesB.Select(file => file).Except(filesA, comparer);

			foreach (FileInfo file in only2)
			{
				if (fileAdmitted(file))
				{
					VarGlo.vp.WriteString(" - " + file.FullName.Replace(CompletePathB,""),"Compare.txt");
					ListFilesOnly2.Add(file);
				}
			}
			
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("                                         ","Compare.txt");
		}
		
		/// <summary>
		/// Reads each side's CSV files as ISO-8859-1 into the contenuto_* lists and decodes user.db
		/// into the two user tables. Every file except custom_page.csv must exist on both sides; a
		/// missing one throws FileNotFoundException out of Main.
		/// </summary>
		private void LoadingFiles()
		{
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==     L O A D I N G     F I L E S     ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			
			string[] linesA;
			string[] linesB;
			
			byte[] linea_in;
			byte[] linea_in_b;
			string line_to_elaborate;
			string[] divisa;
			string user;
			string appFuser;
			string nomefile;
			
			uint varValue;
			int maxjj=0;
			
			// testi.csv and testiDefault.csv create the variable database, lingua.csv adds its
			// texts and user_ret_var.csv its retained values. cfg.csv feeds nearly every other
			// comparison.
			nomefile = @"\.working\retained\testi.csv" ;
			linesA = File.ReadAllLines (CompletePathA + nomefile, Encoding.GetEncoding("iso-8859-1"));
			linesB = File.ReadAllLines (CompletePathB + nomefile, Encoding.GetEncoding("iso-8859-1"));
			contenuto_testiA = linesA.ToList<string>();
			contenuto_testiB= linesB.ToList<string>();
			
			nomefile = @"\.working\retained\testiDefault.csv" ;
			linesA = File.ReadAllLines (CompletePathA + nomefile, Encoding.GetEncoding("iso-8859-1"));
			linesB = File.ReadAllLines (CompletePathB + nomefile, Encoding.GetEncoding("iso-8859-1"));
			contenuto_testiDefaultA = linesA.ToList<string>();
			contenuto_testiDefaultB = linesB.ToList<string>();
			
			nomefile = @"\.working\retained\lingua.csv" ;
			linesA = File.ReadAllLines (CompletePathA + nomefile, Encoding.GetEncoding("iso-8859-1"));
			linesB = File.ReadAllLines (CompletePathB + nomefile, Encoding.GetEncoding("iso-8859-1"));
			contenuto_linguaA = linesA.ToList<string>();
			contenuto_linguaB = linesB.ToList<string>();
			
			nomefile = @"\.working\retained\user_ret_var.csv" ;
			linesA = File.ReadAllLines (CompletePathA + nomefile, Encoding.GetEncoding("iso-8859-1"));
			linesB = File.ReadAllLines (CompletePathB + nomefile, Encoding.GetEncoding("iso-8859-1"));
			contenuto_user_var_retA = linesA.ToList<string>();
			contenuto_user_var_retB= linesB.ToList<string>();
			
			nomefile = @"\.working\retained\custom_page.csv" ;

			// custom_page.csv is optional. A missing file becomes a single empty line, which
			// CreationDBCustomPages skips.
			try
			{	
				linesA = File.ReadAllLines (CompletePathA + nomefile, Encoding.GetEncoding("iso-8859-1"));
			}
			catch (System.IO.FileNotFoundException)
			{
				linesA = new string [1] {""};
			}
			
			try
			{
				linesB = File.ReadAllLines (CompletePathB + nomefile, Encoding.GetEncoding("iso-8859-1"));
			}
			catch (System.IO.FileNotFoundException)
			{
				 linesB = new string [1] {""};
			}
			contenuto_custom_pageA = linesA.ToList<string>();
			contenuto_custom_pageB = linesB.ToList<string>();
			
			nomefile = @"\.working\retained\cfg.csv" ;
			linesA = File.ReadAllLines (CompletePathA + nomefile, Encoding.GetEncoding("iso-8859-1"));
			linesB = File.ReadAllLines (CompletePathB + nomefile, Encoding.GetEncoding("iso-8859-1"));
			contenuto_cfgA = linesA.ToList<string>();
			contenuto_cfgB= linesB.ToList<string>();
			
			// user.db is read as text lines, but each line is decoded individually below before it
			// is parsed.
			nomefile = @"\.working\user\user.db" ;
			linesA = File.ReadAllLines (CompletePathA + nomefile, Encoding.GetEncoding("iso-8859-1"));
			linesB = File.ReadAllLines (CompletePathB + nomefile, Encoding.GetEncoding("iso-8859-1"));
			
			int jj=0;
			
			// A header 'user type 2' or 'user type 3' means the first four lines are not user
			// records. With ten lines decoding starts at index 4; with three lines jj becomes 3
			// and nothing is decoded. Any other first line is decoded as data. The file needs at
			// least one line, since index 0 is read unconditionally.
			if ( linesA[0].StartsWith("user type "))
			{
				string _TipoIncriptazione = linesA[0].Replace("user type ","").Trim();
				
				switch (_TipoIncriptazione as string)
				{
					case "2":
					case "3":
						if (linesA.Length > 4)
							jj = 4;
						else
							jj = linesA.Length;
						break ;
					
					default:
						jj=0;
						break;
				}
			}
			else
			{
				jj=0;
			}
			maxjj=linesA.Length;		
			for (; jj < maxjj ; jj++) 
			{
				linea_in   = System.Text.Encoding.GetEncoding("iso-8859-1").GetBytes(linesA[jj]);
				// Each line is turned back into text through DecifraStringa with fixed arguments.
				// Lines that do not decode to text containing ';' are skipped.
				line_to_elaborate = VarGlo.vp.DecifraStringa(linea_in, 0, 35, 135791113, 24681012, 987654321);
				
				if (line_to_elaborate.Contains(';') )
				{
					// A record needs exactly three ';' fields: the name, cut at its first '|'; a
					// number that must parse as unsigned; and a third field cut at its first '|'.
					// Lines with an empty name or a non-numeric second field are dropped.
					divisa = line_to_elaborate.Split(';');
					if (divisa.Length == 3)
					{
						if (divisa[0].Contains('|')) { user = (divisa[0].Split('|'))[0]; }
						else {                         user = divisa[0]; }

						if (user != "")
						{
							varValue = 999999;
							if (UInt32.TryParse (divisa[1], out varValue))
							{
								if (divisa[2].Contains('|')) { appFuser =( divisa[2].Split('|'))[0]; }
								else {                            appFuser =divisa[2]; }

								User app_user= new User (user,appFuser,varValue) ;
								// SortedList.Add throws on a repeated key, so the same user name
								// appearing twice in one file stops the run.
								contenuto_userDecriptDbA.Add(user,app_user) ;
							}
						}
					}
				}
			}
			
			// Side B follows the same header and record rules as side A.
			jj=0;
			
			if ( linesB[0].StartsWith("user type "))
			{
				string _TipoIncriptazione = linesB[0].Replace("user type ","").Trim();
				
				switch (_TipoIncriptazione as string)
				{
					case "2":
					case "3":
						if (linesB.Length > 4)
							jj = 4;
						else
							jj = linesB.Length;
						break ;
					
					default:
						jj=0;
						break;
				}
			}
			else
			{
				jj=0;
			}
			maxjj=linesB.Length;		
			for (; jj < maxjj ; jj++)
			{
				linea_in_b = System.Text.Encoding.GetEncoding("iso-8859-1").GetBytes(linesB[jj]);
				line_to_elaborate = VarGlo.vp.DecifraStringa(linea_in_b, 0, 35, 135791113, 24681012, 987654321);
				
				if (line_to_elaborate.Contains(';') )
				{
					divisa = line_to_elaborate.Split(';');
					if (divisa.Length == 3)
					{
						if (divisa[0].Contains('|')) { user = (divisa[0].Split('|'))[0]; }
						else {                         user = divisa[0]; }

						if (user != "")
						{
						    varValue = 999999;
						    if (UInt32.TryParse (divisa[1], out varValue))
						    {
						        if (divisa[2].Contains('|')) { appFuser =( divisa[2].Split('|'))[0]; }
							    else {                            appFuser =divisa[2]; }

							    User app_user= new User (user,appFuser,varValue) ;
							    contenuto_userDecriptDbB.Add(user,app_user) ;
						    }
                        }
					}
				}
			}
			VarGlo.vp.WriteString("                                         ","Compare.txt");
		}
		
		/// <summary>
		/// Builds each side's variable database and side tables from the raw lines. Texts create
		/// the variables; user_ret_var.csv adds retained values and scalar records; cfg.csv adds
		/// comma and unit values and feeds the clock, setup and energy parsers; lingua.csv adds
		/// display texts. Addresses from 0x1000 up are variables; lower numbers identify
		/// configuration records.
		/// </summary>
		private void CreationDBVars()
		{
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  E X T R A C T I O N       V A R S  ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			
			string[] valori;
			
			int adr =0;
			int adrase=0;
			
			string x;
			int jj=0;
			
			bool appoggio=false;
			bool appoggio2=false;
			
			uint valcomma=0;
			
			#region VARS
			#region testi
			
			// Project texts are read before default texts, and ContainsKey keeps the first entry,
			// so a project name wins over the default one for the same address. Field 1 is the
			// name and field 3 the description. Lines with fewer than two fields are skipped.
			foreach (string line in contenuto_testiA)
			{
				x=line;
				valori = x.Split(';') ;
				if (valori.Length > 1)
				{
					int.TryParse (valori[ 0], out adr);
					if (adr >= 0x1000)
					{
						if( ! compareListVarsA.ContainsKey(adr) )
						{
							addVar(compareListVarsA,adr,valori[ 1]);
							modVarDescr(compareListVarsA,adr,valori[ 3]);
						}
						// Alarm names are set from every project text line in the alarm address
						// range, even when the variable already existed. Default texts do not
						// touch alarms.
						SetAlarmName (compareListAlarmA, adr, valori[1]);
					}
				}
			}

			foreach (string line in contenuto_testiB)
			{
				x=line;
				valori = x.Split(';') ;
				if (valori.Length > 1)
				{
					int.TryParse (valori[ 0], out adr);
					if (adr >= 0x1000)
					{
						if( ! compareListVarsB.ContainsKey(adr) )
						{
							addVar(compareListVarsB,adr,valori[ 1]);
							modVarDescr(compareListVarsB,adr,valori[ 3]);
						}
						SetAlarmName (compareListAlarmB, adr, valori[1]);
					}
				}
			}

			// Default texts only add addresses the project texts did not define.
			foreach (string line in contenuto_testiDefaultA)
			{
				x=line;
				valori = x.Split(';') ;
				if (valori.Length > 1)
				{
					int.TryParse (valori[0], out adr);
					if (adr >= 0x1000)
					{
						if( ! compareListVarsA.ContainsKey(adr) )
						{
							addVar(compareListVarsA,adr,valori[1]);
							modVarDescr(compareListVarsA,adr,valori[3]);
						}
					}
				}
			}

			foreach (string line in contenuto_testiDefaultB)
			{
				x=line;
				valori = x.Split(';') ;
				if (valori.Length > 1)
				{
					int.TryParse (valori[0], out adr);
					if (adr >= 0x1000)
					{
						if( ! compareListVarsB.ContainsKey(adr) )
						{
							addVar(compareListVarsB,adr,valori[1]);
							modVarDescr(compareListVarsB,adr,valori[3]);
						}
					}
				}
			}
			
			#endregion
			
			#region user_retain
			// Retained values go to existing variables. For unknown addresses, the first value
			// seen goes to the extended table used by custom pages.
			foreach (string line in contenuto_user_var_retA)
			{
				x=line;
				valori = x.Split(';') ;
				if (valori.Length > 1)
				{
					int.TryParse (valori[ 0], out adr);
					if (adr >= 0x1000)
					{
						if( compareListVarsA.ContainsKey(adr) )
						{
							modVarRet(compareListVarsA,adr,valori[ 1]);
						}
						else 
						{
							if( ! extendedListUserVarsA.ContainsKey(adr))
							{
								extendedListUserVarsA.Add(adr,valori[ 1]);
							}
						}
					}
					else
					{
						// Record numbers below 0x1000 carry run-wide values: 1 is a list that gets
						// sorted, 2 the total work number, 4 a list indexed from 0, and 5 the
						// legal hour value.
						switch (adr)
						{
							case 1:
								for (jj=1 ; jj < valori.Length ;jj++)
								{
									compareListMemoryProgramA.Add(valori[jj]) ;
								}
								compareListMemoryProgramA.Sort() ;
							break ;
							
							case 2:
								int.TryParse (valori[ 1], out compareTotalWorkNumberA);
								break ;
							
							case 3:
								for (jj=1 ; jj < valori.Length ;jj++)
								{
								}
							break ;
							
							case 4:
								for (jj=1 ; jj < valori.Length ;jj++)
								{
									compareListEnableTrendA.Add(jj-1,valori[jj]) ;
								}
							break ;
							
							case 5:
								int.TryParse (valori[ 1], out compareLegalHourA);
								break ;
						}
					}
				}
			}
			
			foreach (string line in this.contenuto_user_var_retB)
			{
				x=line;
				valori = x.Split(';') ;
				if (valori.Length > 1)
				{
					int.TryParse (valori[0], out adr);
					if (adr >= 0x1000)
					{
						if( compareListVarsB.ContainsKey(adr) )
						{
							modVarRet(compareListVarsB,adr,valori[1]);
						}
						else 
						{
							if( ! extendedListUserVarsB.ContainsKey(adr))
							{
								extendedListUserVarsB.Add(adr,valori[1]);

							}
						}
					}
					else
					{
						switch (adr)
						{
							case 1:
								for (jj=1 ; jj < valori.Length ;jj++)
								{
									compareListMemoryProgramB.Add(valori[jj]) ;
								}
								compareListMemoryProgramB.Sort() ;
							break ;
							
							case 2:
								int.TryParse (valori[1], out compareTotalWorkNumberB);
								break ;
							
							case 3:
								for (jj=1 ; jj < valori.Length ;jj++)
								{
								}
							break ;
							
							case 4:
								for (jj=1 ; jj < valori.Length ;jj++)
								{
									compareListEnableTrendB.Add(jj-1,valori[jj]) ;
								}
							break ;
							
							case 5:
								int.TryParse (valori[ 1], out compareLegalHourB);
								break ;
						}
					}
				}
			}
			
			#endregion
			
			#region cfg
			// cfg.csv lists values in blocks. A record 125 line switches to comma mode and 127 to
			// unit mode; the following variable lines (0x1000 and up) then set that field, and any
			// other low record ends the block. Example: '125;...' followed by '4097;2' sets the
			// comma of variable 4097 to 2.
			appoggio =false;
			appoggio2=false;
			valcomma = 0;
			foreach (string line in contenuto_cfgA)
			{
				x=line;
				// Every line, whatever its address, also goes to this side's clock, setup and
				// energy parsers.
				clockA.elabora(x);
				cfgSetupA.elabora(x);
				energyInfoA.elabora (x);

				valori = x.Split(';') ;

				if (valori.Length > 1)
				{
					int.TryParse (valori[ 0], out adr);
					if (adr >= 0x1000)
					{
						if( compareListVarsA.ContainsKey(adr) )
						{
							if (appoggio ) 
							{
								// A comma value that does not parse as unsigned leaves the
								// variable's comma unchanged.
								if (UInt32.TryParse(valori[1],out valcomma))
								{
									modVarComma(compareListVarsA,adr,valcomma);
								}
							}
							else if (appoggio2 )
							{
								modVarUnit(compareListVarsA,adr,valori[1]);
							}
						}
					}
					else
					{
						if (adr == 125)		// comma
						{
							appoggio  = true;
							appoggio2 = false;
						}
						else if (adr == 127) // unit
						{
							appoggio  = false;
							appoggio2 = true;
						}
						else
						{
							appoggio  = false;
							appoggio2 = false;
							// Records 1 to 3 only end a comma or unit block and are not examined
							// further.
							if (adr > 3)
							{
								switch (adr)
								{
									case 177:	// test compiled
									break ;
										
                                    // 147, 148, 157, 158 SETUP MODBUS5-6-7-8 ADD ALARMS INTO LIST
									case 147:
									case 148:
                                    case 157:
                                    case 158:
										// Alarm entries carried by these four records are added to
										// side A's alarm table by VarGlo, before CompareAlarms
										// reads it.
										VarGlo.ElaboraAllarmiDaCfg(adr,valori,compareListAlarmA);
									break ;
										
									// Record 300 keeps fields 2 and 4; record 301 keeps field 2.
									case 300:	// get F-MIX info
										int.TryParse (valori[2], out compare_nmixA);
										int.TryParse (valori[4], out compare_neuA);
									break ;
										
									case 301:	// get comma format
										int.TryParse (valori[2], out compare_commaFormatA);
									break ;
								}
							}
						}
					}
				}
			}
			
			foreach (string line in contenuto_cfgB)
			{
				x=line;
				clockB.elabora(x);
				cfgSetupB.elabora(x);
				energyInfoB.elabora (x);

				valori = x.Split(';') ;

				if (valori.Length > 1)
				{
					int.TryParse (valori[ 0], out adr);
					if (adr >= 0x1000)
					{
						if( compareListVarsB.ContainsKey(adr) )
						{
							if (appoggio) 
							{
								if (UInt32.TryParse(valori[1],out valcomma))
								{
									modVarComma(compareListVarsB,adr,valcomma);
								}
							}
							else if (appoggio2)
							{
								modVarUnit(compareListVarsB,adr,valori[1]);
							}
						}
					}
					else
					{
						if (adr == 125)		// comma
						{
							appoggio  = true;
							appoggio2 = false;
						}
						else if (adr == 127) // unit
						{
							appoggio  = false;
							appoggio2 = true;
						}
						else
						{
							appoggio  = false;
							appoggio2 = false;
							if (adr > 3)
							{
								switch (adr)
								{
									case 177:	// test compiled
									break ;
										
                                    // 147, 148, 157, 158 SETUP MODBUS5-6-7-8 ADD ALARMS INTO LIST
									case 147:
									case 148:
                                    case 157:
                                    case 158:
										VarGlo.ElaboraAllarmiDaCfg(adr,valori,compareListAlarmB);
									break ;
										
									case 300:	// get F-MIX info
										int.TryParse (valori[2], out compare_nmixB);
										int.TryParse (valori[4], out compare_neuB);
									break ;
										
									case 301:	// get comma format
										int.TryParse (valori[2], out compare_commaFormatB);
									break ;
								}
							}
						}
					}
				}
			}
			#endregion
			
			#region languages		
			// A record 1 line targets the variable named in field 1, with its text in field 2, and
			// can also set an alarm description. A record above 100 targets its own address, with
			// its text in field 1. The database holds only addresses from 0x1000 up, so lower
			// targets find no match. Example: '1;45060;Overheat' prefixes 'Overheat' to variable
			// 45060's text and, if alarm slot 4 is inserted, makes it that alarm's description.
			valori = new string[] {""} ;
			foreach (string line in contenuto_linguaA)
			{
				x=line;
				valori = x.Split(';') ;

				if (valori.Length > 1)
				{
					int.TryParse (valori[ 0], out adr);
					if (adr == 1)
					{
						int.TryParse (valori[ 1], out adrase);

						if( compareListVarsA.ContainsKey(adrase) )
						{
							modVarText(compareListVarsA,compareListAlarmA,adrase,valori[ 2]);
						}
					}
					else
					{
						if (adr > 100)
						{
							int.TryParse (valori[ 0], out adrase);

							if( compareListVarsA.ContainsKey(adrase) )
							{
								modVarText(compareListVarsA,null,adrase,valori[ 1]);
							}
						}
					}
				}
			}
			
			foreach (string line in contenuto_linguaB)
			{
				x=line;
				valori = x.Split(';') ;

				if (valori.Length > 1)
				{
					int.TryParse (valori[ 0], out adr);
					if (adr == 1)
					{
						int.TryParse (valori[ 1], out adrase);

						if( compareListVarsB.ContainsKey(adrase) )
						{
							modVarText(compareListVarsB,compareListAlarmB,adrase,valori[ 2]);
						}
					}
					else
					{
						if (adr > 100)
						{
							int.TryParse (valori[ 0], out adrase);

							if( compareListVarsB.ContainsKey(adrase) )
							{
								modVarText(compareListVarsB,null,adrase,valori[ 1]);
							}
						}
					}
				}
			}
			#endregion
			#endregion
		}
	
		/// <summary>
		/// Loads each side's configuration and user retained values through the shared manager and
		/// applies them to that side's loops. All calls for side A finish before the manager is
		/// reconnected to side B.
		/// </summary>
		private void CreationDBLoops ( )
		{
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  E X T R A C T I O N       P I D S  ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			
			cfgFileMngCompare.connectCfg (cfgA);				  
			cfgFileMngCompare.readCfg (CompletePathA);
			cfgFileMngCompare.readUserVarRet (CompletePathA);
			cfgFileMngCompare.connectMultiLoop (multiLoopA);
			cfgFileMngCompare.ApplicaAiLoop();	
			cfgA.elencoCfg.Clear();	// readCfg l'ha gia' compilato
			// CompilaElenco then rebuilds elencoCfg, the name/value list that CompareLoops walks
			// and looks up by name in the other side.
			cfgA.CompilaElenco();

			cfgFileMngCompare.connectCfg (cfgB);				  
			cfgFileMngCompare.readCfg (CompletePathB);
			cfgFileMngCompare.readUserVarRet (CompletePathB);
			cfgFileMngCompare.connectMultiLoop (multiLoopB);
			cfgFileMngCompare.ApplicaAiLoop();	
			cfgB.elencoCfg.Clear();	// readCfg l'ha gia' compilato
			cfgB.CompilaElenco();
			VarGlo.vp.WriteString("                                         ","Compare.txt");
		}
		
		/// <summary>
		/// Runs only when both sides report the same F-MIX and EU16 counts, the condition
		/// CompareClamps relies on to pair clamps by index. For each side it copies names, units
		/// and comma from the variable database onto the hardware lists by address. It then passes
		/// every cfg.csv line to elabora, which writes clamp parameters into the hardware currently
		/// connected to the manager.
		/// </summary>
		private void CreationDBClamps()
		{
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  E X T R A C T I O N          H W  ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			
			int nmix = (int) hwThis.info.mix;
			int new_ns8 = (int) hwThis.info.u16;
			int jj = 0;
			
			if (hwThis.info.mix == hwCompare.info.mix &&
			    hwThis.info.u16 == hwCompare.info.u16 )
			{
				enableCompareHW = true;

				cfgHardwareMngCompare.connectHardware (cfgHwA);
				cfgHardwareMngCompare.setPath(this.CompletePathA);
				// Both sides are configured with A's counts, which the check above has just shown
				// to equal B's.
				cfgHardwareMngCompare.Fmix = nmix;
				cfgHardwareMngCompare.Eu16 = new_ns8;

				// Analog outputs and inputs take name, unit and comma from the variable with the
				// same address. Clamps whose address has no variable keep whatever they had.
				foreach (KeyValuePair<int, AnalogOutput> ai_out_kvp in cfgHwA.listAnalogOutput)
				{
					jj = ai_out_kvp.Value.Address;
					if (compareListVarsA.ContainsKey(jj) )
					{
						ai_out_kvp.Value.Name = compareListVarsA[jj].nome;
						ai_out_kvp.Value.Unit = compareListVarsA[jj].unita;
						ai_out_kvp.Value.Comma= (int) compareListVarsA[jj].comma;
					}
				}
				
				foreach (KeyValuePair<int, AnalogInput> ai_inp_kvp in cfgHwA.listAnalogInput)
				{
					jj = ai_inp_kvp.Value.Address;
					if (compareListVarsA.ContainsKey(jj) )
					{
						ai_inp_kvp.Value.Name = compareListVarsA[jj].nome;
						ai_inp_kvp.Value.Unit = compareListVarsA[jj].unita;
						ai_inp_kvp.Value.Comma= (int) compareListVarsA[jj].comma;
					}
				}

				// TA inputs take only name and unit, and the digital lists below only the name.
				foreach (KeyValuePair<int, AnalogInputTA> ai_inp_kvp in cfgHwA.listAnalogInputTA)
				{
					jj = ai_inp_kvp.Value.Address;
					if (compareListVarsA.ContainsKey(jj) )
					{
						ai_inp_kvp.Value.Name = compareListVarsA[jj].nome;
						ai_inp_kvp.Value.Unit = compareListVarsA[jj].unita;
					}
				}

				foreach (KeyValuePair<int, DigitalIO> di_out_kvp in cfgHwA.listDigitalOutput)
				{
					jj = di_out_kvp.Value.Address;
					if (compareListVarsA.ContainsKey(jj) )
					{
						di_out_kvp.Value.Name = compareListVarsA[jj].nome;
					}
				}
				
				foreach (KeyValuePair<int, DigitalIO> di_inp_kvp in cfgHwA.listDigitalInput)
				{
					jj = di_inp_kvp.Value.Address;
					if (compareListVarsA.ContainsKey(jj) )
					{
						di_inp_kvp.Value.Name = compareListVarsA[jj].nome;
					}
				}
				
				// elabora writes into whatever hardware cfgHardwareMngCompare is connected to, so
				// A's lines must be fed before connectHardware(cfgHwB).
				foreach ( string line in contenuto_cfgA)
				{
					string value = line as string;
					elabora (value);
				}
				
				cfgHardwareMngCompare.connectHardware (cfgHwB);
				cfgHardwareMngCompare.setPath(this.CompletePathB);
				cfgHardwareMngCompare.Fmix = nmix;
				cfgHardwareMngCompare.Eu16 = new_ns8;
				
				foreach (KeyValuePair<int, AnalogOutput> ai_out_kvp in cfgHwB.listAnalogOutput)
				{
					jj = ai_out_kvp.Value.Address;
					if (compareListVarsB.ContainsKey(jj) )
					{
						ai_out_kvp.Value.Name = compareListVarsB[jj].nome;
						ai_out_kvp.Value.Unit = compareListVarsB[jj].unita;
						ai_out_kvp.Value.Comma= (int) compareListVarsB[jj].comma;
					}
				}

				foreach (KeyValuePair<int, AnalogInput> ai_inp_kvp in cfgHwB.listAnalogInput)
				{
					jj = ai_inp_kvp.Value.Address;
					if (compareListVarsB.ContainsKey(jj) )
					{
						ai_inp_kvp.Value.Name = compareListVarsB[jj].nome;
						ai_inp_kvp.Value.Unit = compareListVarsB[jj].unita;
						ai_inp_kvp.Value.Comma= (int) compareListVarsB[jj].comma;
					}
				}

				foreach (KeyValuePair<int, AnalogInputTA> ai_inp_kvp in cfgHwB.listAnalogInputTA)
				{
					jj = ai_inp_kvp.Value.Address;
					if (compareListVarsB.ContainsKey(jj) )
					{
						ai_inp_kvp.Value.Name = compareListVarsB[jj].nome;
						ai_inp_kvp.Value.Unit = compareListVarsB[jj].unita;
					}
				}

				foreach (KeyValuePair<int, DigitalIO> di_out_kvp in cfgHwB.listDigitalOutput)
				{
					jj = di_out_kvp.Value.Address;
					if (compareListVarsB.ContainsKey(jj) )
					{
						di_out_kvp.Value.Name = compareListVarsB[jj].nome;
					}
				}
				
				foreach (KeyValuePair<int, DigitalIO> di_inp_kvp in cfgHwB.listDigitalInput)
				{
					jj = di_inp_kvp.Value.Address;
					if (compareListVarsB.ContainsKey(jj) )
					{
						di_inp_kvp.Value.Name = compareListVarsB[jj].nome;
					}
				}
				
				foreach ( string line in contenuto_cfgB)
				{
					string value = line as string;
					elabora (value);
				}
			}
		}

		/// <summary>
		/// Reads trend settings from cfg.csv. Record 242 gives the 24 addresses in fields 2 to 25,
		/// the sample rate in field 26 and the selected trend in field 27. Records 181 and 182 give
		/// the 24 maxima and minima in fields 2 to 25. Example: '181;x;500;;...' sets slot 0's
		/// maximum to 500 and slot 1's to the default 3000.
		/// </summary>
		private void CreationDBTrend()
		{
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  E X T R A C T I O N     T R E N D  ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			
			string[] valori;
			int val=0;
			
			for (int jj = 0 ; jj <24 ; jj++)
			{
				compareListTrendA[jj] = new TrendElement();
				compareListTrendB[jj] = new TrendElement();
			}
			
			foreach (string line in contenuto_cfgA)
			{
				string value = line as string;
				valori = value.Split(';') ;
				// An address that fails to parse becomes 0, which CompareTrend treats as an empty
				// slot. An unparsable sample rate falls back to 1. Record 242 lines need at least
				// 28 fields.
				if (valori[0] == "242")
				{
					for (int jj = 0 ; jj <24 ; jj++)
					{
						int.TryParse (valori[2+jj], out val );
						compareListTrendA[jj].address = val;
					}
					if( ! int.TryParse (valori[26], out val ))
					{
						val = 1;
					}
					compareSampleTrendA = val;
					int.TryParse (valori[27], out val );
					compareSelectedTrendA = val;
				}
				// Unparsable maxima default to 3000 and unparsable minima to 100.
				if (valori[0] == "181")
				{
					for (int jj = 0 ; jj <24 ; jj++)
					{
						if( ! int.TryParse (valori[2+jj], out val ))
						{
							val = 3000;
						}
						compareListTrendA[jj].max = val;
					}
				}
				if (valori[0] == "182")
				{
					for (int jj = 0 ; jj <24 ; jj++)
					{
						if( ! int.TryParse (valori[2+jj], out val ))
						{
							val = 100;
						}
						compareListTrendA[jj].min = val;
					}
				}
			}
			
			foreach (string line in contenuto_cfgB)
			{
				string value = line as string;
				valori = value.Split(';') ;
				if (valori[0] == "242")
				{
					for (int jj = 0 ; jj <24 ; jj++)
					{
						int.TryParse (valori[2+jj], out val );
						compareListTrendB[jj].address = val;
					}
					if( ! int.TryParse (valori[26], out val ))
					{
						val = 1;
					}
					compareSampleTrendB = val;
					int.TryParse (valori[27], out val );
					compareSelectedTrendB = val;
				}
				if (valori[0] == "181")
				{
					for (int jj = 0 ; jj <24 ; jj++)
					{
						if( ! int.TryParse (valori[2+jj], out val ))
						{
							val = 3000;
						}
						compareListTrendB[jj].max = val;
					}
				}
				if (valori[0] == "182")
				{
					for (int jj = 0 ; jj <24 ; jj++)
					{
						if( ! int.TryParse (valori[2+jj], out val ))
						{
							val = 100;
						}
						compareListTrendB[jj].min = val;
					}
				}
			}
		}
		
		/// <summary>
		/// Routes one cfg.csv line to the hardware manager by record number. Records 122, 126, 130,
		/// 131, 174, 215 and 241 reach their setters with the whole split line, and 241 also marks
		/// that CanOpen data was seen. Other numbers, and lines whose first field does not parse
		/// (read as 0), change nothing. It acts on whatever hardware the manager is connected to.
		/// </summary>
		public void elabora(string linea)
		{
			string[] vett = linea.Split(';');
			int adr=0;
			int.TryParse(vett[0],out adr);
			
			if (adr < 0x1000)
			{
				switch (adr)
				{
					case 122:
						this.cfgHardwareMngCompare.set122_Aninp_Par(vett);
					break;

					case 126:
						this.cfgHardwareMngCompare.set126_Aninp_Offset(vett);
					break;

					case 130:
						this.cfgHardwareMngCompare.set130_Tarat_Par (vett);
					break;

					case 131:
						this.cfgHardwareMngCompare.set131_Ta_Filter (vett);
					break;
					
					case 241: 	// CanOpen
						this.cfgHardwareMngCompare.set241_CanOpen(vett);
						this.cfgHardwareMngCompare.CfgHwIn241=true;
					break;
					
					case 174: 	// Anout
						this.cfgHardwareMngCompare.set174_Anout_Par(vett);
					break;
					
					case 215:
						this.cfgHardwareMngCompare.set215_Aninp_Filter(vett);
					break;
				}
			}
		}	
			

		/// <summary>
		/// When enableCompareHW is set, compares the two hardware descriptions clamp by clamp,
		/// pairing entries by their index key in A's lists, so B must hold the same keys. Every
		/// clamp with at least one differing field becomes a ClampDifferenceValues entry. Its
		/// category code tells the writer where it belongs: 1 analog input, 2 TA input, 0 analog
		/// output, 9 digital input, 8 digital output.
		/// </summary>
		private void CompareClamps()
		{
			int slot = 0;
			int clamp = 0;
            
            // 1=FLAGS
            // 2=NAME
            // 3=TIPO
            // 4=COMMA
            // 5=OFFSET
            // 6=FILTRO
            // 7=MIN-P
            // 8=MAX-P
            // 9=MIN-E
            // 10=MAX-E
            // 11=UNIT

			bool FLagDiffUnit =false;
			bool FLagDiffName =false;
			bool FLagDiffType =false;
			bool FLagDiffComma=false;
			bool FLagDiff4P   =false;
			bool FLagDiffFilter = false;
			bool FLagDiffOffset = false;
			
			string nome="";
            string nomeB = "";

			string tipoStrA = "";
			string tipoStrB = "";
            string appTipo = "00";
			int tipo = 0;
			
			string unitA = "";
			string unitB = "";

			int OffsetA=0;
			int OffsetB=0;
			int FiltroA=0;
			int FiltroB=0;
			int Min4PA=0;
			int Max4PA=0;
			int Min4EA=0;
			int Max4EA=0;
			int Min4PB=0;
			int Max4PB=0;
			int Min4EB=0;
			int Max4EB=0;
			uint commaA=0;
			uint commaB=0;
			int adr=0;
			
			int len_max=0;
			int kkParam=0;
            
			int kkClamp = 0;

			if (enableCompareHW)
			{
				len_max= cfgHwA.listAnalogInput.Count;
				for (kkParam = 0 ; kkParam < len_max ; kkParam++) 
				{
					FLagDiff4P   = FLagDiffUnit = FLagDiffName = FLagDiffType = FLagDiffComma = FLagDiffFilter = FLagDiffOffset = false;
					// Analog inputs sit four to a slot, and slot and clamp are 1-based. Example:
					// index 5 gives slot 2, clamp 2.
					slot  = (kkParam / 4) + 1;
					clamp = (kkParam % 4) + 1 ;
					adr = cfgHwA.listAnalogInput[kkParam].Address;

					nome  = cfgHwA.listAnalogInput[kkParam].Name;
					nomeB = cfgHwB.listAnalogInput[kkParam].Name;
					FLagDiffName = (nome !=nomeB) ? true:false;

					tipo = cfgHwA.listAnalogInput[kkParam].Type;
					// Type codes 1 to 24 are shown through the localized string
					// 'hardware.input.typeNN' with two digits; type 7 reads
					// 'hardware.input.type07'. Anything else shows '-'. The comparison uses these
					// strings, so two different out-of-range codes count as equal.
					if (tipo > 0  &&  tipo < 0x19)
					{
						appTipo = tipo.ToString("00");
						tipoStrA = project.vp.getString("hardware.input.type" + appTipo);
					}
					else
					{
						tipoStrA = "-";
					}

					tipo = cfgHwB.listAnalogInput[kkParam].Type;
					if (tipo > 0  &&  tipo < 0x19)
					{
						appTipo = tipo.ToString("00");
						tipoStrB = project.vp.getString("hardware.input.type" + appTipo);
					}
					else
					{
						tipoStrB = "-";
					}
					FLagDiffType = (tipoStrA !=tipoStrB) ? true:false;

					unitA = cfgHwA.listAnalogInput[kkParam].Unit;
					unitB = cfgHwB.listAnalogInput[kkParam].Unit;
					FLagDiffUnit = (unitA !=unitB) ? true:false;

					commaA = ((uint) cfgHwA.listAnalogInput[kkParam].Comma);
					commaB = ((uint) cfgHwB.listAnalogInput[kkParam].Comma);
					FLagDiffComma = (commaA != commaB) ? true:false;
					
					Min4PA = cfgHwA.listAnalogInput[kkParam].Fp.MinP;
				    Max4PA = cfgHwA.listAnalogInput[kkParam].Fp.MaxP;
				    Min4EA = cfgHwA.listAnalogInput[kkParam].Fp.MinE;
				    Max4EA = cfgHwA.listAnalogInput[kkParam].Fp.MaxE;

				    Min4PB = cfgHwB.listAnalogInput[kkParam].Fp.MinP;
				    Max4PB = cfgHwB.listAnalogInput[kkParam].Fp.MaxP;
				    Min4EB = cfgHwB.listAnalogInput[kkParam].Fp.MinE;
				    Max4EB = cfgHwB.listAnalogInput[kkParam].Fp.MaxE;
				    
				    // The four-point scaling counts as one difference when any of its four
				    // minimum/maximum values differs. All eight numbers are stored so the report
				    // can show both sides.
				    FLagDiff4P = (Min4PA != Min4PB || Max4PA != Max4PB ||
				                  Min4EA != Min4EB || Max4EA != Max4EB ) ? true:false;
				    
				    FiltroA = cfgHwA.listAnalogInput[kkParam].Filter;
				    FiltroB = cfgHwB.listAnalogInput[kkParam].Filter;
				    FLagDiffFilter = (FiltroA != FiltroB) ? true:false;
				    
					OffsetA = cfgHwA.listAnalogInput[kkParam].Offset;
				    OffsetB = cfgHwB.listAnalogInput[kkParam].Offset;
				    FLagDiffOffset = (OffsetA != OffsetB) ? true:false;
				    
					if (FLagDiffUnit || FLagDiffName || FLagDiffType || FLagDiffComma || FLagDiffFilter || FLagDiffOffset || FLagDiff4P )
					{
						ClampDifferenceValues cdv = new ClampDifferenceValues();
						
						cdv.clampCategory = 1;

						cdv.clampCategoryIndex = kkParam + 1;
						cdv.clampSlot  = slot;
						cdv.clampClamp = clamp;
						cdv.clampAddress = adr;
						
						cdv.diffName = FLagDiffName;
						cdv.clampNameA = nome;
						cdv.clampNameB = nomeB;
						
						cdv.diffType = FLagDiffType;
						cdv.clampTypeA = tipoStrA;
						cdv.clampTypeB = tipoStrB;
						
						cdv.diffUnit = FLagDiffUnit;
						cdv.clampUnitA = unitA;
						cdv.clampUnitB = unitB;
						
						cdv.diffComma = FLagDiffComma;
						cdv.clampCommaA = (int) commaA;
						cdv.clampCommaB = (int) commaB;
						
						cdv.diffFilter = FLagDiffFilter;
						cdv.clampFilterA = FiltroA;
						cdv.clampFilterB = FiltroB;
						
						cdv.diffOffset = FLagDiffOffset;
						cdv.clampOffsetA = OffsetA;
						cdv.clampOffsetB = OffsetB;
						
						cdv.diffFourPoint = FLagDiff4P;
						cdv._fourPointA.MinE = Min4EA;
						cdv._fourPointA.MaxE = Max4EA;
						cdv._fourPointA.MinP = Min4PA;
						cdv._fourPointA.MaxP = Max4PA;
						cdv._fourPointB.MinE = Min4EB;
						cdv._fourPointB.MaxE = Max4EB;
						cdv._fourPointB.MinP = Min4PB;
						cdv._fourPointB.MaxP = Max4PB;
						
						// kkClamp runs across all categories, so keys follow the order AI, TA, AO,
						// DI, DO and stay unique.
						listDifferenceClamp.Add(kkClamp++, cdv);
					}
				}
				
				len_max= cfgHwA.listAnalogInputTA.Count;
				for (kkParam = 0 ; kkParam < len_max ; kkParam++) 
				{
					FLagDiff4P  =  FLagDiffUnit =  FLagDiffName = FLagDiffFilter = FLagDiffOffset = false;
					// TA inputs sit two to a slot. Only name, filter and the four points are
					// compared; type, unit, comma and offset are fixed blanks or zeros.
					slot  = (kkParam / 2) + 1;
					clamp = (kkParam % 2) + 1 ;
					adr   = cfgHwA.listAnalogInputTA[kkParam].Address;
					nome  = cfgHwA.listAnalogInputTA[kkParam].Name;
					nomeB = cfgHwB.listAnalogInputTA[kkParam].Name;
					FLagDiffName = (nome !=nomeB) ? true:false;

					FLagDiffType  = false;
					FLagDiffComma = false;
					FLagDiffUnit  = false;
					
					Min4PA = cfgHwA.listAnalogInputTA[kkParam].Fp.MinP;
				    Max4PA = cfgHwA.listAnalogInputTA[kkParam].Fp.MaxP;
				    Min4EA = cfgHwA.listAnalogInputTA[kkParam].Fp.MinE;
				    Max4EA = cfgHwA.listAnalogInputTA[kkParam].Fp.MaxE;
				    
				    Min4PB = cfgHwB.listAnalogInputTA[kkParam].Fp.MinP;
				    Max4PB = cfgHwB.listAnalogInputTA[kkParam].Fp.MaxP;
				    Min4EB = cfgHwB.listAnalogInputTA[kkParam].Fp.MinE;
				    Max4EB = cfgHwB.listAnalogInputTA[kkParam].Fp.MaxE;
				    
				    FLagDiff4P = (Min4PA != Min4PB || Max4PA != Max4PB ||
				                  Min4EA != Min4EB || Max4EA != Max4EB ) ? true:false;
				    
				    FiltroA = cfgHwA.listAnalogInputTA[kkParam].Filter;
				    FiltroB = cfgHwB.listAnalogInputTA[kkParam].Filter;
				    FLagDiffFilter = (FiltroA != FiltroB) ? true:false;
				    
					OffsetA = 0;
				    OffsetB = 0;
				    FLagDiffOffset = false;
				    
					if (FLagDiffUnit || FLagDiffName || FLagDiffType || FLagDiffComma || FLagDiffFilter || FLagDiffOffset || FLagDiff4P)
					{
						ClampDifferenceValues cdv = new ClampDifferenceValues();
						cdv.clampCategory = 2;

						cdv.clampCategoryIndex = kkParam + 1;
						cdv.clampSlot  = slot;
						cdv.clampClamp = clamp;
						cdv.clampAddress = adr;
						
						cdv.diffName = FLagDiffName;
						cdv.clampNameA = nome;
						cdv.clampNameB = nomeB;
						
						cdv.diffType = FLagDiffType;
						cdv.clampTypeA = "";
						cdv.clampTypeB = "";
						
						cdv.diffUnit = FLagDiffUnit;
						cdv.clampUnitA = "";
						cdv.clampUnitB = "";
						
						cdv.diffComma = FLagDiffComma;
						cdv.clampCommaA = 0;
						cdv.clampCommaB = 0;
						
						cdv.diffFilter = FLagDiffFilter;
						cdv.clampFilterA = FiltroA;
						cdv.clampFilterB = FiltroB;
						
						cdv.diffOffset = FLagDiffOffset;
						cdv.clampOffsetA = OffsetA;
						cdv.clampOffsetB = OffsetB;
						
						cdv.diffFourPoint = FLagDiff4P;
						cdv._fourPointA.MinE = Min4EA;
						cdv._fourPointA.MaxE = Max4EA;
						cdv._fourPointA.MinP = Min4PA;
						cdv._fourPointA.MaxP = Max4PA;
						cdv._fourPointB.MinE = Min4EB;
						cdv._fourPointB.MaxE = Max4EB;
						cdv._fourPointB.MinP = Min4PB;
						cdv._fourPointB.MaxP = Max4PB;
						
						listDifferenceClamp.Add(kkClamp++, cdv);
					}
				}
				
				len_max= cfgHwA.listAnalogOutput.Count;
				for (kkParam = 0 ; kkParam < len_max ; kkParam++) 
				{
					FLagDiff4P =  FLagDiffUnit = FLagDiffName = FLagDiffType = FLagDiffComma = false;
					// Analog outputs sit two to a slot. Filter and offset are not compared and are
					// stored as zero.
					slot = (kkParam / 2) + 1;
					clamp = (kkParam % 2) + 1 ;
					adr = cfgHwA.listAnalogOutput[kkParam].Address;
					nome  = cfgHwA.listAnalogOutput[kkParam].Name;
					nomeB = cfgHwB.listAnalogOutput[kkParam].Name;
					FLagDiffName = (nome !=nomeB) ? true:false;

					// Output types are shifted by one before lookup, so stored types 0 to 2 map to
					// 'hardware.output.type01' to 'type03'. Any other value shows '-'.
					tipo = cfgHwA.listAnalogOutput[kkParam].Type + 1;
					if (tipo > 0  &&  tipo < 0x04)
					{
						appTipo = tipo.ToString("00");
						tipoStrA = project.vp.getString("hardware.output.type" + appTipo);
					}
					else
					{
						tipoStrA = "-";
					}

					tipo = cfgHwB.listAnalogOutput[kkParam].Type + 1;
					if (tipo > 0  &&  tipo < 0x04)
					{
						appTipo = tipo.ToString("00");
						tipoStrB = project.vp.getString("hardware.output.type" + appTipo);
					}
					else
					{
						tipoStrB = "-";
					}
					
					FLagDiffType = (tipoStrA !=tipoStrB) ? true:false;

					unitA = cfgHwA.listAnalogOutput[kkParam].Unit;
					unitB = cfgHwB.listAnalogOutput[kkParam].Unit;
					FLagDiffUnit = (unitA !=unitB) ? true:false;

					commaA = ((uint) cfgHwA.listAnalogOutput[kkParam].Comma);
					commaB = ((uint) cfgHwB.listAnalogOutput[kkParam].Comma);
					FLagDiffComma = (commaA != commaB) ? true:false;
					
					Min4PA = cfgHwA.listAnalogOutput[kkParam].Fp.MinP;
				    Max4PA = cfgHwA.listAnalogOutput[kkParam].Fp.MaxP;
				    Min4EA = cfgHwA.listAnalogOutput[kkParam].Fp.MinE;
				    Max4EA = cfgHwA.listAnalogOutput[kkParam].Fp.MaxE;
				    
				    Min4PB = cfgHwB.listAnalogOutput[kkParam].Fp.MinP;
				    Max4PB = cfgHwB.listAnalogOutput[kkParam].Fp.MaxP;
				    Min4EB = cfgHwB.listAnalogOutput[kkParam].Fp.MinE;
				    Max4EB = cfgHwB.listAnalogOutput[kkParam].Fp.MaxE;
				    
				    FLagDiff4P = (Min4PA != Min4PB || Max4PA != Max4PB ||
				                  Min4EA != Min4EB || Max4EA != Max4EB ) ? true:false;
					
				    FLagDiffFilter = false;

					FLagDiffOffset = false;

					if (FLagDiffUnit || FLagDiffName || FLagDiffType || FLagDiffComma || FLagDiff4P)
					{
						ClampDifferenceValues cdv = new ClampDifferenceValues();
						cdv.clampCategory = 0;

						cdv.clampCategoryIndex = kkParam + 1;
						cdv.clampSlot  = slot;
						cdv.clampClamp = clamp;
						cdv.clampAddress = adr;
						
						cdv.diffName = FLagDiffName;
						cdv.clampNameA = nome;
						cdv.clampNameB = nomeB;
						
						cdv.diffType = FLagDiffType;
						cdv.clampTypeA = tipoStrA;
						cdv.clampTypeB = tipoStrB;
						
						cdv.diffUnit = FLagDiffUnit;
						cdv.clampUnitA = unitA;
						cdv.clampUnitB = unitB;
						
						cdv.diffComma = FLagDiffComma;
						cdv.clampCommaA = (int) commaA;
						cdv.clampCommaB = (int) commaB;
						
						cdv.diffFilter = FLagDiffFilter;
						cdv.clampFilterA = 0;
						cdv.clampFilterB = 0;
						
						cdv.diffOffset = FLagDiffOffset;
						cdv.clampOffsetA = 0;
						cdv.clampOffsetB = 0;
						
						cdv.diffFourPoint = FLagDiff4P;
						cdv._fourPointA.MinE = Min4EA;
						cdv._fourPointA.MaxE = Max4EA;
						cdv._fourPointA.MinP = Min4PA;
						cdv._fourPointA.MaxP = Max4PA;
						cdv._fourPointB.MinE = Min4EB;
						cdv._fourPointB.MaxE = Max4EB;
						cdv._fourPointB.MinP = Min4PB;
						cdv._fourPointB.MaxP = Max4PB;
						
						listDifferenceClamp.Add(kkClamp++, cdv);
					}
				}

				len_max= cfgHwA.listDigitalInput.Count ;
				for (kkParam = 0 ; kkParam < len_max ; kkParam++) 
				{
					FLagDiff4P = FLagDiffUnit = FLagDiffName = FLagDiffType = FLagDiffComma = FLagDiffFilter = FLagDiffOffset = false;
					// Digital inputs and outputs sit eight to a slot, and only their names are
					// compared. Index 9 gives slot 2, clamp 2.
					slot = (kkParam / 8) + 1;
					clamp = (kkParam % 8) + 1 ;
					adr  = cfgHwA.listDigitalInput[kkParam].Address;
					nome  = cfgHwA.listDigitalInput[kkParam].Name;
					nomeB = cfgHwB.listDigitalInput[kkParam].Name;
					FLagDiffName = (nome !=nomeB) ? true:false;
					
					FLagDiffType  = false;
					FLagDiffUnit  = false;
					FLagDiffComma = false;
					FLagDiffFilter = false;
					FLagDiffOffset = false;
					FLagDiff4P = false;

					if (FLagDiffName || FLagDiff4P)
					{
						ClampDifferenceValues cdv = new ClampDifferenceValues();
						cdv.clampCategory = 9;

						cdv.clampCategoryIndex = kkParam + 1;
						cdv.clampSlot  = slot;
						cdv.clampClamp = clamp;
						cdv.clampAddress = adr;
						
						cdv.diffName = FLagDiffName;
						cdv.clampNameA = nome;
						cdv.clampNameB = nomeB;
						
						cdv.diffType = FLagDiffType;
						cdv.clampTypeA = "";
						cdv.clampTypeB = "";
						
						cdv.diffUnit = FLagDiffUnit;
						cdv.clampUnitA = "";
						cdv.clampUnitB = "";
						
						cdv.diffComma = FLagDiffComma;
						cdv.clampCommaA = 0;
						cdv.clampCommaB = 0;
						
						cdv.diffFilter = FLagDiffFilter;
						cdv.clampFilterA = 0;
						cdv.clampFilterB = 0;
						
						cdv.diffOffset = FLagDiffOffset;
						cdv.clampOffsetA = 0;
						cdv.clampOffsetB = 0;
						
						cdv.diffFourPoint = FLagDiff4P;
						cdv._fourPointA.MinE = 0;
						cdv._fourPointA.MaxE = 0;
						cdv._fourPointA.MinP = 0;
						cdv._fourPointA.MaxP = 0;
						cdv._fourPointB.MinE = 0;
						cdv._fourPointB.MaxE = 0;
						cdv._fourPointB.MinP = 0;
						cdv._fourPointB.MaxP = 0;
						
						listDifferenceClamp.Add(kkClamp++, cdv);
					}
				}

				len_max= cfgHwA.listDigitalOutput.Count;
				for (kkParam = 0 ; kkParam < len_max ; kkParam++) 
				{
					FLagDiff4P = FLagDiffUnit = FLagDiffName = FLagDiffType = FLagDiffComma = FLagDiffFilter = FLagDiffOffset = false;
					slot = (kkParam / 8) + 1;
					clamp = (kkParam % 8) + 1 ;
					adr  = cfgHwA.listDigitalOutput[kkParam].Address;
					nome  = cfgHwA.listDigitalOutput[kkParam].Name;
					nomeB = cfgHwB.listDigitalOutput[kkParam].Name;
					FLagDiffName = (nome !=nomeB) ? true:false;
					
					FLagDiffType  = false;
					FLagDiffUnit  = false;
					FLagDiffComma = false;
					FLagDiffFilter = false;
					FLagDiffOffset = false;
					FLagDiff4P = false;

					if (FLagDiffName || FLagDiff4P)
					{
						ClampDifferenceValues cdv = new ClampDifferenceValues();
						cdv.clampCategory = 8;

						cdv.clampCategoryIndex = kkParam + 1;
						cdv.clampSlot  = slot;
						cdv.clampClamp = clamp;
						cdv.clampAddress = adr;
						
						cdv.diffName = FLagDiffName;
						cdv.clampNameA = nome;
						cdv.clampNameB = nomeB;
						
						cdv.diffType = FLagDiffType;
						cdv.clampTypeA = "";
						cdv.clampTypeB = "";
						
						cdv.diffUnit = FLagDiffUnit;
						cdv.clampUnitA = "";
						cdv.clampUnitB = "";
						
						cdv.diffComma = FLagDiffComma;
						cdv.clampCommaA = 0;
						cdv.clampCommaB = 0;
						
						cdv.diffFilter = FLagDiffFilter;
						cdv.clampFilterA = 0;
						cdv.clampFilterB = 0;
						
						cdv.diffOffset = FLagDiffOffset;
						cdv.clampOffsetA = 0;
						cdv.clampOffsetB = 0;
						
						cdv.diffFourPoint = FLagDiff4P;
						cdv._fourPointA.MinE = 0;
						cdv._fourPointA.MaxE = 0;
						cdv._fourPointA.MinP = 0;
						cdv._fourPointA.MaxP = 0;
						cdv._fourPointB.MinE = 0;
						cdv._fourPointB.MaxE = 0;
						cdv._fourPointB.MinP = 0;
						cdv._fourPointB.MaxP = 0;
						
						listDifferenceClamp.Add(kkClamp++, cdv);
					}
				}
			}
		}
		
		/// <summary>
		/// Matches users by name. Names only in A become list -1 entries; names in both with a
		/// different level or password become list 0 entries; names left in B become list 1
		/// entries. Matched names are removed from B's table as they are found, so after the first
		/// loop it holds exactly the B-only users. The result holds A-only entries, then B-only,
		/// then changed ones.
		/// </summary>
		private void CompareUsers()
		{
			bool level = false;
			bool password = false;

			List<UserDifferenceValues> compare_UserResultOnly1  = new List<UserDifferenceValues>();
			List<UserDifferenceValues> compare_UserResultOnly2  = new List<UserDifferenceValues>();
			List<UserDifferenceValues> compare_UserResultDiffed = new List<UserDifferenceValues>();

			foreach (KeyValuePair<string,User> Uca in contenuto_userDecriptDbA)
			{
				Console.WriteLine (Uca.Key + " : " + Uca.Value.name + "(" + Uca.Value.level + ")");
				level = false;
				password = false;

				if (! contenuto_userDecriptDbB.ContainsKey(Uca.Key))
				{
					level = false;
					password = false;

					// An A-only user carries only side A's password and level; both difference
					// flags stay false.
					UserDifferenceValues udv = new UserDifferenceValues (Uca.Value.name,-1,password, Uca.Value.password,"" , level, Uca.Value.level, 0);
					compare_UserResultOnly1.Add(udv);
				}
				else
				{
					if (Uca.Value.level != contenuto_userDecriptDbB[Uca.Key].level)
					{
						level =true;
					}
					if (Uca.Value.password != contenuto_userDecriptDbB[Uca.Key].password)
					{
						password =true;
					}
					if (level||password)
					{
						// A changed user carries both passwords and both levels, with flags
						// telling which of the two differs.
						UserDifferenceValues udv = new UserDifferenceValues (Uca.Value.name,0,password,Uca.Value.password,contenuto_userDecriptDbB[Uca.Key].password, level, Uca.Value.level, contenuto_userDecriptDbB[Uca.Key].level);
						compare_UserResultDiffed.Add(udv);
					}
					else
					{
						// non fa testo !
					}

					// Removing from B inside this loop is allowed because the loop enumerates A's
					// table. The removal is what leaves only unmatched users for the next loop.
					contenuto_userDecriptDbB.Remove(Uca.Key);
				}
			}

			foreach (KeyValuePair<string,User> Ucb in contenuto_userDecriptDbB)
			{
				Console.WriteLine (Ucb.Key + " : " + Ucb.Value.name + "(" + Ucb.Value.level + ")");
				level = false;
				password = false;
				
				// A B-only user carries only side B's password and level.
				UserDifferenceValues udv = new UserDifferenceValues (Ucb.Value.name,1,password, "", Ucb.Value.password, level, 0, Ucb.Value.level);
				compare_UserResultOnly2.Add(udv);
			}

			compare_UserResult.AddRange(compare_UserResultOnly1);
			compare_UserResult.AddRange(compare_UserResultOnly2);
			compare_UserResult.AddRange(compare_UserResultDiffed);

			Console.WriteLine ("");
		}

		/// <summary>
		/// Compares the two variable databases. Entries present on both sides are checked for name,
		/// comma, unit, retained value and text, and any difference stores the pair. Entries
		/// present on one side only are listed separately. Matching is done by
		/// SortedListVarsCompare, and B is indexed with A's key, so the comparer must match entries
		/// by address.
		/// </summary>
		private void CompareVars()
		{
			bool flag_diffvars = false;
			

			SortedListVarsCompare comparer = new SortedListVarsCompare();
			var intersectionVars = compareListVarsA.Intersect(compareListVarsB, comparer);
			
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  V A R I A B I L I     C O M U N I  ==","Compare.txt");

			VarGlo.vp.WriteString("=========================================","Compare.txt");
			
			// Each difference found is logged with both values, and one pair is stored for the
			// variable however many fields differ.
			foreach (KeyValuePair<int, InfoVarsExtended> kvpiV in intersectionVars)
			{
				flag_diffvars = false;
				VarGlo.vp.WriteString("   - " + kvpiV.Key,"Compare.txt");
				
				if (compareListVarsA[kvpiV.Key].nome != compareListVarsB[kvpiV.Key].nome)
				{
					flag_diffvars =true;
					VarGlo.vp.WriteString("     DIVERSO NOME     : " + compareListVarsA[kvpiV.Key].nome + " vs " + compareListVarsB[kvpiV.Key].nome,"Compare.txt");
				}
				
				if (compareListVarsA[kvpiV.Key].comma != compareListVarsB[kvpiV.Key].comma)
				{
					flag_diffvars =true;
					VarGlo.vp.WriteString("     DIVERSO COMMA    : " + compareListVarsA[kvpiV.Key].comma + " vs " + compareListVarsB[kvpiV.Key].comma,"Compare.txt");
				}
				
				if (compareListVarsA[kvpiV.Key].unita != compareListVarsB[kvpiV.Key].unita)
				{
					flag_diffvars =true;
					VarGlo.vp.WriteString("     DIVERSA UNITA    : " + compareListVarsA[kvpiV.Key].unita + " vs " + compareListVarsB[kvpiV.Key].unita,"Compare.txt");
				}
				
				if (compareListVarsA[kvpiV.Key].ret != compareListVarsB[kvpiV.Key].ret)
				{
					flag_diffvars = true;
					VarGlo.vp.WriteString("     DIVERSO RETAINED : " + compareListVarsA[kvpiV.Key].ret + " vs " + compareListVarsB[kvpiV.Key].ret,"Compare.txt");
				}
				
				if (compareListVarsA[kvpiV.Key].testo != compareListVarsB[kvpiV.Key].testo)
				{
					flag_diffvars =true;
					VarGlo.vp.WriteString("     DIVERSA SCRITTA  : " + compareListVarsA[kvpiV.Key].testo + " vs " + compareListVarsB[kvpiV.Key].testo,"Compare.txt");
				}
				
				if (flag_diffvars)
				{
					PairInfoVarsExtended piv = new PairInfoVarsExtended();
					piv.var1 = kvpiV.Value;
					piv.var2 = compareListVarsB[kvpiV.Key];
					
					compareListVarsResultCommon.Add(piv);
				}
			}
			
			// Except with the same comparer gives the A entries with no match in B; the next block
			// does the reverse for B.
			IEnumerable<KeyValuePair<int, InfoVarsExtended>>  only1 = compareListVarsA.Select(String => String).Except(compareListVarsB, comparer);

			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  L      I      S      T          1  ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");

			foreach (KeyValuePair<int, InfoVarsExtended> kvpiV in only1)
			{
				VarGlo.vp.WriteString("   - " + kvpiV.Key + "=" + kvpiV.Value.nome,"Compare.txt");
				compareListVarsResultOnly1.Add (kvpiV.Value);
			}

			IEnumerable<KeyValuePair<int, InfoVarsExtended>>  only2 = compareListVarsB.Select(String => String).Except(compareListVarsA, comparer);

			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  L      I      S      T          2  ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");

			foreach (KeyValuePair<int, InfoVarsExtended> kvpiV in only2)
			{
				VarGlo.vp.WriteString("   - " + kvpiV.Key + "=" + kvpiV.Value.nome,"Compare.txt");
				compareListVarsResultOnly2.Add (kvpiV.Value);
			}
		}

		/// <summary>
		/// Walks the 251 alarm slots of both tables. A slot counts only if it is inserted on at
		/// least one side and the two slots are not clones of each other. Both inserted gives a
		/// common pair; one inserted gives an entry in the A-only or B-only list. Copies are
		/// stored, not the table entries.
		/// </summary>
		private void CompareAlarms()
		{
			bool aA2=false;
			bool aB2=false;
			
			PairAlarm piv;
			Alarm aA;
			Alarm aB;
			
			for (int jj=0; jj <251;jj++)
			{
				// The slot number is written into Index here so the writers can print it 1-based.
				compareListAlarmA.list[jj].Index=jj;
				compareListAlarmB.list[jj].Index=jj;

				aA2=compareListAlarmA.list[jj].Inserted;
				aB2=compareListAlarmB.list[jj].Inserted;
				
				if (aA2 || aB2)
				{
					if (false == compareListAlarmA.list[jj].isClone(compareListAlarmB.list[jj]))
					{
						if (aA2 == aB2)
						{
							piv = new PairAlarm ();
							piv.var1.Clone (compareListAlarmA.list[jj]);
							piv.var2.Clone (compareListAlarmB.list[jj]);
							
							compareListAlarmsResultCommon.Add(piv);
						}
				    	else
				    	{
							if (aA2)
							{
								aA = new Alarm ();
								aA.Clone (compareListAlarmA.list[jj]);
								compareListAlarmsResultOnly1.Add (aA);
							}
							else if (aB2)
							{
								aB = new Alarm ();
								aB.Clone (compareListAlarmB.list[jj]);
								compareListAlarmsResultOnly2.Add (aB);
							}
				    	}
					}
				}
			}
		}
		
		/// <summary>
		/// Walks every name in A's configuration list, looks up the same name in B, and files each
		/// differing value by shape. Scalars go into the generic list, one-dimensional arrays into
		/// the per-loop lists, two-dimensional arrays into the per-group, per-loop lists. The
		/// differences are then logged. A name missing from B makes the indexer throw.
		/// </summary>
		private void CompareLoops()
		{
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  C  O  M  P  A  R  E    P  I  D  S  ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			
			string strX = "";
			Type t;
			bool ez=false;
			int rank=0;
			int[] vll={0,0};
			string nome = "";
			object a;
			object b;
			
			PairValues pv;
			
			string str1 = "";
			string str2 = "";

			int kk   = 0;
			int loop = 0;

			// Recreating all 16 plus 160 lists here gives each run empty buckets.
			for (kk=0; kk < 16 ; kk++) 
			{
				listLoopDifferencePid [kk] = new SortedList<string, PairValues>();
				for  ( int ii=0 ; ii < 10 ; ii++)
				{
					listLoopDifferencePidG [ii,kk] = new SortedList<string, PairValues>();
				}
			}

			foreach (KeyValuePair<string, object> cfg1 in cfgA.elencoCfg)
			{
				nome= cfg1.Key;
				a   = cfg1.Value;
				b   = cfgB.elencoCfg[nome];
				t   = a.GetType();
				ez  = t.IsArray;

				if (ez)
				{
					rank=t.GetArrayRank();
				}
				else
				{
					rank=0;
				}
				
				switch (rank)
				{
					case 0:
						// Scalars are compared by their ToString text, so values of different
						// types that print the same count as equal.
						pv = new PairValues(nome,a.ToString(),b.ToString());
						if (pv.valA != pv.valB)
						{
							listLoopDifferenceSingle.Add(pv.desc, pv);
						}
						break;

					case 1:
						vll[0]=((Array)a).GetLength(0);
						for (kk=0 ; kk < 16 ; kk++)
						{
							// A 16-element array holds one value per loop. A null element is shown
							// as '.null', so null on both sides is not a difference.
							if (vll[0] == 16)
							{
								str1 = ".null" ;
								if (((Array)a).GetValue(kk) != null ) 
								{
									str1 = ((Array)a).GetValue(kk).ToString() ;
								}

								str2 = ".null";
								if (((Array)b).GetValue(kk) != null ) 
								{
									str2 = ((Array)b).GetValue(kk).ToString() ;
								}

								pv = new PairValues(nome,str1,str2);
								if (pv.valA != pv.valB)
								{
									listLoopDifferencePid [kk].Add(pv.desc, pv);
								}
							}
							else if (vll[0] == 64)
							{
								for (int ii =0 ; ii < 4 ; ii++)
								{
									loop =  kk * 4 + ii;
									pv = new PairValues(nome + " " + ii ,((Array)a).GetValue(loop).ToString(),((Array)b).GetValue(loop).ToString());
									if (pv.valA != pv.valB)
									{
										listLoopDifferencePid [kk].Add(pv.desc, pv);
									}
								}
							}
						}
						break;

					case 2:
						// Two-dimensional arrays are read as [group, loop], with groups 0 to 9 and
						// loops 0 to 15, so both dimensions must be at least that large.
						vll[0]=((Array)a).GetLength(0);
						vll[1]=((Array)a).GetLength(1);
						for (kk=0 ; kk < 16 ; kk++)
						{
							for  (int jj=0 ; jj < 10 ; jj++)
							{
								pv = new PairValues(nome,((Array)a).GetValue(jj,kk).ToString(),((Array)b).GetValue(jj,kk).ToString());
								if (pv.valA != pv.valB)
								{
									listLoopDifferencePidG [jj,kk].Add(pv.desc, pv);
								}
							}
						}
						break;
				}
			}
			
			VarGlo.vp.WriteString("==  P  I  D      GENERIC               ==","Compare.txt");
			// Log lines pad the name to 40 characters and each value to 20, giving aligned columns
			// in Compare.txt.
			foreach (KeyValuePair<string,PairValues> kvp  in listLoopDifferenceSingle)
			{
				VarGlo.vp.WriteString(" - " + kvp.Key.PadLeft(40,' ') + " " + kvp.Value.valA.PadLeft(20,' ') + " | " + kvp.Value.valB.PadLeft(20,' ') ,"Compare.txt");
			}
			
			for (kk=0 ; kk < 16 ; kk++)
			{
				strX = kk.ToString().PadLeft(2,' ') ;
				VarGlo.vp.WriteString("==  P  I  D  : " + strX + "                      ==","Compare.txt");
				foreach (KeyValuePair<string,PairValues> kvp  in listLoopDifferencePid[kk])
				{
					VarGlo.vp.WriteString(" - " + kvp.Key.PadLeft(40,' ') + " " + kvp.Value.valA.PadLeft(20,' ') + " | " + kvp.Value.valB.PadLeft(20,' ') ,"Compare.txt");
				}
				
				for (int jj=0 ; jj < 10 ; jj++)
				{
					strX = jj.ToString().PadLeft(2,' ') ;
					VarGlo.vp.WriteString("--    group  : " + strX + "                      ==","Compare.txt");
					foreach (KeyValuePair<string,PairValues> kvp  in listLoopDifferencePidG[jj,kk])
					{
						VarGlo.vp.WriteString(" - " + kvp.Key.PadLeft(40,' ') + " " + kvp.Value.valA.PadLeft(20,' ') + " | " + kvp.Value.valB.PadLeft(20,' ') ,"Compare.txt");
					}
				}
			}
			
			VarGlo.vp.WriteString("                                         ","Compare.txt");
		}

		/// <summary>
		/// Compares each program file present on both sides, then logs, for each differing program,
		/// its scalar, logic and step differences. Each of those tables is checked for null before
		/// printing.
		/// </summary>
		private void ComparePrograms()
		{
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  C O M P A R E     P R O G R A M S  ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			
			foreach (string lForCommon in ListProgramsCommon)
			{
				CompareProgram(lForCommon);
			}
			
			foreach (KeyValuePair<string, DifferenceOnProgram> kp in listProgramsDS)
			{
				VarGlo.vp.WriteString("=========================================","Compare.txt");
				VarGlo.vp.WriteString(" - PROGRAM : " + kp.Key ,"Compare.txt");
				VarGlo.vp.WriteString("=========================================","Compare.txt");
				
				if (kp.Value.diffSingle != null)
				{
					foreach ( KeyValuePair<string, PairValues> ckvp in kp.Value.diffSingle)
					{
						VarGlo.vp.WriteString(" - " + ckvp.Key.PadLeft(40,' ') + " " + ckvp.Value.valA.PadLeft(20,' ') + " | " + ckvp.Value.valB.PadLeft(20,' ') ,"Compare.txt");
					}
				}
				
				if (kp.Value.diffLogics != null)
				{
					VarGlo.vp.WriteString(" - Logics -------------------------------","Compare.txt");
					foreach ( KeyValuePair<string, PairValues> ckvp in kp.Value.diffLogics)
					{
						VarGlo.vp.WriteString("Logic " + ckvp.Key.PadLeft(39,' ') + " " + ckvp.Value.valA.PadLeft(20,' ') + " | " + ckvp.Value.valB.PadLeft(20,' ') ,"Compare.txt");
					}
				}
				
				if (kp.Value.diffSteps != null)
				{
					VarGlo.vp.WriteString(" - Steps --------------------------------","Compare.txt");
					foreach ( KeyValuePair<string, SortedList<string, PairValues>>  ckvp in kp.Value.diffSteps)
					{
						VarGlo.vp.WriteString("   " + ckvp.Key + " - - - - - - - - - - - - - - - -" ,"Compare.txt");
						foreach (KeyValuePair<string, PairValues> z in ckvp.Value )
						{
							VarGlo.vp.WriteString("        " + z.Key.PadLeft(35,' ') + " " + z.Value.valA.PadLeft(20,' ') + " | " + z.Value.valB.PadLeft(20,' ') ,"Compare.txt");
						}
					}
				}
				
				VarGlo.vp.WriteString("                                         ","Compare.txt");
			}
		}

		/// <summary>
		/// Reads one program from both roots with the shared manager, compiles their name/value
		/// lists, and collects differences in settings, samples, events, recipes, logics and steps.
		/// The program is recorded under its path without the '\.working\program\' prefix only when
		/// at least one kind of difference was found.
		/// </summary>
		private void CompareProgram (string prg)
		{
			string strX = "";	
			object a;
			object b;
			Type t;
			bool ez = false;
			int rank = 0;
			int kk = 0;
			int jj = 0;
			PairValues pv;

			string prgPath = prg.Replace(@"\.working\program\","");
			
			VarGlo.vp.WriteString("==  " + prgPath,"Compare.txt");
			
			programA=new ProgramFile();
			programB=new ProgramFile();
			
			programFileMngCompare.connectProgram (programA);
			programFileMngCompare.readProgram(CompletePathA + prg);
			
			// Programs whose name contains '0_ZERO' also read a mode from that side's cfg.csv.
			// This has to happen while the manager is still connected to the same side's program.
			if (prgPath.Contains("0_ZERO"))
			{
				programFileMngCompare.prgZero_Read_ArcSplitMode (CompletePathA + @"\.working\retained\cfg.csv");
			}
			
			programFileMngCompare.connectProgram (programB);
			programFileMngCompare.readProgram(CompletePathB + prg);
			
			if (prgPath.Contains("0_ZERO"))
			{
				programFileMngCompare.prgZero_Read_ArcSplitMode (CompletePathB + @"\.working\retained\cfg.csv");
			}
			
			programA.CompilaElenco();
			programB.CompilaElenco();
			
			DifferenceOnProgram dop = new DifferenceOnProgram();
			SortedList<string, PairValues> diffSingle 			= new SortedList<string, PairValues>();
			SortedList<string, PairValues> diffLogics 			= new SortedList<string, PairValues>();
			SortedList<string, SortedList<string, PairValues>> diffSteps 			= new SortedList<string, SortedList<string, PairValues>>();
			List<SampleElement> listSamplesA = new List<SampleElement>();
			List<SampleElement> listSamplesB = new List<SampleElement>();
			List<string> list_a_g = new List<string>();
			
			SampleElement s;
			// Samples are keyed 'address|group'. Each A key removes one equal B entry by blanking
			// it, so duplicates are matched one to one, and unmatched keys get '|A' or '|B'.
			// Example: A has '4100|1' twice and B once, giving one '4100|1|A'.
			foreach (SampleElement p in programA.ListSamples)
			{
				s = p;
				strX = s.adr + "|" + s.goup;
				list_a_g.Add (strX);
			}
			
			List<string> list_b_g = new List<string>();
			foreach (SampleElement p in programB.ListSamples)
			{
				s = p;
				strX = s.adr + "|" + s.goup;
				list_b_g.Add (strX);
			}
			
			List<string> list_s_g = new List<string>();
			int posizione = -1;
			for (jj = 0 ; jj < list_a_g.Count ; jj++)
			{
				strX = list_a_g[jj];
				if (strX != "")
				{
					posizione = list_b_g.IndexOf(strX);
					if (posizione == -1)
					{
						list_s_g.Add(strX + "|A");
					}
					else
					{
						list_b_g[posizione] = "";
					}
				}
			}
			for (jj = 0 ; jj < list_b_g.Count ; jj++)
			{
				strX = list_b_g[jj];
				if (strX != "")
				{
					list_s_g.Add(strX + "|B");
				}
			}
			
			// Events use the same one-to-one matching, but a matched B entry is rewritten with
			// '|A' instead of blanked, and the second loop skips entries ending in '|A'. programB
			// is replaced on the next call, so changing its lists here affects nothing else.
			List<string> listevents	= new List<string>();
			for (jj = 0 ; jj < programA.ListEvents.Count ; jj++)
			{
				strX = programA.ListEvents[jj];
				posizione = programB.ListEvents.IndexOf(strX);
				if (posizione == -1)
				{
					listevents.Add(strX + "|A");
				}
				else
				{
					programB.ListEvents[posizione] = strX + "|A";
				}
			}
			for (jj = 0 ; jj < programB.ListEvents.Count ; jj++)
			{
				strX = programB.ListEvents[jj];
				if (! strX.EndsWith ("|A" ))
				{
					listevents.Add(strX + "|B");
				}
			}
			
			// Recipes are matched exactly like events.
			List<string> listrecipes	= new List<string>();
			for (jj = 0 ; jj < programA.ListRecipes.Count ; jj++)
			{
				strX = programA.ListRecipes[jj];
				posizione = programB.ListRecipes.IndexOf(strX);
				if (posizione == -1)
				{
					listrecipes.Add(strX + "|A");
				}
				else
				{
					programB.ListRecipes[posizione] = strX + "|A";
				}
			}
			for (jj = 0 ; jj < programB.ListRecipes.Count ; jj++)
			{
				strX = programB.ListRecipes[jj];
				if (! strX.EndsWith ("|A" ))
				{
					listrecipes.Add(strX + "|B");
				}
			}
			
			// Scalars in elencoPrg are compared as text. One-dimensional arrays of length 4 or 16
			// are compared element by element under 'name[index]'; other lengths and higher ranks
			// are ignored. B must hold every key A has.
			foreach (KeyValuePair<string,object> prgd in programA.elencoPrg )
			{
				strX = prgd.Key;
				a = prgd.Value;
				b = programB.elencoPrg[strX];
				t = a.GetType();
				ez = t.IsArray;
				if (ez) rank=t.GetArrayRank();
				else    rank=0;

				switch (rank)
				{
					case 0:
						pv = new PairValues(strX,a.ToString(),b.ToString());
						if (pv.valA != pv.valB) diffSingle.Add(pv.desc, pv);
						break;

					case 1:
						kk = ((Array) a).GetLength(0);
						switch (kk)
						{
							case 4:
							case 16:
								for (jj = 0 ; jj < kk ; jj++)
								{
									pv = new PairValues(strX,((Array)a).GetValue(jj).ToString(),((Array)b).GetValue(jj).ToString());
									if (pv.valA != pv.valB) diffSingle.Add(pv.desc+"["+jj+"]", pv);
								}
								break;
						}
					break;
				}
			}
			
			int cc = 0;
			int cb = 0;
			int cd = 0;
			string stra;
			string strb;
			bool uguali = true;
			
			cc = programA.ListLogics.Count;
			cb = programB.ListLogics.Count;
			// Logics are compared one by one, each joined with ';', only when both programs have
			// the same number of them. Otherwise only the count difference is recorded.
			pv = new PairValues("Number of Logics",cc.ToString(),cb.ToString());
			if (pv.valA != pv.valB)
			{ diffSingle.Add(pv.desc, pv); }
			else
			{
				foreach (KeyValuePair<int, string[]> td in programA.ListLogics)
				{
					cd = td.Key;
					strX = string.Join(";", td.Value);
					strb = string.Join(";", programB.ListLogics[cd]);
					pv = new PairValues("Logic " + cd,strX,strb);
					if (pv.valA != pv.valB)
					{
						diffLogics.Add(pv.desc, pv);
					}
				}
			}
						
			// Steps follow the same count rule. Within a step each field pair is compared. The
			// step's key is 'Step ' plus its key minus one, plus ' - name' when the names match.
			// Example: step key 3 named 'Heat' with a different time gives 'Step 2 - Heat'.
			cc = programA.ListSteps.Count;
			cb = programB.ListSteps.Count;
			strX = "";
			pv = new PairValues("Number of Steps",cc.ToString(),cb.ToString());
			if (pv.valA != pv.valB)
			{ diffSingle.Add(pv.desc, pv); }
			else
			{
				foreach (KeyValuePair<int, StepInfo> te in programA.ListSteps)
				{
					SortedList<string, PairValues> diffSingleStep 			= new SortedList<string, PairValues>();
					cd = te.Key;
					strX = "";
					strb = te.Value.name;
					stra = programB.ListSteps[cd].name;
					pv = new PairValues("name",strb,stra);
					if (pv.valA != pv.valB) 
					{ 
						diffSingleStep.Add(pv.desc, pv); 
					}
					else
					{
						strX = " - " + te.Value.name;
					}
					
					strb = te.Value.concurrenceTrue.ToString();
					stra = programB.ListSteps[cd].concurrenceTrue.ToString();
					pv = new PairValues("concurrenceTrue",strb,stra);
					if (pv.valA != pv.valB) 
					{ 
						diffSingleStep.Add(pv.desc, pv); 
					}

					strb = te.Value.concurrenceFalse.ToString();
					stra = programB.ListSteps[cd].concurrenceFalse.ToString();
					pv = new PairValues("concurrenceFalse",strb,stra);
					if (pv.valA != pv.valB) 
					{ 
						diffSingleStep.Add(pv.desc, pv); 
					}

					strb = te.Value.outputOn.ToString();
					stra = programB.ListSteps[cd].outputOn.ToString();
					pv = new PairValues("outputOn",strb,stra);
					if (pv.valA != pv.valB) 
					{ 
						diffSingleStep.Add(pv.desc, pv); 
					}
					
					strb = te.Value.outputOff.ToString();
					stra = programB.ListSteps[cd].outputOff.ToString();
					pv = new PairValues("outputOff",strb,stra);
					if (pv.valA != pv.valB) 
					{ 
						diffSingleStep.Add(pv.desc, pv); 
					}

					strb = te.Value.parameters.ToString();
					stra = programB.ListSteps[cd].parameters.ToString();
					pv = new PairValues("parameters",strb,stra);
					if (pv.valA != pv.valB) 
					{ 
						diffSingleStep.Add(pv.desc, pv); 
					}

					// Time is compared as timeH and timeS joined by '-', so either part differing
					// marks the whole time.
					strb = te.Value.timeH.ToString()+ '-' + te.Value.timeS.ToString();
					stra = programB.ListSteps[cd].timeH.ToString() + '-' + programB.ListSteps[cd].timeS.ToString();
					pv = new PairValues("time",strb,stra);
					if (pv.valA != pv.valB) 
					{ 
						diffSingleStep.Add(pv.desc, pv); 
					}
					
					strb = string.Join(";", te.Value.operation);
					stra = string.Join(";", programB.ListSteps[cd].operation);
					pv = new PairValues("operation",strb,stra);
					if (pv.valA != pv.valB) 
					{ 
						diffSingleStep.Add(pv.desc, pv); 
					}
					if (diffSingleStep.Count > 0) diffSteps.Add("Step " + (cd-1) + strX, diffSingleStep);
				}
			}

			// Each non-empty table is attached to the result. Empty ones are left as
			// DifferenceOnProgram initialises them, and uguali turns false when anything was
			// attached.
			if (diffSingle.Count > 0)
			{
				uguali = false;
				dop.diffSingle = diffSingle;
			}
			if (diffLogics.Count > 0)
			{
				uguali = false;
				dop.diffLogics = diffLogics;
			}
			if (diffSteps.Count > 0)
			{
				uguali = false;
				dop.diffSteps = diffSteps;
			}
			if (list_s_g.Count > 0)
			{
				uguali = false;
				dop.diffSamples = list_s_g;
			}
			if (listevents.Count > 0)
			{
				uguali = false;
				dop.diffEvents = listevents;
			}
			if (listrecipes.Count > 0)
			{
				uguali = false;
				dop.diffRecipes = listrecipes;
			}

			if (!uguali) 
			{
				listProgramsDS.Add(prgPath, dop);
			}
		}			
		
		/// <summary>
		/// Compares the 24 trend slots by address, resolved name, minimum and maximum, skipping
		/// slots whose address is 0 on both sides. It then compares the sample rate and the
		/// selected trend as one general entry.
		/// </summary>
		private void CompareTrend()
		{
			string varA = "";
			string varB = "";
			int adrA = 0;
			int adrB = 0;
			bool diffAddress = false;
			bool diffName = false;
			bool diffMin = false;
			bool diffMax = false;
			bool diffSample = false;
			bool diffSelected = false;
			
			for (int jj = 0 ; jj < 24 ; jj++)
			{
				diffAddress = false;
				diffName = false;
				diffMin = false;
				diffMax = false;
				adrA = compareListTrendA[jj].address;
				adrB = compareListTrendB[jj].address;
				
				if (adrA != 0 || adrB != 0)
				{
					// Names come from the side's variable database. Address 0 shows '-', and an
					// unknown address shows 'unknowName' plus the slot index, so two unknown
					// addresses in the same slot have equal names. Example: slot 5 unknown on both
					// sides gives 'unknowName5' twice, and only the address difference is flagged.
					if (compareListVarsA.ContainsKey(adrA) )
					{
						varA = compareListVarsA[adrA].nome;
					}
					else
					{
						if (adrA == 0)
						{
							varA = "-" ;
						}
						else
						{
							varA = "unknowName"+ jj;
						}
					}
					
					if (compareListVarsB.ContainsKey(adrB) )
					{
						varB = compareListVarsB[adrB].nome;
					}
					else
					{
						if (adrB == 0)
						{
							varB = "-";
						}
						else
						{
							varB = "unknowName"+ jj;
						}
					}
					
					if (adrA != adrB) 
					{
						diffAddress = true;
					}
					
					if (varA != varB) 
					{
						diffName = true;
					}
					
					if (compareListTrendA[jj].min != compareListTrendB[jj].min) 
					{
						diffMin = true;
					}
					
					if (compareListTrendA[jj].max != compareListTrendB[jj].max) 
					{
						diffMax = true;
					}
					
					// A slot is stored only if at least one of its four fields differs, keyed by
					// slot index.
					if (diffAddress || diffName || diffMin || diffMax)
					{
						TrendDifferenceValues tdv = new TrendDifferenceValues();
						tdv.trendIndex = jj;
						
						tdv.diffAddress = diffAddress;
						tdv.trendAddressA = adrA;
						tdv.trendAddressB = adrB;
						
						tdv.diffName = diffName;
						tdv.trendNameA = varA;
						tdv.trendNameB = varB;
						
						tdv.diffMin = diffMin;
						tdv.trendMinA = compareListTrendA[jj].min;
						tdv.trendMinB = compareListTrendB[jj].min;
						
						tdv.diffMax = diffMax;
						tdv.trendMaxA = compareListTrendA[jj].max;
						tdv.trendMaxB = compareListTrendB[jj].max;
						
						listDifferenceTrend.Add(tdv.trendIndex, tdv);
					}
				}
			}

			if (compareSampleTrendA != compareSampleTrendB)
			{
				diffSample =true;
			}

			if (compareSelectedTrendA != compareSelectedTrendB)
			{
				diffSelected =true;
			}
			
			// Only the differing general values are written; the other pair is left as empty
			// strings.
			if (diffSample || diffSelected)
			{
				TrendDifferenceGeneralValues tdv = new TrendDifferenceGeneralValues();
				tdv.diffSample = diffSample;
				tdv.diffSelected = diffSelected;
				
				if (diffSample)
				{
					tdv.trendSampleA = compareSampleTrendA.ToString();
					tdv.trendSampleB = compareSampleTrendB.ToString();
				}
				else
				{
					tdv.trendSampleA = "";
					tdv.trendSampleB = "";
				}
				
				if (diffSelected)
				{
					tdv.trendSelectedA = compareSelectedTrendA.ToString();
					tdv.trendSelectedB = compareSelectedTrendB.ToString();
				}
				else
				{
					tdv.trendSelectedA = "";
					tdv.trendSelectedB = "";
				}
				
				listDifferenceTrendGeneral.Add(tdv);
			}
		}

		/// <summary>
		/// Compares the clock settings in two passes: four weeks of enable and repetition flags,
		/// then 28 day entries (four weeks of seven days) with start and stop enables and
		/// hours/minutes. Flags are shown with the localized 'clock.disabled' text for 0 and
		/// 'clock.enabled' for any other value.
		/// </summary>
		private void CompareClock()
		{
			int week = 0;
			int day = 0;
			bool start = false;
			bool startH = false;
			bool startM = false;
			bool stop = false;
			bool stopH = false;
			bool stopM = false;

			for (int jj = 0 ; jj < 4 ; jj++)
			{
				start = false;
				stop  = false;
				if (clockA.cfg_233_clock_week_en[jj] != clockB.cfg_233_clock_week_en[jj]) 
				{
					start = true;
				}
				
				if (clockA.cfg_234_clock_week_rep[jj] != clockB.cfg_234_clock_week_rep[jj] ) 
				{
					stop = true;
				}
				
				if (start || stop)
				{
					PairClockWeek week1 = new PairClockWeek();
					// Weeks are numbered from 1 in the description.
					week1.Descr = "Week. " + (jj + 1);
					
					if (start) 
					{ 
						week1.EnableA = clockA.cfg_233_clock_week_en[jj] == 0 ? project.vp.getString("clock.disabled"):project.vp.getString("clock.enabled");
						week1.EnableB = clockB.cfg_233_clock_week_en[jj] == 0 ? project.vp.getString("clock.disabled"):project.vp.getString("clock.enabled");
					}
					else
					{
						week1.EnableA = "";
						week1.EnableB = "";
					}
					
					if (stop) 
					{ 
						week1.RepetitionA = clockA.cfg_234_clock_week_rep[jj] == 0 ? project.vp.getString("clock.disabled"):project.vp.getString("clock.enabled");
						week1.RepetitionB = clockB.cfg_234_clock_week_rep[jj] == 0 ? project.vp.getString("clock.disabled"):project.vp.getString("clock.enabled");
					}
					else
					{
						week1.RepetitionA = "";
						week1.RepetitionB = "";
					}
					
					compareListClockWeek.Add(week1);
				}
			}

			for (int jj = 0 ; jj < 28 ; jj++)
			{
				start = false;
				startH = false;
				startM = false;
				stop = false;
				stopH = false;
				stopM = false;
				// Example: entry 10 is week index 1, shown as 'W.2', and day 3, labelled with the
				// string 'clock.day3'.
				week = jj / 7;
				day  = jj %7 ;
				
				if (clockA.cfg_235_clock_start[jj] != clockB.cfg_235_clock_start[jj]) 
				{
					start = true;
				}
				
				if (clockA.cfg_237_start_h[jj] != clockB.cfg_237_start_h[jj])  
				{
					startH = true;
				}
				
				if (clockA.cfg_238_start_m[jj] != clockB.cfg_238_start_m[jj] )  
				{
					startM = true;
				}
				
				
				if (clockA.cfg_236_clock_stop[jj] != clockB.cfg_236_clock_stop[jj] ) 
				{
					stop = true;
				}
				
				if (clockA.cfg_239_stop_h[jj] != clockB.cfg_239_stop_h[jj]) 
				{
					stopH = true;
				}

				if (clockA.cfg_240_stop_m[jj] != clockB.cfg_240_stop_m[jj])  
				{
					stopM = true;
				}
				
				if (start || startH || startM || stop || stopH || stopM )
				{
					PairClockDay day1 = new PairClockDay();
					day1.Descr = "W." + (week + 1) + " - " + project.vp.getString("clock.day" + day);
					
					if (start)
					{
						day1.StartAEnable = clockA.cfg_235_clock_start[jj] == 0 ? project.vp.getString("clock.disabled"):project.vp.getString("clock.enabled");
						day1.StartBEnable = clockB.cfg_235_clock_start[jj] == 0 ? project.vp.getString("clock.disabled"):project.vp.getString("clock.enabled");
					}
					else
					{
						day1.StartAEnable = "";
						day1.StartBEnable = "";
					}
					
					// Hours and minutes are joined without padding, so 8 and 5 give '8:5'. Both
					// sides' times are shown whenever either part differs.
					if (startH || startM)
					{
						day1.StartAHM = clockA.cfg_237_start_h[jj] + ":" + clockA.cfg_238_start_m[jj];
						day1.StartBHM = clockB.cfg_237_start_h[jj] + ":" + clockB.cfg_238_start_m[jj];
					}
					else
					{
						day1.StartAHM = "";
						day1.StartBHM = "";
					}
					
					if (stop)
					{
						day1.StopAEnable = clockA.cfg_236_clock_stop[jj] == 0 ? project.vp.getString("clock.disabled"):project.vp.getString("clock.enabled");
						day1.StopBEnable = clockB.cfg_236_clock_stop[jj] == 0 ? project.vp.getString("clock.disabled"):project.vp.getString("clock.enabled");
					}
					else
					{
						day1.StopAEnable = "";
						day1.StopBEnable = "";
					}
					if (stopH || stopM)
					{
						day1.StopAHM = clockA.cfg_239_stop_h[jj] + ":" + clockA.cfg_240_stop_m[jj];
						day1.StopBHM = clockB.cfg_239_stop_h[jj] + ":" + clockB.cfg_240_stop_m[jj];
					}
					else
					{
						day1.StopAHM = "";
						day1.StopBHM = "";
					}
					
					compareListClockDay.Add(day1);
				}
			}
		}

        /// <summary>
        /// Compares the setup elements by position, so both sides need the same element layout.
        /// Each differing element is recorded with its description and both values, and logged.
        /// </summary>
        private void CompareSetup()
        {
            VarGlo.vp.WriteString("=========================================", "Compare.txt");
            VarGlo.vp.WriteString("==     S E T U P                       ==", "Compare.txt");
            VarGlo.vp.WriteString("=========================================", "Compare.txt");

            int valA = 0;
            int valB = 0;
            int custom = 6600; // supporto anche G16, se avessi pagine custom le perderei come se fossero uguali.

            for (int jj = 0; jj < cfgSetupA.cfgElements.Length; jj++)
            {
                valA = cfgSetupA.cfgElements[jj].Value;
                valB = cfgSetupB.cfgElements[jj].Value;
                // The sub-page value counts only when the page start equals the custom value 6600.
                // Otherwise both sides are zeroed, so it cannot differ.
                if ((cfgSetupA.cfgElements[jj].Description == "StartSubPage") && (cfgSetupA.cfgOpt_PageStart.Value != custom))
                {
                    valA = 0;
                    valB = 0;
                }
                if (valA != valB)
                {
                    PairSetup Setup = new PairSetup();
                    Setup.description = cfgSetupA.cfgElements[jj].Description;
                    Setup.valueA = valA.ToString();
                    Setup.valueB = valB.ToString();
                    VarGlo.vp.WriteString(cfgSetupA.cfgElements[jj].Description.PadLeft(20, ' ') + " >> " + Setup.valueA + " | " + Setup.valueB, "Compare.txt");
                    this.compareListSetup.Add(Setup);
                }
            }
        }

		/// <summary>
		/// Compares the energy counters: 48 digital-output power values and, for 16 loops, heat
		/// power, cool power and voltage. Text values are stored only for the fields that differ.
		/// </summary>
		private void CompareEnergy()
		{
			int nmix = (int) hwThis.info.mix;
			int new_ns8 = (int) hwThis.info.u16;
			int slot;
			int clamp;
			string descr;
			bool flaga;
			bool flagb;
			bool flagc;

			for (int jj = 0 ; jj < 16 * 3 ; jj++)
			{
				if (energyInfoA.count_energy_power_209[jj] != energyInfoB.count_energy_power_209[jj]) 
				{
					PairEnergyDO pdo = new PairEnergyDO();
					// Outputs sit eight to a module. Modules up to nmix are F-MIX and the rest
					// F-EU16, counted after them. Example: with nmix 2, index 20 gives module 3,
					// clamp 5, shown as 'F-EU16 1 - DO 5'.
					slot  = (jj / 8) + 1;
					clamp = (jj % 8) + 1 ;

					if (slot <= nmix)
					{
						descr = "F-MIX " + slot ;
					}
					else
					{
						descr = "F-EU16 " + (slot-nmix) ;
					}
					
					descr = descr + " - DO " + clamp;
					pdo.Descr = descr;
					pdo.ValA  = energyInfoA.count_energy_power_209[jj].ToString();
					pdo.ValB  = energyInfoB.count_energy_power_209[jj].ToString();
					
					compareListEnergyDO.Add(pdo);
				}
			}
			
			for (int jj = 0 ; jj < 16 ; jj++)
			{
				flaga=false;
				flagb=false;
				flagc=false;
				if (energyInfoA.count_energy_power_pid_h_211[jj] != energyInfoB.count_energy_power_pid_h_211[jj]) 
				{
					flaga=true;
				}
				
				if (energyInfoA.count_energy_power_pid_c_212[jj] != energyInfoB.count_energy_power_pid_c_212[jj]) 
				{
					flagb=true;
				}

				if (energyInfoA.count_energy_voltage_pid_213[jj] != energyInfoB.count_energy_voltage_pid_213[jj]) 
				{
					flagc=true;
				}

				if (flaga || flagb || flagc)
				{
					PairEnergyLoop pel = new PairEnergyLoop();

					descr = "Loop " + (jj + 1);
					pel.Descr = descr;
					
					// Fields that did not differ keep PairEnergyLoop's initial values.
					if (flaga)
					{
						pel.Val_Heat_A = energyInfoA.count_energy_power_pid_h_211[jj].ToString();
						pel.Val_Heat_B = energyInfoB.count_energy_power_pid_h_211[jj].ToString();
					}

					if (flagb)
					{
						pel.Val_Cool_A = energyInfoA.count_energy_power_pid_c_212[jj].ToString();
						pel.Val_Cool_B = energyInfoB.count_energy_power_pid_c_212[jj].ToString();
					}

					if (flagc)
					{
						pel.Val_Volt_A = energyInfoA.count_energy_voltage_pid_213[jj].ToString();
						pel.Val_Volt_B = energyInfoB.count_energy_voltage_pid_213[jj].ToString();
					}
					
					compareListEnergyLoop.Add(pel);
				}
			}
		}

		/// <summary>
		/// When both hardware descriptions have getv set, builds ten pages per side from
		/// custom_page.csv. Each non-empty line is split on ';' and given to addComponent with side
		/// code 1 or 2, which selects side-specific field positions for images.
		/// </summary>
		private void CreationDBCustomPages()
		{
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  DB  P A G E   C O M P O N E N T S  ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			
			if (hwThis.info.getv && hwCompare.info.getv)
			{
				string[] divisa;
				int kk = 0;
				for (kk=0 ; kk < 10 ; kk++)
				{  myPagesA[kk] = new MyPage() ;
				   myPagesB[kk] = new MyPage() ;
				}
				string valori;
				// pageEdit keeps the value of the most recent 130 record across both loops.
				foreach (string line in contenuto_custom_pageA)
				{
					valori = line;
					if (valori !="")
					{
						divisa = valori.Split(';') ;
						addComponent (divisa, ref myPagesA, ref extendedListUserVarsA, 1) ;
					}
				}
				foreach (string line in contenuto_custom_pageB)
				{
					valori = line;
					if (valori !="")
					{
						divisa = valori.Split(';') ;
						addComponent (divisa, ref myPagesB, ref extendedListUserVarsB, 2) ;
					}
				}
				VarGlo.vp.WriteString("                                         ","Compare.txt");
			}
		}
		/// <summary>
		/// Reduces each page pair to its unmatched components with ComparePage, then logs what is
		/// left in each side's lists. It is skipped unless both sides have custom pages, the same
		/// condition CreationDBCustomPages uses.
		/// </summary>
		private void ComparePages()
		{
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  C O M P A R E           P A G E S  ==","Compare.txt");
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			
			if (hwThis.info.getv && hwCompare.info.getv)
			{
				for (int jj = 0 ; jj < 10 ; jj++)
				{
					ComparePage (jj);
				}
				for (int jj = 0 ; jj < 10 ; jj++)
				{
				    VarGlo.vp.WriteString("=========================================","Compare.txt");
				    VarGlo.vp.WriteString("= Pagina " + jj + " - Elenco solo Cartella 1","Compare.txt");
				    VarGlo.vp.WriteString("=========================================","Compare.txt");
				    foreach (GraphicObject go1 in myPagesA[jj].listStandard)
				    {
                        VarGlo.vp.WriteString("Type " + go1.TypeText + " x" + go1.multiple, "Compare.txt");
                        VarGlo.vp.WriteString("   x1, y1, x2, y2                    : " + go1.x1 + ", " + go1.y1 + ", " + go1.x2 + ", " + go1.y2, "Compare.txt");
					    VarGlo.vp.WriteString("   Var : Value                       : " + go1.address + " : " + go1.value ,"Compare.txt");
						VarGlo.vp.WriteString("   ColorBackground (ON/OFF)          : " + go1.bcolor_on + "/" + go1.bcolor_of ,"Compare.txt");
						VarGlo.vp.WriteString("   ColorForeground Text (ON/OFF)     : " + go1.tcolor_on + "/" + go1.tcolor_of ,"Compare.txt");
						VarGlo.vp.WriteString("   Color Progress Bar                : " + go1.tcolorbar ,"Compare.txt");
						VarGlo.vp.WriteString("   Font                              : " + go1.font ,"Compare.txt");
						VarGlo.vp.WriteString("   Text (ON/OFF)                     : " + go1.texton + "/" + go1.textof ,"Compare.txt");
						VarGlo.vp.WriteString("   Format                            : " + go1.format ,"Compare.txt");
						VarGlo.vp.WriteString("   min/max                           : " + go1.min + "/" + go1.max ,"Compare.txt");
						VarGlo.vp.WriteString("   Style                             : " + go1.style ,"Compare.txt");
						VarGlo.vp.WriteString("   Toggle.Momentary                  : " + go1.togmom ,"Compare.txt");
						VarGlo.vp.WriteString("   level                             : " + go1.level ,"Compare.txt");
						VarGlo.vp.WriteString("   image(s)                          : " + go1.imageon + "," + go1.imageof ,"Compare.txt");
				    }
				    VarGlo.vp.WriteString("=========================================","Compare.txt");
				    foreach (GraphicObject go1 in myPagesA[jj].listSystem)
				    {
						VarGlo.vp.WriteString("Type " + go1.TypeText ,"Compare.txt");
						VarGlo.vp.WriteString("   x1, y1, x2, y2                    : " + go1.x1 + ", " + go1.y1 + ", " + go1.x2 + ", " + go1.y2 ,"Compare.txt");
						VarGlo.vp.WriteString("   ColorBackground (ON/OFF)          : " + go1.bcolor_on + "/" + go1.bcolor_of ,"Compare.txt");
						VarGlo.vp.WriteString("   ColorForeground Text (ON/OFF)     : " + go1.tcolor_on + "/" + go1.tcolor_of ,"Compare.txt");
						VarGlo.vp.WriteString("   Style                             : " + go1.font ,"Compare.txt");
						VarGlo.vp.WriteString("   Font                              : " + go1.font ,"Compare.txt");
						VarGlo.vp.WriteString("   level                             : " + go1.level ,"Compare.txt");
						VarGlo.vp.WriteString("   Text (ON/OFF)                     : " + go1.texton + "/" + go1.textof ,"Compare.txt");
				    }
				    VarGlo.vp.WriteString("=========================================","Compare.txt");
				    VarGlo.vp.WriteString("= Pagina " + jj + " - Elenco solo Cartella 2","Compare.txt");
				    VarGlo.vp.WriteString("=========================================","Compare.txt");
				    foreach (GraphicObject go1 in myPagesB[jj].listStandard)
				    {
				        VarGlo.vp.WriteString("Type " + go1.TypeText + " x" + go1.multiple, "Compare.txt");
                        VarGlo.vp.WriteString("   x1, y1, x2, y2                    : " + go1.x1 + ", " + go1.y1 + ", " + go1.x2 + ", " + go1.y2, "Compare.txt");
					    VarGlo.vp.WriteString("   Var : Value                       : " + go1.address + " : " + go1.value ,"Compare.txt");
						VarGlo.vp.WriteString("   ColorBackground (ON/OFF)          : " + go1.bcolor_on + "/" + go1.bcolor_of ,"Compare.txt");
						VarGlo.vp.WriteString("   ColorForeground Text (ON/OFF)     : " + go1.tcolor_on + "/" + go1.tcolor_of ,"Compare.txt");
						VarGlo.vp.WriteString("   Color Progress Bar                : " + go1.tcolorbar ,"Compare.txt");
						VarGlo.vp.WriteString("   Font                              : " + go1.font ,"Compare.txt");
						VarGlo.vp.WriteString("   Text (ON/OFF)                     : " + go1.texton + "/" + go1.textof ,"Compare.txt");
						VarGlo.vp.WriteString("   Format                            : " + go1.format ,"Compare.txt");
						VarGlo.vp.WriteString("   min/max                           : " + go1.min + "/" + go1.max ,"Compare.txt");
						VarGlo.vp.WriteString("   Style                             : " + go1.style ,"Compare.txt");
						VarGlo.vp.WriteString("   Toggle.Momentary                  : " + go1.togmom ,"Compare.txt");
						VarGlo.vp.WriteString("   level                             : " + go1.level ,"Compare.txt");
						VarGlo.vp.WriteString("   image(s)                          : " + go1.imageon + "," + go1.imageof ,"Compare.txt");
				    }
				    VarGlo.vp.WriteString("=========================================","Compare.txt");
				    foreach (GraphicObject go1 in myPagesB[jj].listSystem)
				    {
						VarGlo.vp.WriteString("Type " + go1.TypeText ,"Compare.txt");
						VarGlo.vp.WriteString("   x1, y1, x2, y2                    : " + go1.x1 + ", " + go1.y1 + ", " + go1.x2 + ", " + go1.y2 ,"Compare.txt");
						VarGlo.vp.WriteString("   ColorBackground (ON/OFF)          : " + go1.bcolor_on + "/" + go1.bcolor_of ,"Compare.txt");
						VarGlo.vp.WriteString("   ColorForeground Text (ON/OFF)     : " + go1.tcolor_on + "/" + go1.tcolor_of ,"Compare.txt");
						VarGlo.vp.WriteString("   Style                             : " + go1.font ,"Compare.txt");
						VarGlo.vp.WriteString("   Font                              : " + go1.font ,"Compare.txt");
						VarGlo.vp.WriteString("   level                             : " + go1.level ,"Compare.txt");
						VarGlo.vp.WriteString("   Text (ON/OFF)                     : " + go1.texton + "/" + go1.textof ,"Compare.txt");
				    }
				}
			}
		}
		/// <summary>
		/// Standard components are matched by description key with a count. Each copy in A consumes
		/// one copy in B, lowering B's count or removing the key, and the leftover A copies go to
		/// A's listStandard with their count. Example: A has key K three times and B once, so B
		/// loses K and A lists K with multiple 2. B's remaining keys are then copied to its
		/// listStandard.
		/// </summary>
		private void ComparePage (int numeroPagina)
		{
			VarGlo.vp.WriteString("=========================================","Compare.txt");
			VarGlo.vp.WriteString("==  Pagina " + (numeroPagina+1) + "===========================","Compare.txt");
			string nome = "";
			int addGroup = 0;
			
			foreach (KeyValuePair<string, GraphicObject> go1 in  myPagesA[numeroPagina].listComponentsStandard)
			{
				nome= go1.Key;
				addGroup = go1.Value.multiple;
				
				for (int jj = 0 ; jj < go1.Value.multiple ; jj++)
				{
					if (myPagesB[numeroPagina].listComponentsStandard.ContainsKey(nome))
					{
						if (myPagesB[numeroPagina].listComponentsStandard[nome].multiple > 1)
						{
							myPagesB[numeroPagina].listComponentsStandard[nome].multiple --;
						}
						else
						{
							myPagesB[numeroPagina].listComponentsStandard.Remove(nome);
						}
					    addGroup--;
					}
				}

				if (addGroup > 0)
				{
					GraphicObject addGo = new GraphicObject();
					addGo.CopyFrom (go1.Value);
					addGo.multiple = addGroup;

					myPagesA[numeroPagina].listStandard.Add(addGo);
				}
			}
			foreach (KeyValuePair<string, GraphicObject> go1 in  myPagesB[numeroPagina].listComponentsStandard)
			{
					GraphicObject addGo = new GraphicObject();
					addGo.CopyFrom (go1.Value);

					myPagesB[numeroPagina].listStandard.Add(addGo);
			}
			// System components are matched by key without counts: a match removes B's entry, and
			// no match copies A's entry to listSystem. B's dictionaries are changed in place, so
			// this runs once per page.
			foreach (KeyValuePair<string, GraphicObject> go1 in  myPagesA[numeroPagina].listComponentsSystem)
			{
				nome= go1.Key;
				if (myPagesB[numeroPagina].listComponentsSystem.ContainsKey(nome))
				{
					myPagesB[numeroPagina].listComponentsSystem.Remove(nome);
				}
				else
				{
					GraphicObject addGo = new GraphicObject();
					addGo.CopyFrom (go1.Value);

					myPagesA[numeroPagina].listSystem.Add(addGo);
				}
			}
			foreach (KeyValuePair<string, GraphicObject> go1 in  myPagesB[numeroPagina].listComponentsSystem)
			{
					GraphicObject addGo = new GraphicObject();
					addGo.CopyFrom (go1.Value);

					myPagesB[numeroPagina].listSystem.Add(addGo);
			}
		}
	
		/// <summary>
		/// Loads the existing report, points its stylesheet at the compare XSL, appends one section
		/// per comparison under the root element in this fixed order, and saves. The report must
		/// exist and have a root element, since every writer appends to doc.DocumentElement.
		/// </summary>
		private void ManageXsl()
		{
			ReadXmlReport();
			ExtractProcessingInstruction();
			OverwriteProcessingInstruction();
			
			WriteHardwareCompare();
			WriteClampsCompare();
			WriteUsersCompare();
			WriteVarsCompare();
			WriteAlarmsCompare();
			WriteLoopsCompare();
			WriteFilesCompare();
			WriteProgramsCompare();
			WriteTrendCompare();
			WriteClockCompare();
            WriteSetupCompare();
            WriteEnergyCompare();
            WriteCustomPagesCompare();
			
			SaveXmlReport();
		}
		
		/// <summary>
		/// Loads the report with XmlResolver set to null, so external references are not resolved.
		/// A load error is swallowed and leaves doc as it was; a missing file skips the load.
		/// </summary>
		private void ReadXmlReport()
		{
			if (File.Exists(pathAndNameReportFile))
			{
				try
				{
					textReader = new XmlTextReader(pathAndNameReportFile);
					textReader.XmlResolver = null;
					textReader.Read();
					doc.Load(textReader);
				}
				catch
				{}
				
				textReader.Close();
			}
		}
		
		/// <summary>
		/// Reads the xml-stylesheet attributes by parsing them as a dummy element, then replaces
		/// href with a file URI to the compare XSL when an XSL path is set. Nothing is collected
		/// when the report has no stylesheet.
		/// </summary>
		public void ExtractProcessingInstruction()
		{
			listOfXmlProcessInfoAttributes.Clear();
			XmlProcessingInstruction firstPi= doc.OfType<XmlProcessingInstruction>()
												 .Where(x => x.Name =="xml-stylesheet")
												 .FirstOrDefault();
			
			if (firstPi != null) 
			{
				
				// Wrapping the instruction text as '<pi .../>' lets XmlReader split the
				// pseudo-attributes, handling quoting and escaping.
				XmlElement xmlAttributes = (firstPi.OwnerDocument.ReadNode(XmlReader.Create(new StringReader("<pi " + firstPi.Value + "/>"))) as XmlElement);
				
				for (int jj=0 ; jj < xmlAttributes.Attributes.Count ; jj++)
				{
					ProcessInfoAttribute AllAttributesOfTheXslProcessing = new ProcessInfoAttribute();
					AllAttributesOfTheXslProcessing.name =xmlAttributes.Attributes[jj].Name;
					if ((AllAttributesOfTheXslProcessing.name == "href") && (project.vp.pathXslCompare != "" ))
					{
						AllAttributesOfTheXslProcessing.value="file://" + project.vp.pathXslCompare;
					}
					else
					{
						AllAttributesOfTheXslProcessing.value=xmlAttributes.Attributes[jj].Value;
					}
					
					listOfXmlProcessInfoAttributes.Add (AllAttributesOfTheXslProcessing);
				}
			}
		}

		/// <summary>
		/// Rebuilds the stylesheet instruction from the collected attributes as name='value' pairs
		/// and puts it right after the document's first node, replacing the node that followed it.
		/// Nothing happens when no attributes were collected, and any XML error is ignored.
		/// </summary>
		public void OverwriteProcessingInstruction()
		{
			
			string SummaryOfTheAttributesOfTheXslProcessing = "";
			foreach (ProcessInfoAttribute Item in listOfXmlProcessInfoAttributes)
			{
				SummaryOfTheAttributesOfTheXslProcessing = SummaryOfTheAttributesOfTheXslProcessing + Item.name + "='" + Item.value + "' ";
			}
			SummaryOfTheAttributesOfTheXslProcessing.Trim();

			if (listOfXmlProcessInfoAttributes.Count == 0)
			{
				return;
			}

			try
			{
				// The stylesheet instruction is taken to be the second node, after the XML
				// declaration.
				XmlNode OldRootAttributesOfXslProcessing			      = doc.FirstChild.NextSibling;
				           OldRootAttributesOfXslProcessing.ParentNode.RemoveChild(OldRootAttributesOfXslProcessing);

				XmlProcessingInstruction NewRootAttributesOfXslProcessing = doc.CreateProcessingInstruction("xml-stylesheet", SummaryOfTheAttributesOfTheXslProcessing);
				           doc.InsertAfter(NewRootAttributesOfXslProcessing, doc.FirstChild);
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Appends a Hardware section with one Hw element per property, each named by its Name
		/// attribute. File holds side A (this project) and Drive side B; a type of 0 is shown as
		/// 'unknow'.
		/// </summary>
		private  void WriteHardwareCompare()
		{
			XmlElement root;
			XmlElement sub;
			XmlAttribute attName;
			XmlElement elem;
			string varA = " ";
			string varB = " ";

			root = doc.CreateElement("Hardware");
			doc.DocumentElement.AppendChild(root);
			
			sub = doc.CreateElement("Hw");
			attName = doc.CreateAttribute("Name");
			attName.Value = "Type";
			sub.Attributes.Append(attName);
			
			varA = this.hwCompare.type.ToString() ;
			if (varA == "0") varA ="unknow";
			
			varB = this.hwThis.type.ToString() ;
			if (varB == "0") varB ="unknow";
			
			elem = doc.CreateElement("File");
			elem.InnerText = varB;
			sub.AppendChild(elem);
			elem = doc.CreateElement("Drive");
			elem.InnerText = varA;
			sub.AppendChild(elem);
			
			root.AppendChild(sub);
			
			sub = doc.CreateElement("Hw");
			attName = doc.CreateAttribute("Name");
			attName.Value = "F-MIX";
			sub.Attributes.Append(attName);
			
			varA = this.hwCompare.info.mix.ToString() ;
			varB = this.hwThis.info.mix.ToString() ;
			
			elem = doc.CreateElement("File");
			elem.InnerText = varB;
			sub.AppendChild(elem);
			elem = doc.CreateElement("Drive");
			elem.InnerText = varA;
			sub.AppendChild(elem);
			
			root.AppendChild(sub);
			
			sub = doc.CreateElement("Hw");
			attName = doc.CreateAttribute("Name");
			attName.Value = "F-EU16";
			sub.Attributes.Append(attName);
			
			varA = this.hwCompare.info.u16.ToString() ;
			varB = this.hwThis.info.u16.ToString() ;
			
			elem = doc.CreateElement("File");
			elem.InnerText = varB;
			sub.AppendChild(elem);
			elem = doc.CreateElement("Drive");
			elem.InnerText = varA;
			sub.AppendChild(elem);
			
			root.AppendChild(sub);
			

			sub = doc.CreateElement("Hw");
			attName = doc.CreateAttribute("Name");
			attName.Value = "GETlogic";
			sub.Attributes.Append(attName);
			
			varA = this.hwCompare.info.getl.ToString() ;
			varB = this.hwThis.info.getl.ToString() ;
			
			elem = doc.CreateElement("File");
			elem.InnerText = varB;
			sub.AppendChild(elem);
			elem = doc.CreateElement("Drive");
			elem.InnerText = varA;
			sub.AppendChild(elem);
			
			root.AppendChild(sub);
			
			sub = doc.CreateElement("Hw");
			attName = doc.CreateAttribute("Name");
			attName.Value = "GETview";
			sub.Attributes.Append(attName);
			
			varA = this.hwCompare.info.getv.ToString() ;
			varB = this.hwThis.info.getv.ToString() ;
			
			elem = doc.CreateElement("File");
			elem.InnerText = varB;
			sub.AppendChild(elem);
			elem = doc.CreateElement("Drive");
			elem.InnerText = varA;
			sub.AppendChild(elem);
			
			root.AppendChild(sub);

			sub = doc.CreateElement("Hw");
			attName = doc.CreateAttribute("Name");
			attName.Value = "Code";
			sub.Attributes.Append(attName);
			
			// The product code comes from the pid, rec and prg flags: all three give 'PS', pid and
			// rec 'CS', pid only '0C', rec only '0S'. Other combinations give 'unknow'.
			if (hwCompare.info.pid && hwCompare.info.rec && hwCompare.info.prg )
			{
				varA = "PS - Controller PID multiloop + Recorder + Programmer" ; 
			}
			else if (hwCompare.info.pid && hwCompare.info.rec && !hwCompare.info.prg )
			{
				varA = "CS - Controller PID multiloop + Recorder" ; 
			}
			else if (hwCompare.info.pid && !hwCompare.info.rec && !hwCompare.info.prg )
			{
				varA = "0C - Controller PID multiloop" ; 
			}
			else if (!hwCompare.info.pid && hwCompare.info.rec && !hwCompare.info.prg )
			{
				varA = "0S - Recorder" ; 
			}
			else
			{
				varA = "unknow" ; 
			}
			
			if (hwThis.info.pid && hwThis.info.rec && hwThis.info.prg )
			{
				varB = "PS - Controller PID multiloop + Recorder + Programmer" ; 
			}
			else if (hwThis.info.pid && hwThis.info.rec && !hwThis.info.prg )
			{
				varB = "CS - Controller PID multiloop + Recorder" ; 
			}
			else if (hwThis.info.pid && !hwThis.info.rec && !hwThis.info.prg )
			{
				varB = "0C - Controller PID multiloop" ; 
			}
			else if (!hwThis.info.pid && hwThis.info.rec && !hwThis.info.prg )
			{
				varB = "0S - Recorder" ; 
			}
			else
			{
				varB = "unknow" ; 
			}
			
			elem = doc.CreateElement("File");
			elem.InnerText = varB;
			sub.AppendChild(elem);
			elem = doc.CreateElement("Drive");
			elem.InnerText = varA;
			sub.AppendChild(elem);
			
			root.AppendChild(sub);
			
			sub = doc.CreateElement("Hw");
			attName = doc.CreateAttribute("Name");
			attName.Value = "Carbon";
			sub.Attributes.Append(attName);
			
			// Carbon follows bit 0 of codesw and 'Cfr 21' follows bit 1. A codesw of 3 shows both
			// ON; 2 shows only 'Cfr 21' ON.
			if ((hwCompare.info.codesw & 1) != 0)
			{
				varA = "ON" ; 
			}
			else
			{
				varA = "OFF" ; 
			}
			
			if ((hwThis.info.codesw & 1) != 0)
			{
				varB = "ON" ; 
			}
			else
			{
				varB = "OFF" ; 
			}
			
			elem = doc.CreateElement("File");
			elem.InnerText = varB;
			sub.AppendChild(elem);
			elem = doc.CreateElement("Drive");
			elem.InnerText = varA;
			sub.AppendChild(elem);
			
			root.AppendChild(sub);
			
			sub = doc.CreateElement("Hw");
			attName = doc.CreateAttribute("Name");
			attName.Value = "Cfr 21";
			sub.Attributes.Append(attName);
			
			if ((hwCompare.info.codesw & 2) != 0)
			{
				varA = "ON" ; 
			}
			else
			{
				varA = "OFF" ; 
			}
			
			if ((hwThis.info.codesw & 2) != 0)
			{
				varB = "ON" ; 
			}
			else
			{
				varB = "OFF" ; 
			}
			
			elem = doc.CreateElement("File");
			elem.InnerText = varB;
			sub.AppendChild(elem);
			elem = doc.CreateElement("Drive");
			elem.InnerText = varA;
			sub.AppendChild(elem);
			
			root.AppendChild(sub);
		}

		/// <summary>
		/// Appends a Bus section and sorts each clamp difference into a container by category. A
		/// container is appended to Bus only with its first entry, so categories without
		/// differences are absent. Each Clamp carries a Position 'S&lt;slot&gt; P&lt;clamp&gt;' and
		/// File/Drive children holding side A and side B values as attributes.
		/// </summary>
		private  void WriteClampsCompare()
		{
			XmlElement rootBus, rootAi, rootAx, rootAo, rootDi, rootDo;
			XmlElement subnode;
			XmlAttribute attName;
			XmlElement elem;
			
            bool aiEnabled = false;
            bool aiTaEnabled = false;
            bool aoEnabled = false;
            bool diEnabled = false;
            bool doEnabled = false;
            
            int cat = 0;
            int sl = 0;
            int cm = 0;
            
            string nomeA = " ";
            string nomeB = " ";
            string tipoStrA = " ";
            string tipoStrB = " ";
            string cmA = " ";
            string cmB = " ";
            string unitA = " ";
            string unitB = " ";
            string offA = " ";
            string offB = " ";
            string fltA = " ";
            string fltB = " ";
            string min4pA = " ";
            string min4pB = " ";
            string max4pA = " ";
            string max4pB = " ";
            string min4eA = " ";
            string min4eB = " ";
            string max4eA = " ";
            string max4eB = " ";

            rootBus = doc.CreateElement("Bus");
			doc.DocumentElement.AppendChild(rootBus);

            rootAi = doc.CreateElement("AnalogInput");
			rootAx = doc.CreateElement("AnalogInputTA");
			rootAo = doc.CreateElement("AnalogOutput");
			rootDi = doc.CreateElement("DigitalInput");
			rootDo = doc.CreateElement("DigitalOutput");
			
			foreach (KeyValuePair<int, ClampDifferenceValues> cdvKVP in listDifferenceClamp)
			{
				cat		= cdvKVP.Value.clampCategory ;
				sl		= cdvKVP.Value.clampSlot ;
				cm		= cdvKVP.Value.clampClamp ;
				nomeA		= cdvKVP.Value.clampNameA ;
				nomeB		= cdvKVP.Value.clampNameB ;
				tipoStrA	= cdvKVP.Value.clampTypeA.ToString() ;
				tipoStrB	= cdvKVP.Value.clampTypeB.ToString() ;
				cmA		= cdvKVP.Value.clampCommaA.ToString() ;
				cmB		= cdvKVP.Value.clampCommaB.ToString() ;
				unitA		= cdvKVP.Value.clampUnitA ;
				unitB		= cdvKVP.Value.clampUnitB ;
	            offA		= cdvKVP.Value.clampOffsetA.ToString() ;
	            offB		= cdvKVP.Value.clampOffsetB.ToString() ;
	            fltA		= cdvKVP.Value.clampFilterA.ToString() ;
	            fltB		= cdvKVP.Value.clampFilterB.ToString() ;
	            min4pA		= cdvKVP.Value._fourPointA.MinP.ToString() ;
	            min4pB		= cdvKVP.Value._fourPointB.MinP.ToString() ;
	            max4pA		= cdvKVP.Value._fourPointA.MaxP.ToString() ;
	            max4pB		= cdvKVP.Value._fourPointB.MaxP.ToString() ;
	            min4eA		= cdvKVP.Value._fourPointA.MinE.ToString() ;
	            min4eB		= cdvKVP.Value._fourPointB.MinE.ToString() ;
	            max4eA		= cdvKVP.Value._fourPointA.MaxE.ToString() ;
	            max4eB		= cdvKVP.Value._fourPointB.MaxE.ToString() ;

				// AI entries carry every field; TA entries carry name, filter and the four points;
				// AO entries carry everything but offset and filter; digital entries carry only
				// the name.
				switch (cat)
				{
					case 1:
					    if (! aiEnabled)
					    {
					    	aiEnabled = true;
					    	rootBus.AppendChild(rootAi);
					    }
					    
					    subnode = doc.CreateElement("Clamp");
					    attName = doc.CreateAttribute("Position");
 					    // Example: slot 2, clamp 3 gives Position 'S2 P3'.
 					    attName.Value = "S" + sl + " P" + cm;
 						subnode.Attributes.Append(attName);

					      elem = doc.CreateElement("File");
						  elem.SetAttribute("Name"  , nomeA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Type"  , tipoStrA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Comma" , cmA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Unit"  , unitA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Offset", offA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Filter", fltA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MinP"  , min4pA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MaxP"  , max4pA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MinE"  , min4eA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MaxE"  , max4eA);
						  subnode.Attributes.Append(attName);
						  subnode.AppendChild(elem);

					      elem = doc.CreateElement("Drive");
						  elem.SetAttribute("Name"  , nomeB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Type"  , tipoStrB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Comma" , cmB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Unit"  , unitB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Offset", offB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Filter", fltB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MinP"  , min4pB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MaxP"  , max4pB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MinE"  , min4eB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MaxE"  , max4eB);
						  subnode.Attributes.Append(attName);
						  subnode.AppendChild(elem);

						  rootAi.AppendChild(subnode);
					break;
				
					case 2:
					    if (! aiTaEnabled)
					    {
					    	aiTaEnabled = true;
					    	rootBus.AppendChild(rootAx);
					    }
					    
					    subnode = doc.CreateElement("Clamp");
					    attName = doc.CreateAttribute("Position");
 					    attName.Value = "S" + sl + " P" + cm;
					
   						subnode.Attributes.Append(attName);
					    elem = doc.CreateElement("File");
						  elem.SetAttribute("Name"  , nomeA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Filter", fltA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MinP"  , min4pA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MaxP"  , max4pA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MinE"  , min4eA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MaxE"  , max4eA);
						  subnode.Attributes.Append(attName);
						  subnode.AppendChild(elem);
					      elem = doc.CreateElement("Drive");
						  elem.SetAttribute("Name"  , nomeB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Filter", fltB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MinP"  , min4pB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MaxP"  , max4pB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MinE"  , min4eB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MaxE"  , max4eB);
						  subnode.Attributes.Append(attName);
						  subnode.AppendChild(elem);
						  rootAx.AppendChild(subnode);
					break;
				
					case 0:
					    if (! aoEnabled)
					    {
					    	aoEnabled = true;
					    	rootBus.AppendChild(rootAo);
					    }
					    
					    subnode = doc.CreateElement("Clamp");
					    attName = doc.CreateAttribute("Position");
 					    attName.Value = "S" + sl + " P" + cm;
					
   						subnode.Attributes.Append(attName);
					    elem = doc.CreateElement("File");
						  elem.SetAttribute("Name"  , nomeA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Type"  , tipoStrA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Comma" , cmA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Unit"  , unitA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MinP"  , min4pA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MaxP"  , max4pA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MinE"  , min4eA);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MaxE"  , max4eA);
						  subnode.Attributes.Append(attName);
						  subnode.AppendChild(elem);
					      elem = doc.CreateElement("Drive");
						  elem.SetAttribute("Name"  , nomeB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Type"  , tipoStrB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Comma" , cmB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("Unit"  , unitB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MinP"  , min4pB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MaxP"  , max4pB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MinE"  , min4eB);
						  subnode.Attributes.Append(attName);
						  elem.SetAttribute("MaxE"  , max4eB);
						  subnode.Attributes.Append(attName);
						  subnode.AppendChild(elem);
						  rootAo.AppendChild(subnode);
					break;
				
					case 9:
					    if (! diEnabled)
					    {
					    	diEnabled = true;
					    	rootBus.AppendChild(rootDi);
					    }
					    
					    subnode = doc.CreateElement("Clamp");
					    attName = doc.CreateAttribute("Position");
 					    attName.Value = "S" + sl + " P" + cm;
					
   						subnode.Attributes.Append(attName);
					    elem = doc.CreateElement("File");
						  elem.SetAttribute("Name"  , nomeA);
						  subnode.Attributes.Append(attName);
						  subnode.AppendChild(elem);
					      elem = doc.CreateElement("Drive");
						  elem.SetAttribute("Name"  , nomeB);
						  subnode.Attributes.Append(attName);
						  subnode.AppendChild(elem);
						  rootDi.AppendChild(subnode);
					break;

					case 8:
					    if (! doEnabled)
					    {
					    	doEnabled = true;
					    	rootBus.AppendChild(rootDo);
					    }
					    
					    subnode = doc.CreateElement("Clamp");
					    attName = doc.CreateAttribute("Position");
 					    attName.Value = "S" + sl + " P" + cm;
					
   						subnode.Attributes.Append(attName);
					    elem = doc.CreateElement("File");
						  elem.SetAttribute("Name"  , nomeA);
						  subnode.Attributes.Append(attName);
						  subnode.AppendChild(elem);
					      elem = doc.CreateElement("Drive");
						  elem.SetAttribute("Name"  , nomeB);
						  subnode.Attributes.Append(attName);
						  subnode.AppendChild(elem);
						  rootDo.AppendChild(subnode);
					break;
				}
			}
		}

		/// <summary>
		/// Writes one User element per entry of compare_UserResult. File marks presence in side A
		/// and Drive presence in side B: list -1 (A only) gives File 'X', list 1 (B only) gives
		/// Drive 'X', and list 0 marks both. Password and Level show 'A / B' only when that field
		/// was flagged as different.
		/// </summary>
		private void WriteUsersCompare()
		{
			XmlElement root;
			XmlElement subnode;
			XmlAttribute attName;
			string varA = " ";
			string varB = " ";
			string varC = " ";
			string varD = " ";
			
			root = doc.CreateElement("Users");
			doc.DocumentElement.AppendChild(root);

			foreach (UserDifferenceValues udv in compare_UserResult)
			{
				subnode = doc.CreateElement("User");
					attName = doc.CreateAttribute("Name");
					attName.Value = udv.user;
					subnode.Attributes.Append(attName);
				
					// varB holds the File (side A) marker and varA the Drive marker.
					switch (udv.list)
					{
						case -1:
							varA=" ";
							varB="X";
						break;
						
						case 1:
							varA="X";
							varB=" ";
						break;						
						
						case 0:
							varA="X";
							varB="X";
						break;						
					}
					
					varC = udv.dif_password ? (udv.passswordA + " / " + udv.passswordB) : " ";
					varD = udv.dif_level ? (udv.levelA + " / " + udv.levelB) : " ";
				
					XmlElement elem;
					elem = doc.CreateElement("File");
					elem.InnerText = varB;
					subnode.AppendChild(elem);
					elem = doc.CreateElement("Drive");
					elem.InnerText = varA;
					subnode.AppendChild(elem);
					elem = doc.CreateElement("Password");
					elem.InnerText = varC;
					subnode.AppendChild(elem);
					elem = doc.CreateElement("Level");
					elem.InnerText = varD;
					subnode.AppendChild(elem);
				root.AppendChild(subnode);
			}
		}
		
		/// <summary>
		/// Lists files found on one side only, by bare file name, with an 'X' under the side that
		/// has them. Common files are not written, and two same-named files in different folders
		/// appear as two entries with the same Name.
		/// </summary>
		private void WriteFilesCompare()
		{
			XmlElement root;
			XmlElement subnode;
			XmlElement elem;
			XmlAttribute attName;
			
			root = doc.CreateElement("Documents");
			doc.DocumentElement.AppendChild(root);
			
			foreach (FileInfo v in ListFilesOnly1)
			{
				subnode  = doc.CreateElement("Document");
				attName  = doc.CreateAttribute("Name");
				attName.Value = v.Name;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.InnerText = "X";
				subnode.AppendChild(elem);

				elem = doc.CreateElement("Drive");
				elem.InnerText = " ";
				subnode.AppendChild(elem);

				root.AppendChild(subnode);
			}
			
			foreach (FileInfo v in ListFilesOnly2)
			{
				subnode  = doc.CreateElement("Document");
				attName  = doc.CreateAttribute("Name");
				attName.Value = v.Name;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.InnerText = " ";
				subnode.AppendChild(elem);

				elem = doc.CreateElement("Drive");
				elem.InnerText = "X";
				subnode.AppendChild(elem);
				
				root.AppendChild(subnode);
			}		
		}

		/// <summary>
		/// Writes variables present on one side only under VarsDifferent, marking File for side A
		/// and Drive for side B. Changed variables go under VarsCommon, with both sides' name,
		/// comma, unit, retained value and text as attributes.
		/// </summary>
		private void WriteVarsCompare()
		{
			XmlElement root;
			XmlElement listnode;
			XmlElement subnode;
			XmlAttribute attName;
			XmlElement elem;
			
			string varA_exist = " ";
			string varB_exist = " ";
			string varA_value = " ";
			
			string varA_name = " ";
			string varB_name = " ";

			string varA_commas = " ";
			string varB_commas = " ";
			
			string varA_unita = " ";
			string varB_unita = " ";
			
			string varA_retain = " ";
			string varB_retain = " ";
			
			string varA_text = " ";
			string varB_text = " ";

			root = doc.CreateElement("Vars");
			doc.DocumentElement.AppendChild(root);
			
			listnode  = doc.CreateElement("VarsDifferent");
			// Variables only in A get File 'X'; the next loop gives those only in B Drive 'X'.
			foreach (InfoVarsExtended ivek1 in compareListVarsResultOnly1)
			{
				varA_value   = ivek1.id.ToString() ;
				varA_name    = ivek1.nome;
				varA_exist   = " ";
				varB_exist   = "X";
				
				subnode  = doc.CreateElement("Var");
				attName  = doc.CreateAttribute("Address");
				attName.Value  = varA_value;
				subnode.Attributes.Append(attName);
				attName  = doc.CreateAttribute("Name");
				attName.Value  = varA_name;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.InnerText = varB_exist;
				subnode.AppendChild(elem);

				elem = doc.CreateElement("Drive");
				elem.InnerText = varA_exist;
				subnode.AppendChild(elem);
				
				listnode.AppendChild(subnode);
			}

			foreach (InfoVarsExtended ivek1 in compareListVarsResultOnly2)
			{
				varA_value   = ivek1.id.ToString() ;
				varA_name    = ivek1.nome;
				varA_exist   = "X";
				varB_exist   = " ";
				
				subnode  = doc.CreateElement("Var");
				attName  = doc.CreateAttribute("Address");
				attName.Value  = varA_value;
				subnode.Attributes.Append(attName);
				attName  = doc.CreateAttribute("Name");
				attName.Value  = varA_name;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.InnerText = varB_exist;
				subnode.AppendChild(elem);

				elem = doc.CreateElement("Drive");
				elem.InnerText = varA_exist;
				subnode.AppendChild(elem);
				
				listnode.AppendChild(subnode);
			}

			root.AppendChild(listnode);
			
			listnode  = doc.CreateElement("VarsCommon");
			root.AppendChild(listnode);
			
			foreach (PairInfoVarsExtended piv in compareListVarsResultCommon)
			{
				varA_value   = piv.var1.id.ToString() ;
				varA_name    = piv.var1.nome;
				varB_name    = piv.var2.nome;
				
				varA_commas  = piv.var1.comma.ToString() ;
				varB_commas  = piv.var2.comma.ToString() ;
			
				varA_unita   = piv.var1.unita;
				varB_unita   = piv.var2.unita;
				
				varA_text    = piv.var1.testo;
				varB_text    = piv.var2.testo;
				
				varA_retain  = piv.var1.ret;
				varB_retain  = piv.var2.ret;
				
				subnode  = doc.CreateElement("Var");
				attName  = doc.CreateAttribute("Address");
				attName.Value  = varA_value;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.SetAttribute("Name"    , varA_name);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Comma"   , varA_commas);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Unit"    , varA_unita);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Retained", varA_retain);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Text"    , varA_text);
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);
				
				elem = doc.CreateElement("Drive");
				elem.SetAttribute("Name"    , varB_name);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Comma"   , varB_commas);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Unit"    , varB_unita);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Retained", varB_retain);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Text"    , varB_text);
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);

				listnode.AppendChild(subnode);
			}
			root.AppendChild(listnode);
		}
	
		/// <summary>
		/// Same layout as the variables, applied to alarms: one-side alarms go under
		/// AlarmsDifferent, changed ones under AlarmsCommon with name, description, ack and level
		/// per side. Index is printed 1-based, so slot 0 appears as '1'.
		/// </summary>
		private void WriteAlarmsCompare()
		{
			XmlElement root;
			XmlElement listnode;
			XmlElement subnode;
			XmlAttribute attName;
			XmlElement elem;
			
			string aA_existSx = " ";
			string aB_existDx = " ";
			string aA_valueNo = " ";
			string aA_name    = " ";
			string aB_name    = " ";
			string aA_text    = " ";
			string aB_text    = " ";
			string aA_ack     = " ";
			string aB_ack     = " ";
			string aA_level   = " ";
			string aB_level   = " ";
			
			root = doc.CreateElement("Alarms");
			doc.DocumentElement.AppendChild(root);
			
			listnode  = doc.CreateElement("AlarmsDifferent");
			foreach (Alarm a in compareListAlarmsResultOnly1)
			{
				aA_valueNo   = (a.Index + 1).ToString() ;
				aA_name      = a.Name;
				aA_existSx   = " ";
				aB_existDx   = "X";
				
				subnode      = doc.CreateElement("Alarm");
				attName      = doc.CreateAttribute("Index");
				attName.Value= aA_valueNo;
				subnode.Attributes.Append(attName);
				attName      = doc.CreateAttribute("Name");
				attName.Value= aA_name;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.InnerText = aB_existDx;
				subnode.AppendChild(elem);

				elem = doc.CreateElement("Drive");
				elem.InnerText = aA_existSx;
				subnode.AppendChild(elem);
				listnode.AppendChild(subnode);
			}

			foreach (Alarm a in compareListAlarmsResultOnly2)
			{
				aA_valueNo   = (a.Index + 1).ToString();
				aA_name      = a.Name;
				aA_existSx   = "X";
				aB_existDx   = " ";
				
				subnode      = doc.CreateElement("Alarm");
				attName      = doc.CreateAttribute("Index");
				attName.Value= aA_valueNo;
				subnode.Attributes.Append(attName);
				attName      = doc.CreateAttribute("Name");
				attName.Value= aA_name;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.InnerText = aB_existDx;
				subnode.AppendChild(elem);

				elem = doc.CreateElement("Drive");
				elem.InnerText = aA_existSx;
				subnode.AppendChild(elem);
				listnode.AppendChild(subnode);
			}
			root.AppendChild(listnode);
			
			listnode  = doc.CreateElement("AlarmsCommon");
			root.AppendChild(listnode);
			
			foreach (PairAlarm piv in compareListAlarmsResultCommon)
			{
				aA_valueNo   = (piv.var1.Index + 1).ToString() ;
				aA_name      = piv.var1.Name;
				aB_name      = piv.var2.Name;
				
				aA_text      = piv.var1.Description;
				aB_text      = piv.var2.Description;
				
				aA_ack       = piv.var1.Ack.ToString() ;
				aB_ack       = piv.var2.Ack.ToString() ;
			
				aA_level     = piv.var1.Level.ToString();
				aB_level     = piv.var2.Level.ToString();

				subnode      = doc.CreateElement("Alarm");
				attName      = doc.CreateAttribute("Index");
				attName.Value= aA_valueNo;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.SetAttribute("Name"  ,aA_name);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Description",aA_text);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Ack"   ,aA_ack);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Level" ,aA_level);
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);
				
				elem = doc.CreateElement("Drive");
				elem.SetAttribute("Name"  , aB_name);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Description", aB_text);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Ack"   , aB_ack);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Level" , aB_level);
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);

				listnode.AppendChild(subnode);
			}
			root.AppendChild(listnode);
		}
		
		/// <summary>
		/// Writes generic parameter differences directly under Loops. It then writes one Loop
		/// element per loop, numbered 1 to 16 whether or not it has differences, each with its
		/// parameter differences. Group elements, numbered 1 to 10, are written only for groups
		/// that have differences.
		/// </summary>
		private void WriteLoopsCompare()
		{
			XmlElement root;
			XmlElement subnode;
			XmlElement subsub;
			XmlElement group;
			XmlElement elem;
			XmlAttribute attName;
			
			string ve1 = " ";
			string ve2 = " ";
			
			root = doc.CreateElement("Loops");
			doc.DocumentElement.AppendChild(root);

			foreach (KeyValuePair<string,PairValues> kvp  in listLoopDifferenceSingle)
			{
				ve1 = kvp.Value.valB ;
				ve2 = kvp.Value.valA ;
				
				subnode = doc.CreateElement("Parameter");
				attName = doc.CreateAttribute("Name");
				attName.Value = kvp.Key;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.InnerText= ve2;
				subnode.AppendChild(elem);
				
				elem = doc.CreateElement("Drive");
				elem.InnerText= ve1;
				subnode.AppendChild(elem);

				root.AppendChild(subnode);
			}

			for (int kk=0 ; kk < 16 ; kk++)
			{
				subsub = doc.CreateElement("Loop");
				attName = doc.CreateAttribute("Number");
				attName.Value = (kk+1).ToString();
				subsub.Attributes.Append(attName);
				root.AppendChild(subsub);
				
				foreach (KeyValuePair<string,PairValues> kvp  in listLoopDifferencePid[kk])
				{
					ve1 = kvp.Value.valB ;
					ve2 = kvp.Value.valA ;

					subnode = doc.CreateElement("Parameter");
					attName = doc.CreateAttribute("Name");
					attName.Value = kvp.Key;
					subnode.Attributes.Append(attName);
				
					elem = doc.CreateElement("File");
					elem.InnerText= ve2;
					subnode.AppendChild(elem);
				
					elem = doc.CreateElement("Drive");
					elem.InnerText= ve1;
					subnode.AppendChild(elem);

					subsub.AppendChild(subnode);
				}

				for (int jj = 0 ; jj < 10 ; jj++)
				{
					group = doc.CreateElement("Group");
					attName = doc.CreateAttribute("Number");
					attName.Value = (jj+1).ToString();
					group.Attributes.Append(attName);

					// The Group element is created for every group but attached only when it has
					// entries.
					if (listLoopDifferencePidG[jj,kk].Count >0 )
					{
						subsub.AppendChild(group);
						foreach (KeyValuePair<string,PairValues> kvp  in listLoopDifferencePidG[jj,kk])
						{
							ve1 = kvp.Value.valB ;
							ve2 = kvp.Value.valA ;

							subnode = doc.CreateElement("Parameter");
							attName = doc.CreateAttribute("Name");
							attName.Value = kvp.Key;
							subnode.Attributes.Append(attName);
					
							elem = doc.CreateElement("File");
							elem.InnerText= ve2;
							subnode.AppendChild(elem);
					
							elem = doc.CreateElement("Drive");
							elem.InnerText= ve1;
							subnode.AppendChild(elem);

							group.AppendChild(subnode);
						}
					}
				}
			}
		}
		/// <summary>
		/// Writes one Program element per program with differences: scalar parameters first, then
		/// Logics, Steps, Samples, Events and Recipes containers whose Number attribute counts
		/// their entries. File shows side A's value and Drive side B's.
		/// </summary>
		private void WriteProgramsCompare()
		{
			XmlElement root;
			XmlElement prognode;
			XmlElement subnode;
			XmlAttribute attName;
			
			root = doc.CreateElement("Programs");
			doc.DocumentElement.AppendChild(root);
			
			string strX = "";
			string ve1  = "";
			string ve2  = "";
			
			foreach (KeyValuePair<string, DifferenceOnProgram> kp in listProgramsDS)
			{
				strX=kp.Key;

				
				prognode = doc.CreateElement("Program");
				attName = doc.CreateAttribute("Name");
				attName.Value = strX;
				prognode.Attributes.Append(attName);
				root.AppendChild(prognode);

				
				foreach ( KeyValuePair<string, PairValues> ckvp in kp.Value.diffSingle)
				{
					ve1  = ckvp.Value.valB;
					ve2  = ckvp.Value.valA;

					subnode = doc.CreateElement("Parameter");
					attName = doc.CreateAttribute("Name");
					attName.Value = ckvp.Key;
					subnode.Attributes.Append(attName);

					XmlElement elemm;
					elemm = doc.CreateElement("File");
					elemm.InnerText= ve2;
					subnode.AppendChild(elemm);
					
					elemm = doc.CreateElement("Drive");
					elemm.InnerText= ve1;
					subnode.AppendChild(elemm);
					
					prognode.AppendChild(subnode);
				}
				
				XmlElement elem;
				elem = doc.CreateElement("Logics");
				attName = doc.CreateAttribute("Number");
				attName.Value = kp.Value.diffLogics.Count.ToString();
				elem.Attributes.Append(attName);
				prognode.AppendChild(elem);

				foreach (KeyValuePair<string, PairValues> ckvp in kp.Value.diffLogics)
				{
					ve1  = ckvp.Value.valB;
					ve2  = ckvp.Value.valA;

					subnode = doc.CreateElement("Logic");
					attName = doc.CreateAttribute("Name");
					attName.Value = ckvp.Key;
					subnode.Attributes.Append(attName);

					XmlElement elemnn;
					elemnn = doc.CreateElement("File");
					elemnn.InnerText= ve2;
					subnode.AppendChild(elemnn);
					
					elemnn = doc.CreateElement("Drive");
					elemnn.InnerText= ve1;
					subnode.AppendChild(elemnn);

					elem.AppendChild(subnode);
				}

				XmlElement elem2;
				elem2 = doc.CreateElement("Steps");
				attName = doc.CreateAttribute("Number");
				attName.Value = kp.Value.diffSteps.Count.ToString();
				elem2.Attributes.Append(attName);

				prognode.AppendChild(elem2);

				foreach ( KeyValuePair<string, SortedList<string, PairValues>>  ckvp in kp.Value.diffSteps)
				{
					XmlElement elem3;
					elem3 = doc.CreateElement("Step");
					attName = doc.CreateAttribute("Name");
					attName.Value = ckvp.Key;
					elem3.Attributes.Append(attName);
					elem2.AppendChild(elem3);
					
					foreach (KeyValuePair<string, PairValues> z in ckvp.Value )
					{
						ve1  = z.Value.valB;
						ve2  = z.Value.valA;

						subnode = doc.CreateElement("Parameter");
						attName = doc.CreateAttribute("Name");
						attName.Value = z.Key;
						subnode.Attributes.Append(attName);

						XmlElement elemmm;
						elemmm = doc.CreateElement("File");
						elemmm.InnerText= ve2;
						subnode.AppendChild(elemmm);
						
						elemmm = doc.CreateElement("Drive");
						elemmm.InnerText= ve1;
						subnode.AppendChild(elemmm);
						
						elem3.AppendChild(subnode);
					}
				}
				XmlElement elem4;
				elem4 = doc.CreateElement("Samples");
				attName = doc.CreateAttribute("Number");
				attName.Value = kp.Value.diffSamples.Count.ToString();
				elem4.Attributes.Append(attName);
				prognode.AppendChild(elem4);

				string[] divisa;
				foreach (string iLm in kp.Value.diffSamples)
				{
					strX=iLm;

					// Each sample string is 'address|group|side', and the group text goes under
					// the side that has it. Example: '4100|2|A' yields Name 4100 with File 'Group
					// 2' and Drive empty.
					divisa = strX.Split('|');
					if 		(divisa[2]=="A")
					{
						ve2 = "Group " + divisa[1];
						ve1 = "";
					}
					else if (divisa[2]=="B")
					{
						ve2 = "";
						ve1 = "Group " + divisa[1];
					}
					else
					{
						ve2="";
						ve1="";
					}

					XmlElement elemo;
					elemo = doc.CreateElement("Sample");
					attName = doc.CreateAttribute("Name");
					attName.Value = divisa[0];
					elemo.Attributes.Append(attName);
					
					XmlElement elemoo;
					elemoo = doc.CreateElement("File");
					elemoo.InnerText= ve2;
					elemo.AppendChild(elemoo);
					
					elemoo = doc.CreateElement("Drive");
					elemoo.InnerText= ve1;
					elemo.AppendChild(elemoo);
					
					elem4.AppendChild(elemo);
				}
				XmlElement elem5;
				elem5 = doc.CreateElement("Events");
				attName = doc.CreateAttribute("Number");
				attName.Value = kp.Value.diffEvents.Count.ToString();
				elem5.Attributes.Append(attName);
				prognode.AppendChild(elem5);
				
				foreach (string iLm in kp.Value.diffEvents)
				{
					strX=iLm;

					// Event strings split into name, text and side, with the text shown as 'Text :
					// ...' under the side that has it.
					divisa = strX.Split('|');
					if 		(divisa[2]=="A")
					{
						ve2 = "Text : " + divisa[1];
						ve1 = "";
					}
					else if (divisa[2]=="B")
					{
						ve2 = "";
						ve1 = "Text : " + divisa[1];
					}
					else
					{
						ve2="";
						ve1="";
					}

					XmlElement elemp;
					elemp = doc.CreateElement("Event");
					attName = doc.CreateAttribute("Name");
					attName.Value = divisa[0];
					elemp.Attributes.Append(attName);
					
					XmlElement elempp;
					elempp = doc.CreateElement("File");
					elempp.InnerText= ve2;
					elemp.AppendChild(elempp);
					
					elempp = doc.CreateElement("Drive");
					elempp.InnerText= ve1;
					elemp.AppendChild(elempp);
					
					elem5.AppendChild(elemp);
				}
				XmlElement elem6;
				elem6 = doc.CreateElement("Recipes");
				attName = doc.CreateAttribute("Number");
				attName.Value = kp.Value.diffRecipes.Count.ToString();
				elem6.Attributes.Append(attName);
				prognode.AppendChild(elem6);
				
				foreach (string iLm in kp.Value.diffRecipes)
				{
					strX=iLm;

					// Recipes split the same way, with the value shown as 'Value = ...'.
					divisa = strX.Split('|');
					if 		(divisa[2]=="A")
					{
						ve2 = "Value = " + divisa[1];
						ve1 = "";
					}
					else if (divisa[2]=="B")
					{
						ve2 = "";
						ve1 = "Value = " + divisa[1];
					}
					else
					{
						ve2="";
						ve1="";
					}

					XmlElement elemq;
					elemq = doc.CreateElement("Recipe");
					attName = doc.CreateAttribute("Name");
					attName.Value = divisa[0];
					elemq.Attributes.Append(attName);
					
					XmlElement elemqq;
					elemqq = doc.CreateElement("File");
					elemqq.InnerText= ve2;
					elemq.AppendChild(elemqq);
					
					elemqq = doc.CreateElement("Drive");
					elemqq.InnerText= ve1;
					elemq.AppendChild(elemqq);
					
					elem6.AppendChild(elemq);
				}
			}
		}	

		/// <summary>
		/// Writes the general trend entry as two General elements, Selected and Sample, whose texts
		/// are empty when that value matched. It then writes one Trend element per differing slot,
		/// labelled 'Tr.' plus the slot number plus one, with address, name, minimum and maximum
		/// per side.
		/// </summary>
		private void WriteTrendCompare()
		{
			XmlElement root;
			
			root = doc.CreateElement("Trends");
			doc.DocumentElement.AppendChild(root);

			XmlElement subnode;
			XmlAttribute attName;
			XmlElement elem;
			
			foreach (TrendDifferenceGeneralValues tdvI in listDifferenceTrendGeneral)
			{
				subnode = doc.CreateElement("General");
				attName     = doc.CreateAttribute("Case");
				attName.Value  = "Selected" ;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.InnerText = tdvI.trendSelectedA.ToString() ;
				subnode.AppendChild(elem);

				elem = doc.CreateElement("Drive");
				elem.InnerText = tdvI.trendSelectedB.ToString() ;
				subnode.AppendChild(elem);

				root.AppendChild(subnode);
				
				subnode = doc.CreateElement("General");
				attName     = doc.CreateAttribute("Case");
				attName.Value  = "Sample" ;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.InnerText = tdvI.trendSampleA.ToString() ;
				subnode.AppendChild(elem);

				elem = doc.CreateElement("Drive");
				elem.InnerText = tdvI.trendSampleB.ToString() ;
				subnode.AppendChild(elem);
				
				root.AppendChild(subnode);
			}
			
			foreach (KeyValuePair<int, TrendDifferenceValues> tdV in listDifferenceTrend)
			{
				subnode = doc.CreateElement("Trend");
				attName     = doc.CreateAttribute("Description");
				attName.Value  = "Tr." + (tdV.Key + 1 );
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.SetAttribute("Address" , tdV.Value.trendAddressA.ToString());
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Name"    , tdV.Value.trendNameA.ToString());
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Min"     , tdV.Value.trendMinA.ToString());
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Max"     , tdV.Value.trendMaxA.ToString());
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);
				
				elem = doc.CreateElement("Drive");
				elem.SetAttribute("Address" , tdV.Value.trendAddressB.ToString());
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Name"    , tdV.Value.trendNameB.ToString());
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Min"     , tdV.Value.trendMinB.ToString());
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Max"     , tdV.Value.trendMaxB.ToString());
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);

				root.AppendChild(subnode);
			}
		}	

		/// <summary>
		/// Writes the week differences, then the day differences. Attributes for fields that did
		/// not differ carry the empty strings CompareClock stored.
		/// </summary>
		private void WriteClockCompare()
		{
			XmlElement root;
			
			root = doc.CreateElement("Clocks");
			doc.DocumentElement.AppendChild(root);

			XmlElement subnode;
			XmlAttribute attName;
			XmlElement elem;
			
			foreach (PairClockWeek weekI in compareListClockWeek)
			{
				subnode = doc.CreateElement("Week");
				attName     = doc.CreateAttribute("Description");
				attName.Value  = weekI.Descr ;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.SetAttribute("Enabling"  , weekI.EnableA);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Repetition", weekI.RepetitionA);
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);

				elem = doc.CreateElement("Drive");
				elem.SetAttribute("Enabling"  , weekI.EnableB);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Repetition", weekI.RepetitionB );
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);

				root.AppendChild(subnode);
			}
			
			foreach (PairClockDay dayI in compareListClockDay)
			{
				subnode = doc.CreateElement("Clock");
				attName     = doc.CreateAttribute("Description");
				attName.Value  = dayI.Descr ;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.SetAttribute("Start"  , dayI.StartAEnable);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("StartHM", dayI.StartAHM);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Stop"   , dayI.StopAEnable);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("StopHM" , dayI.StopAHM);
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);
				
				elem = doc.CreateElement("Drive");
				elem.SetAttribute("Start"  , dayI.StartBEnable);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("StartHM", dayI.StartBHM);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Stop"   , dayI.StopBEnable);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("StopHM" , dayI.StopBHM);
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);

				root.AppendChild(subnode);
			}

		}
		
        /// <summary>
        /// Writes one Option element per differing setup element, with side A's value under File
        /// and side B's under Drive.
        /// </summary>
        private void WriteSetupCompare()
        {
            XmlElement root;

            root = doc.CreateElement("Setup");
            doc.DocumentElement.AppendChild(root);

            XmlElement subnode;
            XmlAttribute attName;
            XmlElement elem;

            foreach (PairSetup SetupI in this.compareListSetup)
            {
                subnode = doc.CreateElement("Option");
                attName = doc.CreateAttribute("Case");
                attName.Value = SetupI.description;
                subnode.Attributes.Append(attName);

                elem = doc.CreateElement("File");
                elem.InnerText = SetupI.valueA.ToString();
                subnode.AppendChild(elem);

                elem = doc.CreateElement("Drive");
                elem.InnerText = SetupI.valueB.ToString();
                subnode.AppendChild(elem);

                root.AppendChild(subnode);
            }
        }
		
		/// <summary>
		/// Writes digital-output energy differences as kW attributes, then loop differences as
		/// Heat, Voltage and Cool attributes per side.
		/// </summary>
		private void WriteEnergyCompare()
		{
			XmlElement root;

			root = doc.CreateElement("Energy");
			doc.DocumentElement.AppendChild(root);

			XmlElement subnode;
			XmlAttribute attName;
			XmlElement elem;
			
			foreach (PairEnergyDO pdo in compareListEnergyDO)
			{
				subnode = doc.CreateElement("DO");
				attName     = doc.CreateAttribute("Description");
				attName.Value  = pdo.Descr;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.SetAttribute("kW", pdo.ValA);
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);
				
				elem = doc.CreateElement("Drive");
				elem.SetAttribute("kW", pdo.ValB);
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);

				root.AppendChild(subnode);
			}
			
			foreach (PairEnergyLoop pel in compareListEnergyLoop)
			{
				subnode = doc.CreateElement("Loop");
				attName     = doc.CreateAttribute("Description");
				attName.Value  = pel.Descr;
				subnode.Attributes.Append(attName);
				
				elem = doc.CreateElement("File");
				elem.SetAttribute("Heat", pel.Val_Heat_A);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Voltage", pel.Val_Volt_A);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Cool", pel.Val_Cool_A);
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);
				
				elem = doc.CreateElement("Drive");
				elem.SetAttribute("Heat", pel.Val_Heat_B);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Voltage", pel.Val_Volt_B);
				subnode.Attributes.Append(attName);
				elem.SetAttribute("Cool", pel.Val_Cool_B);
				subnode.Attributes.Append(attName);
				subnode.AppendChild(elem);

				root.AppendChild(subnode);
			}
		}

		/// <summary>
		/// With custom pages on both sides, writes PagesFile and PagesDrive, each with ten Page
		/// elements listing the components ComparePage left unmatched on that side. Otherwise it
		/// writes only a PagesDifference element telling which side has custom pages.
		/// </summary>
		private void WriteCustomPagesCompare()
		{
			XmlElement root;
			XmlElement subnode;
			XmlAttribute attName;
			
			int tot_rec = 0;
			int varValue = 0;
			int kk=0;
			int jj=0;

			string strX="";
			
			if (hwThis.info.getv && hwCompare.info.getv)
			{
				root = doc.CreateElement("PagesFile");
				doc.DocumentElement.AppendChild(root);

				List <GraphicObject> lgos;
				for (jj = 0 ; jj < 10 ; jj++)
				{
					#region componenti normali
					// For side A the leftovers are in the lists, since A's dictionaries are not
					// reduced by ComparePage.
					tot_rec = myPagesA[jj].listStandard.Count+myPagesA[jj].listSystem.Count ;

					subnode = doc.CreateElement("Page");
					attName		    = doc.CreateAttribute("Number");	attName.Value = (jj+1).ToString();		subnode.Attributes.Append(attName);
					attName		    = doc.CreateAttribute("Graphics");	attName.Value = tot_rec.ToString();		subnode.Attributes.Append(attName);
					root.AppendChild(subnode);
					
					if (tot_rec > 0)
					{
						for (kk = 0 ; kk < 2 ; kk++)
						{
							if (kk == 0)
							{
								lgos = myPagesA[jj].listStandard;
							}
							else 
							{
								lgos = myPagesA[jj].listSystem;
							}
							
							foreach (GraphicObject go in lgos)
							{
								XmlElement Graph = doc.CreateElement("Graph");
								
								    attName = doc.CreateAttribute("Type");		attName.Value = go.TypeText;		Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("Mul");		attName.Value = go.multiple.ToString();	Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("PosDim");
										// PosDim is 'x1,y1', extended with ',x2,y2' when either
										// second coordinate is set.
										strX = go.x1 + "," + go.y1;
										if (go.x2 != "" || go.y2 != "")			{ strX = strX + "," + go.x2 + "," + go.y2; } 
									attName.Value = strX;										Graph.Attributes.Append(attName);
								    // An address that parses as a number is replaced by the side's
								    // variable name, or else by the extended user value. ':value'
								    // is appended when the component has one.
								    attName = doc.CreateAttribute("VarValue");	
										strX = go.address;
										if (Int32.TryParse (strX, out varValue))
										{
											if (compareListVarsA.ContainsKey(varValue))
											{
												strX = compareListVarsA[varValue].nome ;
											}
											else if (extendedListUserVarsA.ContainsKey(varValue))
											{
												strX = extendedListUserVarsA[varValue] ;
											}
										}
										if (go.value != "")						{ strX = strX + ":" + go.value; }
									attName.Value = strX;										Graph.Attributes.Append(attName);
    								// Colors are converted by VarGlo.getRGBStringFromAxel and
    								// written as 'on/off'. An empty on color stays empty, and
    								// '/off' is added only when an off color exists.
    								attName = doc.CreateAttribute("BColor");	
    									strX = go.bcolor_on ;
    									if (strX != "")
    									{
    										strX = VarGlo.getRGBStringFromAxel (go.bcolor_on);
    									}
    									if (go.bcolor_of != "" )				{ strX = strX + "/" + VarGlo.getRGBStringFromAxel (go.bcolor_of); } 
									attName.Value = strX;										Graph.Attributes.Append(attName);
    								attName = doc.CreateAttribute("TColor");	
    									strX = go.tcolor_on ;
    									if (strX != "")
    									{
    										strX = VarGlo.getRGBStringFromAxel (go.tcolor_on);
    									}
    									if (go.tcolor_of != "")					{ strX = strX + "/" + VarGlo.getRGBStringFromAxel (go.tcolor_of); } 
									attName.Value = strX;										Graph.Attributes.Append(attName);
    								attName = doc.CreateAttribute("ColorBar");	
    									strX = go.tcolorbar;
    									if (strX != "")
    									{
    										strX = VarGlo.getRGBStringFromAxel (go.tcolorbar);
    									}
    									attName.Value = strX; 										Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("Font");		attName.Value = go.font;				Graph.Attributes.Append(attName);
								    // Style is decoded per type: a progress bar with format 11 is
								    // 'V' and with 7 is 'H'; a button or system style 0 is '3D'
								    // and 1 is 'Flat'. Other values pass through.
								    attName = doc.CreateAttribute("Style");		
									    if (go.Type == "133-PROGRESS")
									    {
										    if (go.format=="11")
										    {
											    strX = "V";
										    }
										    else if (go.format=="7")
										    {
											    strX = "H";
										    }
										    else
										    {
											    strX = go.format;
										    }
									    }
									    else if (go.Type == "132-BUTTON" || go.Type == "136-SYSTEM")
									    {
										    if (go.style== "0")
										    {
											    strX = "3D" ;
										    }	
										    else if (go.style == "1")
										    {
											    strX = "Flat" ;
										    }	
										    else
										    {
											    strX = go.style;
										    }
									    }
									    else
									    {
										    strX = go.style;
									    }
									attName.Value = strX; Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("Level");		attName.Value = go.level;				Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("TogMom");	attName.Value = go.togmom;				Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("MinMax");	
									    if (go.min != "" || go.max != "")
									    {
										    attName.Value = go.min + "/" + go.max; 
									    }
									    else
									    {
										    attName.Value = ""; 
									    }
									Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("Text");		
									    if (go.textof != "" || go.texton != "")
									    {
										    attName.Value = go.texton + "/" + go.textof; 
									    }
									    else
									    { 
										    attName.Value = ""; 	
									    }
									Graph.Attributes.Append(attName);
								    // Images read 'on (off)', with the bracketed part only when an
								    // off image exists.
								    attName = doc.CreateAttribute("Images");	
									    strX = go.imageon;
									    if (go.imageof != "" )					{ strX = strX + " (" + go.imageof + ")"; } 
									attName.Value = strX;										Graph.Attributes.Append(attName);
								
								subnode.AppendChild(Graph);
							}
						}
					}
					#endregion
				}
				
				root = doc.CreateElement("PagesDrive");
				doc.DocumentElement.AppendChild(root);
				
				for (jj = 0 ; jj < 10 ; jj++)
				{
					// For side B, the reduced dictionaries and the lists have the same counts,
					// because ComparePage copies every remaining B entry into them.
					tot_rec = myPagesB[jj].listComponentsStandard.Count+myPagesB[jj].listComponentsSystem.Count ;

					subnode = doc.CreateElement("Page");
					attName		    = doc.CreateAttribute("Number");	attName.Value = (jj+1).ToString();		subnode.Attributes.Append(attName);
					attName		    = doc.CreateAttribute("Graphics");	attName.Value = tot_rec.ToString();		subnode.Attributes.Append(attName);
					root.AppendChild(subnode);
					
					if (tot_rec > 0)
					{
						for (kk = 0 ; kk < 2 ; kk++)
						{
							if (kk == 0)
							{
								lgos = myPagesB[jj].listStandard;
							}
							else 
							{
								lgos = myPagesB[jj].listSystem;
							}
							
							foreach (GraphicObject go in lgos)
							{
								XmlElement Graph = doc.CreateElement("Graph");
								
								    attName = doc.CreateAttribute("Type");		attName.Value = go.TypeText;		Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("Mul");		attName.Value = go.multiple.ToString();	Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("PosDim");
										strX = go.x1 + "," + go.y1;
										if (go.x2 != "" || go.y2 != "")			{ strX = strX + "," + go.x2 + "," + go.y2; } 
									attName.Value = strX;										Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("VarValue");	
										strX = go.address;
										if (Int32.TryParse (strX, out varValue))
										{
											if (compareListVarsB.ContainsKey(varValue))
											{
												strX = compareListVarsB[varValue].nome ;
											}
											else if (extendedListUserVarsB.ContainsKey(varValue))
											{
												strX = extendedListUserVarsB[varValue] ;
											}
										}
										if (go.value != "")						{ strX = strX + ":" + go.value; }
									attName.Value = strX;										Graph.Attributes.Append(attName);
    								attName = doc.CreateAttribute("BColor");	
    									strX = go.bcolor_on ;
    									if (strX != "")
    									{
    										strX = VarGlo.getRGBStringFromAxel (go.bcolor_on);
    									}
    									if (go.bcolor_of != "" )				{ strX = strX + "/" + VarGlo.getRGBStringFromAxel (go.bcolor_of); } 
									attName.Value = strX;										Graph.Attributes.Append(attName);
    								attName = doc.CreateAttribute("TColor");
    									strX = go.tcolor_on ;
    									if (strX != "")
    									{
    										strX = VarGlo.getRGBStringFromAxel (go.tcolor_on);
    									}
    									if (go.tcolor_of != "")					{ strX = strX + "/" + VarGlo.getRGBStringFromAxel (go.tcolor_of); } 
									attName.Value = strX;										Graph.Attributes.Append(attName);
    								attName = doc.CreateAttribute("ColorBar");	
    									strX = go.tcolorbar;
    									if (strX != "")
    									{
    										strX = VarGlo.getRGBStringFromAxel (go.tcolorbar);
    									}
    									attName.Value = strX; 										Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("Font");		attName.Value = go.font;				Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("Style");		
									    if (go.Type == "133-PROGRESS")
									    {
										    if (go.format=="11")
										    {
											    strX = "V";
										    }
										    else if (go.format=="7")
										    {
											    strX = "H";
										    }
										    else
										    {
											    strX = go.format;
										    }
									    }
									    else if (go.Type == "132-BUTTON" || go.Type == "136-SYSTEM")
									    {
										    if (go.style== "0")
										    {
											    strX = "3D" ;
										    }	
										    else if (go.style == "1")
										    {
											    strX = "Flat" ;
										    }	
										    else
										    {
											    strX = go.style;
										    }
									    }
									    else
									    {
										    strX = go.style;
									    }
									attName.Value = strX; Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("Level");		attName.Value = go.level;				Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("TogMom");	attName.Value = go.togmom;			Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("MinMax");	
									    if (go.min != "" || go.max != "")
									    {
										    attName.Value = go.min + "/" + go.max; 
									    }
									    else
									    {
										    attName.Value = ""; 
									    }
									Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("Text");		
									    if (go.textof != "" || go.texton != "")
									    {
										    attName.Value = go.texton + "/" + go.textof; 
									    }
									    else
									    { 
										    attName.Value = ""; 	
									    }
									Graph.Attributes.Append(attName);
								    attName = doc.CreateAttribute("Images");	
									    strX = go.imageon;
									    if (go.imageof != "" )					{ strX = strX + " (" + go.imageof + ")"; } 
									attName.Value = strX;										Graph.Attributes.Append(attName);
								
								subnode.AppendChild(Graph);
							}
						}
					}
				}
			}
			else
			{
				root = doc.CreateElement("PagesDifference");
				doc.DocumentElement.AppendChild(root);

				// Each side reads 'No Pages' when its getv flag is false and 'Custom Pages'
				// otherwise.
				attName	= doc.CreateAttribute("File");	
				if (! hwThis.info.getv)		{	attName.Value = "No Pages";		}
				else			{	attName.Value = "Custom Pages";	}
				root.Attributes.Append(attName);
				
				attName	= doc.CreateAttribute("Drive");	
				if (! hwCompare.info.getv)	{	attName.Value = "No Pages"; 	}
				else			{	attName.Value = "Custom Pages"; 	}
				root.Attributes.Append(attName);
			}
		}

		/// <summary>
		/// Keeps one backup: an older backup is deleted, the current report is renamed to it, and
		/// the extended document is saved under the original name. The backup name replaces '.xml'
		/// with '.bck', so 'report.xml' becomes 'report.bck'.
		/// </summary>
		private void SaveXmlReport()
		{
			string nomebck;
			
			nomebck = this.pathAndNameReportFile.Replace(".xml",".bck");
			if (File.Exists(nomebck))
			{
				File.Delete(nomebck);
			}
			
			if (File.Exists(this.pathAndNameReportFile))
			{
				File.Move(this.pathAndNameReportFile,nomebck);
			}
			doc.Save(this.pathAndNameReportFile);
		}

		
		/// <summary>
		/// Admits a file when its folder path, with '/' read as '\', contains '\.working\bitmaps',
		/// '\.working\images' or '\.working\program'. These are substring tests, so subfolders of
		/// those folders match too.
		/// </summary>
		private bool fileAdmitted (FileInfo f)
		{
			bool ritorna = false;
			
			if (f.DirectoryName.Replace('/', '\\').Contains("\\.working\\bitmaps")
			||  f.DirectoryName.Replace('/', '\\').Contains("\\.working\\images")
			||  f.DirectoryName.Replace('/', '\\').Contains("\\.working\\program")
			) 
			{
				ritorna = true;
			}
			
			return ritorna;
		}
		                                                                                                   

		/// <summary>
		/// Creates a database entry with the address as id and the given name. Callers test
		/// ContainsKey first, because Add throws on a repeated address.
		/// </summary>
		private void addVar (SortedList<int, InfoVarsExtended> sl, int adr, string v)
		{
			InfoVarsExtended x = new InfoVarsExtended ();
			x.id = (uint) adr;
			x.nome = v;
			sl.Add (adr,x) ;
		}

		/// <summary>
		/// This setter and the two below require the address to exist; callers check ContainsKey
		/// before calling.
		/// </summary>
		private void modVarRet (SortedList<int, InfoVarsExtended> sl, int adr, string v)
		{
			sl[adr].ret = v;
		}
		
		private void modVarComma (SortedList<int, InfoVarsExtended> sl, int adr, uint v)
		{
			sl[adr].comma = v;
		}

		private void modVarUnit (SortedList<int, InfoVarsExtended> sl, int adr, string v)
		{
			sl[adr].unita = v;
		}
		
		/// <summary>
		/// Prepends the text, so texts added later come first. When an alarm table is given,
		/// addresses 45056 to 45306 also map to alarm slot address minus 45056, and the text
		/// becomes that alarm's description only if the slot is inserted.
		/// </summary>
		private void modVarText (SortedList<int, InfoVarsExtended> sl, AlarmList al,int adr, string v)
		{
			sl[adr].testo = v  + sl[adr].testo  ;
			if (al != null)
			{
				if( adr >= 45056 && adr < 45056+251)
				{
					int iAl = adr - 45056;
					if (al.list[iAl].Inserted)
					{
						al.list[iAl].Description = v  ; 
					}
				}
			}
		}

		/// <summary>
		/// Prepends the description in angle brackets. Language texts are prepended later, so they
		/// end up before it.
		/// </summary>
		private void modVarDescr (SortedList<int, InfoVarsExtended> sl, int adr, string v)
		{
			sl[adr].testo = "<" + v + ">" + sl[adr].testo  ;
		}

		/// <summary>
		/// Marks an alarm slot inserted and names it when the address falls in the 251-slot alarm
		/// range; other addresses are ignored. Example: 45058 names slot 2.
		/// </summary>
		private void SetAlarmName(AlarmList al, int address, string name)
		{
			if( address >= 45056 && address < 45056+251)
			{
				int iAl = address - 45056;
				al.list[iAl].Inserted=true;
				al.list[iAl].Name= name;
			}
		}
		
		/// <summary>
		/// Accepts a page line only when its record number and type text form one of seven known
		/// pairs, such as '132' with 'BUTTON'. addComponent skips any other line.
		/// </summary>
		private bool componentAdmitted(string DEF, string code)
		{
			bool ritorna = false;
			if ((DEF == "130" & code== "CUSTOM PAGE EDIT")	//	DEF_CW_130
			|| (DEF == "131" & code=="EDIT")			//	DEF_CW_131
			|| (DEF == "132" & code=="BUTTON")			//	DEF_CW_132
			|| (DEF == "133" & code=="PROGRESS")		//	DEF_CW_133
			|| (DEF == "134" & code=="IMAGE")			//	DEF_CW_134
			|| (DEF == "135" & code=="LED")				//	DEF_CW_135
			|| (DEF == "136" & code=="SYSTEM"))			//	DEF_CW_136
			{
				ritorna = true;
			}
			return ritorna;
		}
		
		/// <summary>
		/// Removes each '___' together with the character that follows it, then cuts the result to
		/// 12 characters. Example: 'pump___aON_big_name' becomes 'pumpON_big_name' and then
		/// 'pumpON_big_n'.
		/// </summary>
		private string cleanName_From___Ext (string inStr)
		{
			string ritorna = inStr;
			
			while (ritorna.Contains ("___"))
			{
				int pos = 0;
				pos = ritorna.IndexOf("___");
				ritorna = ritorna.Remove(pos,4);
			}
			
			if (ritorna.Length > 12 )
			{
				ritorna = ritorna.Substring (0, 12);
			}
			
			return ritorna;
		}
		
		/// <summary>
		/// Parses one custom-page line into a GraphicObject by fixed field positions and stores it
		/// on page pageEdit-1 under a description key built from its displayed fields. A 130 line
		/// only sets pageEdit from field 2, or 0 when unparsable. Standard components with an equal
		/// key raise that key's count; system components with an equal key are kept once.
		/// </summary>
		private void addComponent ( string[] split, ref MyPage[] mp, ref SortedList<int, string> values, int AB_Type)
		{
			string descr=string.Join(";",split);
			bool trovato = false;
			
			GraphicObject go = new GraphicObject();
			
			if (componentAdmitted ( split[0],split[1]))
			{
				string[] divisa;
				switch (split[0])
				{
					case "130":	// DEF_CW_NC 	// custom Page
 						if (! Int32.TryParse (split[2], out pageEdit))
  							{ pageEdit = 0; } 
						trovato = false;
					break ;
				
					#region 131_EDIT
					case "131":	//	DEF_CW_131	// testo descrittivo
						// Field 13 selects the edit kind. The Text kind also takes field 3 as its
						// on text.
						switch (split[13])
						{
							case "2":
								go.TypeText = "Data View" ;
								break ;

							case "3":
								go.TypeText = "Data Set" ;
								break ;

							case "5":
								go.TypeText = "Edit Text" ;
								break ;

							case "6":
								go.TypeText = "Text" ;
								break ;

							case "7":
								go.TypeText = "Note" ;
								break ;

							default:
								go.TypeText = "Edit" ;
								break ;
						}
						
						go.Type		= "131-EDIT";
						go.address 	= split[2];
						go.x1		= split[5];
						go.y1 		= split[7];
						go.x2		= split[9];
						go.y2		= split[11];
						if (split[13] == "7")
						{
							if (values.ContainsKey (3))
							{
								go.value = values[3];
							}
							go.value	= split[3];
						} 
						
						if (go.TypeText == "Text")
						{
							go.texton	= split[3];
						}
						
						go.font		= split[15];
						go.tcolor_on 	= split[17];
						go.bcolor_on 	= split[19];
						go.level		= split[25];
						trovato = true;
						descr = go.TypeText + ";" + go.address + ";" + go.value  + ";" + go.x1 + ";" + go.y1 + ";" + go.x2 + ";" + go.y2 + ";" + go.font +
								 ";" + go.tcolor_on + ";" + go.bcolor_on + ";" + go.level + ";" + go.texton;
					break;
					#endregion			
					#region 132_BUTTON
					case "132":	//	DEF_CW_132	// button
						go.TypeText  = "Button";
						go.Type	 = "132-BUTTON";
						go.address 	 = split[2];
						go.x1= split[5];
						go.y1 = split[7];
						go.x2= split[9];
						go.y2 = split[11];
						go.bcolor_on 	 = split[23];
						go.bcolor_of 	 = split[17];
						go.togmom 	 = split[19];
						go.level 		 = split[25];
						go.texton 	 = split[29];
						go.textof 	 = split[27];
						go.tcolor_on 	 = split[33];
						go.tcolor_of 	 = split[31];
						go.font 		 = split[35];
						
						// Button image names sit at different fields per side. Side A uses fields
						// 47 and 45 and drops the extension after the last '.'; side B uses fields
						// 41 and 38 as they are.
						switch (AB_Type)
						{
							case 1:
								go.imageon 	 = split[47];			// fileA
							
								if (go.imageon.Contains("."))
								{
									int n_point = go.imageon.LastIndexOf( '.' );
									go.imageon = go.imageon.Substring (0,n_point);
								}
								
								go.imageof 	 = split[45];			// fileA
							
								if (go.imageof.Contains("."))
								{
									int n_point = go.imageof.LastIndexOf( '.' );
									go.imageof = go.imageof.Substring (0,n_point);
								}
							break;
							
							case 2:
								go.imageon 	 = split[41];			// fileB
								go.imageof 	 = split[38];			// fileB
								break;
							
							default:
							break;
						}
						
						// Both image names are then cleaned, which also limits them to 12
						// characters so the two sides' names are compared in the same form.
						go.imageon 	 = cleanName_From___Ext (go.imageon);
						go.imageof 	 = cleanName_From___Ext (go.imageof);
						
						go.style 		 = split[43];
						trovato = true;
						descr = go.TypeText + ";" + go.address + ";" + go.x1 + ";" + go.y1 + ";" + go.x2 + ";" + go.y2 + ";" + go.bcolor_on +";" + go.bcolor_of
						+ ";" + go.texton + ";" + go.textof + ";" + go.tcolor_on + ";" + go.tcolor_of + ";" + go.font
						+ ";" + go.imageon + ";" + go.imageof + ";" + go.style ;
					break;
					#endregion
					#region 133_PROGRESS
					case "133":	//	DEF_CW_133	// progress
						go.TypeText  = "Progress";
						go.Type	 = "133-PROGRESS";
						go.address 	 = split[2];
						go.x1= split[5];
						go.y1 = split[7];
						go.x2= split[9];
						go.y2 = split[11];
						go.format 	 = split[13];
						go.tcolorbar 	 = split[15];
						
						go.bcolor_on 	 = split[17];
						go.min		 = split[19];
						go.max 	 	 = split[21];
						trovato = true;
						
						descr = go.TypeText + ";" + go.address + ";" + go.x1 + ";" + go.y1 + ";" + go.x2 + ";" + go.y2 + ";" + go.format + ";"
						+ go.tcolorbar + ";" + go.bcolor_on + ";" + go.min + ";" + go.max;
					break;
				    #endregion
					#region 134_IMAGE
					case "134":	//	DEF_CW_134	// image
						go.TypeText  = "Image";
						go.Type		 = "134-IMAGE";
						// An image on side A comes from field 9 up to its first '.', and on side B
						// from field 3. Both are then cleaned by cleanName_From___Ext.
						switch (AB_Type)
						{
							case 1:
								if (split[9] != "")
								{
									divisa = split[9].Split('.');
									go.imageon 	 = divisa[0];			// fileA
								}
								break;
							
							case 2:
								go.imageon 	 = split[3];			// fileB
								break;
							
							default:
								break;
						}

						go.imageon 	 = cleanName_From___Ext (go.imageon);
						
						go.x1= split[5];
						go.y1 = split[7];
						trovato = true;
						
						descr = go.TypeText + ";" + go.address + ";" + go.x1 + ";" + go.y1 + ";" + go.imageon; 
					break;
					#endregion
					#region 135_LED
					case "135":	//	DEF_CW_135	// led
						go.TypeText  = "Led";
						go.Type		 = "135-LED";
						go.address 	 = split[2];
						go.x1= split[5];
						go.y1 = split[7];
						go.x2= split[9];
						go.y2 = split[11];
						go.bcolor_on 	 = split[17];
						go.tcolor_of 	 = split[15];
 						go.textof	 = split[19];
						go.texton = split[21];
						go.tcolor_of = split[23];
						go.tcolor_on 	 = split[25];
						go.font 		 = split[27];
						go.imageof 	 = split[30];			
						go.imageof 	 = cleanName_From___Ext (go.imageof);
						go.imageon 	 = split[33];			
						go.imageon 	 = cleanName_From___Ext (go.imageon);
						go.style 		 = split[35];
						trovato = true;

						// This key joins most fields with '+' instead of ';', so LED keys never
						// equal keys of the other types.
						descr = go.TypeText + ";" + go.address + ";" + go.x1 + ";" + go.y1 + ";" + go.x2 + ";" + go.y2 + ";" + go.bcolor_on +"+" + go.bcolor_of
						+ "+" + go.texton + "+" + go.textof + "+" + go.tcolor_on + "+" + go.tcolor_of + "+" + go.font
						+ "+" + go.imageon + "+" + go.imageof + "+" + go.style ;
					break;
					#endregion
					#region 136_SYSTEM
					case "136":	//	DEF_CW_136	// system
						// Field 3 picks the page a system button switches to; unlisted codes are
						// shown as 'Change Page'.
						switch (split[3])
						{
							case "0":
								go.TypeText = "Change Page Alarm" ;
								break ;

							case "1":
								go.TypeText = "Change Page Custom 1" ;
								break ;

							case "2":
								go.TypeText = "Change Page Custom 2" ;
								break ;

							case "3":
								go.TypeText = "Change Page Custom 3" ;
								break ;

							case "4":
								go.TypeText = "Change Page Custom 4" ;
								break ;

							case "5":
								go.TypeText = "Change Page Custom 5" ;
								break ;

							case "6":
								go.TypeText = "Change Page Start Prog" ;
								break ;

							case "7":
								go.TypeText = "Change Page Menu" ;
								break ;

							case "8":
								go.TypeText = "Change Page PID (2)" ;
								break ;

							case "9":
								go.TypeText = "Change Page PID (1)" ;
								break ;

							case "10":
								go.TypeText = "Change Page Date/Time" ;
								break ;

							case "11":
								go.TypeText = "Change Page Trend" ;
								break ;

							case "12":
								go.TypeText = "Change Page USB Exp" ;
								break ;

							case "13":
								go.TypeText = "Change Page Prog" ;
								break ;

							case "14":
								go.TypeText = "Change Page Step" ;
								break ;

							case "15":
								go.TypeText = "Change Page W Clock" ;
								break ;

							case "16":
								go.TypeText = "Change Page Custom 6" ;
								break ;

							case "17":
								go.TypeText = "Change Page Custom 7" ;
								break ;

							case "18":
								go.TypeText = "Change Page Custom 8" ;
								break ;

							case "19":
								go.TypeText = "Change Page Custom 9" ;
								break ;

							case "20":
								go.TypeText = "Change Page Custom 10" ;
								break ;

							default:
								go.TypeText = "Change Page" ;
								break ;
						}

						go.Type = "136-SYSTEM";
						go.x1= split[5];
						go.y1 = split[7];
						go.x2= split[9];
						go.y2 = split[11];
						go.tcolor_of 	 = split[15];
						go.bcolor_of 	 = split[17];
						go.tcolor_on 	 = split[19];
						go.bcolor_on 	 = split[21];
						go.level 		 = split[23];
						go.textof 	 = split[25];
						go.texton 	 = split[27];
						go.font 		 = split[29];
						go.style 		 = split[31];
						trovato = true;
						
						descr = go.TypeText + ";" + go.x1 + ";" + go.y1 + ";" + go.x2 + ";" + go.y2 + ";" + go.tcolor_of + ";" + go.bcolor_of
						+ ";" + go.tcolor_on + ";" + go.bcolor_on +";" + go.textof + ";" + go.texton + ";" + go.font +
						";" + go.style;
					break;
					#endregion
					default:
						trovato = false;
						break;
				}
			}
			
			// Page numbers are 1-based in the file and 0-based in the array. While pageEdit is 0,
			// parsed components are discarded.
			if (trovato) 
			{
	       		if (pageEdit > 0)
	       		{
	       			if	( split[0] == "136")
	       			{
	       				if (! mp[pageEdit-1].listComponentsSystem.ContainsKey(descr)) 
	       				{ 
	       					mp[pageEdit-1].listComponentsSystem.Add(descr, go);
	       				}
	       			}	
     				else
     				{
     					if (! mp[pageEdit-1].listComponentsStandard.ContainsKey(descr)) 
     					{ 
     						mp[pageEdit-1].listComponentsStandard.Add(descr, go); 
     					}
     					else
     					{
     						// A repeated standard component only raises the stored object's count.
     						// ComparePage then matches that many copies against the other side.
     						mp[pageEdit-1].listComponentsStandard[descr].multiple++;
     					}
     				}	
	       		}
			}
		}
	}
}
