/*
 * Keeps the project's variable grid, the first table of a DataSet, in step with a variable
 * database, the project's per-type name lists and the custom-page tables, and works out each
 * variable's Modbus address. An absolute address carries its type in the bits kept by the mask
 * 0xfc00 and its slot in the low byte, and many methods switch on that. connect must run first, to
 * supply the DataSet and project and to fill the base-address table. processaMappaModbus then
 * reads Database.conf and stamps rows with addresses. Loaders parse semicolon-separated ISO-8859-1
 * files into the grid, the alarm list and project settings, and the grid edit methods copy each
 * change into those stores.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
namespace Cfg_x850 {
	/// <summary>
	/// Holds references, not copies: dataSetVars and project come from connect, connectProject or
	/// LoadInitialization, so any grid or list change made here is seen by every other holder of
	/// those objects.
	/// </summary>
	public class Variabili {
		/// <summary>
		/// Within this class these are read only by preparaIndirizziBaseModbus. A base is used when
		/// a target name is missing from mappaModbusTarget, giving base plus slot, and in the
		/// default branch of aggiungiIndirizziModbus, giving base plus twice the slot. Alarm and
		/// FW_Alarm share 10000, and several classes have base 0.
		/// </summary>
		public const uint BASE_ADR_MODBUS_UNDEFINED = 0;
		public const uint BASE_ADR_MODBUS_DIGITAL_OUT = 6500;
		public const uint BASE_ADR_MODBUS_ANALOG_OUT = 9000;
		public const uint BASE_ADR_MODBUS_ANALOG_INP = 5000;
		public const uint BASE_ADR_MODBUS_MARKER = 3000;
		public const uint BASE_ADR_MODBUS_REGISTER = 1000;
		public const uint BASE_ADR_MODBUS_DIGITAL_INP = 6000;
		public const uint BASE_ADR_MODBUS_STRING = 0;
		public const uint BASE_ADR_MODBUS_FUNCTIONALITY = 0;
		public const uint BASE_ADR_MODBUS_RET_MARKER = 3500;
		public const uint BASE_ADR_MODBUS_RET_REGISTER = 2000;
		public const uint BASE_ADR_MODBUS_ALARM = 10000;
		public const uint BASE_ADR_MODBUS_REAL = 7000;
		public const uint BASE_ADR_MODBUS_RET_REAL = 8000;
		public const uint BASE_ADR_MODBUS_PROGRAM = 0;
		public const uint BASE_ADR_MODBUS_IMAGE = 0; 
		public const uint BASE_ADR_MODBUS_RET_FUNCT_REGISTER = 0;
		/// <summary>
		/// The grid is Tables[0]. Its columns, by the indexes read and written below, are: 0 name,
		/// 1 value, 2 one-based slot (indirizzo), 3 absolute address, 4 decimal count (comma), 5
		/// unit, 6 tipoVar, 7 tipoint, 8 instruction numbers from variabileScritta, 9 instruction
		/// numbers from variabileUsata, 10 description, 11 noModifiable, and 12 to 14 the CFR on,
		/// audit and note flags.
		/// </summary>
		public DataSet dataSetVars;
		/// <summary>
		/// Address, name and description of each variable read by LoadNameFromFile without addVar;
		/// it is cleared at the start of every such call.
		/// </summary>
		public List<InfoVars> listVarsProject_inVariabili = new List<InfoVars>();
		/// <summary>
		/// Absolute address to name for the variables added from testiDefault.csv; it is cleared
		/// only when that file is loaded.
		/// </summary>
		public SortedList listVarsProject_inTestiDefault = new SortedList();
		/// <summary>
		/// Both lists are rebuilt by aggiungiIndirizziModbus and keyed by variable name: one for
		/// types with no target name, one for variables that got a Modbus address.
		/// </summary>
		public SortedList elencoVariabiliNonTrovateInModbus = new SortedList();
		public SortedList elencoVariabiliTrovateInModbus = new SortedList();
		public VariabiliDB variabiliDB = new VariabiliDB();
		/// <summary>
		/// Cleared by leggiCfgTarget and filled from alarm records there; LoadNameFromFile names
		/// entries 0 to 250 and takes descriptions from lingua.csv.
		/// </summary>
		public AlarmList alarmList = new AlarmList();
		/// <summary>
		/// Custom-page variables are stored twice, once by uint address and once by name, so the
		/// removal methods can go from a name to its address entry.
		/// </summary>
		public SortedList elencoVariabiliCustomPageNumeriche = new SortedList();
		public SortedList elencoVariabiliCustomPageNumericheOrdineAlfabetico = new SortedList();
		public SortedList elencoVariabiliCustomPageStringhe = new SortedList();
		public SortedList elencoVariabiliCustomPageStringheOrdineAlfabetico = new SortedList();
		/// <summary>
		/// Decimal counts and units read by LoadUnitCommaFromFile, keyed by the address as text.
		/// </summary>
		public SortedList elencoComma = new SortedList();
		public SortedList elencoUnita = new SortedList();
		/// <summary>
		/// Maps each tipoVar to its base Modbus address and is rebuilt by connect. A type with no
		/// entry, such as a custom-page type, makes the (uint) unboxing in the Modbus methods
		/// throw, because SortedList returns null for a missing key.
		/// </summary>
		public SortedList indirizziBaseModbus = new SortedList();
		/// <summary>
		/// Target name, such as PRO_REGISTER[5], to its OggettoModbus read from Database.conf.
		/// </summary>
		public SortedList mappaModbusTarget = new SortedList();
		/// <summary>
		/// Reader, document and navigator for Database.conf. The document is reused on each read,
		/// and the navigator is left wherever the last read ended.
		/// </summary>
		XmlTextReader textReader_db_modbus;
		XmlDocument doc_db_modbus = new XmlDocument();
		public XPathNavigator navigator_db_modbus;
		/// <summary>
		/// Set by connect, connectProject or LoadInitialization. Nearly every method reaches its
		/// lists through project.vp, so one of these must run first.
		/// </summary>
		private GetLogicPrjManager project;
		/// <summary>
		/// Plain name lists for the custom pages, cleared by creaVariabiliPagineCustom. Unlike the
		/// sorted lists above, they take a name again each time it is added.
		/// </summary>
		public List<string> al_Custom_Page_Numeriche = new List<string>();
		public List<string> al_Custom_Page_Stringhe = new List<string>();
		public Variabili() {}
		/// <summary>
		/// Sets only name and address; the caller fills in the absolute address and type.
		/// </summary>
		private Variabile creaVariabile(uint indirizzo, string nome) {
			Variabile v = new Variabile();
			v.nome = nome;
			v.indirizzo = indirizzo;
			return v;
		}

		/// <summary>
		/// Routes by the tipo argument: the two custom-page kinds go into their name list and their
		/// two sorted lists, and anything else goes into variabiliDB. It returns true in every
		/// case.
		/// </summary>
		private bool aggiungiVariabile(uint indirizzo, string nome, tipoVar tipo) {
			bool ret = false;
			Variabile v = creaVariabile(indirizzo, nome);
			v.indirizzo_assoluto = indirizzo;
			v.tipo = tipoVar.CustomPageNumeriche;
			switch (tipo) {
				case tipoVar.CustomPageNumeriche :
					al_Custom_Page_Numeriche.Add(nome);
					// SortedList.Contains tests keys, so for an address or name already present
					// the first variable stays, while the name list above still gets the name
					// again.
					if (!elencoVariabiliCustomPageNumeriche.Contains(indirizzo)) elencoVariabiliCustomPageNumeriche.Add(indirizzo, v);
					if (!elencoVariabiliCustomPageNumericheOrdineAlfabetico.Contains(nome)) elencoVariabiliCustomPageNumericheOrdineAlfabetico.Add(nome, v);
					break;
				case tipoVar.CustomPageStringhe :
					al_Custom_Page_Stringhe.Add(nome);
					if (!elencoVariabiliCustomPageStringhe.Contains(indirizzo)) elencoVariabiliCustomPageStringhe.Add(indirizzo, v);
					if (!elencoVariabiliCustomPageStringheOrdineAlfabetico.Contains(nome)) elencoVariabiliCustomPageStringheOrdineAlfabetico.Add(nome, v);
					break;
				default :
					variabiliDB.add(v);
					break;
			}
			ret = true;
			return ret;
		}

		/// <summary>
		/// Registers a numeric custom-page variable by address and by name. indirizzo and
		/// indirizzo_assoluto get the same value, and togliVariabileCustomNumerica later uses
		/// indirizzo as the address key.
		/// </summary>
		private void aggiungiVariabileCustomNumeriche(uint indirizzo, string nome) {
			Variabile v = creaVariabile(indirizzo, nome);
			v.indirizzo_assoluto = indirizzo;
			v.tipo = tipoVar.CustomPageNumeriche;
			al_Custom_Page_Numeriche.Add(nome);
			if (!elencoVariabiliCustomPageNumeriche.Contains(indirizzo)) elencoVariabiliCustomPageNumeriche.Add(indirizzo, v);
			if (!elencoVariabiliCustomPageNumericheOrdineAlfabetico.Contains(nome)) elencoVariabiliCustomPageNumericheOrdineAlfabetico.Add(nome, v);
		}

		/// <summary>
		/// Works back from the name: the by-name entry yields the variable whose indirizzo keys the
		/// by-address list, so both entries go. A name missing from the by-name list leaves the
		/// by-address list untouched. List.Remove drops only the first copy of the name.
		/// </summary>
		private void togliVariabileCustomNumerica(string nome) {
			if (al_Custom_Page_Numeriche.Contains(nome)) al_Custom_Page_Numeriche.Remove(nome); 
			if (elencoVariabiliCustomPageNumericheOrdineAlfabetico.Contains(nome)) {
				Variabile v = (Variabile)elencoVariabiliCustomPageNumericheOrdineAlfabetico[nome];
				elencoVariabiliCustomPageNumericheOrdineAlfabetico.Remove(nome);
				if (v != null) {
					if (elencoVariabiliCustomPageNumeriche.Contains(v.indirizzo)) { 
						elencoVariabiliCustomPageNumeriche.Remove(v.indirizzo);
					}
				}
			}
		}

		/// <summary>
		/// Same as aggiungiVariabileCustomNumeriche, but for the string custom-page lists, with
		/// tipo set to CustomPageStringhe.
		/// </summary>
		private void aggiungiVariabileCustomStringhe(uint indirizzo, string nome) {
			Variabile v = creaVariabile(indirizzo, nome);
			v.indirizzo_assoluto = indirizzo;
			v.tipo = tipoVar.CustomPageStringhe;
			al_Custom_Page_Stringhe.Add(nome);
			if (!elencoVariabiliCustomPageStringhe.Contains(indirizzo)) elencoVariabiliCustomPageStringhe.Add(indirizzo, v);
			if (!elencoVariabiliCustomPageStringheOrdineAlfabetico.Contains(nome)) elencoVariabiliCustomPageStringheOrdineAlfabetico.Add(nome, v);
		}

		/// <summary>
		/// String counterpart of togliVariabileCustomNumerica, using the same name-to-address
		/// lookup.
		/// </summary>
		private void togliVariabileCustomStringa(string nome) {
			if (al_Custom_Page_Stringhe.Contains(nome)) al_Custom_Page_Stringhe.Remove(nome); 
			if (elencoVariabiliCustomPageStringheOrdineAlfabetico.Contains(nome)) {
				Variabile v = (Variabile)elencoVariabiliCustomPageStringheOrdineAlfabetico[nome];
				elencoVariabiliCustomPageStringheOrdineAlfabetico.Remove(nome);
				if (v != null) {
					if (elencoVariabiliCustomPageStringhe.Contains(v.indirizzo)) { 
						elencoVariabiliCustomPageStringhe.Remove(v.indirizzo);
					}
				}
			}
		}

		/// <summary>
		/// Only when versione is below 150 are the four addresses 0x10f9 to 0x10fc shifted; any
		/// other address or version passes through unchanged.
		/// </summary>
		public uint controllaCompatibilitaIndirizziVariabili(uint indirizzo, int versione) {
			if (versione < 150) {//V 1.50 start
				switch (indirizzo) {
					case 0x10f9 :
					case 0x10fa :
					case 0x10fb :
					case 0x10fc :
							// Adding 0x4fc0 moves them from the 0x1000 block to the 0x6000 block:
							// 0x10f9 becomes 0x60b9 and 0x10fc becomes 0x60bc.
							indirizzo += 0x4fc0;
							break;
				}
			}
			return indirizzo;
		}
		
		/// <summary>
		/// Fills the custom-page tables with fixed address and name pairs. Only the two name lists
		/// are cleared, so the sorted lists keep earlier entries, and their Contains checks keep
		/// the first variable for a repeated address or name.
		/// </summary>
		public void creaVariabiliPagineCustom(uint numero_FMIX) {
			al_Custom_Page_Numeriche.Clear();
			al_Custom_Page_Stringhe.Clear();
			
			// For the names PRGn_SPm the address is 4(n-1)+m, so PRG3_SP2 is 10 and PRG5_SP1 is
			// 17.
			aggiungiVariabileCustomNumeriche( 1,"CP_RUN_PRG1_SP1");
			aggiungiVariabileCustomNumeriche( 2,"CP_RUN_PRG1_SP2"); 
			aggiungiVariabileCustomNumeriche( 3,"CP_RUN_PRG1_SP3"); 
			aggiungiVariabileCustomNumeriche( 4,"CP_RUN_PRG1_SP4"); 

			aggiungiVariabileCustomNumeriche( 5,"CP_RUN_PRG2_SP1"); 
			aggiungiVariabileCustomNumeriche( 6,"CP_RUN_PRG2_SP2"); 
			aggiungiVariabileCustomNumeriche( 7,"CP_RUN_PRG2_SP3"); 
			aggiungiVariabileCustomNumeriche( 8,"CP_RUN_PRG2_SP4"); 

			aggiungiVariabileCustomNumeriche( 9,"CP_RUN_PRG3_SP1"); 
			aggiungiVariabileCustomNumeriche( 10,"CP_RUN_PRG3_SP2"); 
			aggiungiVariabileCustomNumeriche( 11,"CP_RUN_PRG3_SP3"); 
			aggiungiVariabileCustomNumeriche( 12,"CP_RUN_PRG3_SP4"); 

			aggiungiVariabileCustomNumeriche( 13,"CP_RUN_PRG4_SP1"); 
			aggiungiVariabileCustomNumeriche( 14,"CP_RUN_PRG4_SP2"); 
			aggiungiVariabileCustomNumeriche( 15,"CP_RUN_PRG4_SP3"); 
			aggiungiVariabileCustomNumeriche( 16,"CP_RUN_PRG4_SP4"); 
			
			// VarGlo.t3850() decides whether slots 17 to 32 exist; the same test gates the later
			// step-number and string blocks.
			if (VarGlo.t3850()) {
				aggiungiVariabileCustomNumeriche( 17,"CP_RUN_PRG5_SP1"); 
				aggiungiVariabileCustomNumeriche( 18,"CP_RUN_PRG5_SP2"); 
				aggiungiVariabileCustomNumeriche( 19,"CP_RUN_PRG5_SP3"); 
				aggiungiVariabileCustomNumeriche( 20,"CP_RUN_PRG5_SP4"); 

				aggiungiVariabileCustomNumeriche( 21,"CP_RUN_PRG6_SP1"); 
				aggiungiVariabileCustomNumeriche( 22,"CP_RUN_PRG6_SP2"); 
				aggiungiVariabileCustomNumeriche( 23,"CP_RUN_PRG6_SP3"); 
				aggiungiVariabileCustomNumeriche( 24,"CP_RUN_PRG6_SP4"); 
				
				
				aggiungiVariabileCustomNumeriche( 25,"CP_RUN_PRG7_SP1"); 
				aggiungiVariabileCustomNumeriche( 26,"CP_RUN_PRG7_SP2"); 
				aggiungiVariabileCustomNumeriche( 27,"CP_RUN_PRG7_SP3"); 
				aggiungiVariabileCustomNumeriche( 28,"CP_RUN_PRG7_SP4"); 

				aggiungiVariabileCustomNumeriche( 29,"CP_RUN_PRG8_SP1"); 
				aggiungiVariabileCustomNumeriche( 30,"CP_RUN_PRG8_SP2"); 
				aggiungiVariabileCustomNumeriche( 31,"CP_RUN_PRG8_SP3"); 
				aggiungiVariabileCustomNumeriche( 32,"CP_RUN_PRG8_SP4"); 
			}
			
			// Step-number entries use address 32+n for program n, with 37 to 40 only under the
			// flag.
			aggiungiVariabileCustomNumeriche( 33,"CP_PRG1_STEP_NUM"); 
			aggiungiVariabileCustomNumeriche( 34,"CP_PRG2_STEP_NUM"); 
			aggiungiVariabileCustomNumeriche( 35,"CP_PRG3_STEP_NUM"); 
			aggiungiVariabileCustomNumeriche( 36,"CP_PRG4_STEP_NUM"); 
			if (VarGlo.t3850()) {
				aggiungiVariabileCustomNumeriche( 37,"CP_PRG5_STEP_NUM"); 
				aggiungiVariabileCustomNumeriche( 38,"CP_PRG6_STEP_NUM"); 
				aggiungiVariabileCustomNumeriche( 39,"CP_PRG7_STEP_NUM"); 
				aggiungiVariabileCustomNumeriche( 40,"CP_PRG8_STEP_NUM"); 
			}

			// String entries use two runs, TIME_STEP_n at 40+n and TIME_INC_n at 64+n, so 49 to 64
			// are not assigned here. The fifth to eighth entries of each run are added only under
			// the flag.
			aggiungiVariabileCustomStringhe( 41,"TIME_STEP_1");
			aggiungiVariabileCustomStringhe( 42,"TIME_STEP_2"); 
			aggiungiVariabileCustomStringhe( 43,"TIME_STEP_3"); 
			aggiungiVariabileCustomStringhe( 44,"TIME_STEP_4"); 
			aggiungiVariabileCustomStringhe( 65,"TIME_INC_1"); 
			aggiungiVariabileCustomStringhe( 66,"TIME_INC_2"); 
			aggiungiVariabileCustomStringhe( 67,"TIME_INC_3"); 
			aggiungiVariabileCustomStringhe( 68,"TIME_INC_4"); 
			
			if (VarGlo.t3850()) {
				aggiungiVariabileCustomStringhe( 45,"TIME_STEP_5");  
				aggiungiVariabileCustomStringhe( 46,"TIME_STEP_6"); 
				aggiungiVariabileCustomStringhe( 47,"TIME_STEP_7");  
				aggiungiVariabileCustomStringhe( 48,"TIME_STEP_8");  
				aggiungiVariabileCustomStringhe( 69,"TIME_INC_5"); 
				aggiungiVariabileCustomStringhe( 70,"TIME_INC_6");  
				aggiungiVariabileCustomStringhe( 71,"TIME_INC_7");  
				aggiungiVariabileCustomStringhe( 72,"TIME_INC_8");  
			}
		}

		/// <summary>
		/// Clears before adding because SortedList.Add throws on a key already present, so connect
		/// can be called again. Func and Func_2 share one base, as do Alarm and FW_Alarm and the
		/// two Ret_Func_Register types.
		/// </summary>
		void preparaIndirizziBaseModbus() {
			indirizziBaseModbus.Clear();
			indirizziBaseModbus.Add(tipoVar.Alarm,BASE_ADR_MODBUS_ALARM);
			indirizziBaseModbus.Add(tipoVar.Analog_IN,BASE_ADR_MODBUS_ANALOG_INP);
			indirizziBaseModbus.Add(tipoVar.Analog_OUT,BASE_ADR_MODBUS_ANALOG_OUT);
			indirizziBaseModbus.Add(tipoVar.Digital_IN,BASE_ADR_MODBUS_DIGITAL_INP);
			indirizziBaseModbus.Add(tipoVar.Digital_OUT,BASE_ADR_MODBUS_DIGITAL_OUT);
			indirizziBaseModbus.Add(tipoVar.Func,BASE_ADR_MODBUS_FUNCTIONALITY);
			indirizziBaseModbus.Add(tipoVar.Func_2,BASE_ADR_MODBUS_FUNCTIONALITY);
			indirizziBaseModbus.Add(tipoVar.FW_Alarm,BASE_ADR_MODBUS_ALARM);
			indirizziBaseModbus.Add(tipoVar.Image,BASE_ADR_MODBUS_IMAGE);
			indirizziBaseModbus.Add(tipoVar.Marker,BASE_ADR_MODBUS_MARKER);
			indirizziBaseModbus.Add(tipoVar.Program,BASE_ADR_MODBUS_PROGRAM);
			indirizziBaseModbus.Add(tipoVar.Real,BASE_ADR_MODBUS_REAL);
			indirizziBaseModbus.Add(tipoVar.Register,BASE_ADR_MODBUS_REGISTER);
			indirizziBaseModbus.Add(tipoVar.Ret_Func_Register,BASE_ADR_MODBUS_RET_FUNCT_REGISTER);
			indirizziBaseModbus.Add(tipoVar.Ret_Func_Register_2,BASE_ADR_MODBUS_RET_FUNCT_REGISTER);
			indirizziBaseModbus.Add(tipoVar.Ret_Marker,BASE_ADR_MODBUS_RET_MARKER);
			indirizziBaseModbus.Add(tipoVar.Ret_Real,BASE_ADR_MODBUS_RET_REAL);
			indirizziBaseModbus.Add(tipoVar.Ret_Register,BASE_ADR_MODBUS_RET_REGISTER);
			indirizziBaseModbus.Add(tipoVar.String,BASE_ADR_MODBUS_STRING);
			indirizziBaseModbus.Add(tipoVar.Undefined,BASE_ADR_MODBUS_UNDEFINED);
		}
		/// <summary>
		/// Sets only the project and leaves the base-address table as it was, so the Modbus methods
		/// still need connect to have run.
		/// </summary>
		public void connectProject(GetLogicPrjManager prj) {
			project = prj;
		}
		/// <summary>
		/// Must run before the Modbus and grid methods: it supplies the grid DataSet and the
		/// project and rebuilds indirizziBaseModbus.
		/// </summary>
		public void connect(DataSet dsGV,GetLogicPrjManager prj) {
			dataSetVars = dsGV;
			project = prj;
			preparaIndirizziBaseModbus();
		}

		/// <summary>
		/// An empty path does nothing. Otherwise the online subfolder path is passed on, but
		/// processaMappaModbusD only tests it for emptiness and reads Database.conf from the
		/// project's temporary folder.
		/// </summary>
		public void processaMappaModbus(string loadedProgramPath) {
			if (loadedProgramPath != "") {
				string i_d = loadedProgramPath + @"\online\";
				processaMappaModbusD(i_d);
			}
		}

		public void processaMappaModbusD(string path) {
			if (path != "") {
				// The map must be read first, because aggiungiIndirizziModbus looks every
				// generated name up in it.
				leggiMappaModbusTarget();
				aggiungiIndirizziModbus();
			}
		}
		// S : 12/06/2018
		//determina la size in termini di byte modbus che deve occupare la variabile
		//tutte le variabili occupano 2 byte modbus anche se possono essere digitali
		public uint calcolaSizeModbus(tipoVar tipo) {
			// Returns 1 for every type: the start value is already 1, and the listed cases set 1
			// again.
			uint indirizzo = 1;
			switch (tipo) {
				case tipoVar.Digital_OUT :
				case tipoVar.Analog_OUT :
				case tipoVar.Analog_IN :
				case tipoVar.Marker :
				case tipoVar.Register :
				case tipoVar.Digital_IN :
				case tipoVar.Ret_Marker :
				case tipoVar.Ret_Register :
				case tipoVar.Alarm :
				case tipoVar.Real :
				case tipoVar.Ret_Real :
				case tipoVar.Ret_Func_Register :
				case tipoVar.FW_Alarm : 
				case tipoVar.Ret_Func_Register_2 :
						indirizzo = 1;
						break;
			}
			return indirizzo;
		}
		// S : 18/12/2015
		//determina l' indirizzo modbus di ua variabili dati il suo tipo ed il suo indiriizo assoluto
		public uint calcolaIndirizzoModbusDiVariabile(uint indirizzo, tipoVar tipo) {
			// Builds the target's name for the variable, such as PRO_REGISTER[n] with n the low
			// byte of indirizzo taken as is, and looks it up in mappaModbusTarget. If found, the
			// result is one less than its ipa. If missing, the name is logged to
			// OnlineModbusError.txt and the result is the class base plus the low byte: Register
			// 0x5005 gives PRO_REGISTER[5], or 1000 + 5 = 1005 without an entry.
			uint indirizzoModbus = 0;
			uint card = 0;
			string nomeModbus = "";
			uint base_adr_class_modbus = 0;
			uint normalizedAdrModbus = 0;
			bool inConteggio = true;

			try {
				switch (tipo) {
					case tipoVar.Alarm :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_ALARM["+(indirizzo % 256)+"]";
						break;
					case tipoVar.FW_Alarm :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipoVar.Alarm];
						// FW_Alarm reuses the Alarm base and names, offset by 256: low byte 3
						// gives PRO_ALARM[259].
						nomeModbus = "PRO_ALARM["+(256+indirizzo % 256)+"]";
						break;
					case tipoVar.Analog_IN :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_ANALOG_IN["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Analog_OUT :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_ANALOG_OUT["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Digital_IN :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_DIGITAL_IN["+(indirizzo % 256)+"]";

						break;
					case tipoVar.Digital_OUT :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_DIGITAL_OUT["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Func :
						normalizedAdrModbus = indirizzo % 256;
						// Low bytes from 224 up map to a second name family counted from 0, so 230
						// gives PRO_FUNCT_RECT[6].
						if (normalizedAdrModbus < 224)	{
							base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
							nomeModbus = "PRO_FUNCTIONALITY["+(indirizzo % 256)+"]";
						}
						else {
							base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
							nomeModbus = "PRO_FUNCT_RECT["+(indirizzo % 256 - 224)+"]";
						}
						break;
					case tipoVar.Func_2 :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_FUNCTIONALITY_2["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Marker :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_MARKER["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Real :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_REAL["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Ret_Real :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_RET_REAL["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Register :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_REGISTER["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Ret_Register :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_RET_REGISTER["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Ret_Func_Register :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_RET_FUNCT_REGISTER["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Ret_Func_Register_2 :
						normalizedAdrModbus = indirizzo % 256;
						// Low bytes 12 to 19 map to LOADED_USER_PRG_ID_NUM[0] to [7]; 15 gives
						// [3].
						if (normalizedAdrModbus >= 12 && normalizedAdrModbus <= 19) {
							base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
							nomeModbus = "LOADED_USER_PRG_ID_NUM["+((indirizzo % 256)-12)+"]";
						}
						else {
							base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_RET_FUNCT_REGISTER_2["+(indirizzo % 256)+"]";
						}
						break;
					case tipoVar.Ret_Marker :
						base_adr_class_modbus = (uint)indirizziBaseModbus[tipo];
						nomeModbus = "PRO_RET_MARKER["+(indirizzo % 256)+"]";
						break;
					default :
						// Other types get no name and address 0 and skip the map lookup below.
						indirizzoModbus = 0;
						inConteggio = false;
						nomeModbus = "";
						break;
				}
			} catch {
				// A failed base lookup is logged, and the steps below still run with the name
				// built so far.
				VarGlo.tracciaEccezioni("calcolaIndirizzoModbusDiVariabile\r\n");
			}
			
			// Only types that got a name in the switch reach the map lookup.
			if (inConteggio) {
				try {
					if (mappaModbusTarget.Contains(nomeModbus)) {
						OggettoModbus o = (OggettoModbus)mappaModbusTarget[nomeModbus];
						card = base_adr_class_modbus + indirizzo%256;
						// The result is one less than the entry's ipa attribute; the base is not
						// used on this path.
						indirizzoModbus = o.ipa-1;
					}
					else {
						VarGlo.vp.WriteString(VarGlo.variabiliDB.get(indirizzo).nome + ": ModbusName (" + nomeModbus + ") Type (" + tipo + ") Addr (" + indirizzo + ") not found on Database.conf","OnlineModbusError.txt");
						indirizzoModbus = base_adr_class_modbus + indirizzo%256;
					}
				} catch {
					VarGlo.tracciaEccezioni("calcolaIndirizzoModbusDiVariabile\r\n");
				}
			}
			else {
				// Unmanaged types are logged to OnlineModbusError.txt unless their database name
				// is "unused".
				if (VarGlo.variabiliDB.get(indirizzo).nome != "unused") VarGlo.vp.WriteString(VarGlo.variabiliDB.get(indirizzo).nome + ": ModbusName (" + nomeModbus + ") Type (" + tipo + ") Addr (" + indirizzo + ") not managed","OnlineModbusError.txt");
			}
			return(indirizzoModbus);
		}
		/// <summary>
		/// Walks every grid row, rebuilds a Variabile from it and gives it a Modbus address as
		/// calcolaIndirizzoModbusDiVariabile does, except that the slot is the row's one-based
		/// indirizzo minus 1. It clears and refills the found and not-found lists, copies the
		/// address onto the variabiliDB entry with the same absolute address, and passes variables
		/// with a nonzero address to VarGlo.variabiliDB.
		/// </summary>
		public void aggiungiIndirizziModbus() {
			int numeroRighe = dataSetVars.Tables[0].Rows.Count;
			Variabile temp = new Variabile();
			bool inConteggio = false;
			string nomeModbus = "";
			uint base_adr_class_modbus = 0;
			uint indirizzo = 0;
			uint normalizedAdrModbus = 0;
			elencoVariabiliNonTrovateInModbus.Clear();
			elencoVariabiliTrovateInModbus.Clear();
			for (int i =0;i < numeroRighe;i++) {
				temp = getVariableFromRow(i);
				// The base is read before the switch for every row and outside any try, so a row
				// whose type has no entry in indirizziBaseModbus makes the unboxing throw out of
				// the method.
				base_adr_class_modbus = (uint)indirizziBaseModbus[temp.tipo];
				inConteggio = true;
				nomeModbus = "";
				// Rows store a one-based slot, so subtracting 1 gives the zero-based index used in
				// the names: a Register row with indirizzo 6 becomes PRO_REGISTER[5].
				indirizzo = temp.indirizzo-1;

				switch (temp.tipo) {
					case tipoVar.Alarm :
						nomeModbus = "PRO_ALARM["+(indirizzo % 256)+"]";
						break;
					case tipoVar.FW_Alarm :
						nomeModbus = "PRO_ALARM["+(256+indirizzo % 256)+"]";
						break;
					case tipoVar.Analog_IN :
						nomeModbus = "PRO_ANALOG_IN["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Analog_OUT :
						nomeModbus = "PRO_ANALOG_OUT["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Digital_IN :
						nomeModbus = "PRO_DIGITAL_IN["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Digital_OUT :
						nomeModbus = "PRO_DIGITAL_OUT["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Func :
						if ((indirizzo % 256) < 224)	nomeModbus = "PRO_FUNCTIONALITY["+(indirizzo % 256)+"]";
						else nomeModbus = "PRO_FUNCT_RECT["+((indirizzo % 256)-224)+"]";
						break;
					case tipoVar.Func_2 :
						nomeModbus = "PRO_FUNCTIONALITY_2["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Marker :
						nomeModbus = "PRO_MARKER["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Real :
						nomeModbus = "PRO_REAL["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Register :
						nomeModbus = "PRO_REGISTER["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Ret_Register :
						nomeModbus = "PRO_RET_REGISTER["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Ret_Func_Register :
						nomeModbus = "PRO_RET_FUNCT_REGISTER["+(indirizzo % 256)+"]";
						break;
					case tipoVar.Ret_Func_Register_2 :
						normalizedAdrModbus = indirizzo % 256;
						if (normalizedAdrModbus >= 12 && normalizedAdrModbus <= 19) {
							nomeModbus = "LOADED_USER_PRG_ID_NUM["+((indirizzo % 256)-12)+"]";
						}
						else {
						nomeModbus = "PRO_RET_FUNCT_REGISTER_2["+(indirizzo % 256)+"]";
						}
						break;
					case tipoVar.Ret_Marker :
						nomeModbus = "PRO_RET_MARKER["+(indirizzo % 256)+"]";
						break;
					default :
						// Types with no target name use base plus twice the slot, since % and *
						// bind left to right, so a base of 3000 and slot 5 would give 3010.
						// String, Program, Image and Undefined all have base 0 in the table, so
						// they get 0.
						if (base_adr_class_modbus != 0) temp.indirizzoModbus = base_adr_class_modbus + indirizzo%256*2;
						else temp.indirizzoModbus = 0;
						inConteggio = false;
						break;
				}
				if (inConteggio) {
					if (mappaModbusTarget.Contains(nomeModbus)) {
						OggettoModbus o = (OggettoModbus)mappaModbusTarget[nomeModbus];
						uint card = base_adr_class_modbus + indirizzo%256;
						// The target's ipa minus 1 is used instead of the base formula, and
						// sizeModbus is set to 1 only on this path.
						temp.indirizzoModbus = o.ipa-1;
						temp.sizeModbus = 1;
					}
					else {
						VarGlo.vp.WriteString(temp.nome + ": ModbusName (" + nomeModbus + ") Type (" + temp.tipo + ") Addr (" + indirizzo + ") not found on Database.conf","OnlineModbusInfo.txt");
						// A name missing from the map is logged to OnlineModbusInfo.txt and gets
						// base plus slot, without the factor 2 of the default branch.
						temp.indirizzoModbus = base_adr_class_modbus + indirizzo%256;
					}
					// The grid row gave a fresh Variabile, so the address is also copied onto the
					// variabiliDB entry that shares its absolute address, if there is one.
					Variabile t = variabiliDB.get(temp.indirizzo_assoluto);
					if (t != null) {
						t.indirizzoModbus = temp.indirizzoModbus;
					}
					// Keyed by name, so a second row with the same name keeps the first entry.
					if (!elencoVariabiliTrovateInModbus.Contains(temp.nome)) elencoVariabiliTrovateInModbus.Add(temp.nome, temp);
				}
				else {
					// String rows go into the not-found list without a log line.
					if (temp.tipo != tipoVar.String) VarGlo.vp.WriteString(temp.nome + ": ModbusName (" + nomeModbus + ") Type (" + temp.tipo + ") Addr (" + indirizzo + ") not managed","OnlineModbusInfo.txt");
					if (!elencoVariabiliNonTrovateInModbus.Contains(temp.nome)) elencoVariabiliNonTrovateInModbus.Add(temp.nome, temp);
				}
				// Only variables with a nonzero address reach VarGlo.variabiliDB. Each time its
				// add reports true, the filter combo list is rebuilt, so this can happen once per
				// row.
				if (temp.indirizzoModbus != 0) {
					if (VarGlo.variabiliDB.add(temp)) generatingComboBoxFiltroLabelInputList();
				}
			}
		}
		/// <summary>
		/// Rebuilds mappaModbusTarget from .working\Database.conf under the project's temporary
		/// folder. With no file the map stays empty, so every later lookup falls back to the base
		/// formulas. Each par element under database/parameters becomes an OggettoModbus keyed by
		/// its name attribute.
		/// </summary>
		public void leggiMappaModbusTarget() {
			bool continua = true;
			mappaModbusTarget.Clear();
			string pathDatabaseConf = project.vp.temporaryUserPathAndFolderName + @"\.working\Database.conf";
			if (File.Exists(pathDatabaseConf)) {
				textReader_db_modbus = new XmlTextReader(pathDatabaseConf);	
				// A null resolver stops the reader from fetching external resources, such as DTDs,
				// that the file refers to.
				textReader_db_modbus.XmlResolver = null;
				textReader_db_modbus.Read();
				// Load replaces whatever the shared document held, and the reader is closed once
				// the whole document is in memory.
				doc_db_modbus.Load(textReader_db_modbus);
				navigator_db_modbus = doc_db_modbus.CreateNavigator();
				textReader_db_modbus.Close();
				// vaiASezione leaves the navigator on the first par element; if any level is
				// missing, nothing is read.
				if (vaiASezione(navigator_db_modbus,"database parameters par")) {
					while (continua) {
						OggettoModbus o = new  OggettoModbus();
						// Each MoveToAttribute that succeeds is undone by MoveToParent, which
						// returns to the par element before the next attribute. A missing
						// attribute leaves the navigator in place and the field at its initial
						// value.
						if (navigator_db_modbus.MoveToAttribute("ipa","")) {
							// Convert.ToUInt32 throws on text that is not a number. There is no
							// try here, so such a file aborts the read with the map half filled.
							o.ipa = Convert.ToUInt32(navigator_db_modbus.Value);
							navigator_db_modbus.MoveToParent();
						}	
						if (navigator_db_modbus.MoveToAttribute("name","")) {
							o.nome = navigator_db_modbus.Value;
							navigator_db_modbus.MoveToParent();
						}
						if (navigator_db_modbus.MoveToAttribute("dbByteOffset","")) {
							o.offset = Convert.ToInt32(navigator_db_modbus.Value);
							navigator_db_modbus.MoveToParent();
						}
						if (navigator_db_modbus.MoveToAttribute("address","")) {
							o.address = navigator_db_modbus.Value;
							navigator_db_modbus.MoveToParent();
						}
						// Entries with an empty name are dropped. SortedList.Add throws on a
						// repeated name, which ends the read in the same way.
						if (o.nome != "") {
							mappaModbusTarget.Add(o.nome,o);
						}
						// MoveToNext steps to the next sibling, and the loop ends when there is
						// none.
						continua = navigator_db_modbus.MoveToNext();
					}//while
				}//if	
			}//if
		}

		/// <summary>
		/// Parses path\cfg.csv. The first field, parsed as an int (0 when it is not a number),
		/// selects the handling. Below 4096 a line is a section marker, an alarm record or a raw
		/// line kept for the project. From 4096 up it is a variable address whose second field is a
		/// decimal count or a unit, depending on the last marker. Reading stops at the end of the
		/// file or at the first line without a semicolon.
		/// </summary>
		public void leggiCfgTarget(string path) {
			//install path
			string[] temp;
			string line;
			string pathCfg = path + @"\cfg.csv";
			StreamReader objReader;
			int numeroSplit = 0;
			int tipo = 0;				//per parsing del cfg
			uint numDecPoints = 1;
			uint numArc_split_zero_mode = 0;
			bool diCur_DEC_PNT = false;	//per parsing del cfg
			bool diUnita_di_misura = false;	//per parsing del cfg
			bool isSection2 = false;
			bool isArc_split_zero_mode = false;
			// Only alarmList is reset here; the project lists filled below are appended to.
			alarmList.Clear();
			if (File.Exists(pathCfg) && path != "") {				//se esiste cfg.csv
				objReader = new StreamReader(pathCfg, Encoding.GetEncoding("iso-8859-1"));
				try {
					bool continua = false;
					while (continua == false) {
						line = objReader.ReadLine();
						if (line != null) {
							if (line.Contains(";")) {
								temp = line.Split(';');
								numeroSplit = temp.Length;
								tipo = 0;
								int.TryParse(temp[0], out tipo);
								if (tipo < 4096) {
									// Marker 125 opens the decimal-count section and 127 the unit
									// section; both also send later raw lines to cfgFile_section2.
									if (tipo == 125) {
										diCur_DEC_PNT = true;
										diUnita_di_misura = false;
										isSection2 = true;
									}
									else if (tipo == 127) {
										diCur_DEC_PNT = false;
										diUnita_di_misura = true;
										isSection2 = true;
									}
									else if (line.StartsWith("180;ARC_SPLIT_ZERO_MODE")) {
										diCur_DEC_PNT = false;
										diUnita_di_misura = false;
										isSection2 = true;
										isArc_split_zero_mode = true;
										uint.TryParse(temp[2], out numArc_split_zero_mode);
										project.vp.cfgFile_arc_split_zero_mode = numArc_split_zero_mode;
										project.vp.cfgFile_arc_split_zero_mode_new = numArc_split_zero_mode;
									}
									else if (tipo == 147 || tipo == 148 || tipo == 157 || tipo == 158) {
										VarGlo.ElaboraAllarmiDaCfg(tipo,temp,alarmList);
									}
									else if (tipo == 175 || tipo == 179) {
										VarGlo.ElaboraAllarmeLoopDaCfg(temp,project.vp.alarmLoopList);
									}
									else  {
										if (isSection2) {
											if (isArc_split_zero_mode)	project.vp.cfgFile_section3.Add(line);
											else project.vp.cfgFile_section2.Add(line);
										}
										else project.vp.cfgFile_section1.Add(line);
									}	
								}
								else {
									// In the decimal section, "20481;2" stores 2 under the int key
									// 20481, which is why aggiungiVariabile looks it up with
									// (int). A repeated address makes Add throw; the catch logs it
									// and the rest of the file is skipped.
									if (diCur_DEC_PNT) {
										numDecPoints = 0;
										uint.TryParse(temp[1], out numDecPoints);
										project.vp.cfgFile_VarComma.Add(tipo, numDecPoints);
									}
									//MEASURE UNIT
									else if (diUnita_di_misura) {
										project.vp.cfgFile_VarUnit.Add(tipo, temp[1]);
									}
								}
							}//if "
							else {
								// A line without a semicolon ends parsing, even if more lines
								// follow.
								continua = true;
							}
						}// != null
						else {
							continua = true;
						}	
					} //while		
				} catch {
					// Any exception stops the loop, and the finally still closes the reader.
					VarGlo.tracciaEccezioni("Variabili:leggiCfgTarget path = " + path +"\r\n");
				}	
				finally {
					objReader.Close();
				}	
			}	//if (File.Exists)
		}	//leggiCfgTarget

		/// <summary>
		/// Walks down from the root one child element per space-separated name and stops at the
		/// first one missing. It returns whether the last attempted move succeeded; on failure the
		/// navigator stays on the deepest element reached. "database parameters par" ends on the
		/// first par under parameters.
		/// </summary>
		public bool vaiASezione(XPathNavigator navigator, string nomeSezione) {
			bool fine = false;
			bool childDone = true;
			int cont = 0;
			string[] sectionName = nomeSezione.Split(' ');
			navigator.MoveToRoot();
			while(fine == false) {
				// cont is advanced inside the call, so the loop ends once every name has been
				// tried.
				childDone = navigator.MoveToChild(sectionName[cont++],"");
				if (childDone == false) {
					fine = true;
				}
				if (cont >= sectionName.Length) {
					fine = true;
				}
			}
			return(childDone);
		}

		public bool ExistVarOnGrid(uint indirizzo) {
			bool ret = false;
			
			return ret;
		}

		/// <summary>
		/// Adds a grid row and a variabiliDB entry for an absolute address not yet on the grid, and
		/// returns the new variable. If the address already has a row, it returns null and adds
		/// nothing. A comma of -1 and a unit of "" mean the cfg.csv values for this address are
		/// used. On an exception the error is logged and whatever was built so far is returned.
		/// </summary>
		public Variabile aggiungiVariabile(uint indirizzo, string nome, string noModifiable, string descrizione, int comma, string value, string unit)   {
			Variabile var = null;
			List<string> result;
			bool attiva_cfr_on = false;
			bool attiva_cfr_audit = false;
			bool attiva_cfr_note = false;
			string temp = "";
			
			
			// An audit-trail entry of the form "a;b" turns CFR on, and each part equal to "1"
			// turns on audit or note; with no entry all three stay false.
			if (project.vp.elencoVarAuditTrail.ContainsKey(indirizzo)) {
				temp = project.vp.elencoVarAuditTrail[indirizzo];
				string[] var_cur = temp.Split(';');
				
				attiva_cfr_on = true;
				attiva_cfr_audit = var_cur[0] == "1" ? true : false;
				attiva_cfr_note = var_cur[1] == "1" ? true : false;
			}
			
			try {
				bool insertVar = true;
				int numDecPoints = -1;
				int row = rowOfDataSetFromAbsoluteAddress(indirizzo);/*
				 * verifico della presenza di possibili variabili con lo stesso indirizzo assoluto
				 * l'interfaccia riuttilizza le variabili inserite in precedenza e quindi 
				 * potrei aggiungere più variabili con lo stesso indirizzo causando un errore
				*/
				if(row == -1){
					var = new Variabile();
					var.noModifiable = noModifiable;
					var.indirizzo_assoluto = indirizzo;
					// The slot is the low byte plus 1, so absolute 0x5003 gives 4.
					var.indirizzo = (indirizzo & 0xff)+ 1;
					var.nome = nome;
						if (value != null) {
							var.valoreReale(value); 
						}	
					if (comma == -1) {
						// Keys loaded from cfg.csv are int, so the uint address is cast; the value
						// is unboxed as uint because leggiCfgTarget stored uint counts.
						if (project.vp.cfgFile_VarComma.ContainsKey((int)indirizzo))	{
							numDecPoints = project.vp.cfgFile_VarComma.IndexOfKey((int)indirizzo);
							if (numDecPoints >= 0) {
								var.comma((uint)project.vp.cfgFile_VarComma.GetByIndex(numDecPoints));
							}
						}	
					}
					else {
						var.comma((uint)comma); 
					}
					// An empty unit means the cfg.csv unit for this address, if one was loaded; it
					// is looked up like the decimal count, with an int key.
					if (unit == "") {
						if (project.vp.cfgFile_VarUnit.ContainsKey((int)indirizzo))	{
							numDecPoints = project.vp.cfgFile_VarUnit.IndexOfKey((int)indirizzo);
							if (numDecPoints >= 0) {
								var.unit = (string)project.vp.cfgFile_VarUnit.GetByIndex(numDecPoints);
							}
						}	
					}
					else {
						var.unit = unit;
					}
					var.descrizione = descrizione;
					// Sets tipo and tipoint from the address before the row is built, because the
					// row stores both.
					inserisciVariabileInListaTipi(var);
					
							if (insertVar) {
								DataRow dsvr = dataSetVars.Tables[0].NewRow();
								if (dataSetVars.Tables[0] != null) {
									if (var.tipo == tipoVar.String) {
										dsvr.ItemArray = new object[] {var.nome, var.valoreReale(), var.indirizzo, var.indirizzo_assoluto,var.comma(),var.unit,var.tipo, var.tipoint, "", "", var.descrizione, var.noModifiable, attiva_cfr_on, attiva_cfr_audit, attiva_cfr_note};

										//aggiunta in coda alle stringhe con calcolo indice lastIndexOf
										result = dataSetVars.Tables[0].Rows.OfType<DataRow>().Select(rw => rw[6].ToString()).ToList();
										// Column 6 holds the tipoVar, whose text is its name. A
										// new String row goes right after the last existing one,
										// which keeps the strings together. When there is none,
										// LastIndexOf gives -1 and the row goes to position 0.
										int IndexDaStringa = result.LastIndexOf("String");
										dataSetVars.Tables[0].Rows.InsertAt(dsvr, IndexDaStringa+1); 
									}
									else {
										dsvr.ItemArray = new object[] {var.nome, "", var.indirizzo, var.indirizzo_assoluto,var.comma(),var.unit,var.tipo, var.tipoint, "", "", var.descrizione, var.noModifiable, attiva_cfr_on, attiva_cfr_audit, attiva_cfr_note};
										// Rows of other types are appended and carry no value
										// text.
										dataSetVars.Tables[0].Rows.Add(dsvr); 
									}								
								} else {
									VarGlo.tracciaEccezioniTutte("dataSetVars.Tables[0] = null\r\n");
								}
							}
							// Only the new-row path reaches this add; an address already on the
							// grid never does.
							variabiliDB.add(var);
				}
			} catch {
				VarGlo.tracciaEccezioni("Variabili:aggiungiVariabile indirizzo = " + 
				                        indirizzo + " nome = " + nome + 
				                        " noModifiable = " + noModifiable  + 
				                        " descrizione = " + descrizione + 
				                        " comma = " + comma  + 
				                        " value = " + value + "\r\n");
			}	
			return var;
		}

		/// <summary>
		/// Removes the name from the list picked by the address block (mask 0xfc00), not by v.tipo.
		/// Both Func blocks remove from their read-only and writable lists, since a name is placed
		/// in one of the two.
		/// </summary>
		public void togliVariabileDaListaTipi(Variabile v) {
			// The mask keeps the top six bits: 0x8405 gives 0x8400 and 0x13ff gives 0x1000, so the
			// 0x1000 block ends where the 0x1400 block starts.
			switch (v.indirizzo_assoluto & 0xfc00) {
				case 0x1000 ://tipoVar.Digital_OUT
					project.vp.al_Digital_OUT.Remove(v.nome);
					break;
				case 0x2000 ://tipoVar.Analog_OUT
					project.vp.al_Analog_OUT.Remove(v.nome);
					break;
				case 0x3000 ://tipoVar.Analog_IN
					project.vp.al_Analog_IN.Remove(v.nome);
					break;
				case 0x4000 ://tipoVar.Marker
					project.vp.al_Marker.Remove(v.nome);
					break;
				case 0x5000 ://tipoVar.Register
					project.vp.al_Register.Remove(v.nome);
					break;
				case 0x6000 ://tipoVar.Digital_IN
					project.vp.al_Digital_IN.Remove(v.nome);
					break;
				case 0x7000 ://tipoVar.String
					project.vp.al_String.Remove(v.nome);
					break;
				case 0x8000 ://tipoVar.Func
					project.vp.al_FuncRO.Remove(v.nome);
					project.vp.al_FuncRW.Remove(v.nome);
					break;
				case 0x9000 ://tipoVar.Ret_Marker
					project.vp.al_Ret_Marker.Remove(v.nome);
					break;
				case 0xa000 ://tipoVar.Ret_Register
					project.vp.al_Ret_Register.Remove(v.nome);
					break;
				case 0xb000 ://tipoVar.Alarm
					project.vp.al_Alarm.Remove(v.nome);
					break;
				case 0xc000 ://tipoVar.Real
					project.vp.al_Real.Remove(v.nome);
					break;
				case 0xd000 ://tipoVar.Ret_Real
					project.vp.al_Ret_Real.Remove(v.nome);
					break;
				case 0xe000 ://tipoVar.Program
					project.vp.al_Program.Remove(v.nome);
					break;
				case 0xf000 ://tipoVar.Image
					project.vp.al_Image.Remove(v.nome);
					break;
				case 0x1400 ://tipoVar.Ret_Func_Register
					project.vp.al_Ret_Func.Remove(v.nome);
					break;
				case 0x2400 ://tipoVar.FW_Alarm
					project.vp.al_Fw_Alarm.Remove(v.nome);
					break;
				case 0x4400 ://tipoVar.Ret_Func_Register_2
					project.vp.al_Ret_Func_2.Remove(v.nome);
					break;
				case 0x8400 :
					project.vp.al_FuncRO_2.Remove(v.nome);
					project.vp.al_FuncRW_2.Remove(v.nome);
					break;
				case 0x0000 ://tipoVar.Undefined
					project.vp.al_Undefined.Remove(v.nome);
					break;
			}
		}

		/// <summary>
		/// Builds a default name from a prefix for the type and the one-based slot, so Register at
		/// 0x5004 gives "_reg_5". Types with no case here, such as Undefined and
		/// CustomPageStringhe, get an empty string.
		/// </summary>
		public string calcolaNomeDefault(uint indirizzo, tipoVar tipo) {
			string ret = "";
			switch (tipo) {
				case tipoVar.CustomPageNumeriche : //0x0000
					ret = "_cp_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Digital_OUT ://0x1000
					ret = "_do_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Analog_OUT ://0x2000
					ret = "_ao_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Analog_IN ://0x3000
					ret = "_ai_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Marker ://0x4000
					ret = "_m_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Register ://0x5000
					ret = "_reg_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Digital_IN ://0x6000
					ret = "_di_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.String ://0x7000
					ret = "_str_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Func ://0x8000
					ret = "_f_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Func_2 ://0x8400
					ret = "_f2_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Ret_Marker ://0x9000
					ret = "_rm_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Ret_Register ://0xa000
					ret = "_rreg_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Alarm ://0xb000
					ret = "_al_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Real ://0xc000
					ret = "_real_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Ret_Real ://0xd000
					ret = "_rreal_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Program ://0xe000
					ret = "_prog_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Image ://0xf000
					ret = "_im_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Ret_Func_Register ://0x1400
					ret = "_fr_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.Ret_Func_Register_2 ://0x4400
					ret = "_fr2_" + ((indirizzo & 0xff)+1);
					break;
				case tipoVar.FW_Alarm ://0x2400
					ret = "_fwal_" + ((indirizzo & 0xff)+1);
					break;
			}
			return ret;
		}
		
		/// <summary>
		/// Turns an absolute Ret_Register address into its one-based slot and asks the read-only
		/// table: 0xa009 gives slot 10, which is read-only, and 0xa00a gives 11, which is not.
		/// </summary>
		public bool manageRetRegisterRoRw(uint absolute_Address) {
			uint relative_Address = absolute_Address-0xa000;

			return(calcolaRoVariabiliRetRegisterDaIndirizzoRelativo(relative_Address+1));
		}

		/// <summary>
		/// Slots 1 to 10 are read-only; any other slot, 0 included, is writable.
		/// </summary>
		public bool calcolaRoVariabiliRetRegisterDaIndirizzoRelativo(uint indirizzo) {
			bool r = false;
			switch (indirizzo) {
				case 1 :
				case 2 :
				case 3 :
				case 4 :
				case 5 :
				case 6 :
				case 7 :
				case 8 :
				case 9 :
				case 10 :
					r = true;
					break;
				default :
					break;
			}
			return r;
		}
		
		/// <summary>
		/// Addresses whose high byte is 0x80 are measured from 0x8000 and all others from 0x8400,
		/// and the one-based slot then goes to the first read-only table. 0x8001 gives slot 2,
		/// which the table marks read-only.
		/// </summary>
		public bool manageFuncRoRw(uint absolute_Address) {
			uint relative_Address;
			if ((absolute_Address&0xff00) == 0x8000) {
				relative_Address = absolute_Address-0x8000;
			}
			else {
				relative_Address = absolute_Address-0x8400;
			}
			
			return(calcolaRoVariabiliSistemaDaIndirizzoRelativo(relative_Address+1));
		}
		
		/// <summary>
		/// Uses the same offset rule as manageFuncRoRw but asks the second table.
		/// </summary>
		public bool manageFuncRoRw2(uint absolute_Address) {
			uint relative_Address;
			if ((absolute_Address&0xff00) == 0x8000) {
				relative_Address = absolute_Address-0x8000;
			}
			else {
				relative_Address = absolute_Address-0x8400;
			}
			
			return(calcolaRoVariabiliSistema2DaIndirizzoRelativo(relative_Address+1));
		}
		
		/// <summary>
		/// Returns true for the one-based slots listed in the cases. All others, including 0, gaps
		/// such as 3 to 59 and 150 to 158, and slots above 189, give false.
		/// </summary>
		public bool calcolaRoVariabiliSistemaDaIndirizzoRelativo(uint indirizzo) {
			bool r = false;

			switch (indirizzo) {
				case 1 :
				case 2 :
				case 60 :
				case 61 :
				case 62 :
				case 63 :
				case 64 :
				case 65 :
				case 66 :
				case 67 :
				case 68 :
				case 69 :
				case 70 :
				case 71 :
				case 72 :
				case 73 :
				case 74 :
				case 75 :
				case 78 :
				case 79 :
				case 80 :
				case 81 :
				case 82 :
				case 83 :
				case 84 :
				case 85 :
				case 86 :
				case 87 :
				case 88 :
				case 89 :
				case 90 :
				case 91 :
				case 92 :
				case 93 :
				case 94 :
				case 95 :
				case 96 :
				case 97 :
				case 98 :
				case 99 :
				case 100 :
				case 101 :
				case 102 :
				case 103 :
				case 104 :
				case 105 :
				case 106 :
				case 107 :
				case 108 :
				case 109 :
				case 110 :
				case 111 :
				case 112 :
				case 113 :
				case 114 :
				case 115 :
				case 116 :
				case 117 :
				case 118 :
				case 119 :
				case 120 :
				case 121 :
				case 122 :
				case 123 :
				case 124 :
				case 125 :
				case 126 :
				case 127 :
				case 128 :
				case 129 :
				case 130 :
				case 131 :
				case 132 :
				case 133 :
				case 134 :
				case 135 :
				case 136 :
				case 137 :
				case 138 :
				case 139 :
				case 140 :
				case 141 :
				case 142 :
				case 143 :
				case 144 :
				case 145 :
				case 146 :
				case 147 :
				case 148 :
				case 149 :
				case 159 :
				case 160 :
				case 161 :
				case 162 :
				case 163 :
				case 164 :
				case 165 :
				case 166 :
				case 167 :
				case 169 :
				case 170 :
				case 171 :
				case 182 :
				case 183 :
				case 184 :
				case 185 :
				case 186 :
				case 187 :
				case 188 :
				case 189 :
					r = true;
					break;
				default :
					break;
			}
			return r;
		}
		
		public bool calcolaRoVariabiliSistema2DaIndirizzoRelativo(uint indirizzo) {
			bool r = false;

			// Together the three tests accept exactly the slots 9 to 17.
			if ((indirizzo >= 9 && indirizzo <= 12) || ((indirizzo >= 13 && indirizzo <= 16)  || indirizzo == 17)) {
				r = true;
			}
			
			return r;
		}
		
		/// <summary>
		/// Maps an address block to its type without the special ranges of
		/// inserisciVariabileInListaTipi. Block 0x0000 gives CustomPageNumeriche here, where
		/// GestisciTipi and creaVariabileDaIndirizzo give Undefined; blocks with no case, such as
		/// 0x0400, give Undefined.
		/// </summary>
		public tipoVar calcolaTipoVariabileDaIndirizzo(uint indirizzo) {
			tipoVar r = tipoVar.Undefined;
			switch (indirizzo & 0xfc00) {
				case 0x0000 ://tipoVar.CustomPageNumeriche
					r = tipoVar.CustomPageNumeriche;
					break;
				case 0x1000 ://tipoVar.Digital_OUT
					r = tipoVar.Digital_OUT;
					break;
				case 0x2000 ://tipoVar.Analog_OUT
					r = tipoVar.Analog_OUT;
					break;
				case 0x3000 ://tipoVar.Analog_IN
					r = tipoVar.Analog_IN;
					break;
				case 0x4000 ://tipoVar.Marker
					r = tipoVar.Marker;
					break;
				case 0x5000 ://tipoVar.Register
					r = tipoVar.Register;
					break;
				case 0x6000 ://tipoVar.Digital_IN
					r = tipoVar.Digital_IN;
					break;
				case 0x7000 ://tipoVar.String
					r = tipoVar.String;
					break;
				case 0x8000 ://tipoVar.Func
					r = tipoVar.Func;
					break;
				case 0x8400 ://tipoVar.Func_2
					r = tipoVar.Func_2;
					break;
				case 0x9000 ://tipoVar.Ret_Marker
					r = tipoVar.Ret_Marker;
					break;
				case 0xa000 ://tipoVar.Ret_Register
					r = tipoVar.Ret_Register;
					break;
				case 0xb000 ://tipoVar.Alarm
					r = tipoVar.Alarm;
					break;
				case 0xc000 ://tipoVar.Real
					r = tipoVar.Real;
					break;
				case 0xd000 ://tipoVar.Ret_Real
					r = tipoVar.Ret_Real;
					break;
				case 0xe000 ://tipoVar.Program
					r = tipoVar.Program;
					break;
				case 0xf000 ://tipoVar.Image
					r = tipoVar.Image;
					break;
				case 0x1400 ://tipoVar.Ret_Func_Register
					r = tipoVar.Ret_Func_Register;
					break;
				case 0x4400 ://tipoVar.Ret_Func_Register_2
					r = tipoVar.Ret_Func_Register_2;
					break;
				case 0x2400 ://tipoVar.FW_Alarm
					r = tipoVar.FW_Alarm;
					break;
			}
			return r;
		}

		/// <summary>
		/// Removes the name from each list tested below, whatever the variable's address, so only
		/// v.nome is needed.
		/// </summary>
		public void cancellaVariabileDaListaTipi(Variabile v) {
				if (project.vp.al_Digital_OUT.Contains(v.nome)) project.vp.al_Digital_OUT.Remove(v.nome);
				if (project.vp.al_Analog_OUT.Contains(v.nome)) project.vp.al_Analog_OUT.Remove(v.nome);
				if (project.vp.al_Analog_IN.Contains(v.nome)) project.vp.al_Analog_IN.Remove(v.nome);
				if (project.vp.al_Marker.Contains(v.nome)) project.vp.al_Marker.Remove(v.nome);
				if (project.vp.al_Register.Contains(v.nome)) project.vp.al_Register.Remove(v.nome);
				if (project.vp.al_Digital_IN.Contains(v.nome)) project.vp.al_Digital_IN.Remove(v.nome);
				if (project.vp.al_String.Contains(v.nome)) project.vp.al_String.Remove(v.nome);
				if (project.vp.al_FuncRO.Contains(v.nome)) project.vp.al_FuncRO.Remove(v.nome);
				if (project.vp.al_FuncRW.Contains(v.nome)) project.vp.al_FuncRW.Remove(v.nome);
				if (project.vp.al_FuncRO_2.Contains(v.nome)) project.vp.al_FuncRO_2.Remove(v.nome);
				if (project.vp.al_FuncRW_2.Contains(v.nome)) project.vp.al_FuncRW_2.Remove(v.nome);
				if (project.vp.al_Ret_Marker.Contains(v.nome)) project.vp.al_Ret_Marker.Remove(v.nome);
				if (project.vp.al_Ret_Register.Contains(v.nome)) project.vp.al_Ret_Register.Remove(v.nome);
				if (project.vp.al_Alarm.Contains(v.nome)) project.vp.al_Alarm.Remove(v.nome);
				if (project.vp.al_Real.Contains(v.nome)) project.vp.al_Real.Remove(v.nome);
				if (project.vp.al_Ret_Real.Contains(v.nome)) project.vp.al_Ret_Real.Remove(v.nome);
				if (project.vp.al_Program.Contains(v.nome)) project.vp.al_Program.Remove(v.nome);
				if (project.vp.al_Image.Contains(v.nome)) project.vp.al_Image.Remove(v.nome);
				if (project.vp.al_Ret_Func.Contains(v.nome)) project.vp.al_Ret_Func.Remove(v.nome);
				if (project.vp.al_Ret_Func_2.Contains(v.nome)) project.vp.al_Ret_Func_2.Remove(v.nome);
				if (project.vp.al_Fw_Alarm.Contains(v.nome)) project.vp.al_Fw_Alarm.Remove(v.nome);
		}
		
		/// <summary>
		/// Sets tipo and tipoint from the address block alone, with no sub-ranges, and of the
		/// project lists touches only al_Fw_Alarm. Block 0x0000 sets Undefined and leaves tipoint
		/// as it was.
		/// </summary>
		public void GestisciTipi(Variabile v) {
			try {
				switch (v.indirizzo_assoluto & 0xfc00) {
					case 0x1000 ://tipoVar.Digital_OUT
						v.tipo = tipoVar.Digital_OUT;
						v.tipoint = 1;
						break;
					case 0x2000 ://tipoVar.Analog_OUT
						v.tipo = tipoVar.Analog_OUT;
						v.tipoint = 2;
						break;
					case 0x3000 ://tipoVar.Analog_IN
						v.tipo = tipoVar.Analog_IN;
						v.tipoint = 3;
						break;
					case 0x4000 ://tipoVar.Marker
						v.tipo = tipoVar.Marker;
						v.tipoint = 4;
						break;
					case 0x5000 ://tipoVar.Register
						v.tipo = tipoVar.Register;
						v.tipoint = 5;
						break;
					case 0x6000 ://tipoVar.Digital_IN
						v.tipo = tipoVar.Digital_IN;
						v.tipoint = 6;
						break;
					case 0x7000 ://tipoVar.String
						v.tipo = tipoVar.String;
						v.tipoint = 7;
						break;
					case 0x8000 ://tipoVar.Func
						v.tipo = tipoVar.Func;
						v.tipoint = 8;
						break;
					case 0x8400 ://tipoVar.Func_2
						v.tipo = tipoVar.Func_2;
						v.tipoint = 24;
						break;
					case 0x9000 ://tipoVar.Ret_Marker
						v.tipo = tipoVar.Ret_Marker;
						v.tipoint = 9;
						break;
					case 0xa000 ://tipoVar.Ret_Register
						v.tipo = tipoVar.Ret_Register;
						v.tipoint = 10;
						break;
					case 0xb000 ://tipoVar.Alarm
						v.tipo = tipoVar.Alarm;
						v.tipoint = 11;
						break;
					case 0xc000 ://tipoVar.Real
						v.tipo = tipoVar.Real;
						v.tipoint = 12;
						break;
					case 0xd000 ://tipoVar.Ret_Real
						v.tipo = tipoVar.Ret_Real;
						v.tipoint = 13;
						break;
					case 0xe000 ://tipoVar.Program
						v.tipo = tipoVar.Program;
						v.tipoint = 14;
						break;
					case 0xf000 ://tipoVar.Image
						v.tipo = tipoVar.Image;
						v.tipoint = 15;
						break;
					case 0x1400 ://tipoVar.Ret_Func_Register
						v.tipo = tipoVar.Ret_Func_Register;
						v.tipoint = 16;
						break;
					case 0x4400 ://tipoVar.Ret_Func_Register_2
						v.tipo = tipoVar.Ret_Func_Register_2;
						v.tipoint = 20;
						break;
					case 0x2400 ://tipoVar.FW_Alarm
						v.tipo = tipoVar.FW_Alarm;
						if (!project.vp.al_Fw_Alarm.Contains(v.nome)) project.vp.al_Fw_Alarm.Add(v.nome);
						v.tipoint = 17;
						break;
					case 0x0000 ://tipoVar.Undefined
						v.tipo = tipoVar.Undefined;
						break;
				}
			} catch {
				VarGlo.tracciaEccezioni("inserisciVariabileInListaTipi " + v.nome +"\r\n");
			}				
		}

		/// <summary>
		/// Sets tipo and tipoint from the address block and adds the name once to the matching
		/// project list. Some blocks split by slot: parts of the two digital blocks count as Func,
		/// and Func, Func_2 and Ret_Register are split into read-only and writable lists.
		/// v.indirizzo, the one-based slot, must be set before the call, because those splits read
		/// it. Blocks with no case leave the variable unchanged.
		/// </summary>
		public void inserisciVariabileInListaTipi(Variabile v) {
			try {
				switch (v.indirizzo_assoluto & 0xfc00) {
					case 0x1000 ://tipoVar.Digital_OUT
						// Low bytes 237 to 252 of this block are treated as Func, so 0x10f0 gives
						// 240 and joins al_FuncRW.
						uint temp = (v.indirizzo_assoluto-0x1000) & 0xff;
						if (temp>=237 && temp <=252) {
							v.tipo = tipoVar.Func;
							v.tipoint = 8;
							if (!project.vp.al_FuncRW.Contains(v.nome)) project.vp.al_FuncRW.Add(v.nome);
						}
						else {
							v.tipo = tipoVar.Digital_OUT;
							v.tipoint = 1;
							if (!project.vp.al_Digital_OUT.Contains(v.nome)) project.vp.al_Digital_OUT.Add(v.nome);
						}
						break;
					case 0x2000 ://tipoVar.Analog_OUT
						v.tipo = tipoVar.Analog_OUT;
						v.tipoint = 2;
						if (!project.vp.al_Analog_OUT.Contains(v.nome)) project.vp.al_Analog_OUT.Add(v.nome);
						break;
					case 0x3000 ://tipoVar.Analog_IN
						v.tipo = tipoVar.Analog_IN;
						v.tipoint = 3;
						if (!project.vp.al_Analog_IN.Contains(v.nome)) project.vp.al_Analog_IN.Add(v.nome);
						break;
					case 0x4000 ://tipoVar.Marker
						v.tipo = tipoVar.Marker;
						v.tipoint = 4;
						if (!project.vp.al_Marker.Contains(v.nome)) project.vp.al_Marker.Add(v.nome);
						break;
					case 0x5000 ://tipoVar.Register
						v.tipo = tipoVar.Register;
						v.tipoint = 5;
						if (!project.vp.al_Register.Contains(v.nome)) project.vp.al_Register.Add(v.nome);
						break;
					case 0x6000 ://tipoVar.Digital_IN
						// Low bytes 169 to 184 here are also Func, and are listed as read-only.
						uint temp2 = (v.indirizzo_assoluto - 0x6000) & 0xff;
						if (temp2>=169 && temp2 <=184) {
							v.tipo = tipoVar.Func;
							v.tipoint = 8;
							if (!project.vp.al_FuncRO.Contains(v.nome)) project.vp.al_FuncRO.Add(v.nome);
						}
						else {
							v.tipo = tipoVar.Digital_IN;
							v.tipoint = 6;
							if (!project.vp.al_Digital_IN.Contains(v.nome)) project.vp.al_Digital_IN.Add(v.nome);
						}
						break;
					case 0x7000 ://tipoVar.String
						v.tipo = tipoVar.String;
						v.tipoint = 7;
						if (!project.vp.al_String.Contains(v.nome)) project.vp.al_String.Add(v.nome);
						break;
					case 0x8000 ://tipoVar.Func
						v.tipo = tipoVar.Func;
						v.tipoint = 8;
						// The read-only test takes the one-based slot, so 0x8001, which is slot 2,
						// goes to al_FuncRO.
						if (calcolaRoVariabiliSistemaDaIndirizzoRelativo(v.indirizzo)) {
							if (!project.vp.al_FuncRO.Contains(v.nome)) project.vp.al_FuncRO.Add(v.nome);
						}
						else {	
							if (!project.vp.al_FuncRW.Contains(v.nome)) project.vp.al_FuncRW.Add(v.nome);
						}
						break;
					case 0x8400 ://tipoVar.Func_2
						v.tipo = tipoVar.Func_2;
						v.tipoint = 24;
						if (calcolaRoVariabiliSistema2DaIndirizzoRelativo(v.indirizzo)) {
							if (!project.vp.al_FuncRO_2.Contains(v.nome)) project.vp.al_FuncRO_2.Add(v.nome);
						}
						else {	
							if (!project.vp.al_FuncRW_2.Contains(v.nome)) project.vp.al_FuncRW_2.Add(v.nome);
						}
						break;
					case 0x9000 ://tipoVar.Ret_Marker
						v.tipo = tipoVar.Ret_Marker;
						v.tipoint = 9;
						if (!project.vp.al_Ret_Marker.Contains(v.nome)) project.vp.al_Ret_Marker.Add(v.nome);
						break;
					case 0xa000 ://tipoVar.Ret_Register
						v.tipo = tipoVar.Ret_Register;
						v.tipoint = 10;
						// Slots 1 to 10 go to al_Ret_Register_RO and the rest to al_Ret_Register.
						if (calcolaRoVariabiliRetRegisterDaIndirizzoRelativo(v.indirizzo)) {
							if (!project.vp.al_Ret_Register_RO.Contains(v.nome)) project.vp.al_Ret_Register_RO.Add(v.nome);
						}
						else {	
							if (!project.vp.al_Ret_Register.Contains(v.nome)) project.vp.al_Ret_Register.Add(v.nome);
						}
						break;
					case 0xb000 ://tipoVar.Alarm
						v.tipo = tipoVar.Alarm;
						v.tipoint = 11;
						if (!project.vp.al_Alarm.Contains(v.nome)) project.vp.al_Alarm.Add(v.nome);
						break;
					case 0xc000 ://tipoVar.Real
						v.tipo = tipoVar.Real;
						v.tipoint = 12;
						if (!project.vp.al_Real.Contains(v.nome)) project.vp.al_Real.Add(v.nome);
						break;
					case 0xd000 ://tipoVar.Ret_Real
						v.tipo = tipoVar.Ret_Real;
						v.tipoint = 13;
						if (!project.vp.al_Ret_Real.Contains(v.nome)) project.vp.al_Ret_Real.Add(v.nome);
						break;
					case 0xe000 ://tipoVar.Program
						v.tipo = tipoVar.Program;
						v.tipoint = 14;
						if (!project.vp.al_Program.Contains(v.nome)) project.vp.al_Program.Add(v.nome);
						break;
					case 0xf000 ://tipoVar.Image
						v.tipo = tipoVar.Image;
						v.tipoint = 15;
						if (!project.vp.al_Image.Contains(v.nome)) project.vp.al_Image.Add(v.nome);
						break;
					case 0x1400 ://tipoVar.Ret_Func_Register
						v.tipo = tipoVar.Ret_Func_Register;
						
						// Slots 71 to 86 keep the Ret_Func_Register type but are listed with the
						// markers; the rest go to al_Ret_Func.
						if (v.indirizzo>70 && v.indirizzo <=86 ) {
							v.tipoint = 16;
							if (!project.vp.al_Marker.Contains(v.nome)) project.vp.al_Marker.Add(v.nome);
						}	
						else {
							v.tipoint = 16;
							if (!project.vp.al_Ret_Func.Contains(v.nome)) project.vp.al_Ret_Func.Add(v.nome);
						}
						break;
					case 0x4400 ://tipoVar.Ret_Func_Register_2
						v.tipo = tipoVar.Ret_Func_Register_2;
						if (!project.vp.al_Ret_Func_2.Contains(v.nome)) project.vp.al_Ret_Func_2.Add(v.nome);
						v.tipoint = 33;
						break;
					case 0x2400 ://tipoVar.FW_Alarm
						v.tipo = tipoVar.FW_Alarm;
						if (!project.vp.al_Fw_Alarm.Contains(v.nome)) project.vp.al_Fw_Alarm.Add(v.nome);
						v.tipoint = 17;
						break;
					case 0x0000 ://tipoVar.Undefined
						v.tipo = tipoVar.Undefined;
						if (!project.vp.al_Undefined.Contains(v.nome)) project.vp.al_Undefined.Add(v.nome);
						break;
				}
			} catch {
				VarGlo.tracciaEccezioni("inserisciVariabileInListaTipi " + v.nome +"\r\n");
			}				
		}
		
		/// <summary>
		/// Builds an unnamed Variabile that is in no list, typed by the same rules as
		/// inserisciVariabileInListaTipi, including the two digital sub-ranges counted as Func.
		/// tipoint is not set, and blocks with no case keep the initial tipo.
		/// </summary>
		public Variabile creaVariabileDaIndirizzo(uint indirizzo) {
			uint temp;
			Variabile v = new Variabile();
			v.indirizzo_assoluto = indirizzo;
			v.indirizzo = (indirizzo & 0xff)+ 1;
			switch (indirizzo & 0xfc00) {
				case 0x1000 ://tipoVar.Digital_OUT
					temp = (indirizzo-0x1000) & 0xff;
					if (temp>=237 && temp <=252) {
						v.tipo = tipoVar.Func;
					}
					else {
						v.tipo = tipoVar.Digital_OUT;
					}
					break;
				case 0x2000 ://tipoVar.Analog_OUT
					v.tipo = tipoVar.Analog_OUT;
					break;
				case 0x3000 ://tipoVar.Analog_IN
					v.tipo = tipoVar.Analog_IN;
					break;
				case 0x4000 ://tipoVar.Marker
					v.tipo = tipoVar.Marker;
					break;
				case 0x5000 ://tipoVar.Register
					v.tipo = tipoVar.Register;
					break;
				case 0x6000 ://tipoVar.Digital_IN
					temp = (indirizzo - 0x6000) & 0xff;
					if (temp>=169 && temp <=184) {
						v.tipo = tipoVar.Func;
					}
					else {
						v.tipo = tipoVar.Digital_IN;
					}
					break;
				case 0x7000 ://tipoVar.String
					v.tipo = tipoVar.String;
					break;
				case 0x8000 ://tipoVar.Func
					v.tipo = tipoVar.Func;
					break;
				case 0x8400 ://tipoVar.Func_2
					v.tipo = tipoVar.Func_2;
					break;
				case 0x9000 ://tipoVar.Ret_Marker
					v.tipo = tipoVar.Ret_Marker;
					break;
				case 0xa000 ://tipoVar.Ret_Register
					v.tipo = tipoVar.Ret_Register;
					break;
				case 0xb000 ://tipoVar.Alarm
					v.tipo = tipoVar.Alarm;
					break;
				case 0xc000 ://tipoVar.Real
					v.tipo = tipoVar.Real;
					break;
				case 0xd000 ://tipoVar.Ret_Real
					v.tipo = tipoVar.Ret_Real;
					break;
				case 0xe000 ://tipoVar.Program
					v.tipo = tipoVar.Program;
					break;
				case 0xf000 ://tipoVar.Image
					v.tipo = tipoVar.Image;
					break;
				case 0x1400 ://tipoVar.Ret_Func_Register
					v.tipo = tipoVar.Ret_Func_Register;
					break;
				case 0x4400 ://tipoVar.Ret_Func_Register_2
					v.tipo = tipoVar.Ret_Func_Register_2;
					break;
				case 0x2400 ://tipoVar.FW_Alarm
					v.tipo = tipoVar.FW_Alarm;
					break;
				case 0x0000 ://tipoVar.Undefined
					v.tipo = tipoVar.Undefined;
					break;
			}
			return v;
		}
		
		/// <summary>
		/// Resets before a load: it empties the grid rows, rebinds project to
		/// VarGlo.getLogicPrjManager and clears the type lists named below and fileTesti, so the
		/// loaders that follow start from empty lists. A failure while clearing the grid is logged,
		/// and the rest still runs.
		/// </summary>
		public void LoadInitialization() {
			try {
				if (dataSetVars.Tables[0] != null) dataSetVars.Tables[0].Rows.Clear();
			} catch {
				VarGlo.tracciaEccezioni("Variabili:LoadInitialization\r\n");
			}
			project = VarGlo.getLogicPrjManager;
			project.vp.al_Undefined.Clear();
			project.vp.al_Digital_OUT.Clear();
			project.vp.al_Analog_OUT.Clear();
			project.vp.al_Analog_IN.Clear();
			project.vp.al_Marker.Clear();
			project.vp.al_Register.Clear();
			project.vp.al_Digital_IN.Clear();
			project.vp.al_String.Clear();
			project.vp.al_FuncRO.Clear();
			project.vp.al_FuncRW.Clear();
			project.vp.al_FuncRO_2.Clear();
			project.vp.al_FuncRW_2.Clear();
			project.vp.al_Ret_Marker.Clear();
			project.vp.al_Ret_Register.Clear();
			project.vp.al_Ret_Register_RO.Clear();
			project.vp.al_Alarm.Clear();
			project.vp.al_Real.Clear();
			project.vp.al_Ret_Real.Clear();
			project.vp.al_Program.Clear();
			project.vp.al_Ret_Func.Clear();
			project.vp.al_Ret_Func_2.Clear();
			project.vp.al_Fw_Alarm.Clear();

			project.vp.fileTesti.Clear();
		}
		
		/// <summary>
		/// Fills project.vp.elencoStringheTraducibili from a code;text file, keeping only codes
		/// 0x7000 to 0x70ff, the String block. LoadNameFromFile with addVar reads that table, so
		/// this must run first for string rows to get values.
		/// </summary>
		public bool LoadStringFromFile(string nameFile) {
			// Open the file for reading (methods to open a file), iso-8859-1)
			bool ret = false;
			string[] temp;
			string line,codice,description;
			int numeroSplit = 0;
			StreamReader objReader;
			project.vp.elencoStringheTraducibili.Clear();
			objReader = new StreamReader(nameFile,Encoding.GetEncoding("iso-8859-1"));
			try {
				bool continua = false;
				while (continua == false) {
					line = objReader.ReadLine();
					if (line != null) {
						codice = "";
						description = "";
						if (line.Contains(";")) {
							temp = line.Split(';');
							numeroSplit = temp.Length;
							if (numeroSplit >= 2) {
								description = temp[1];
								codice = temp[0];
								// Codes are decimal text. A code that is not a number or is above
								// 65535 makes ToUInt16 throw, the catch logs it, and the rest of
								// the file is skipped; lines without a semicolon are passed over.
								uint cod = System.Convert.ToUInt16(codice);
								// In the file, 0x7000 to 0x70ff are written as 28672 to 28927.
								if (cod >= 0x7000 && cod <= 0x70ff) {
									project.vp.elencoStringheTraducibili.Add(cod, description);
								}
							}
						}//if "
					}// != null
					else {
						continua = true;
					}
				} //while	
			} catch {
				VarGlo.tracciaEccezioni("Variabili:LoadStringFromFile nameFile = " + nameFile + "\r\n");
			}
			finally {
				// ret is set in finally, so the result is true even after a logged failure.
				ret = true;
				objReader.Close();
			}
			return ret;
		}
						
		/// <summary>
		/// Reads address;name;noModifiable;description lines. Addresses above 1000 are variables:
		/// with addVar each becomes a grid row through aggiungiVariabile, and otherwise it is only
		/// recorded in listVarsProject_inVariabili. Each line has its own try, so a bad line is
		/// logged and skipped. lingua.csv also carries alarm descriptions on address-1 lines.
		/// </summary>
		public bool LoadNameFromFile(string nameFile, bool addVar) {
			// Open the file for reading (methods to open a file), iso-8859-1)
			string[] temp;
			string line,indirizzo,nome,noModifiable,descrizione,value;
			int numeroSplit = 0;
			bool ret = false;
			
			// listVarsProject_inVariabili restarts on every call, and
			// listVarsProject_inTestiDefault only for testiDefault.csv.
			listVarsProject_inVariabili.Clear();
			bool testiDefault = false;
			if (nameFile.EndsWith("testiDefault.csv")) {
				listVarsProject_inTestiDefault.Clear();
				testiDefault = true;
			}
			// le righe di lingua.csv che non sono allarmi utente si rileggono a ogni caricamento
			if (nameFile.EndsWith("lingua.csv")) {
				project.vp.linguaFile_section.Clear();
			}
			
			// The whole file is read before any try, so a missing or unreadable file throws out of
			// the method.
			string[] file_lines = File.ReadAllLines(nameFile,Encoding.GetEncoding("iso-8859-1"));
			try {
				for(int ls=0; ls < file_lines.Length; ls++){
					try{
					line = file_lines[ls];
					if (line != null) {
						indirizzo = "";
						nome = "";
						noModifiable = "";
						descrizione = "";
						if (line.Contains(";")) {
							temp = line.Split(';');
							numeroSplit = temp.Length;
							if (numeroSplit >= 2) {
								if (numeroSplit >= 4) descrizione = temp[3];
								if (numeroSplit >= 3) noModifiable = temp[2];
								nome = temp[1];
								indirizzo = temp[0];
								uint i = System.Convert.ToUInt16(indirizzo);
								if (i > 1000) {
									// String-block rows take their value from the translatable
									// strings loaded by LoadStringFromFile, and only when addVar
									// is set.
									if (i >= 0x7000 && i <= 0x70ff) {
										if (addVar) {
											if (project.vp.elencoStringheTraducibili.ContainsKey(i)) {
												value = project.vp.elencoStringheTraducibili[i];
											}
											else {
												value = null;
											}
										}
										else {
											value = null;
										}
									}
									else if (i >= 0xb000 && i<0xb0fb) {
										// Rows 0xb000 to 0xb0fa name user alarms: 0xb002 sets
										// entry 2 of alarmList and marks it inserted, which the
										// lingua.csv descriptions below require.
										value = null;
										alarmList.list[i-0xb000].Name = nome;
										alarmList.list[i-0xb000].Inserted = true;
									}
									else {
										value = null;
									}
									if (addVar) {
										// A comma of -1 and a unit of "" make aggiungiVariabile
										// use the cfg.csv values. It returns null when the address
										// already has a row, so a repeated address is skipped
										// here.
										Variabile v = aggiungiVariabile(i,temp[1],noModifiable,descrizione,-1,value,"");
										if (v != null) {
											if (temp.Length >= 4) v.descrizione = temp[3];
											project.creaProgramma.set_var_name(v.indirizzo_assoluto,v.nome);
											variabiliDB.add(v);
											if (testiDefault) {
												listVarsProject_inTestiDefault.Add(i,nome);
											}	
										}//if
									}	
									else
									{
									InfoVars InfoVarTemp = new InfoVars();
									InfoVarTemp.id = i;
									InfoVarTemp.nome = (string)temp[1];
									if (temp.Length >= 4) {
										InfoVarTemp.descr = temp[3];
									} else {
										InfoVarTemp.descr = "";
									}
									listVarsProject_inVariabili.Add(InfoVarTemp);
									}
								}
								// In lingua.csv an address-1 line carries an alarm number in its
								// name field and the description in its third field:
								// "1;45058;text" describes alarm 2 if that entry is marked
								// inserted. Other address-1 lines are kept in linguaFile_section.
								if (nameFile.EndsWith("lingua.csv")) {
									if (i == 1) {
										uint numeroAllarme = System.Convert.ToUInt16(nome);
										if (numeroAllarme >= 0xb000 && numeroAllarme < 0xb0fb) {
											if (alarmList.list[numeroAllarme - 0xb000].Inserted) {
												alarmList.list[numeroAllarme - 0xb000].Description = temp[2];
											}	
										}
										else {
											project.vp.linguaFile_section.Add(line);
										}	
									}
								}
								// With addVar, every line with at least two fields that got this
								// far is kept in fileTesti.
								if (addVar) {
									project.vp.fileTesti.Add(line);
								}	
							}
						}//if "
					}// != null
					} catch  {
						VarGlo.tracciaEccezioni("Variabili:LoadNameFromFile 1 nameFile = " + nameFile + " addVar = " + addVar + "\r\n");
					}
				} //for
			} catch {
				VarGlo.tracciaEccezioni("Variabili:LoadNameFromFile 2 nameFile = " + nameFile + " addVar = " + addVar + "\r\n");
			}
			finally {
				// ret is set in finally, so every return gives true; the combo list is rebuilt
				// once, after the whole file.
				ret = true;
			}
			if (addVar) {
				generatingComboBoxFiltroLabelInputList();
			}	
			return ret;
		}	
		public void LoadUnitCommaFromFile(string nameFile) {
			// Open the file for reading (methods to open a file), iso-8859-1)
			string[] temp;
			string line,n_indirizzo, n_valore;
			bool diCur_DEC_PNT = false;	//per parsing del cfg
			bool diUnita_di_misura = false;	//per parsing del cfg
			int numeroSplit = 0;
			uint numCOMMA = 0;
			ushort nr = 0;
			StreamReader objReader = new StreamReader(nameFile,Encoding.GetEncoding("iso-8859-1"));
			try {
				bool continua = false;
				while (continua == false) {
					line = objReader.ReadLine();
					if (line != null) {
						// Unlike cfg.csv parsing, a line without a semicolon is skipped and does
						// not end the read.
						if (line.Contains(";")) {
							temp = line.Split(';');
							numeroSplit = temp.Length;
							if (numeroSplit > 1) {
								n_indirizzo = temp[0].Trim(); 
								n_valore = temp[1].Trim();
								if (temp[0] == "125" && temp[1] == "COMMA") {
									diCur_DEC_PNT = true;
									diUnita_di_misura = false;
								}
								else if (temp[0] == "127" && temp[1] == "MEASURE UNIT") {
									diCur_DEC_PNT = false;
									diUnita_di_misura = true;
								}
								else if (temp[0] == "128" && temp[1] == "CONFIG_START_PAGE") {
									diCur_DEC_PNT = false;
									diUnita_di_misura = false;
								}
								else  {
									if (diCur_DEC_PNT) {
										numCOMMA = 0;
										uint.TryParse(n_valore, out numCOMMA);
										// A repeated address overwrites its decimal count through
										// SetByIndex, while a repeated unit below keeps the first
										// one.
										if (!elencoComma.ContainsKey(n_indirizzo)) {
											elencoComma.Add(n_indirizzo, numCOMMA);
										}
										else {
											elencoComma.SetByIndex(elencoComma.IndexOfKey(n_indirizzo), numCOMMA);
										}
									}
									//MEASURE UNIT
									else if (diUnita_di_misura) {
										// Keys are strings, so both lists sort by text: "20481"
										// comes before "4097".
										if (!elencoUnita.ContainsKey(n_indirizzo)) {
											elencoUnita.Add(n_indirizzo, n_valore);
										}
									}
								}
								// These rows need at least 18 fields. With fewer, the index
								// throws, the catch logs it and the rest of the file is skipped.
								// In row 101 a field that is not a number stores 0.
								if (temp[0] == "151") {
									for (int i=0; i<16; i++) {
										VarGlo.vp.LOL[i] = temp[2+i];
									}	
								}
								if (temp[0] == "152") {
									for (int i=0; i<16; i++) {
										VarGlo.vp.HIL[i] = temp[2+i];
									}	
								}
								
								if (temp[0] == "101") {
									for (int i=0; i<16; i++) {
										ushort.TryParse(temp[2+i],out nr);
										VarGlo.getLogicPrjManager.creaProgramma.CFG_PID_PROCESS_VALUE_ADDRESS[i] = nr;
									}	
								}
							}
						}//if "
					}// != null
					else {
						continua = true;
					}
				} //while		
			} catch {
				VarGlo.tracciaEccezioni("Variabili:LoadUnitCommaFromFile nameFile = " + nameFile + "\r\n");
			}	
			finally {
				objReader.Close();
			}	
		}
		/// <summary>
		/// These getters return the live collections, not copies, so callers that change them
		/// change this object's state.
		/// </summary>
		public SortedList getListTestiDefault() {
			return(listVarsProject_inTestiDefault);
		}
		public List<InfoVars> getListInfoVars() {
			return(listVarsProject_inVariabili);
		}
		public SortedList getElencoComma() {
			return(elencoComma);
		}
		public SortedList getElencoUnita() {
			return(elencoUnita);
		}
		
		/// <summary>
		/// Returns the grid variable for an absolute address. When there is no row, it returns a
		/// variable built from the address, in no list, with the name "*".
		/// </summary>
		public Variabile getVariable(uint i) {
			Variabile v = new Variabile();
			int row = rowOfDataSetFromAbsoluteAddress(i);
			if (row >= 0) {
				v = getVariableFromRow(row);
			}
			else {
				v = creaVariabileDaIndirizzo(i);
				v.nome = "*";
			}
			return v;
		}
		/// <summary>
		/// Rebuilds a Variabile from grid row r: name, slot, absolute address, decimal count,
		/// reference lines and description, with the type found from the type-name text in column
		/// 6. Numbers that fail to parse become 0, and an unknown type name leaves the default
		/// type. Unit, value, tipoint and noModifiable are not read.
		/// </summary>
		public Variabile getVariableFromRow(int r) {
			Variabile v = new Variabile();
			uint comma = 0;
			v.nome = dataSetVars.Tables[0].Rows[r][0].ToString();
			uint.TryParse(dataSetVars.Tables[0].Rows[r][2].ToString(),out v.indirizzo);
			uint.TryParse(dataSetVars.Tables[0].Rows[r][3].ToString(),out v.indirizzo_assoluto);
			uint.TryParse(dataSetVars.Tables[0].Rows[r][4].ToString(),out comma);
			v.comma(comma);
			v.scrittaInLinee = dataSetVars.Tables[0].Rows[r][8].ToString();
			v.usataInLinee = dataSetVars.Tables[0].Rows[r][9].ToString();
			v.descrizione = dataSetVars.Tables[0].Rows[r][10].ToString();
			switch (dataSetVars.Tables[0].Rows[r][6].ToString()) {
				case ("Undefined") :
					v.tipo = tipoVar.Undefined;
					break;
				case ("Digital_OUT") :
					v.tipo = tipoVar.Digital_OUT;
					break;
				case ("Analog_OUT") :
					v.tipo = tipoVar.Analog_OUT;
					break;
				case ("Analog_IN") :
					v.tipo = tipoVar.Analog_IN;
					break;
				case ("Marker") :
					v.tipo = tipoVar.Marker;
					break;
				case ("Register") :
					v.tipo = tipoVar.Register;
					break;
				case ("Digital_IN") :
					v.tipo = tipoVar.Digital_IN;
					break;
				case ("String") :
					v.tipo = tipoVar.String;
					break;
				case ("Func") :
					v.tipo = tipoVar.Func;
					break;
				case ("Func_2") :
					v.tipo = tipoVar.Func_2;
					break;
				case ("Ret_Marker") :
					v.tipo = tipoVar.Ret_Marker;
					break;
				case ("Ret_Register") :
					v.tipo = tipoVar.Ret_Register;
					break;
				case ("Alarm") :
					v.tipo = tipoVar.Alarm;
					break;
				case ("Real") :
					v.tipo = tipoVar.Real;
					break;
				case ("Ret_Real") :
					v.tipo = tipoVar.Ret_Real;
					break;
				case ("Program") :
					v.tipo = tipoVar.Program;
					break;
				case ("Image") :
					v.tipo = tipoVar.Image;
					break;
				case ("Ret_Func_Register") :
					v.tipo = tipoVar.Ret_Func_Register;
					break;
				case ("Ret_Func_Register_2"):
					v.tipo = tipoVar.Ret_Func_Register_2;
					break;
				case ("FW_Alarm") :
					v.tipo = tipoVar.FW_Alarm;
					break;
			}
			return v;
		}
		/// <summary>
		/// Places v's row among the rows with the same tipoint: right after the row whose slot is
		/// v.indirizzo - 1, otherwise after the last same-type row, otherwise at the end, and
		/// returns the row index. With Register rows at slots 3 and 7, slot 4 lands after 3 and
		/// slot 9 after 7. v.tipoint must be set beforehand, because the search reads it before
		/// inserisciVariabileInListaTipi runs.
		/// </summary>
		public int AggiungiVariabileAllaGriglia(Variabile v) {
			uint addressCurrent = 0;
			bool trovato = false;
			int rigaInserimento = -1;
			DataRow tabellaInsert = dataSetVars.Tables[0].NewRow();
			// The three CFR columns start false, as for a variable not set for CFR.
			tabellaInsert.ItemArray = new object[] {v.nome, "", v.indirizzo, v.indirizzo_assoluto,v.comma(),v.unit,v.tipo, v.tipoint, "", "", v.descrizione, v.noModifiable, false, false, false};

			//N.B. di default nella grigla la variabili vengono inserite in base all'indirizzo
			//anche se effettivamente i dati potenzialmente possono essere anche in disordine
			//questo comportamento viene segusto in FMX nel metodo :var_insert
			string s_numeroTipo = "";
			uint int_numeroTipo = 0;
			string s_addressCurrent = "";
			trovato = false;
			uint addressToFind = 0;
			for (int i = 0; i < dataSetVars.Tables[0].Rows.Count; i++) {
				s_numeroTipo = dataSetVars.Tables[0].Rows[i][7].ToString();
				uint.TryParse(s_numeroTipo, out int_numeroTipo);
				if (int_numeroTipo == v.tipoint) {
					s_addressCurrent = dataSetVars.Tables[0].Rows[i][2].ToString();
					uint.TryParse(s_addressCurrent, out addressCurrent);
					addressToFind = addressCurrent;
					rigaInserimento = i;
					if (addressToFind == v.indirizzo - 1) {
						// Inserting at i + 1 and appending give the same position when i is the
						// last row.
						if (i + 1 < dataSetVars.Tables[0].Rows.Count) {
							dataSetVars.Tables[0].Rows.InsertAt(tabellaInsert,i + 1);
							rigaInserimento ++;
						}
						else {
							dataSetVars.Tables[0].Rows.Add(tabellaInsert);
							rigaInserimento = dataSetVars.Tables[0].Rows.Count-1;
						}	
						
						trovato = true;
						break;
					}
				}
			}
			if (!trovato) {
				if (rigaInserimento >= 0) {
					dataSetVars.Tables[0].Rows.InsertAt(tabellaInsert,rigaInserimento + 1);
					rigaInserimento ++;
				}
				else {
					dataSetVars.Tables[0].Rows.Add(tabellaInsert);
					rigaInserimento = dataSetVars.Tables[0].Rows.Count-1;
				}
			}

			// The databases, type lists and catalog are updated only when VarGlo.variabiliDB has
			// no variable with this name; the row is inserted either way.
			if (!VarGlo.variabiliDB.contains(v.nome)) {
				variabiliDB.add(v);
				inserisciVariabileInListaTipi(v);
				project.AddToCatalogVars_Variabile(v);
				project.logiche.aggiornaLogiche = true;
			}
			return rigaInserimento;
		}

		/// <summary>
		/// Records the address once in listaVariabiliModificate and renames it in the project
		/// catalog; the grid and variabiliDB are left to the caller.
		/// </summary>
		public void RinominaVariabile(string indirizzo, string vecchioNome, string nuovoNome, string comma) {
			if (!project.vp.listaVariabiliModificate.Contains(indirizzo)) {
				project.vp.listaVariabiliModificate.Add(indirizzo);
			}	
			project.ModifyInCatalogVars(indirizzo, vecchioNome, nuovoNome, comma);		
		}

		/// <summary>
		/// Deletes the grid row, then records the address and removes it from the catalog. The
		/// address is added to the list even if it is already there.
		/// </summary>
		public void CancellaVariabile(int riga, string indirizzo) {
			CancellaVariabileDallaGriglia(riga);
			project.vp.listaVariabiliCancellate.Add(indirizzo);
			project.DeleteFromCatalogVars(indirizzo);
		}

		/// <summary>
		/// Removes the name from every type list named below, including al_Ret_Register_RO and
		/// al_Undefined; List.Remove drops only the first copy.
		/// </summary>
		public void CancellaVariabileDaLista(string name) {
		   	project.vp.al_Undefined.Remove(name);	
		   	project.vp.al_Digital_OUT.Remove(name);	
		   	project.vp.al_Analog_OUT.Remove(name);	
		   	project.vp.al_Analog_IN.Remove(name);	
		   	project.vp.al_Marker.Remove(name);	
		   	project.vp.al_Register.Remove(name);	
		   	project.vp.al_Digital_IN.Remove(name);	
		   	project.vp.al_String.Remove(name);	
		   	project.vp.al_FuncRO.Remove(name);	
		   	project.vp.al_FuncRW.Remove(name);	
		   	project.vp.al_FuncRO_2.Remove(name);	
		   	project.vp.al_FuncRW_2.Remove(name);	
		   	project.vp.al_Ret_Marker.Remove(name);	
		   	project.vp.al_Ret_Register.Remove(name);	
		   	project.vp.al_Ret_Register_RO.Remove(name);	
		   	project.vp.al_Alarm.Remove(name);	
		   	project.vp.al_Real.Remove(name);	
		   	project.vp.al_Ret_Real.Remove(name);	
		   	project.vp.al_Program.Remove(name);	
		   	project.vp.al_Image.Remove(name);
		   	project.vp.al_Ret_Func.Remove(name);	
		   	project.vp.al_Ret_Func_2.Remove(name);	
		   	project.vp.al_Fw_Alarm.Remove(name);
		}
		
		/// <summary>
		/// DataRow.Delete removes at once a row added since the last AcceptChanges. Any other row
		/// stays in Rows, marked Deleted, until changes are accepted, so the indexes of later rows
		/// may or may not shift.
		/// </summary>
		public void CancellaVariabileDallaGriglia(int riga) {
			dataSetVars.Tables[0].Rows[riga].Delete();
		}
		
		/// <summary>
		/// Writes the CFR on, audit and note flags into columns 12 to 14, where
		/// getAddressNameVariable reads them back out.
		/// </summary>
		public void ImpostaCFRVariabileDellaGriglia(int riga, bool on, bool audit, bool note) {
			dataSetVars.Tables[0].Rows[riga][12] = on;
			dataSetVars.Tables[0].Rows[riga][13] = audit;
			dataSetVars.Tables[0].Rows[riga][14] = note;
		}
		
		/// <summary>
		/// Acts only when the name changes. The variable leaves the type lists under its old name
		/// before it is renamed, because removal matches by name; it is then re-keyed in
		/// VarGlo.variabiliDB and re-listed under the new name. The grid cell is renamed even when
		/// no database variable matched.
		/// </summary>
		public void RinominaVariabileDellaGriglia(string name, int riga) {
			string vecchioNome = dataSetVars.Tables[0].Rows[riga][0].ToString();
			if (vecchioNome != name) {
				Variabile v = VarGlo.variabiliDB.get(vecchioNome);
				if (v != null) {
					cancellaVariabileDaListaTipi(v);
					v.nome = name;
					VarGlo.variabiliDB.remove(vecchioNome);
					VarGlo.variabiliDB.add(v);
					inserisciVariabileInListaTipi(v);
					project.logiche.aggiornaLogiche = true;
				}
				dataSetVars.Tables[0].Rows[riga][0] = name;
			}						
		}
							
		/// <summary>
		/// Removes the variable named in the row from the type lists and from VarGlo.variabiliDB,
		/// flags the logic for update, then deletes the row.
		/// </summary>
		public void EliminaVariabileDellaGriglia(string name, int riga) {
			string vecchioNome = dataSetVars.Tables[0].Rows[riga][0].ToString();
				Variabile v = VarGlo.variabiliDB.get(vecchioNome);
				if (v != null) {
					cancellaVariabileDaListaTipi(v);
					VarGlo.variabiliDB.remove(vecchioNome);
					project.logiche.aggiornaLogiche = true;
				}
			dataSetVars.Tables[0].Rows[riga].Delete();
		}

		/// <summary>
		/// Acts only when the text differs from column 4. A value that parses as ushort updates the
		/// variable's count. For each PID whose process-value address is this variable, it also
		/// updates the related grid rows through CommaModifing and the database variable at 0x14E8
		/// plus the PID index. The cell is rewritten even when parsing fails.
		/// </summary>
		public void ModificaCommaVariabileDellaGriglia(string comma, string nomeVariabile, int riga) {
			if (dataSetVars.Tables[0].Rows[riga][4].ToString() != comma) {
				Variabile v = VarGlo.variabiliDB.get(nomeVariabile);
				if (v != null) {
					ushort res;
					if (ushort.TryParse(comma,out res)) {  
						v.comma((uint)res);
						for (uint k = 0; k < VarGlo.getLogicPrjManager.creaProgramma.CFG_PID_MAX_NUMBER; k ++) {						
							if (VarGlo.getLogicPrjManager.creaProgramma.CFG_PID_PROCESS_VALUE_ADDRESS[k] == v.indirizzo_assoluto) {
								CommaModifing(k,comma);
								// For PID index 2 this is 0x14EA.
								Variabile NewVar = VarGlo.variabiliDB.get(0x14E8+k);
								if (NewVar != null) NewVar.comma((uint)res);
							}
						}
					}
				}
				dataSetVars.Tables[0].Rows[riga][4] = comma;
			}						
		}		
		
		/// <summary>
		/// Writes the decimal count into the grid rows tied to PID n: 0xA00A + n for n below 10,
		/// otherwise 0x1400 + (n - 10), and also 0x3060 + n. n = 3 gives 0xA00D and 0x3063, and n =
		/// 12 gives 0x1402 and 0x306C. Rows that are missing are skipped.
		/// </summary>
		public void CommaModifing(uint n, string comma) {
			uint addressToFind = 0;
			int RowPid = -1;
			//cerco la FC da aggiornare
			if (n<10) {
				RowPid = rowOfDataSetFromAbsoluteAddress(0xA00A+n);
			}
			else {
				RowPid = rowOfDataSetFromAbsoluteAddress(0x1400+(n-10));
			}	
			//aggiorno il dataset con la nuova unità o comma
			if (RowPid >= 0) {
				dataSetVars.Tables[0].Rows[RowPid][4] = comma;
			}
			//cerco la FR da aggiornare
			RowPid = rowOfDataSetFromAbsoluteAddress(0x3060+n);
			//aggiorno il dataset con la nuova unità o comma
			if (RowPid >= 0) {
				dataSetVars.Tables[0].Rows[RowPid][4] = comma;
			}
			// Any other of the sixteen PIDs whose process-value address is 0x3060 + n gets the
			// same two row updates for its own index.
			addressToFind = 0x3060+n;
			//se è presente un altro PID con lo stesso valore di processo aggiorna anche quello
			for (int i = 0; i < 16; i++) {
				if (i != n) {
					if (addressToFind == VarGlo.getLogicPrjManager.creaProgramma.CFG_PID_PROCESS_VALUE_ADDRESS[i]) {
						if (i<10) {
							RowPid = rowOfDataSetFromAbsoluteAddress((uint)(0xA00A+i));
						}
						else {
							RowPid = rowOfDataSetFromAbsoluteAddress((uint)(0x1400+(i-10)));
						}	
						//aggiorno il dataset con la nuova unità o comma
						if (RowPid >= 0) {
							dataSetVars.Tables[0].Rows[RowPid][4] = comma;
						}
						RowPid = rowOfDataSetFromAbsoluteAddress((uint)(0x3060+i));
						//aggiorno il dataset con la nuova unità o comma
						if (RowPid >= 0) {
							dataSetVars.Tables[0].Rows[RowPid][4] = comma;
						}
					}
				}
			}
		}	
		
		/// <summary>
		/// Works like ModificaCommaVariabileDellaGriglia but for the unit in column 5. Only the
		/// database variables at 0x14E8 plus the PID index follow, and no other grid rows change.
		/// </summary>
		public void ModificaUnitVariabileDellaGriglia(string unit, string nomeVariabile, int riga) {
			if (dataSetVars.Tables[0].Rows[riga][5].ToString() != unit) {
				Variabile v = VarGlo.variabiliDB.get(nomeVariabile);
				if (v != null) {
					v.unit = unit;
					for (uint k = 0; k < VarGlo.getLogicPrjManager.creaProgramma.CFG_PID_MAX_NUMBER; k ++) {
						if (VarGlo.getLogicPrjManager.creaProgramma.CFG_PID_PROCESS_VALUE_ADDRESS[k] == v.indirizzo_assoluto) {
							Variabile NewVar = VarGlo.variabiliDB.get(0x14E8+k);
							if (NewVar != null) NewVar.unit = unit;
						}
					}
				}
				dataSetVars.Tables[0].Rows[riga][5] = unit;
			}						
		}

		/// <summary>
		/// Updates the description in column 10 and, when a variable with that name is found, in
		/// VarGlo.variabiliDB.
		/// </summary>
		public void ModificaDescrizioneVariabileDellaGriglia(string descrizione, string nomeVariabile, int riga) {
			if (dataSetVars.Tables[0].Rows[riga][10].ToString() != descrizione) {
				Variabile v = VarGlo.variabiliDB.get(nomeVariabile);
				if (v != null) {
					v.descrizione = descrizione;
				}
				dataSetVars.Tables[0].Rows[riga][10] = descrizione;
			}						
		}

		/// <summary>
		/// Copies column 0 of every row into a list and returns the first index holding the name.
		/// It returns -1 when the name is absent or on an error, and each call scans the whole
		/// table.
		/// </summary>
		public int rowOfDataSetFromName(string name) {
			int ret = -1;
			List<string> result;
			try {
				result = dataSetVars.Tables[0].Rows.OfType<DataRow>().Select(r => r[0].ToString()).ToList();
				ret = result.IndexOf(name);
			} catch {
				VarGlo.tracciaEccezioni("Variabili:rowOfDataSetFromName name = " + name + "\r\n");
			}
			return ret;
		}

		/// <summary>
		/// Matches the decimal text of the address against column 3, and the first match wins:
		/// 0x5003 is looked for as "20483". It returns -1 when the address is absent, when the
		/// table is null, or after a logged error.
		/// </summary>
		public int rowOfDataSetFromAbsoluteAddress(uint indirizzo) {
			int ret = -1;
			string temp;
			List<string> result;
			try {
				if (dataSetVars.Tables[0] != null) {
					temp = indirizzo.ToString();
					result = dataSetVars.Tables[0].Rows.OfType<DataRow>().Select(r => r[3].ToString()).ToList();
					ret = result.IndexOf(temp);
				}
				else {
					VarGlo.tracciaEccezioniTutte("dataSetVars.Tables[0] = null \r\n");
				}
			} catch {
				VarGlo.tracciaEccezioni("Variabili:rowOfDataSetFromAbsoluteAddress indirizzo = " + indirizzo + "\r\n");
			}
			return ret;
		}
		/// <summary>
		/// Blanks the instruction-reference columns 8 and 9 on every row, so variabileScritta and
		/// variabileUsata rebuild them from nothing.
		/// </summary>
		public void CancellaRiferimentiScritturaLetturaGrigliaVariabili() {
			for (int i = 0; i < dataSetVars.Tables[0].Rows.Count;i++) {
					dataSetVars.Tables[0].Rows[i][8] = "";   
					dataSetVars.Tables[0].Rows[i][9] = "";   
			}
		}

		/// <summary>
		/// Adds the instruction number, shown one-based, to the comma-separated writer list in
		/// column 8 of a variable known to variabiliDB and present on the grid. Starting from
		/// empty, instruction 4 gives "5", instruction 9 then gives "5, 10", and instruction 4
		/// again changes nothing. When the column is empty the variable's own text is reset first,
		/// so it and the cell restart together.
		/// </summary>
		public void variabileScritta(uint indirizzoAssolutoVariabile, uint numeroIstruzione) {
			string u;
			string[] tempo;
			string x = "";
			bool insert = false;
			if (variabiliDB.contains(indirizzoAssolutoVariabile)) {
				Variabile v = variabiliDB.get(indirizzoAssolutoVariabile);
				int riga = rowOfDataSetFromAbsoluteAddress(indirizzoAssolutoVariabile);
				insert = false;
				if (riga >= 0 && riga < dataSetVars.Tables[0].Rows.Count) {
					u = dataSetVars.Tables[0].Rows[riga][8].ToString();
					x = (numeroIstruzione+1).ToString();
					if (u == "") {
						insert = true;
						v.scrittaInLinee = "";
					}
					else {
						string[] temp = u.Split(',');
						tempo = Array.ConvertAll(temp, p=>p.Trim());
						// Entries are trimmed before comparing, because they are stored after a
						// comma and a space.
						if (tempo.ToList().IndexOf(x)==-1) {
							insert = true;
						}
						x = ", " + x;
					}	
					if (insert) {
						v.scrittaInLinee += x;
						dataSetVars.Tables[0].Rows[riga][8] = v.scrittaInLinee;;	
					}
				}
			}
		}
		/// <summary>
		/// Same as variabileScritta, but for the reader list in column 9.
		/// </summary>
		public void variabileUsata(uint indirizzoAssolutoVariabile, uint numeroIstruzione) {
			string u;
			string[] tempo;
			string x = "";
			bool insert = false;
			if (variabiliDB.contains(indirizzoAssolutoVariabile)) {
				Variabile v = variabiliDB.get(indirizzoAssolutoVariabile);
				int riga = rowOfDataSetFromAbsoluteAddress(indirizzoAssolutoVariabile);
				insert = false;
				if (riga >= 0 && riga < dataSetVars.Tables[0].Rows.Count) {
					u = dataSetVars.Tables[0].Rows[riga][9].ToString();
					x = (numeroIstruzione+1).ToString();
					if (u == "") {
						insert = true;
						v.usataInLinee = "";
					}
					else {
						string[] temp = u.Split(',');
						tempo = Array.ConvertAll(temp, p=>p.Trim());
						if (tempo.ToList().IndexOf(x)==-1) {
							insert = true;
						}
						x = ", " + x;
					}
					if (insert) {
						v.usataInLinee += x;
						dataSetVars.Tables[0].Rows[riga][9] = v.usataInLinee;;	
					}
				}
			}
		}
	
		public void orderByAbsoluteAddresses() {
		}

		/// <summary>
		/// Rows.Count also counts rows marked Deleted that are not yet accepted.
		/// </summary>
		public int getNumberOfVariables() {
		   return dataSetVars.Tables[0].Rows.Count;	
		}
		
		/// <summary>
		/// Writes row n as address;name;noModifiable;description;on;audit;note, the first four
		/// fields in the order LoadNameFromFile reads them, with the flags written as True or
		/// False. A row whose absolute address is "0" gives an empty string.
		/// </summary>
		public string getAddressNameVariable(int n) {
			string ret = "";
			ret = dataSetVars.Tables[0].Rows[n][3].ToString();
			if (ret != "0" ) {
				ret += ";";
				ret += dataSetVars.Tables[0].Rows[n][0].ToString();
				ret += ";";
				ret += dataSetVars.Tables[0].Rows[n][11].ToString();//var.noModifiable
				ret += ";";
				ret += dataSetVars.Tables[0].Rows[n][10].ToString();//var.descrizione
				ret += ";";
				ret += dataSetVars.Tables[0].Rows[n][12].ToString();//var.attiva_cfr_on
				ret += ";";
				ret += dataSetVars.Tables[0].Rows[n][13].ToString();//var.attiva_cfr_audit
				ret += ";";
				ret += dataSetVars.Tables[0].Rows[n][14].ToString();//var.attiva_cfr_note
			}
			else ret = ""; 
			return ret;
		}
		/// <summary>
		/// A cell that is not a number gives 0.
		/// </summary>
		public uint getCommaVariable(int n){
			uint ret = 0;
			uint.TryParse(dataSetVars.Tables[0].Rows[n][4].ToString(),out ret);
			return ret;
		}

		public string getUnitVariable(int n){
			string ret = "";
			ret = dataSetVars.Tables[0].Rows[n][5].ToString();
			return ret;
		}
		
		/// <summary>
		/// Looks the address up in the numeric custom-page list, then in the string one, then with
		/// variabiliDB.getAncheSenzaNome. SortedList returns null for a missing key, which is what
		/// moves the search on to the next place.
		/// </summary>
		public Variabile getVarCustomPage(uint i) {
			Variabile v = (Variabile)elencoVariabiliCustomPageNumeriche[i];
			if (v == null) {
				v = (Variabile)elencoVariabiliCustomPageStringhe[i];
				if (v == null) {
					v = variabiliDB.getAncheSenzaNome(i);
				}	
			}
			return v;
		}
		
		/// <summary>
		/// Rebuilds the filter combo's items from the project's type lists in a fixed order,
		/// keeping duplicates; al_Undefined, al_Program, al_Image and al_Fw_Alarm are left out.
		/// Errors are logged.
		/// </summary>
		public void generatingComboBoxFiltroLabelInputList() {
			List<string> dup_var = new List<string>();
			try {
				dup_var.AddRange(project.vp.al_Digital_OUT);
				dup_var.AddRange(project.vp.al_Analog_OUT);
				dup_var.AddRange(project.vp.al_Analog_IN);
				dup_var.AddRange(project.vp.al_Marker);
				dup_var.AddRange(project.vp.al_Register);
				dup_var.AddRange(project.vp.al_Digital_IN);
				dup_var.AddRange(project.vp.al_String); 
				dup_var.AddRange(project.vp.al_FuncRO);
				dup_var.AddRange(project.vp.al_FuncRW); 
				dup_var.AddRange(project.vp.al_FuncRO_2);
				dup_var.AddRange(project.vp.al_FuncRW_2);
				dup_var.AddRange(project.vp.al_Ret_Marker);
				dup_var.AddRange(project.vp.al_Ret_Register);
				dup_var.AddRange(project.vp.al_Ret_Register_RO);
				dup_var.AddRange(project.vp.al_Alarm);
				dup_var.AddRange(project.vp.al_Real);
				dup_var.AddRange(project.vp.al_Ret_Real);
				dup_var.AddRange(project.vp.al_Ret_Func);
				dup_var.AddRange(project.vp.al_Ret_Func_2);
				if (project.logiche.comboBoxFiltroLabel != null) {
					project.logiche.comboBoxFiltroLabel.Items.Clear();
					project.logiche.comboBoxFiltroLabel.Items.AddRange(dup_var.ToArray());
				}
				else VarGlo.tracciaEccezioniTutte("project.logiche.comboBoxFiltroLabel = null \r\n");
			} catch {
				VarGlo.tracciaEccezioni("Variabili:generatingComboBoxFiltroLabelInputList\r\n");
			}	
		}
	}//class variabili
}
