/*
 * Holds the in-memory models behind a device configuration: variables indexed both by absolute
 * address and by name, setup options and energy counters read from semicolon-separated lines, and
 * a fixed table of alarms. VariabiliDB keeps two sorted lists in step, writing each Variabile into
 * both and removing from both. Its constructor stores itself in VarGlo.variabiliDB, which
 * VarsToManageInModbus reads, so a VariabiliDB must exist before the Modbus subset is filled.
 * CfgSetup and EnergyInfos take one line per elabora call, choose a target from the integer in the
 * first field, and read values from the third field on.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace Cfg_x850
{
	class OggettoModbus
	{
		public string nome = "";
		public UInt32 ipa = 0;
		public Int32 offset = 0;
		public string address = "";
	}


	/// <summary>
	/// One variable entry. indirizzo_assoluto is its key in the address list and nome its key in
	/// the name list; changing either after the entry is added does not move it to a new key.
	/// </summary>
	public class Variabile
	{
		public tipoVar tipo;
		public UInt32 tipoint;
		public UInt32 indirizzo = 0;
		public UInt32 indirizzo_assoluto = 0;
		public UInt32 indirizzoModbus = 0;
		public string nome = "";
		public string descrizione = "";
		/// <summary>
		/// Defaults to -1, which no non-negative index can equal.
		/// </summary>
		public int numeroRigaInGriglia = -1;
		public string scrittaInLinee = "";
		public string usataInLinee = "";
		public string noModifiable = "";
		string valoreReale_ = "";
		/// <summary>
		/// The stored value is read and written only through these two overloads, with no check on
		/// the string set.
		/// </summary>
		public string valoreReale()
		{
			return valoreReale_;
		}
		public void valoreReale(string value)
		{
			valoreReale_ = value;
		}
		public string unit = "";
		private UInt32 comma_ = 0;
		/// <summary>
		/// For Analog_IN variables with indirizzo strictly between 64 and 72 this returns 1
		/// whatever was stored; for example, indirizzo 70 gives 1, while 64 or 73 give comma_.
		/// </summary>
		public UInt32 comma()
		{
			if (tipo == tipoVar.Analog_IN)
			{
				if ((indirizzo > 64) && (indirizzo < 73)) return 1;
			}
			return comma_;
		}
		/// <summary>
		/// Values above 5 are clamped, so comma(7) stores 5; being unsigned, the value cannot go
		/// below 0.
		/// </summary>
		public void comma(UInt32 valore)
		{

			if (valore <= 5) comma_ = valore;
			else comma_ = 5;

		}
		/// <summary>
		/// getAncheSenzaNome sets this to 1 for the variables it creates.
		/// </summary>
		public UInt32 sizeModbus = 0;
	}

	public class DayValues
	{
		public Int32[] val = new Int32[6];
	}



	/// <summary>
	/// Twenty named options, also reachable by position through cfgElements once Init has run. The
	/// constructor calls Init and then Clear, so the array and the fields refer to the same objects
	/// and a write through either is seen by both.
	/// </summary>
	public class CfgSetup
	{
		public CfgElement[] cfgElements = new CfgElement[20];
		public CfgElement cfgOpt_PageStart = new CfgElement();
		public CfgElement cfgOpt_SubPageStart = new CfgElement();
		public CfgElement cfgOpt_AckAlarm = new CfgElement();
		public CfgElement cfgOpt_SDSave = new CfgElement();
		public CfgElement cfgOpt_PBScale = new CfgElement();
		public CfgElement cfgOpt_PrgRead = new CfgElement();
		public CfgElement cfgOpt_Template = new CfgElement();
		public CfgElement cfgOpt_CommaFormat = new CfgElement();
		public CfgElement cfgOpt_PrgCommand = new CfgElement();
		public CfgElement cfgOpt_SPSegment = new CfgElement();
		public CfgElement cfgOpt_DatalogHide = new CfgElement();
		public CfgElement cfgOpt_ClockNumber = new CfgElement();
		public CfgElement cfgOpt_NumberProgram = new CfgElement();
		public CfgElement cfgOpt_IdleTime = new CfgElement();
		public CfgElement cfgOpt_LevelRead = new CfgElement();
		public CfgElement cfgOpt_LevelCreation = new CfgElement();
		public CfgElement cfgOpt_LevelMonitor = new CfgElement();
		public CfgElement cfgOpt_LevelService = new CfgElement();
		public CfgElement cfgOpt_LevelSetup = new CfgElement();
		public CfgElement cfgOpt_KeyDisable = new CfgElement();
		public int index173 = -1;
		public CfgSetup()
		{
			Init();
			Clear();
		}
		public void Init()
		{
			// After each pair of lines the slot refers to the named field's object, so
			// cfgElements[13].Value and cfgOpt_IdleTime.Value are the same value; the order runs
			// from PageStart at 0 to KeyDisable at 19.
			cfgElements[0] = new CfgElement();
			cfgElements[0] = cfgOpt_PageStart;
			cfgElements[1] = new CfgElement();
			cfgElements[1] = cfgOpt_SubPageStart;
			cfgElements[2] = new CfgElement();
			cfgElements[2] = cfgOpt_AckAlarm;
			cfgElements[3] = new CfgElement();
			cfgElements[3] = cfgOpt_SDSave;
			cfgElements[4] = new CfgElement();
			cfgElements[4] = cfgOpt_PBScale;
			cfgElements[5] = new CfgElement();
			cfgElements[5] = cfgOpt_PrgRead;
			cfgElements[6] = new CfgElement();
			cfgElements[6] = cfgOpt_Template;
			cfgElements[7] = new CfgElement();
			cfgElements[7] = cfgOpt_CommaFormat;
			cfgElements[8] = new CfgElement();
			cfgElements[8] = cfgOpt_PrgCommand;
			cfgElements[9] = new CfgElement();
			cfgElements[9] = cfgOpt_SPSegment;
			cfgElements[10] = new CfgElement();
			cfgElements[10] = cfgOpt_DatalogHide;
			cfgElements[11] = new CfgElement();
			cfgElements[11] = cfgOpt_ClockNumber;
			cfgElements[12] = new CfgElement();
			cfgElements[12] = cfgOpt_NumberProgram;
			cfgElements[13] = new CfgElement();
			cfgElements[13] = cfgOpt_IdleTime;
			cfgElements[14] = new CfgElement();
			cfgElements[14] = cfgOpt_LevelRead;
			cfgElements[15] = new CfgElement();
			cfgElements[15] = cfgOpt_LevelCreation;
			cfgElements[16] = new CfgElement();
			cfgElements[16] = cfgOpt_LevelMonitor;
			cfgElements[17] = new CfgElement();
			cfgElements[17] = cfgOpt_LevelService;
			cfgElements[18] = new CfgElement();
			cfgElements[18] = cfgOpt_LevelSetup;
			cfgElements[19] = new CfgElement();
			cfgElements[19] = cfgOpt_KeyDisable;
		}

		/// <summary>
		/// Resets values to defaults (NumberProgram 1, IdleTime 30, LevelCreation 1, the others 0)
		/// and sets the descriptions. It changes the existing objects rather than replacing them,
		/// so the cfgElements aliases stay valid.
		/// </summary>
		public void Clear()
		{

			cfgOpt_PageStart.Value = 0;
			cfgOpt_SubPageStart.Value = 0;
			cfgOpt_AckAlarm.Value = 0;
			cfgOpt_SDSave.Value = 0;
			cfgOpt_PBScale.Value = 0;
			cfgOpt_PrgRead.Value = 0;
			cfgOpt_Template.Value = 0;
			cfgOpt_CommaFormat.Value = 0;
			cfgOpt_PrgCommand.Value = 0;
			cfgOpt_SPSegment.Value = 0;
			cfgOpt_DatalogHide.Value = 0;
			cfgOpt_ClockNumber.Value = 0;
			cfgOpt_NumberProgram.Value = 1;
			cfgOpt_IdleTime.Value = 30;
			cfgOpt_LevelRead.Value = 0;
			cfgOpt_LevelCreation.Value = 1;
			cfgOpt_LevelMonitor.Value = 0;
			cfgOpt_LevelService.Value = 0;
			cfgOpt_LevelSetup.Value = 0;
			cfgOpt_KeyDisable.Value = 0;

			cfgOpt_PageStart.Description = "StartPage";
			cfgOpt_SubPageStart.Description = "StartSubPage";
			cfgOpt_AckAlarm.Description = "AckAlarm";
			cfgOpt_SDSave.Description = "SDSave";
			cfgOpt_PBScale.Description = "PBScale";
			cfgOpt_PrgRead.Description = "PrgRead";
			cfgOpt_Template.Description = "Template";
			cfgOpt_CommaFormat.Description = "CommaFormat";
			cfgOpt_PrgCommand.Description = "PrgCommand";
			cfgOpt_SPSegment.Description = "SPSegment";
			cfgOpt_DatalogHide.Description = "DatalogHide";
			cfgOpt_ClockNumber.Description = "ClockNumber";
			cfgOpt_NumberProgram.Description = "NumberProgram";
			cfgOpt_IdleTime.Description = "IdleTime";
			cfgOpt_LevelRead.Description = "LevelRead";
			cfgOpt_LevelCreation.Description = "LevelCreation";
			cfgOpt_LevelMonitor.Description = "LevelMonitor";
			cfgOpt_LevelService.Description = "LevelService";
			cfgOpt_LevelSetup.Description = "LevelSetup";
			cfgOpt_KeyDisable.Description = "KeyDisable";


		}
		/// <summary>
		/// Updates only the option matching the address in field 0, so options absent from the
		/// input keep earlier values; call Clear before reading a new set of lines. A failed parse
		/// leaves 0, which matches no case, and a value field that does not parse writes 0. A
		/// handled line needs at least three fields, and five for 128, or indexing words throws.
		/// </summary>
		public void elabora(string linea)
		{
			string[] words = linea.Split(';');
			int address = 0;
			int.TryParse(words[0], out address);
			int c = 0;
			switch (address)
			{
				// Reads two values, for example "128;x;3;y;1" gives PageStart 3 and SubPageStart
				// 1.
				case 128:
					int.TryParse(words[2], out c);
					cfgOpt_PageStart.Value = c;
					int.TryParse(words[4], out c);
					cfgOpt_SubPageStart.Value = c;
					break;

				case 129:
					int.TryParse(words[2], out c);
					cfgOpt_PrgRead.Value = c;
					break;


				case 160:
					int.TryParse(words[2], out c);
					// Integer division: 1800000 gives 30 and 59999 gives 0.
					cfgOpt_IdleTime.Value = c / 60000;
					break;
				case 161:
					int.TryParse(words[2], out c);
					cfgOpt_LevelRead.Value = c;
					break;
				case 162:
					int.TryParse(words[2], out c);
					cfgOpt_LevelCreation.Value = c;
					break;

				case 163:
					int.TryParse(words[2], out c);
					cfgOpt_PrgCommand.Value = c;
					break;

				case 164:
					int.TryParse(words[2], out c);
					cfgOpt_NumberProgram.Value = c;
					break;



				case 167:
					int.TryParse(words[2], out c);
					cfgOpt_Template.Value = c;
					break;


				case 168:
					int.TryParse(words[2], out c);
					cfgOpt_SPSegment.Value = c;
					break;

				case 169:
					int.TryParse(words[2], out c);
					cfgOpt_ClockNumber.Value = c;
					break;


				case 170:
					int.TryParse(words[2], out c);
					cfgOpt_AckAlarm.Value = c;
					break;

				case 173:
					int.TryParse(words[2], out c);
					cfgOpt_SDSave.Value = c;
					break;

				case 178:
					int.TryParse(words[2], out c);
					cfgOpt_PBScale.Value = c;
					break;

				case 221:
					// Sets 1 whenever this address appears, without reading any field.
					cfgOpt_DatalogHide.Value = 1;
					break;

				case 222:
					int.TryParse(words[2], out c);
					cfgOpt_LevelMonitor.Value = c;
					break;

				case 223:
					int.TryParse(words[2], out c);
					cfgOpt_LevelService.Value = c;
					break;

				case 224:
					int.TryParse(words[2], out c);
					cfgOpt_LevelSetup.Value = c;
					break;

				case 226:
					int.TryParse(words[2], out c);
					cfgOpt_KeyDisable.Value = c;
					break;

				case 301:
					int.TryParse(words[2], out c);
					cfgOpt_CommaFormat.Value = c;
					break;


			}
		}


	}


	public class CfgElement
	{
		private string _description = "";

		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}
		private int _value = 0;

		public int Value
		{
			get { return _value; }
			set { _value = value; }
		}
	}

	/// <summary>
	/// Counter arrays of 48, 16, 16 and 16 entries, filled by elabora from records 209, 211, 212
	/// and 213.
	/// </summary>
	public class EnergyInfos
	{
		public int[] count_energy_power_209 = new int[48];
		public int[] count_energy_power_pid_h_211 = new int[16];
		public int[] count_energy_power_pid_c_212 = new int[16];
		public int[] count_energy_voltage_pid_213 = new int[16];

		public EnergyInfos()
		{
			Clear();
		}
		public void Clear()
		{
			// One 48-step pass; the three 16-entry arrays are cleared only on the first 16 steps,
			// which keeps their indices in range.
			for (int i = 0; i < 48; i++)
			{
				count_energy_power_209[i] = 0;

				if (i < 16)
				{
					count_energy_power_pid_h_211[i] = 0;
					count_energy_power_pid_c_212[i] = 0;
					count_energy_voltage_pid_213[i] = 0;
				}
			}

		}
		/// <summary>
		/// Copies fields from index 2 on into the array for the record's address. The length check
		/// lets short lines overwrite only the leading entries, so "209;x;5;6" sets [0]=5 and [1]=6
		/// and leaves the rest. A field that does not parse writes 0, and fields beyond the array
		/// size are ignored.
		/// </summary>
		public void elabora(string linea)
		{
			string[] words = linea.Split(';');
			int address = 0;
			int.TryParse(words[0], out address);

			switch (address)
			{
				case 209:
					for (int i = 0; i < 48; i++)
					{
						if (words.Length > 2 + i)
						{
							int.TryParse(words[2 + i], out count_energy_power_209[i]);
						}
					}
					break;

				case 211:
					for (int i = 0; i < 16; i++)
					{
						if (words.Length > 2 + i)
						{
							int.TryParse(words[2 + i], out count_energy_power_pid_h_211[i]);
						}
					}
					break;

				case 212:
					for (int i = 0; i < 16; i++)
					{
						if (words.Length > 2 + i)
						{
							int.TryParse(words[2 + i], out count_energy_power_pid_c_212[i]);
						}
					}
					break;

				case 213:
					for (int i = 0; i < 16; i++)
					{
						if (words.Length > 2 + i)
						{
							int.TryParse(words[2 + i], out count_energy_voltage_pid_213[i]);
						}
					}
					break;


			}
		}


	}

	/// <summary>
	/// Name-keyed list. With no comparer, SortedList orders string keys by the current culture, so
	/// get(int) walks names in that order.
	/// </summary>
	class ElencoVariabiliOrdineAlfabetico
	{
		SortedList elencoVariabiliOrdineAlfabetico = new SortedList();
		/// <summary>
		/// Replaces the entry under an existing key and returns false; returns true only for a new
		/// key.
		/// </summary>
		public bool add(string key, Variabile v)
		{
			bool ret = true;
			if (elencoVariabiliOrdineAlfabetico.Contains(key))
			{
				ret = false;
				elencoVariabiliOrdineAlfabetico[key] = v;
			}
			else
			{
				elencoVariabiliOrdineAlfabetico.Add(key, v);
			}
			return ret;
		}
		public void clear()
		{
			elencoVariabiliOrdineAlfabetico.Clear();
		}
		public bool contains(string value)
		{
			return elencoVariabiliOrdineAlfabetico.Contains(value);
		}
		public int count()
		{
			return elencoVariabiliOrdineAlfabetico.Count;
		}
		/// <summary>
		/// The non-generic SortedList indexer returns null for a missing key, so callers see null,
		/// not an exception.
		/// </summary>
		public Variabile get(string key)
		{
			return (Variabile)elencoVariabiliOrdineAlfabetico[key];
		}
		public Variabile get(int indice)
		{
			return (Variabile)elencoVariabiliOrdineAlfabetico.GetByIndex(indice);
		}
		public void remove(string key)
		{
			elencoVariabiliOrdineAlfabetico.Remove(key);
		}

	}

	/// <summary>
	/// Address-keyed list. Keys must stay boxed uint, because the default comparer cannot compare a
	/// uint key with an int key; the int overload therefore casts first, which turns -1 into
	/// 4294967295.
	/// </summary>
	class ElencoVariabili
	{
		SortedList elencoVariabili = new SortedList();
		public bool add(int key, Variabile v)
		{
			return add((uint)key, v);
		}
		public bool add(uint key, Variabile v)
		{
			bool ret = true;
			if (elencoVariabili.Contains(key))
			{
				ret = false;
				elencoVariabili[key] = v;
			}
			else
			{
				elencoVariabili.Add(key, v);
			}
			return ret;
		}
		public void clear()
		{
			elencoVariabili.Clear();
		}
		public bool contains(UInt32 value)
		{
			return elencoVariabili.Contains(value);
		}
		public int count()
		{
			return elencoVariabili.Count;
		}
		public Variabile get(UInt32 key)
		{
			return (Variabile)elencoVariabili[key];
		}
		public Variabile get(int indice)
		{
			return (Variabile)elencoVariabili.GetByIndex(indice);
		}
		public void remove(UInt32 key)
		{
			elencoVariabili.Remove(key);
		}

	}

	/// <summary>
	/// Name-keyed subset of variables looked up through VarGlo.variabiliDB.
	/// </summary>
	class VarsToManageInModbus
	{
		SortedList varsToManageInModbus = new SortedList();
		public void clear()
		{
			varsToManageInModbus.Clear();
		}
		public int count()
		{
			return varsToManageInModbus.Count;
		}
		/// <summary>
		/// Returns true only when the name was not yet in the subset and the database knows it. The
		/// database reports "unused" as present, so that name adds the placeholder variable.
		/// </summary>
		public bool add(string nome)
		{

			bool ret = false;
			if (!varsToManageInModbus.Contains(nome))
			{
				if (VarGlo.variabiliDB.contains(nome))
				{
					Variabile v = VarGlo.variabiliDB.get(nome);
					varsToManageInModbus.Add(nome, v);
					ret = true;
				}
			}
			return ret;

		}
		/// <summary>
		/// A known address is added by the variable's name. Otherwise a cached or newly built
		/// variable is inserted under its default name, but this path still returns false even when
		/// it adds an entry.
		/// </summary>
		public bool add(UInt32 indirizzo)
		{
			bool ret = false;
			if (VarGlo.variabiliDB.contains(indirizzo))
			{
				Variabile v = VarGlo.variabiliDB.get(indirizzo);
				ret = add(v.nome);
			}
			else
			{
				Variabile v = VarGlo.variabiliDB.getAncheSenzaNome(indirizzo);
				if (v != null)
				{
					if (!varsToManageInModbus.Contains(v.nome)) varsToManageInModbus.Add(v.nome, v);
				}
			}

			return ret;

		}
		/// <summary>
		/// Returns null when indice is at or past the end; a negative index passes the check and
		/// GetByIndex throws.
		/// </summary>
		public Variabile get(int indice)
		{
			if (varsToManageInModbus.Count > indice)
			{
				Variabile v = (Variabile)varsToManageInModbus.GetByIndex(indice);
				return v;
			}
			else return null;
		}
	}

	/// <summary>
	/// The constructor makes this instance the one VarGlo.variabiliDB points to. The placeholder
	/// assente, named "unused" with address 0, is returned for key 0 or that name but is never
	/// stored in either list.
	/// </summary>
	public class VariabiliDB
	{
		ElencoVariabili elencoVariabili = new ElencoVariabili();
		ElencoVariabiliOrdineAlfabetico elencoVariabiliOrdineAlfabetico = new ElencoVariabiliOrdineAlfabetico();

		VarsToManageInModbus varsToManageInModbus = new VarsToManageInModbus();
		Variabile assente;
		public VariabiliDB()
		{
			VarGlo.variabiliDB = this;
			assente = new Variabile();
			assente.noModifiable = "";

			assente.indirizzo_assoluto = 0;
			assente.indirizzo = 0;
			assente.nome = "unused";
		}
		/// <summary>
		/// Writes into both lists and returns false if either key was already present, though the
		/// entry is still replaced. If the name already belonged to a variable at another address,
		/// that variable stays in the address list under its own address.
		/// </summary>
		public bool add(Variabile v)
		{
			bool ret = true;
			if (!elencoVariabili.add(v.indirizzo_assoluto, v)) ret = false;
			if (!elencoVariabiliOrdineAlfabetico.add(v.nome, v)) ret = false;
			return ret;
		}
		/// <summary>
		/// Leaves the Modbus subset and the cache of variables built by getAncheSenzaNome
		/// untouched.
		/// </summary>
		public void clear()
		{
			elencoVariabili.clear();
			elencoVariabiliOrdineAlfabetico.clear();

		}
		public bool contains(UInt32 value)
		{
			return elencoVariabili.contains(value);
		}
		public bool contains(string nome)
		{
			if (nome != "unused") return elencoVariabiliOrdineAlfabetico.contains(nome);
			else return true;
		}
		/// <summary>
		/// Counts the name list, which can differ from the address list once names and addresses
		/// collide.
		/// </summary>
		public int count()
		{
			return elencoVariabiliOrdineAlfabetico.count();
		}


		/// <summary>
		/// Address 0 gives the placeholder; any other missing address gives null.
		/// </summary>
		public Variabile get(UInt32 key)
		{
			if (key != 0) return elencoVariabili.get(key);
			else
			{
				return assente;
			}
		}
		public Variabile get(int indice)
		{
			return elencoVariabiliOrdineAlfabetico.get(indice);
		}
		public Variabile get(string key)
		{
			if (key != "unused") return elencoVariabiliOrdineAlfabetico.get(key);
			else
			{
				return assente;
			}
		}
		SortedList elencoVariabiliSenzaNome = new SortedList();
		/// <summary>
		/// Looks up the address, then the cache, and only then builds a variable from
		/// VarGlo.variabili() calculations. It stores that variable in the cache so later calls
		/// return the same instance; it is never added to the main lists, so contains(key) stays
		/// false. indirizzo is the low byte plus one: key 0x1203 gives 3 + 1 = 4.
		/// </summary>
		public Variabile getAncheSenzaNome(UInt32 key)
		{
			Variabile vr = get(key);
			if (vr == null)
			{
				vr = (Variabile)elencoVariabiliSenzaNome[key];
				if (vr == null)
				{
					vr = new Variabile();
					vr.indirizzo_assoluto = key;
					vr.indirizzo = (key & 0xff) + 1;
					vr.tipo = VarGlo.variabili().calcolaTipoVariabileDaIndirizzo(key);
					vr.nome = VarGlo.variabili().calcolaNomeDefault(key, vr.tipo);
					vr.indirizzoModbus = VarGlo.variabili().calcolaIndirizzoModbusDiVariabile(key, vr.tipo);
					vr.sizeModbus = 1;
					elencoVariabiliSenzaNome.Add(key, vr);
				}
			}
			return vr;
		}
		/// <summary>
		/// Returns "-1" for an unknown name and "0" for "unused", from the placeholder.
		/// </summary>
		public string getAbsoluteAddressFromName(string name)
		{
			string ret = "-1";
			Variabile v = get(name);
			if (v != null) ret = v.indirizzo_assoluto.ToString();
			return ret;
		}

		/// <summary>
		/// The address removed is the one of the variable currently under this name; an unknown
		/// name removes nothing from either list.
		/// </summary>
		public void remove(string key)
		{
			Variabile v = elencoVariabiliOrdineAlfabetico.get(key);
			if (v != null) elencoVariabili.remove(v.indirizzo_assoluto);
			elencoVariabiliOrdineAlfabetico.remove(key);
		}


		public int countInModbus()
		{
			return varsToManageInModbus.count();
		}


		public Variabile getInModbus(int indice)
		{
			return varsToManageInModbus.get(indice);
		}

		public bool addInModbus(string nome)
		{
			return varsToManageInModbus.add(nome);
		}

		public bool addInModbus(UInt32 indirizzo)
		{
			return varsToManageInModbus.add(indirizzo);
		}
		public void clearInModbus()
		{
			varsToManageInModbus.clear();
		}

	}


	/// <summary>
	/// Set copies every field except Index, while Clone also copies Index; isClone compares all six
	/// fields and isCopy skips Index.
	/// </summary>
	public class Alarm
	{
		private int _index = 0;
		public int Index
		{
			get { return _index; }
			set { _index = value; }
		}
		private bool _inserted = false;
		public bool Inserted
		{
			get { return _inserted; }
			set { _inserted = value; }
		}
		private bool _ack = false;
		public bool Ack
		{
			get { return _ack; }
			set { _ack = value; }
		}
		private int _level = 3;
		public int Level
		{
			get { return _level; }
			set { _level = value; }
		}
		private string _name = "";
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _description = "";
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		public void Set(Alarm a)
		{
			Inserted = a.Inserted;
			Ack = a.Ack;
			Level = a.Level;
			Name = a.Name;
			Description = a.Description;
		}

		public void Clone(Alarm a)
		{
			Index = a.Index;
			Inserted = a.Inserted;
			Ack = a.Ack;
			Level = a.Level;
			Name = a.Name;
			Description = a.Description;
		}
		/// <summary>
		/// Names the alarm after its index, so Clear(7) gives "AL7"; an index of 0 or below gives
		/// an empty name.
		/// </summary>
		public void Clear(int i)
		{
			Index = i;
			Inserted = false;
			Ack = false;
			Level = 3;
			if (Index > 0)
			{
				Name = "AL" + Index;
			}
			else
			{
				Name = "";
			}
			Description = "";
		}
		public bool isClone(Alarm a)
		{
			bool ret = false;
			if (Index == a.Index && Inserted == a.Inserted && Ack == a.Ack && Level == a.Level && Name == a.Name && Description == a.Description)
			{
				ret = true;
			}
			return ret;
		}

		public bool isCopy(Alarm a)
		{
			bool ret = false;
			if (Inserted == a.Inserted && Ack == a.Ack && Level == a.Level && Name == a.Name && Description == a.Description)
			{
				ret = true;
			}
			return ret;
		}

	}
	/// <summary>
	/// The field initializer allocates the 251 slots before the constructor fills them. New alarms
	/// keep Index 0 and an empty name until Clear numbers them 1 to 251, giving list[0] "AL1" and
	/// list[250] "AL251".
	/// </summary>
	public class AlarmList
	{
		public AlarmList()
		{
			for (int i = 0; i < 251; i++)
			{
				list[i] = new Alarm();
			}
		}
		public Alarm[] list = new Alarm[251];
		public void Clear()
		{
			for (int i = 0; i < 251; i++)
			{
				list[i].Clear(i + 1);
			}
		}
	}
}
