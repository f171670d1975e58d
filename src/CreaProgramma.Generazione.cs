// CreaProgramma: generazione dei file di un progetto (testi, lingua, pagine, cfg, variabili ritenute, programmi di default).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Cfg_x850
{
	public partial class CreaProgramma
	{
		// Prepara in memoria nomi, virgole e tarature di default per l'hardware impostato con setCfgHardware
		public void elabora()
		{
			Hw_Cfg_Init();
			cfgVarDefault();
			setCommaTaFissi();
		}

		// Nuovo progetto: scrive tutti i file in retained e i programmi di default in program
		public void creaFile()
		{
			// Nothing is written when retained is missing. user.db and the default programs are
			// written only when their own folders exist, each independently of the other.
			string retained = workingPath + "/retained";
			if (!Directory.Exists(retained))
				return;
			bool pid = VarGlo.vp.CFG_PID;
			creaUserRetVar(retained);
			// Texts are generated from an old size of 0 mixers, 0 U16 and no PID, whereas
			// modificaFile passes the previous hardware here.
			creaTesti(retained, 0, 0, CFG_NMIX, CFG_EU16, false, pid);
			creaTestiDefault(retained, pid);
			creaLingua(retained);
			creaCustomPageVuoto(retained);
			creaCfg(retained);
			creaFtpConfig(retained);
			if (Directory.Exists(workingPath + "/user"))
				creaUserDb(workingPath + "/user");
			string program = workingPath + "/program";
			if (Directory.Exists(program)) {
				// Nine empty programs, numbered 1 and 7 to 14, each in its own file.
				generate_DfltProgram_Tmp(program);
				generate_DfltProgram_1(program);
				generate_DfltProgram_2(program);
				generate_DfltProgram_3(program);
				generate_DfltProgram_4(program);
				generate_DfltProgram_5(program);
				generate_DfltProgram_6(program);
				generate_DfltProgram_7(program);
				generate_DfltProgram_8(program);
			}
			// Records the current size as the previous one, so the PREV_ fields match the files
			// just written.
			PREV_CFG_NMIX = CFG_NMIX;
			PREV_CFG_EU16 = CFG_EU16;
			PREV_CFG_PID_MAX_NUMBER = CFG_PID_MAX_NUMBER;
			PREV_CFG_TA_MAX_NUMBER = CFG_TA_MAX_NUMBER;
		}

		// Cambio hardware: memorizza la vecchia taglia e rigenera i testi di default e la lingua
		public void modificaDefault(uint oldMix, uint oldU16)
		{
			// An old size of 0 mixers is treated as 1. The PID and TA limits follow from it, so
			// oldMix 2 gives 8 PIDs and 4 TA.
			if (oldMix == 0)
				oldMix = 1;
			PREV_CFG_NMIX = oldMix;
			PREV_CFG_EU16 = oldU16;
			PREV_CFG_PID_MAX_NUMBER = oldMix * 4;
			PREV_CFG_TA_MAX_NUMBER = oldMix * 2;
			// Only the default texts and the language file are rewritten. testi.csv and cfg.csv
			// are left to modificaFile.
			aggiornaFileDefault(VarGlo.vp.CFG_PID);
		}

		// Cambio hardware: adatta testi.csv e cfg.csv dalla vecchia alla nuova taglia e ricarica il cfg del progetto
		public void modificaFile(uint oldMix, uint oldU16, uint newMix, uint newU16, bool pid, bool getv, bool rec, bool getl, bool prg,
		                         bool oldPid, uint oldCodeSw, uint newCodeSw)
		{
			string retained = workingPath + "/retained";
			// The software codes are stored even when retained is missing and nothing else
			// happens.
			PREV_CODE_SOFTARE = oldCodeSw;
			CODE_SOFTWARE = newCodeSw;
			if (!Directory.Exists(retained))
				return;
			// testi.csv is adapted from the old mixer count, U16 count and PID flag to the new
			// ones.
			creaTesti(retained, oldMix, oldU16, newMix, newU16, oldPid, pid);
			if (File.Exists(retained + "/cfg.csv")) {
				// aggiornaCfg and the reload run only when cfg.csv exists, so the in-memory
				// configuration follows the merged file.
				aggiornaCfg(retained, oldMix, newMix);
				cfgVarReload();
			}
			// As in creaFile, the new size becomes the previous one for the next change.
			PREV_CFG_NMIX = CFG_NMIX;
			PREV_CFG_EU16 = CFG_EU16;
			PREV_CFG_PID_MAX_NUMBER = CFG_PID_MAX_NUMBER;
			PREV_CFG_TA_MAX_NUMBER = CFG_TA_MAX_NUMBER;
		}

		// cfg.csv dell'utente (i canali che restano tengono i suoi valori) con i canali che l'hardware nuovo aggiunge come
		// li calcola il generatore (elabora, creaCfg): le tarature delle uscite analogiche nuove e le virgole che il file non ha
		private void aggiornaCfg(string retained, uint oldMix, uint newMix)
		{
			Encoding iso = Encoding.GetEncoding("iso-8859-1");
			// The user's file is kept in memory before creaCfg overwrites cfg.csv with the
			// generated version, which is read back as generatore. The merged result is then
			// written over the generated file.
			List<string> r = File.ReadAllLines(retained + "/cfg.csv", iso).ToList();
			creaCfg(retained);
			string[] generatore = File.ReadAllLines(retained + "/cfg.csv", iso);
			// Only the output channels that the new size adds take the generator's calibration.
			// For example, oldMix 1 and newMix 3 give channels 2 to 5. A 174 line already present
			// for a channel is replaced, otherwise the line is appended. First throws if the
			// generated file has no line for a channel. creaCfg writes channels 0 to 7, which
			// covers newMix up to 4.
			for (uint i = oldMix * 2; i < newMix * 2; i++) {
				// Matches 174 lines by their third field, the channel index, in the form creaCfg
				// writes them: 174;ANOUT UNSCALE PAR;i;...
				Predicate<string> uscita = l => l.StartsWith("174;") && l.Split(';')[2] == i.ToString();
				string riga = generatore.First(l => uscita(l));
				int k = r.FindIndex(uscita);
				if (k >= 0) r[k] = riga; else r.Add(riga);
			}
			// When the user's file has no comma section, the header is appended at the end so the
			// generator's commas have a place to go.
			if (!r.Contains("125;COMMA"))
				r.Add("125;COMMA");
			// The generator's comma lines are inserted right after the header, only for addresses
			// the user's section lacks, so the user's own commas win. For example, if the user has
			// 4097;1 and the generator has 4097;2 and 4098;1, only 4098;1 is added.
			List<string> virgole = virgoleCfg(r).Select(v => v.Split(';')[0]).ToList();
			r.InsertRange(r.IndexOf("125;COMMA") + 1, virgoleCfg(generatore).Where(v => !virgole.Contains(v.Split(';')[0])));
			File.WriteAllLines(retained + "/cfg.csv", r.ToArray(), iso);
		}

		// Le righe indirizzo;virgole della sezione 125
		private static IEnumerable<string> virgoleCfg(IEnumerable<string> righe)
		{
			// The section ends at the measure-unit header or at the first line that is not exactly
			// address;value. An input without the 125 header yields nothing.
			return righe.SkipWhile(l => l != "125;COMMA").Skip(1).TakeWhile(l => l != "127;MEASURE UNIT" && l.Split(';').Length == 2);
		}

		// Riscrive i file che dipendono solo dall'hardware (testiDefault.csv e lingua.csv)
		public void aggiornaFileDefault(bool PIDpresenti)
		{
			string retained = workingPath + "/retained";
			if (!Directory.Exists(retained))
				return;
			creaTestiDefault(retained, PIDpresenti);
			creaLingua(retained);
		}

		// Pagine custom di default (progetto senza GET_V)
		public void cfgPagineDefault(string path)
		{
			if (Directory.Exists(path + "/.working/retained"))
				creaCustomPageVuoto(path + "/.working/retained");
		}

		/// <summary>
		/// Each call writes program_&lt;number&gt;_&lt;name&gt;.csv, so generate_DfltProgram_1
		/// writes program_11_ZONE_CFG_1.csv.
		/// </summary>
		public void generate_DfltProgram_Tmp(string path) { creaProgrammaDefault(path, 1, "TEMPLATE"); }
		public void generate_DfltProgram_1(string path) { creaProgrammaDefault(path, 11, "ZONE_CFG_1"); }
		public void generate_DfltProgram_2(string path) { creaProgrammaDefault(path, 9, "ZONE_CFG_2"); }
		public void generate_DfltProgram_3(string path) { creaProgrammaDefault(path, 10, "ZONE_CFG_3"); }
		public void generate_DfltProgram_4(string path) { creaProgrammaDefault(path, 12, "ZONE_CFG_4"); }
		public void generate_DfltProgram_5(string path) { creaProgrammaDefault(path, 13, "ZONE_CFG_5"); }
		public void generate_DfltProgram_6(string path) { creaProgrammaDefault(path, 14, "ZONE_CFG_6"); }
		public void generate_DfltProgram_7(string path) { creaProgrammaDefault(path, 7, "ZONE_CFG_7"); }
		public void generate_DfltProgram_8(string path) { creaProgrammaDefault(path, 8, "ZONE_CFG_8"); }

		// Programma vuoto nel formato VER 2 (intestazione, tempi, nessuna logica)
		private void creaProgrammaDefault(string path, int numero, string nome)
		{
			// Skipped when the folder is missing. An existing file with the same name is
			// overwritten. All timeouts and sample times are zero.
			if (!Directory.Exists(path))
				return;
			List<string> righe = new List<string>();
			righe.Add(";PROGRAM VER 2");
			righe.Add("0;VERSION;" + 300 + ";");
			righe.Add("11;MAC;00:00:00:00:00:00;");
			righe.Add("1;PROGRAM_NUMBER;" + numero);
			righe.Add("2;NAME;" + nome);
			righe.Add("13;BASE TIMEOUT;0;0;0;0");
			righe.Add("14;INTEGRAL TIMEOUT;0;0;0;0");
			righe.Add("15;DERIVATIVE TIMEOUT;0;0;0;0");
			righe.Add("40;DERIVATIVE TIME;0;0;0;0");
			righe.Add("101;1;NAME;");
			righe.Add("202;SAMPLE TIME;0");
			righe.Add("249;SAMPLE TIME 2;0");
			righe.Add("250;SAMPLE ACTIVATION ADDRESS;0");
			File.WriteAllLines(path + "/program_" + numero + "_" + nome + ".csv", righe.ToArray(), Encoding.GetEncoding("iso-8859-1"));
		}

		// Toglie da user_ret_var.csv i valori ritenuti dei PID (set point, PV, potenza manuale, registri funzione PID)
		private void eliminaPIDVariabili(string path)
		{
			// Lines whose first field is not an unsigned number, such as blank lines, are kept,
			// and so is every line outside the PID ranges. The file is rewritten in place.
			string nome = path + "/user_ret_var.csv";
			if (!File.Exists(nome))
				return;
			string[] lines = File.ReadAllLines(nome, Encoding.GetEncoding("iso-8859-1"));
			List<string> output = new List<string>();
			foreach (string riga in lines) {
				uint adr;
				if (!uint.TryParse(riga.Split(';')[0], out adr) || !isVariabilePID(adr))
					output.Add(riga);
			}
			File.WriteAllLines(nome, output.ToArray(), Encoding.GetEncoding("iso-8859-1"));
		}

		private bool isVariabilePID(uint adr)
		{
			// Each range is half-open, from its base up to but not including base plus the count.
			// For example, it covers 16 addresses from VVVV_VT_PV_ADDRESS.
			return (adr >= VVVV_PID_SP && adr < VVVV_PID_SP + CFG_PID_MAX_PID_PARAMETER_GROUP)
				|| (adr >= VVVV_PID_SP11 && adr < VVVV_PID_SP11 + 6)
				|| (adr >= VVVV_VT_PV_ADDRESS && adr < VVVV_VT_PV_ADDRESS + 16)
				|| (adr >= VVVV_THERMO_HT_PID_MANUAL_POWER && adr < VVVV_THERMO_HT_PID_MANUAL_POWER + 16);
		}

		// user.db con gli utenti di default della schermata utenti (service 2, admin 4), record cifrati come li scrive UsersUserControl
		private void creaUserDb(string path)
		{
			// Overwrites user.db. Each record is the name, a bar and P padding to 15 characters,
			// then the level, then the password padded the same way. The record is encrypted with
			// VarGlo.vp.CifraStringa and ended by a bare line feed, so a five-letter name gets ten
			// P characters. PadLeft throws on a negative width, so names and passwords must stay
			// within 15 characters.
			StreamWriter sw = new StreamWriter(path + "/user.db", false, Encoding.GetEncoding("iso-8859-1"));
			string[,] utenti = { { "admin", "4", "1234" }, { "service", "2", "5678" } };
			for (int i = 0; i < utenti.GetLength(0); i++) {
				string riga = utenti[i, 0] + "|" + "".PadLeft(15 - utenti[i, 0].Length, 'P') + ";" + utenti[i, 1] + ";" + utenti[i, 2] + "|" + "".PadLeft(15 - utenti[i, 2].Length, 'P');
				sw.Write(VarGlo.vp.CifraStringa(riga, 0x08180209, 0x01789A34, 0x3ADE68B1) + '\n');
			}
			sw.Close();
		}

		// ftp_config.csv con i valori di FtpClientSetup.Clear (porta 21), i record che leggono FtpClientSetup.elabora e SetupUserControl.AggiornaFTP
		// (20 = 1: invio a ciclo, 0: a ore)
		private void creaFtpConfig(string path)
		{
			string[] r = { "0;PROGRAM VER 1", "1;VERSION;" + 300, "2;MAC;00:00:00:00:00:00", "11;IP1;0.0.0.0", "12;IP2;0.0.0.0", "13;PORT;21",
			               "14;USER;", "15;PASSWORD;", "16;PATH;data/archive", "17;ALIAS;", "20;CYCLE;1", "21;HOURS;1", "22;CYCLE_VALUE;7;12:0",
			               "30;REPORT;0;1", "31;HISTORY;0;0", "32;AUDIT;0;0", "100;ENABLE;0" };
			File.WriteAllLines(path + "/ftp_config.csv", r, Encoding.GetEncoding("iso-8859-1"));
		}

		// user_ret_var.csv vuoto: solo intestazione
		private void creaUserRetVar(string path)
		{
			// Overwrites any existing file, so earlier retained values are lost.
			StreamWriter sw = new StreamWriter(@path + "/user_ret_var.csv", false, Encoding.GetEncoding("iso-8859-1"));
			sw.WriteLine("0;PROGRAM VER " + 1);
			sw.WriteLine("2;VERSION;" + 300 + ";");
			sw.WriteLine("3;MAC;00:00:00:00:00:00;");
			sw.Close();
		}

		#region cfg.csv

		// Scrive cfg.csv dai valori in memoria, nel formato letto da cfgVarReload e da Variabili.leggiCfgTarget
		// (sezione 1, 125 virgole, 127 unita' di misura, 180 e sezione 3)
		private void creaCfg(string path)
		{
			// Overwrites cfg.csv on every call. aggiornaCfg depends on this to obtain the
			// generator's lines.
			List<string> r = new List<string>();
			r.Add("0;PROGRAM VER 1");
			r.Add("1;VERSION;" + 300 + ";");
			r.Add("2;MAC;00:00:00:00:00:00;");
			r.Add(rigaCfg("301", "COMMA_FORMAT_TRUE_DOT", COMMA_FORMAT_TRUE_DOT ? 1 : 0));
			// Record 302 is written only when the FMIX flag is false. Records 221 and 124 below
			// likewise appear only when their flag is true.
			if (!CONFIG_TIPO_SCHEDA_FMIX)
				r.Add("302;CONFIG_TIPO_SCHEDA_FMIX;0");
			r.Add(rigaCfg("303", "PID_PVSET_VIEW_DIV10", bit(pid_pvset_view_div10)));
			r.Add(rigaCfg("101", "PV_ADDRESS", CFG_PID_PROCESS_VALUE_ADDRESS));
			r.Add(rigaCfg("199", "PV_RATIO_ADDRESS", CFG_PID_PROCESS_RATIO_VALUE_ADDRESS));
			r.Add(rigaCfg("103", "AN_OUT_ADDRESS", CFG_PID_ANALOG_OUT_ADDRESS));
			r.Add(rigaCfg("109", "AN_SPLIT_OUTC_ADDRESS", CFG_SPLIT_OUT_COOL));
			r.Add(rigaCfg("137", "EN_AN_SPLIT_OUTC", CFG_EN_SPLIT_OUT));
			r.Add(rigaCfg("104", "HEAT_DIG_OUT_ADDRESS", CFG_PID_HEAT_DIGITAL_OUT_ADDRESS));
			r.Add(rigaCfg("105", "COOL_DIG_OUT_ADDRESS", CFG_PID_COOL_DIGITAL_OUT_ADDRESS));
			// Writes one line per parameter group and parameter, each holding the 16 loop values,
			// for example 159;PID_CSP;0 followed by 16 values for group 0.
			for (int g = 0; g < CFG_PID_MAX_PID_PARAMETER_GROUP; g++) {
				r.Add(rigaGruppo("159", "PID_CSP", g, j => PRO_THERMO_HT_PID_CSP[j, g]));
				r.Add(rigaGruppo("106", "PID_HDT", g, j => PRO_THERMO_HT_PID_DT[j, g, 0]));
				r.Add(rigaGruppo("119", "PID_CDT", g, j => PRO_THERMO_HT_PID_DT[j, g, 1]));
				r.Add(rigaGruppo("107", "PID_HIT", g, j => PRO_THERMO_HT_PID_IT[j, g, 0]));
				r.Add(rigaGruppo("140", "PID_CIT", g, j => PRO_THERMO_HT_PID_IT[j, g, 1]));
				r.Add(rigaGruppo("108", "PID_HPB", g, j => PRO_THERMO_HT_PID_PB[j, g, 0]));
				r.Add(rigaGruppo("118", "PID_CPB", g, j => PRO_THERMO_HT_PID_PB[j, g, 1]));
				r.Add(rigaGruppo("110", "PID_CTR", g, j => PRO_THERMO_HT_PID_CTR[j, g]));
				r.Add(rigaGruppo("144", "PID_DB", g, j => PRO_THERMO_HT_PID_DB[j, g]));
			}
			r.Add(rigaCfg("141", "HCT_PWM_TIME", PRO_THERMO_HCT_PWM_TIME));
			r.Add(rigaCfg("142", "CCT_PWM_TIME", PRO_THERMO_CCT_PWM_TIME));
			r.Add(rigaCfg("143", "PWM_CUT_TIME_SPIKE", PRO_THERMO_PWM_CUT_TIME_SPIKE));
			r.Add(rigaCfg("145", "SOFT_START_TIME", PRO_THERMO_SOFT_START_TIME));
			// The sample period and the selection follow the address on the same line.
			r.Add(rigaCfg("242", "TREND_TRACK_ADDRESS", TREND_TRACK_ADDRESS) + ";" + TREND_TRACK_SAMPLE_SEC + ";" + TREND_TRACK_SELECTED);
			// Record 147 carries alarm types 0 to 124 after a field of 125. Record 148 carries
			// types 126 to 254 after a field of 255.
			r.Add(rigaCfg("147", "ALARM_TYPE", 125) + ";" + string.Join(";", bit(pro_alarm_type).Take(125)));
			r.Add(rigaCfg("148", "ALARM_TYPE", 255) + ";" + string.Join(";", bit(pro_alarm_type).Skip(126).Take(255 - 126)));
			r.Add(rigaCfg("149", "LOS", PID_LOS));
			r.Add(rigaCfg("150", "HIS", PID_HIS));
			r.Add(rigaCfg("151", "LOL", PID_LOL));
			r.Add(rigaCfg("152", "HIL", PID_HIL));
			r.Add(rigaCfg("153", "HPH", PID_PAR_HPH));
			r.Add(rigaCfg("154", "CPH", PID_PAR_CPH));
			r.Add(rigaCfg("155", "HPL", PID_PAR_HPL));
			r.Add(rigaCfg("156", "CPL", PID_PAR_CPL));
			r.Add(rigaCfg("218", "REG_CALDO_DIS", bit(PRO_THERMO_REGOLAZIONE_CALDO_DISABLE)));
			r.Add(rigaCfg("219", "REG_FREDD_DIS", bit(PRO_THERMO_REGOLAZIONE_FREDDO_DISABLE)));
			r.Add(rigaCfg("227", "CFG_PID_VALVE_COOL", bit(CFG_PID_VALVE_COOL)));
			r.Add(rigaCfg("112", "SIM_KT1", SIM_KT1));
			r.Add(rigaCfg("113", "SIM_KT2", SIM_KT2));
			r.Add(rigaCfg("114", "SIM_KT3", SIM_KT3));
			r.Add(rigaCfg("115", "SIM_PV_ADDRESS", SIM_PROCESS_VALUE_ADDRESS));
			r.Add(rigaCfg("116", "SIM_HEAT_OUT_ADDRESS", SIM_HEAT_OUT_ADDRESS));
			r.Add(rigaCfg("117", "SIM_COOL_OUT_ADDRESS", SIM_COOL_OUT_ADDRESS));
			r.Add(rigaCfg("194", "SIM_VALVE_MOVE_TIME", SIM_VALVE_MOVE_TIME));
			r.Add(rigaCfg("216", "SIM_NOISE", SIM_NOISE));
			// Writes 16 analog-input lines each for scale and offset, and 8 lines each for TA
			// calibration and analog-output calibration. aggiornaCfg finds the 174 lines by their
			// channel index.
			for (int i = 0; i < 16; i++) {
				r.Add(rigaCfg("122", "ANINP SCALE PAR", i, TMIST[i], TMAST[i], ITMIST[i], ITMAST[i]));
				r.Add(rigaCfg("126", "ANINP SCALE OFFSET", i, ANINP_SCALE_PAR_OFFSET[i]));
			}
			for (int i = 0; i < 8; i++) {
				r.Add(rigaCfg("130", "TARATURA TA", i, TMIST_TA[i], TMAST_TA[i], ITMIST_TA[i], ITMAST_TA[i]));
				r.Add(rigaCfg("174", "ANOUT UNSCALE PAR", i, ANOUT_TARATURA_ZERO_PUNTI[i], ANOUT_TARATURA_MAX_PUNTI[i], ANOUT_TARATURA_ZERO_UM[i], ANOUT_TARATURA_MAX_UM[i]));
			}
			if (FAHRENHEIT_SELECTION)
				r.Add("124;FAHRENHEIT;1");
			// The start page and the subpage are separated by a fixed 0 field.
			r.Add(rigaCfg("128", "CONFIG_START_PAGE", CONFIG_START_PAGE, 0, CONFIG_START_SUBPAGE));
			r.Add(rigaCfg("129", "PROGRAM_SIMPLE_READ_MODE", PROGRAM_SIMPLE_READ_MODE));
			r.Add(rigaCfg("160", "CONFIG_IDLE_TIME", CONFIG_IDLE_TIME));
			r.Add(rigaCfg("163", "CONFIG_COMANDI_PRG_VISIBILE", CONFIG_COMANDI_PRG_SU_PAG_P0000START_VISIBILE ? 1 : 0));
			r.Add(rigaCfg("164", "CONFIG_NUMERO_PROGRAMMI_VISIBILI", CONFIG_NUMERO_PROGRAMMI_VISIBILI_PAG4000_PROG));
			r.Add(rigaCfg("165", "CONFIG_PROGRAM_MAX_IN_MEMORY", CONFIG_PROGRAM_MAX_IN_MEMORY));
			r.Add(rigaCfg("167", "CONFIG_USE_TEMPLATE", CONFIG_USE_TEMPLATE ? 1 : 0));
			r.Add(rigaCfg("168", "CONFIG_PROG_SAMPLE_SET_VISIBLE", CONFIG_PROG_SAMPLE_SET_VISIBLE ? 1 : 0));
			r.Add(rigaCfg("169", "CONFIG_NUMERO_OROLOGI", CONFIG_NUMERO_OROLOGI));
			r.Add(rigaCfg("170", "CONFIG_ALARM_MODE", CONFIG_ALARM_MODE));
			r.Add(rigaCfg("120", "STARTUP_POPUP", STARTUP_POPUP));
			r.Add(rigaCfg("173", "SD_SAVE_ONLY", SD_SAVE_ONLY));
			r.Add(rigaCfg("251", "CONFIG_STOP_RECORDER", CONFIG_STOP_RECORDER));
			if (CONFIG_NASCONDI_DATALOG)
				r.Add("221;CONFIG_NASCONDI_DATALOG;1");
			r.Add(rigaCfg("225", "CONFIG_PROGRAMMA_NON_VISIBILE", bit(CONFIG_PROGRAMMA_NON_VISIBILE)));
			r.Add(rigaCfg("226", "CONFIG_TIME_KEY_DISABLE", CONFIG_TIME_KEY_DISABLE));
			r.Add(rigaCfg("178", "PB_GR_PERC", PID_THERMO_PB_PERCENTO ? 1 : 0));
			r.Add(rigaCfg("181", "TRACK_PAGE_MAX", TRACK_PAGE_MAX));
			r.Add(rigaCfg("182", "TRACK_PAGE_MIN", TRACK_PAGE_MIN));
			r.Add(rigaCfg("183", "GRAFICO_STORICO_PAGE_MAX", GRAFICO_STORICO_PAGE_MAX_1, GRAFICO_STORICO_PAGE_MAX_2, GRAFICO_STORICO_PAGE_MAX_3, GRAFICO_STORICO_PAGE_MAX_4,
			                  GRAFICO_STORICO_PAGE_MAX_5, GRAFICO_STORICO_PAGE_MAX_6, GRAFICO_STORICO_PAGE_MAX_7, GRAFICO_STORICO_PAGE_MAX_8));
			r.Add(rigaCfg("184", "GRAFICO_STORICO_PAGE_MIN", GRAFICO_STORICO_PAGE_MIN_1, GRAFICO_STORICO_PAGE_MIN_2, GRAFICO_STORICO_PAGE_MIN_3, GRAFICO_STORICO_PAGE_MIN_4,
			                  GRAFICO_STORICO_PAGE_MIN_5, GRAFICO_STORICO_PAGE_MIN_6, GRAFICO_STORICO_PAGE_MIN_7, GRAFICO_STORICO_PAGE_MIN_8));
			// The nickname is written as is between semicolons, so a semicolon inside it would
			// split the field.
			r.Add("185;" + PAGE_NICKNAME + ";");
			r.Add(rigaCfg("186", "PID_OUT_MODE_VALVE", bit(PID_OUT_MODE_VALVE)));
			r.Add(rigaCfg("187", "VALVE_PAR_ACT", PID_OUT_VALVE_PAR_ACT));
			r.Add(rigaCfg("188", "VALVE_PAR_T_LO", PID_OUT_VALVE_PAR_T_LO));
			r.Add(rigaCfg("189", "VALVE_PAR_T_HI", PID_OUT_VALVE_PAR_T_HI));
			r.Add(rigaCfg("190", "VALVE_PAR_T_ON", PID_OUT_VALVE_PAR_T_ON));
			r.Add(rigaCfg("191", "VALVE_PAR_T_OF", PID_OUT_VALVE_PAR_T_OF));
			r.Add(rigaCfg("195", "VALVE_FEEDBACK_POSITION_ADDRESS", CFG_PID_VALVE_FEEDBACK_POSITION_ADDRESS));
			r.Add(rigaCfg("196", "THERMO_HT_CASCADE_MODE", bit(THERMO_HT_CASCADE_MODE)));
			r.Add(rigaCfg("197", "THERMO_HT_TRIM_RANGE", THERMO_HT_TRIM_RANGE));
			r.Add(rigaCfg("198", "THERMO_HT_RATIO_MODE", bit(THERMO_HT_RATIO_MODE)));
			r.Add(rigaCfg("200", "PID_AL_HB_HI_OFF", PID_AL_HB_HI_OFF));
			r.Add(rigaCfg("201", "PID_AL_HB_HIG_ON", PID_AL_HB_HIG_ON));
			r.Add(rigaCfg("203", "PID_AL_HB_LOW_ON", PID_AL_HB_LOW_ON));
			r.Add(rigaCfg("204", "CFG_PID_HB_INPUT_NUMBER_1", CFG_PID_HB_INPUT_NUMBER_1));
			r.Add(rigaCfg("205", "CFG_PID_HB_INPUT_NUMBER_2", CFG_PID_HB_INPUT_NUMBER_2));
			r.Add(rigaCfg("206", "PID_AL_HB_TIME_SET", PID_AL_HB_TIME_SET));
			r.Add(rigaCfg("207", "PID_AL_HB_ALARM", PID_AL_HB_ALARM));
			r.Add(rigaCfg("208", "PID_AL_HB_DIG_OUT", PID_AL_HB_DIG_OUT));
			r.Add(rigaCfg("243", "LBA_ALARM_VAR", PID_LBA_ALARM_VAR));
			r.Add(rigaCfg("244", "LBA_DIG_OUT_VAR", PID_LBA_DIG_OUT_VAR));
			r.Add(rigaCfg("245", "LBA_TIME_MIN", PID_LBA_TIME_MIN));
			r.Add(rigaCfg("246", "LBA_TIME_SEC", PID_LBA_TIME_SEC));
			r.Add(rigaCfg("247", "LBA_POWER_OUT", PID_LBA_POWER_OUT));
			r.Add(rigaCfg("248", "LBA_THR", PID_LBA_THR));
			r.Add(rigaCfg("209", "CONTATORE_ENERGIA_POTENZA_NOMINALE", CONTATORE_ENERGIA_POTENZA_NOMINALE));
			r.Add(rigaCfg("210", "CONTATORE_ENERGIA_COSTO_KW", CONTATORE_ENERGIA_COSTO_KW));
			r.Add(rigaCfg("211", "CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_H", CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_H));
			r.Add(rigaCfg("212", "CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_C", CONTATORE_ENERGIA_POTENZA_NOMINALE_PID_C));
			r.Add(rigaCfg("213", "CONTATORE_ENERGIA_TENSIONE_NOMINALE_PID", CONTATORE_ENERGIA_TENSIONE_NOMINALE_PID));
			r.Add(rigaCfg("214", "CONTATORE_ENERGIA_RESISTENZA_NOMINALE_PID", CONTATORE_ENERGIA_RESISTENZA_NOMINALE_PID));
			r.Add(rigaCfg("215", "AI_FILTER", AI_FILTER));
			r.Add(rigaCfg("131", "AI_FILTER_TA", AI_FILTER_TA.Take(8)));
			r.Add(rigaCfg("228", "HW_OFFSET_SDO_CANOPEN", HW_OFFSET_VALORE_SDO_IN_FILE_CANOPEN) + ";" + SELEZIONE_TIPO_IN_CORRENTE + ";" + SELEZIONE_TIPO_OUT_CORRENTE);
			// record che leggono e riscrivono solo le schermate (password, orologi, nomi dei loop): senza la riga le modifiche andrebbero perse
			r.Add("193;CONFIG_PASSWORD;LEN;6;TRY;1;DAY;1;RES;0;CPX;0");
			// The clock records are written empty: 4 weeks for 233 and 234, and 28 days for each
			// of 235 to 240. This is the layout ClockUserControl indexes as week times 7 plus day.
			r.Add(rigaCfg("233", "CLOCK_WEEK_EN", new int[4]));
			r.Add(rigaCfg("234", "CLOCK_WEEK_REP", new int[4]));
			string[] orologi = { "CLOCK_START", "CLOCK_STOP", "START_H", "START_M", "STOP_H", "STOP_M" };
			for (int i = 0; i < orologi.Length; i++)
				r.Add(rigaCfg((235 + i).ToString(), orologi[i], new int[28]));
			// Default loop names LOOP 1 to LOOP 16, followed by a trailing semicolon.
			r.Add(rigaCfg("261", "LOOP_NAME_STR", Enumerable.Range(1, 16).Select(n => "LOOP " + n)) + ";");

			// virgole e unita' di misura: per indirizzo, solo quelle impostate delle variabili con un nome (come le scrive il salvataggio)
			List<string> virgole = new List<string>();
			List<string> unita = new List<string>();
			// Only addresses with a name contribute, and a comma of 0 or an empty unit is left
			// out. Each section header is written only when it has lines, so a project with no
			// commas has no 125 section.
			foreach (uint adr in indirizziCfg().Where(a => getVarName(a) != "")) {
				uint comma = getVarComma(adr);
				if (comma != 0)
					virgole.Add(adr + ";" + comma);
				string um = getVarUnitMeasure(adr);
				if (!string.IsNullOrEmpty(um))
					unita.Add(adr + ";" + um);
			}
			if (virgole.Count > 0) {
				r.Add("125;COMMA");
				r.AddRange(virgole);
			}
			if (unita.Count > 0) {
				r.Add("127;MEASURE UNIT");
				r.AddRange(unita);
			}
			// Record 180 is written last, after the optional 125 and 127 sections.
			r.Add("180;ARC_SPLIT_ZERO_MODE;" + ARC_SPLIT_ZERO_MODE);
			File.WriteAllLines(path + "/cfg.csv", r.ToArray(), Encoding.GetEncoding("iso-8859-1"));
		}

		// Le stesse aree che cfgVarReload azzera: 0x1000..0xF000, 0x1400 e 0x1800, 256 indirizzi ciascuna
		private IEnumerable<uint> indirizziCfg()
		{
			// Pages 0x1000 to 0xF000 give 15 × 256 addresses and the two extra blocks add 512, so
			// 4352 addresses in all, none repeated.
			for (uint pag = 0x1000; pag <= 0xF000; pag += 0x1000)
				for (uint j = 0; j <= 0xFF; j++)
					yield return pag + j;
			for (uint j = 0; j <= 0xFF; j++)
				yield return 0x1400 + j;
			for (uint j = 0; j <= 0xFF; j++)
				yield return 0x1800 + j;
		}

		/// <summary>
		/// Arrays and sequences are bound to this overload, so each element becomes its own field:
		/// new int[4] gives 233;CLOCK_WEEK_EN;0;0;0;0. Through the params object[] overload, an
		/// int[] would be one argument printed as its type name.
		/// </summary>
		private static string rigaCfg<T>(string codice, string nome, IEnumerable<T> valori)
		{
			return codice + ";" + nome + ";" + string.Join(";", valori);
		}

		/// <summary>
		/// Each argument becomes one field. For example, code 128 with 3, 0 and 1 gives
		/// 128;CONFIG_START_PAGE;3;0;1.
		/// </summary>
		private static string rigaCfg(string codice, string nome, params object[] valori)
		{
			return codice + ";" + nome + ";" + string.Join(";", valori);
		}

		private static string rigaGruppo<T>(string codice, string nome, int gruppo, Func<int, T> valore)
		{
			// After the group number, calls valore for loop indexes 0 to 15, giving 16 value
			// fields.
			return codice + ";" + nome + ";" + gruppo + ";" + string.Join(";", Enumerable.Range(0, 16).Select(valore));
		}

		private static IEnumerable<int> bit(bool[] valori)
		{
			// true becomes 1 and false becomes 0, so flag arrays are written as 0/1 fields.
			return valori.Select(v => v ? 1 : 0);
		}

		#endregion
	}
}
