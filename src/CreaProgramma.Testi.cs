/*
 * Builds the semicolon-separated, ISO-8859-1 text tables a configuration uses, each starting with
 * the same fixed "PROGRAM VER / VERSION / MAC" header. creaTesti reads the current testi.csv, or a
 * built-in default set when there is none, and rewrites it for a new module count. It keeps header
 * lines as they are, filters the other entries by address class and index, and appends generated
 * names for indices that grew. creaTestiDefault scans fixed address banks through getVarName and
 * writes testiDefault.csv. When CFR_Active is set, creaTesti and creaTestiDefault each clear and
 * refill their own audit-trail dictionary. creaLingua writes string and alarm texts, and
 * creaCustomPageVuoto writes ten empty custom-page rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
namespace Cfg_x850
{
	public partial class CreaProgramma
	{
		private void creaTesti(string path, uint prevMix, uint prevNEU16, uint newMix, uint newEU, 
		                       bool prevPidPresenti, bool PIDpresenti)
		{
			// Per-class counts derived from module counts: with newMix=2 and newEU=1 this gives 24
			// inputs, 8 analog/alarm slots, 4 outputs and 4 counters.
			uint newNumIn = (newMix + newEU) * 8;
			uint newNumAl = newMix * 4;
			uint newNumOut = newMix * 2;
			uint newNumEO = newMix * 2;
			uint varIndex;
			// Only PID slots below this bound are kept from the old file; slots at or above it are
			// regenerated.
			uint numPIDP = Math.Min(CFG_PID_MAX_NUMBER, PREV_CFG_PID_MAX_NUMBER);
			elencoVarAuditTrail_T.Clear();
			
			string[] lines;
			// The whole file is read into memory before the writer below truncates it, so the read
			// must come first.
			if (File.Exists(path + "/testi.csv")) {
				lines = System.IO.File.ReadAllLines(@path + "/testi.csv",
				                                    Encoding.GetEncoding("iso-8859-1"));
			} else {
				if (VarGlo.vp.CFG_TYPE==3850)
				{
					lines = new string[6];
					lines[0] = "0;PROGRAM VER " + 1;
					lines[1] = "2;VERSION;" + 300 + ";";
					lines[2] = "3;MAC;00:00:00:00:00:00;";
					lines[3] = "4349;LED_F1;;";
					lines[4] = "4350;LED_F2;;";
					lines[5] = "4351;LED_F3;;";
				} else {
					lines = new string[3];
					lines[0] = "0;PROGRAM VER " + 1;
					lines[1] = "2;VERSION;" + 300 + ";";
					lines[2] = "3;MAC;00:00:00:00:00:00;";
				}
					
			}
			
			StreamWriter sw = new StreamWriter(@path + "/testi.csv", false, Encoding.GetEncoding("iso-8859-1"));
			List<string> output = new List<string>();
			for (int ii = 0; ii < lines.Length; ii++) {
				string[] parti = lines[ii].Split(';');
				if (parti.Length > 0) {
					switch (parti[0]) {
						case "0":
						case "2":
						case "3":
							// Header lines go straight to the file, ahead of the sorted entries,
							// in their original order.
							sw.WriteLine(lines[ii]);
							break;
						default:
							int riga;
							// An unparsable first field leaves riga at 0, which gives tipoVar 0,
							// so the line falls to the default branch and is kept.
							int.TryParse(parti[0],out riga);
							uint indirizzo = (uint)riga;
							uint indice = indirizzo & 0xFF;
							// Class is the top nibble plus bits 10–11 moved to bits 4–5. For
							// example, 4349 (0x10FD) gives index 253 and type 1, while 0x1400
							// gives type 0x11, which lands in the default branch.
							uint tipoVar = (indirizzo >> 12) + ((indirizzo & 0x0C00) >> 6);
							VarGlo.vp.WriteString("Modifica : indirizzo|indice|tipo = " + indirizzo + "|" + indice + "|" + tipoVar, "Init.txt");
							switch (tipoVar) {
								case 0x0001://  DO
									// Indices 64–255 are kept whatever the module count; below 64,
									// an entry survives only under the new input count, so with 24
									// inputs, index 30 is dropped.
									if (indice < newNumIn || indice >= 64) {
										output.Add(lines[ii]);
									}
									break;
								case 0x0002://  Letture Analogiche 
									if (indice < newNumEO || indice >= 64) {
										output.Add(lines[ii]);
									}
									break;
								case 0x0003://  Contatori
									// Order matters: indices 96–111 are PID slots and are tested
									// before the general "72 and above" rule, so they survive only
									// when PIDs are present and the slot is below numPIDP. Indices
									// 64 up to 64+newNumOut (the CT entries at 12352) are kept;
									// other indices below 72 beyond the counts are dropped.
									if (indice < newNumAl) {
										output.Add(lines[ii]);
									} else if (indice >= 16 * 6 && indice < 16 * 7) {
										//Pid presenti?
										if (PIDpresenti && indice - (16 * 6) < numPIDP) {
											output.Add(lines[ii]);
										}
									} else if (indice >= 72) {
										output.Add(lines[ii]);
									} else if (indice >= 64 && indice < newNumOut + 64) {
										output.Add(lines[ii]);
									}
									break;
								case 0x0006://  Stringhe
									if (indice < newNumIn || indice >= 64) {
										output.Add(lines[ii]);
									}
									break;
								default:
									switch (tipoVar) {
										case 0x0004:
										case 0x0005:
										case 0x0009:
										case 0x000A:
										case 0x000C:
										case 0x000D:
											if (CFR_Active && parti.Length > 1 && !elencoVarAuditTrail_T.ContainsKey(indirizzo)) {
												// A repeated address keeps its first entry, and a
												// line without a second field is not added to the
												// audit trail.
												elencoVarAuditTrail_T.Add(indirizzo, parti[0]+";"+parti[1]+";1;" +"0;");
											}
											break;
									}
									// Every other class is copied unchanged; the listed classes
									// are also noted for the audit trail.
									output.Add(lines[ii]);
									break;
							}
							break;
					}
				}
			}
			//Ora copio le parti nuove

			uint prevTestoIn = (prevMix + prevNEU16) * 8;
			// Previous counts use the same formulas, so only indices between the old and new count
			// get generated names; existing texts are not overwritten, and shrinking adds nothing.
			// With prevMix=1 and newMix=2, outputs 2 and 3 become AO_03 and AO_04.
			uint prevTestoAl = prevMix * 4;
			uint prevTestoOut = prevMix * 2;
			uint prevTestoEO = prevMix * 2;
			if (newNumOut > prevTestoOut) { //Vado a generare i testi per le variabili di alti
				for (varIndex = prevTestoOut; varIndex < newNumOut; varIndex++) {
					output.Add((varIndex + VVVV_VT_ANALOG_OUT_ADDRESS) + ";AO_" + (varIndex + 1).ToString("00") + ";;");
				}
			}
			if (newNumAl > prevTestoAl) { //Vado a generare i testi per le variabili di alti
				for (varIndex = prevTestoAl; varIndex < newNumAl; varIndex++) {
					output.Add((varIndex + 12288) + ";AI_" + (varIndex + 1).ToString("00") + ";;");
				}
			}
			if (newNumEO > prevTestoEO) { //Vado a generare i testi per le variabili di alti
				for (varIndex = prevTestoEO; varIndex < newNumEO; varIndex++) {
					// Counter labels use an unpadded number, unlike the two-digit AO/AI/DO/DI
					// labels.
					output.Add((varIndex + 12352) + ";CT_" + (varIndex + 1).ToString("0") + ";;");
				}
			}
			if (newNumIn > prevTestoIn) { //Vado a generare i testi per le variabili di alti
				for (varIndex = prevTestoIn; varIndex < newNumIn; varIndex++) {
					// Each new input index yields two entries, a DO at 4096+index and a DI at the
					// digital-input base.
					output.Add((varIndex + 4096) + ";DO_" + (varIndex + 1).ToString("00") + ";;");
					output.Add((varIndex + VVVV_VT_DIGITAL_IN_ADDRESS) + ";DI_" + (varIndex + 1).ToString("00") + ";;");
				}
			}
			
			if (PIDpresenti) {
				for (varIndex = 0; varIndex < CFG_PID_MAX_NUMBER; varIndex++) {
					// If PIDs already existed, only slots from numPIDP up are added; if they did
					// not, all CFG_PID_MAX_NUMBER names are added from PRO_VAR_NAME row 3.
					if (prevPidPresenti && varIndex >= numPIDP) {
						// var name
						output.Add((VVVV_VT_PV_ADDRESS + varIndex) + ";" + PRO_VAR_NAME[3,96+varIndex] + ";;");
					} else if (!prevPidPresenti) {
						// var name
						output.Add((VVVV_VT_PV_ADDRESS + varIndex) + ";" + PRO_VAR_NAME[3,96+varIndex] + ";;");
					}
				}
			}
			// The sort compares strings, not numbers, so "12288;..." precedes "4096;...".
			output.Sort();
			foreach (string strLine in output) {
				sw.WriteLine(strLine);
			}
			sw.Close();
			
			
		}

		
		
		
		private void creaTestiDefault(string path, bool PIDpresenti)
		{
			uint count;
			uint varNumber;
			uint addressBase = 0;
			string testo;
			bool copia;
			bool CFRCopy;
			StreamWriter sw = new StreamWriter(@path + "/testiDefault.csv", false, Encoding.GetEncoding("iso-8859-1"));
			
			#region Scrivo prima riga
			sw.WriteLine("0;PROGRAM VER " + 1);
			sw.WriteLine("2;VERSION;" + 300 + ";");
			sw.WriteLine("3;MAC;00:00:00:00:00:00;");
			#endregion
			
			elencoVarAuditTrail_TD.Clear();
			// Thirteen banks, 0x1000 through 0xD000, because addressBase is incremented before
			// use; each bank scans 256 offsets.
			for (count = 0; count <= 12; count++) {
				addressBase += 0x1000;
				for (varNumber = 0; varNumber < 256; varNumber++) {
					// Reset per address: copia controls the testiDefault line, and CFRCopy
					// controls the audit-trail entry.
					copia = true;
					CFRCopy=false;
					testo =  getVarName(addressBase + varNumber);
					switch (addressBase) {
						case VVVV_VT_ANALOG_OUT_ADDRESS:
							// Offsets 132 to 164 inclusive are written and audited; the rest of
							// this bank is skipped.
							if (varNumber >= 132 && varNumber <= 32 + 132) {
								copia = true;
								CFRCopy=true;
							} else {
								copia = false;
							}
							break;
						case VVVV_VT_DIGITAL_IN_ADDRESS:
							// Any matching range keeps the entry, so overlapping ranges are
							// harmless; offsets 192–255 are always kept.
							if (varNumber >= VVVV_ALARM_CLK1_SET_OFFSET && varNumber <= 188) {
								copia = true;
							} else if (varNumber >= VVVV_PID_SELF_STS_OFST
							           && varNumber <= 184) {
								copia = true;
							} else if (varNumber >= VVVV_FUNCTION_KEY_OFFSET && varNumber <= 191) {
								copia = true;
							}else  if (varNumber >= 192 && varNumber <= 255) {
								copia = true;
							} else {
								copia = false;
							}
							break;
						case VVVV_VT_ALARM_ADDRESS:
							// Alarms below the SD offset stay written; from that offset on, only
							// the three listed addresses are.
							if (varNumber >= VVVV_VT_ALARM_SD_ASSENTE_ADDRESS_OFFSET) {
								if (addressBase + varNumber == VVVV_VT_ALARM_CAN_ADDRESS
								    || addressBase + varNumber == VVVV_VT_ALARM_DISK_FULL_ADDRESS
								    || addressBase + varNumber == (VVVV_VT_ALARM_ADDRESS + VVVV_VT_ALARM_SD_ASSENTE_ADDRESS_OFFSET)) {
									//Variabili del controller di default
								} else {
									copia = false;
								}
							}
							break;
						case 4096:
							if (varNumber >= VVVV_PID_SELF_CMD_OFST && varNumber <= 252) {
								copia = true;
								CFRCopy=true;
							} else {
								copia = false;
								CFRCopy=false;
							}
							break;
						case 12288://variabili analogiche
							copia = false;
							break;
						case 28672:
							// The chained ranges together cover offsets 2–53, plus 255.
							if ((varNumber >= 2 && varNumber <= 19)
							    || (varNumber >= 20 && varNumber <= 26)
							    || (varNumber >= 27 && varNumber <= 36)
							    || (varNumber >= 37 && varNumber <= 45)
							    || (varNumber >= 46 && varNumber <= 53)
							    || varNumber == 255) {
								copia = true;
							} else {
								copia = false;
							}
							break;
						case 32768:
							copia = true;
							// This whole bank is written, but only the listed half-open ranges are
							// audited.
							if ((varNumber >= 2 && varNumber < 58)
							    || varNumber == 167
							    || (varNumber >= 172 && varNumber < 181)
							    || (varNumber >= 190 && varNumber < 198)
							    || (varNumber >= 224 && varNumber < 240)) {
								CFRCopy = true;
							} else {
								CFRCopy = false;
							}
							break;
						case 40960:
							// Offsets 0–19 are written, and only 10–19 are audited.
							if (varNumber > 19) {
								copia = false;
							}
							if (varNumber >= 10 && varNumber <= 19) {
								CFRCopy = true;
							} else {
								CFRCopy = false;
							}
							break;
						default:
							copia = true;
							break;
					}
					if (copia) {
						// An empty name suppresses the line even when copia is set.
						if (testo != "") {
							sw.WriteLine((addressBase + varNumber) + ";" + testo + ";*;");
						}
					}
					if (CFRCopy) {
						if (testo != "") {
							if (CFR_Active) {
								// Dictionary.Add throws on a repeated key. Within one call, each
								// address here is visited once after the Clear, and the later
								// banks (0x1400, 0x4400, 0x8400) lie outside every 0xN000–0xN0FF
								// range.
								elencoVarAuditTrail_TD.Add(addressBase + varNumber,(addressBase + varNumber) + ";" + testo + ";1;" +"0;"); 
							}
						}
				
					}
				}
			}
			// In this bank every named offset is written; auditing covers offsets 0–69, then 70 up
			// to the energy offset, then 16 offsets from the manual-power offset.
			addressBase = 0x1400;
			for (varNumber = 0; varNumber < 256; varNumber++) {
				testo =  getVarName(addressBase + varNumber);
				if (testo != "") {
					sw.WriteLine((addressBase + varNumber) + ";" + testo + ";*;");
				}
				if (testo != "") {
						
					if (varNumber < 6) {
						if (CFR_Active) {
							elencoVarAuditTrail_TD.Add(addressBase + varNumber,(addressBase + varNumber) + ";" + testo + ";1;" +"0;");
						}
					}//Globali
					if (varNumber >= 6 && varNumber < 6 + 64) {
						if (CFR_Active) {
							elencoVarAuditTrail_TD.Add(addressBase + varNumber,(addressBase + varNumber) + ";" + testo + ";1;" +"0;");
						}
					}
					// Energia
					if (varNumber >= 6 + 64 && varNumber < VVVV_CONTATORE_ENERGIA_TEMPO_TOTALE_OFFSET) {
						if (CFR_Active) {
							elencoVarAuditTrail_TD.Add(addressBase + varNumber,(addressBase + varNumber) + ";" + testo + ";1;" +"0;");
						}
					}
					// upload
					if (varNumber >= VVVV_THERMO_HT_PID_MANUAL_POWER_OFFSET && varNumber < VVVV_THERMO_HT_PID_MANUAL_POWER_OFFSET + 16) {
						if (CFR_Active) {
							elencoVarAuditTrail_TD.Add(addressBase + varNumber,(addressBase + varNumber) + ";" + testo + ";1;" +"0;");
						}
					}
				}
			}
			// MIXXconfig
			addressBase = 0x4400;
			for (varNumber = 0; varNumber < 256; varNumber++) {
				testo =  getVarName(addressBase + varNumber);
				if (testo != "") {
					sw.WriteLine((addressBase + varNumber) + ";" + testo + ";*;");
					// Offsets 0–11 and 17 are audited.
					if (varNumber>= 0 && varNumber <= 11 || varNumber == 17) {//I cfg_mix_y_num_programmi 
						if (CFR_Active) {
							elencoVarAuditTrail_TD.Add(addressBase + varNumber,(addressBase + varNumber) + ";" + testo + ";1;" +"0;");
						}
					}
				}
			}
			// CTWmixxer
			addressBase = 0x8400;
			for (varNumber = 0; varNumber < 256; varNumber++) {
				testo =  getVarName(addressBase + varNumber);
				if (testo != "") {
					sw.WriteLine((addressBase + varNumber) + ";" + testo + ";*;");
					// Offsets 0–7 and 17 are audited.
					if (varNumber>= 0 && varNumber <= 7 || varNumber == 17) {
						if (CFR_Active) {
							elencoVarAuditTrail_TD.Add(addressBase + varNumber,(addressBase + varNumber) + ";" + testo + ";1;" +"0;");
						}
					}
				}
			}
			// Alarm-simulator names are written but never audited.
			addressBase = (uint)(VVVV_VT_ALARM_SIMULATOR);
			for (varNumber = 0; varNumber < 256; varNumber++) {
				testo =  getVarName(addressBase + varNumber);
				if (testo != "") {
					sw.WriteLine((addressBase + varNumber) + ";" + testo + ";*;");
				}
			}
			sw.Close();
			// Uses workingPath rather than the path argument.
			if (PIDpresenti == false) {
				eliminaPIDVariabili(workingPath + "/retained");
			}
		}
		
		
		private void creaLingua(string path)
		{
			string testo = "";

			StreamWriter sw = new StreamWriter(@path + "/lingua.csv", false, Encoding.GetEncoding("iso-8859-1"));

			sw.WriteLine("0;PROGRAM VER " + 1);
			sw.WriteLine("2;VERSION;" + 300 + ";");
			sw.WriteLine("3;MAC;00:00:00:00:00:00;");
			uint address = VVVV_VT_STRING_ADDRESS;
			// String offsets 54–254 are written as "address;text", with no "1;" prefix and no
			// trailing semicolon.
			for (uint i = 54; i <= 254; i++) {
				testo = getVarName(address + i);
				if (testo != "")
					sw.WriteLine((address + i) + ";" + testo);
			}
			//testi allarmi
			address = VVVV_VT_ALARM_ADDRESS;
			// Alarm texts carry a "1;" prefix; offset 255 is not scanned.
			for (uint i = 0; i <= 254; i++) {
				testo = getVarAssociatedString(address + i);
				if (testo != "")
					sw.WriteLine("1;" + (address + i) + ";" + testo);
			}
			testo = getVarAssociatedString(VVVV_VT_ALARM_CFG_CHANGE);
			if (testo != "")
				sw.WriteLine("1;" + VVVV_VT_ALARM_CFG_CHANGE + ";" + testo);
			testo = getVarAssociatedString(VVVV_VT_ALARM_CARBON_NOT_A);
			if (testo != "")
				sw.WriteLine("1;" + VVVV_VT_ALARM_CARBON_NOT_A + ";" + testo);
			uint idx=0;
			// Five alarm groups of four consecutive addresses are written interleaved, ordered by
			// i and then by group, not by address.
			for (uint i = 0; i < 4; i++) {
				idx = VVVV_VT_ALARM_READ_IMP_FAIL+i;
				testo = getVarAssociatedString(idx);
				if (testo != "")
					sw.WriteLine("1;" + (idx) + ";" + testo);

				idx = VVVV_VT_ALARM_PROBE_TEST_FAIL + i;
				testo = getVarAssociatedString(idx);
				if (testo != "")
					sw.WriteLine("1;" + (idx) + ";" + testo);

				idx = VVVV_VT_ALARM_TEST_ALREADY_ON + i;
				testo = getVarAssociatedString(idx);
				if (testo != "")
					sw.WriteLine("1;" + (idx) + ";" + testo);

				idx = VVVV_VT_ALARM_READ_ALREADY_ON + i;
				testo = getVarAssociatedString(idx);
				if (testo != "")
					sw.WriteLine("1;" + (idx) + ";" + testo);

				idx = VVVV_VT_ALARM_PROBE_NOT_AVAIL + i;
				testo = getVarAssociatedString(idx);
				if (testo != "")
					sw.WriteLine("1;" + (idx) + ";" + testo);

			}

			
			sw.Close();
		}

		private void creaCustomPageVuoto(string path)
		{
			StreamWriter sw1 = new StreamWriter(@path + "/custom_page.csv", false, Encoding.GetEncoding("iso-8859-1"));
			// This header uses codes 0, 1 and 2 and program version 2, unlike the 0, 2 and 3 used
			// by the other tables.
			sw1.WriteLine("0;PROGRAM VER " + 2);
			sw1.WriteLine("1;VERSION;" + 300 + ";");
			sw1.WriteLine("2;MAC;00:00:00:00:00:00;");
			sw1.WriteLine("130;CUSTOM PAGE EDIT;1");
			sw1.WriteLine("130;CUSTOM PAGE EDIT;2");
			sw1.WriteLine("130;CUSTOM PAGE EDIT;3");
			sw1.WriteLine("130;CUSTOM PAGE EDIT;4");
			sw1.WriteLine("130;CUSTOM PAGE EDIT;5");
			sw1.WriteLine("130;CUSTOM PAGE EDIT;6");
			sw1.WriteLine("130;CUSTOM PAGE EDIT;7");
			sw1.WriteLine("130;CUSTOM PAGE EDIT;8");
			sw1.WriteLine("130;CUSTOM PAGE EDIT;9");
			sw1.WriteLine("130;CUSTOM PAGE EDIT;10");
			sw1.Close();
		}
	}
}
