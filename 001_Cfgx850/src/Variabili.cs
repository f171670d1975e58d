/*
 * Keeps the project's table of global variables in step across a DataGridView, the per-type name
 * lists on project.vp, a VariabiliDB store and the custom-page lists. Every variable is keyed by
 * an absolute address: the bits kept by the mask 0xFC00 pick its type and the low byte gives its
 * 1-based index within that type. Loading runs LoadInitialization first, then LoadStringFromFile
 * and LoadNameFromFile, which feed each entry through aggiungiVariabile; that method fills the
 * grid row, the type list and the store together. Modbus addresses come from the base table built
 * by connect and the name map that leggiMappaModbusTarget reads from Database.conf, and
 * aggiungiIndirizziModbus joins the two. Later grid edits (rename, comma, unit, description)
 * update the grid cell and the VarGlo.variabiliDB entry together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Linq;
using System.Text;
using Cplt_Serial_Port_Comm;
using Logiche_Standard;
using Customize;
using TraduzioneOggetti.Properties;
using System.Windows;
using System.Runtime.Remoting;

namespace Cfg_x850
{
    /// <summary>
    /// Nearly every method reaches project or the grid, and both stay null until connect,
    /// connectProject or LoadInitialization sets them, so one of these has to run before anything
    /// else.
    /// </summary>
    public class Variabili
    {
        /// <summary>
        /// Column layout used by every Rows.Add and Insert below: 0 name, 1 value, 2 comma, 3
        /// relative 1-based index, 4 absolute address, 5 lines where written, 6 lines where used, 7
        /// tipo, 8 tipoint, 9 description, 10 noModifiable, 11 unit. Cell indexes elsewhere in the
        /// class depend on this order.
        /// </summary>
        public DataGridView grigliaElencoVariabiliGlobali;
        /// <summary>
        /// Filled by LoadNameFromFile only when addVar is false, and cleared at the start of every
        /// call to that method.
        /// </summary>
        public List<InfoVars> listVarsProject_inVariabili = new List<InfoVars>();
        /// <summary>
        /// Keyed by the numeric id from column 0, with column 1 as the value. Only a file whose
        /// name ends in testiDefault.csv clears and fills it, and only when addVar is true.
        /// </summary>
        public System.Collections.SortedList listVarsProject_inTestiDefault = new SortedList();
        /// <summary>
        /// Both lists are keyed by variable name and rebuilt from scratch on each run of
        /// aggiungiIndirizziModbus; for a repeated name, the first row wins.
        /// </summary>
        public SortedList elencoVariabiliNonTrovateInModbus = new SortedList();
        public SortedList elencoVariabiliTrovateInModbus = new SortedList();
        /// <summary>
        /// Per-instance store. Several methods below read and write VarGlo.variabiliDB instead of
        /// this field, so a change may need to touch both.
        /// </summary>
        public VariabiliDB variabiliDB = new VariabiliDB();
        /// <summary>
        /// A base of zero marks a type with no Modbus area. In aggiungiIndirizziModbus such types
        /// fall into the default branch, where indirizzoModbus ends up 0.
        /// </summary>
        public const uint BASE_ADR_MODBUS_UNDEFINED = 0x0000;
        public const uint BASE_ADR_MODBUS_DIGITAL_OUT = 0x1964;
        public const uint BASE_ADR_MODBUS_ANALOG_OUT = 0x2328;
        public const uint BASE_ADR_MODBUS_ANALOG_INP = 0x1388;
        public const uint BASE_ADR_MODBUS_MERKER = 0x0BB8;
        public const uint BASE_ADR_MODBUS_REGISTER = 0x03E8;
        public const uint BASE_ADR_MODBUS_DIGITAL_INP = 0x1770;
        public const uint BASE_ADR_MODBUS_STRING = 0x0000;
        public const uint BASE_ADR_MODBUS_FUNCTIONALITY = 0x0000;
        public const uint BASE_ADR_MODBUS_RET_MERKER = 0x0DAC;
        public const uint BASE_ADR_MODBUS_RET_REGISTER = 0x07D0;
        public const uint BASE_ADR_MODBUS_ALARM = 0x2710;
        public const uint BASE_ADR_MODBUS_REAL = 0x1B58;
        public const uint BASE_ADR_MODBUS_RET_REAL = 0x1F40;
        public const uint BASE_ADR_MODBUS_PROGRAM = 0x0000;
        public const uint BASE_ADR_MODBUS_IMAGE = 0x0000;
        public const uint BASE_ADR_MODBUS_RET_FUNCT_REGISTER = 0x0000;
        /// <summary>
        /// Keyed by custom-page address. The matching OrdineAlfabetico list holds the same
        /// Variabile keyed by name, so the two can be crossed in either direction.
        /// </summary>
        public SortedList elencoVariabiliCustomPageNumeriche = new SortedList();
        public SortedList elencoVariabiliCustomPageNumericheOrdineAlfabetico = new SortedList();
        public SortedList elencoVariabiliCustomPageStringhe = new SortedList();
        public SortedList elencoVariabiliCustomPageStringheOrdineAlfabetico = new SortedList();
        /// <summary>
        /// Filled by LoadUnitCommaFromFile. The keys are the trimmed text of column 0, so they sort
        /// as strings ("10" before "9").
        /// </summary>
        public System.Collections.SortedList elencoComma = new SortedList();
        public System.Collections.SortedList elencoUnita = new SortedList();
        /// <summary>
        /// Null until connect, connectProject or LoadInitialization assigns it.
        /// </summary>
        GetLogicPrjManager project;
        private XmlTextReader textReader_db_modbus;

        /// <summary>
        /// Stays loaded after leggiMappaModbusTarget, and navigator_db_modbus is left on the last
        /// node that loop visited.
        /// </summary>
        private XmlDocument doc_db_modbus = new XmlDocument();
        public XPathNavigator navigator_db_modbus;

        /// <summary>
        /// Maps each tipoVar to its base address. Only preparaIndirizziBaseModbus fills it, and
        /// that runs from connect, so before connect every lookup returns null.
        /// </summary>
        public System.Collections.SortedList indirizziBaseModbus = new SortedList();
        /// <summary>
        /// Maps object names such as "PRO_REGISTER[4]" to their OggettoModbus entry from
        /// Database.conf. The Modbus address methods look names up here before falling back to the
        /// base table.
        /// </summary>
        public System.Collections.SortedList mappaModbusTarget = new SortedList();
        /// <summary>
        /// Names in the order they were added. creaVariabiliPagineCustom clears these two lists,
        /// but the four SortedLists above are never cleared.
        /// </summary>
        public List <string>al_Custom_Page_Numeriche = new List<string>();
        public List<string> al_Custom_Page_Stringhe = new List<string>();
        /// <summary>
        /// Does no setup: the grid, project and base table all wait for connect.
        /// </summary>
        public Variabili()
        {
        }
        /// <summary>
        /// Sets only nome and indirizzo. Each caller sets indirizzo_assoluto and tipo itself.
        /// </summary>
        private Variabile creaVariabile(uint indirizzo, string nome)
        {
            return new Variabile()
            {
                nome = nome,
                indirizzo = indirizzo
            };
        }
        /// <summary>
        /// Routes the new variable by the tipo argument: numeric and string custom-page types go to
        /// their lists, and every other type goes to variabiliDB. The result is true on every path.
        /// </summary>
        private bool aggiungiVariabile(uint indirizzo, string nome, tipoVar tipo)
        {
            bool ret = false;
            Variabile v = creaVariabile(indirizzo, nome);
            v.indirizzo_assoluto = indirizzo;
            v.tipo = tipoVar.CustomPageNumeriche;
            switch (tipo)
            {
                case tipoVar.CustomPageNumeriche:
                    al_Custom_Page_Numeriche.Add(nome);
                    // The sorted lists skip an address or name they already hold, while the plain
                    // name list above has no such check.
                    if (!elencoVariabiliCustomPageNumeriche.Contains(indirizzo)) elencoVariabiliCustomPageNumeriche.Add(indirizzo, v);
                    if (!elencoVariabiliCustomPageNumericheOrdineAlfabetico.Contains(nome)) elencoVariabiliCustomPageNumericheOrdineAlfabetico.Add(nome, v);
                    break;
                case tipoVar.CustomPageStringhe:
                    al_Custom_Page_Stringhe.Add(nome);
                    if (!elencoVariabiliCustomPageStringhe.Contains(indirizzo)) elencoVariabiliCustomPageStringhe.Add(indirizzo, v);
                    if (!elencoVariabiliCustomPageStringheOrdineAlfabetico.Contains(nome)) elencoVariabiliCustomPageStringheOrdineAlfabetico.Add(nome, v);
                    break;
                default:
                    variabiliDB.add(v);
                    break;
            }
            ret = true;
            return ret;
        }
        /// <summary>
        /// Registers one numeric custom-page slot in the name list and in both sorted lists. A
        /// repeated address or name leaves the first stored Variabile in place, but the name is
        /// still appended to al_Custom_Page_Numeriche.
        /// </summary>
        private void aggiungiVariabileCustomNumeriche(uint indirizzo, string nome)
        {
            Variabile v = creaVariabile(indirizzo, nome);
            v.indirizzo_assoluto = indirizzo;
            v.tipo = tipoVar.CustomPageNumeriche;
            al_Custom_Page_Numeriche.Add(nome);
            if (!elencoVariabiliCustomPageNumeriche.Contains(indirizzo)) elencoVariabiliCustomPageNumeriche.Add(indirizzo, v);
            if (!elencoVariabiliCustomPageNumericheOrdineAlfabetico.Contains(nome)) elencoVariabiliCustomPageNumericheOrdineAlfabetico.Add(nome, v);
        }
        /// <summary>
        /// Removes by name. The address-keyed entry is found through the indirizzo of the Variabile
        /// stored under that name. List.Remove drops only the first matching name, so a name added
        /// twice leaves one copy behind.
        /// </summary>
        private void togliVariabileCustomNumerica(string nome)
        {
            if (al_Custom_Page_Numeriche.Contains(nome)) al_Custom_Page_Numeriche.Remove(nome);
            if (elencoVariabiliCustomPageNumericheOrdineAlfabetico.Contains(nome))
            {
                Variabile v;
                v = (Variabile)this.elencoVariabiliCustomPageNumericheOrdineAlfabetico[nome];
                this.elencoVariabiliCustomPageNumericheOrdineAlfabetico.Remove(nome);
                if (v != null)
                {
                    // The entry keyed by address is removed only when the name lookup yields a
                    // Variabile, so an address whose name was never indexed stays put.
                    if (this.elencoVariabiliCustomPageNumeriche.Contains(v.indirizzo))
                    {
                        this.elencoVariabiliCustomPageNumeriche.Remove(v.indirizzo);
                    }
                }
            }
        }
        /// <summary>
        /// String counterpart of aggiungiVariabileCustomNumeriche. It follows the same duplicate
        /// rules and writes to the Stringhe collections.
        /// </summary>
        private void aggiungiVariabileCustomStringhe(uint indirizzo, string nome)
        {
            Variabile v = creaVariabile(indirizzo, nome);
            v.indirizzo_assoluto = indirizzo;
            v.tipo = tipoVar.CustomPageStringhe;
            al_Custom_Page_Stringhe.Add(nome);
            if (!elencoVariabiliCustomPageStringhe.Contains(indirizzo)) elencoVariabiliCustomPageStringhe.Add(indirizzo, v);
            if (!elencoVariabiliCustomPageStringheOrdineAlfabetico.Contains(nome)) elencoVariabiliCustomPageStringheOrdineAlfabetico.Add(nome, v);
        }
        /// <summary>
        /// String counterpart of togliVariabileCustomNumerica: first the name list, then the
        /// name-keyed entry, then the address-keyed entry through the stored variable.
        /// </summary>
        private void togliVariabileCustomStringa(string nome)
        {
            if (al_Custom_Page_Stringhe.Contains(nome)) al_Custom_Page_Stringhe.Remove(nome);
            if (elencoVariabiliCustomPageStringheOrdineAlfabetico.Contains(nome))
            {
                Variabile v;
                v = (Variabile)this.elencoVariabiliCustomPageStringheOrdineAlfabetico[nome];
                this.elencoVariabiliCustomPageStringheOrdineAlfabetico.Remove(nome);
                if (v != null)
                {
                    if (this.elencoVariabiliCustomPageStringhe.Contains(v.indirizzo))
                    {
                        this.elencoVariabiliCustomPageStringhe.Remove(v.indirizzo);
                    }
                }
            }
        }
        /// <summary>
        /// For versione below 150, addresses 4345 through 4348 move up by 20416 (4345 becomes
        /// 24761). Any other address, and any version of 150 or more, comes back unchanged.
        /// </summary>
        public uint controllaCompatibilitaIndirizziVariabili(uint indirizzo,int versione)
        {
            uint nuovo_indirizzo = indirizzo;
            if (versione < 150)
            {
               switch (indirizzo)
               {
                    case 4345:
                    case 4346:
                    case 4347:
                    case 4348:
                        indirizzo = indirizzo + 20416;
                        break;
                }
            }
            return indirizzo;
        }
        /// <summary>
        /// Rebuilds the custom-page slot table. Slots 17-32, 37-40, 45-48 and 69-72 are added only
        /// when VarGlo.t3850() is true. Only the two name lists are cleared first, so entries from
        /// an earlier call stay in the sorted lists.
        /// </summary>
        public void creaVariabiliPagineCustom(uint numero_FMIX)
        {
            al_Custom_Page_Numeriche.Clear();
            al_Custom_Page_Stringhe.Clear();

            // Each program takes four consecutive addresses: address = (program - 1) * 4 +
            // setpoint, so PRG2 SP3 gets 4 + 3 = 7.
            aggiungiVariabileCustomNumeriche(1, "CP_RUN_PRG1_SP1");
            aggiungiVariabileCustomNumeriche(2, "CP_RUN_PRG1_SP2");
            aggiungiVariabileCustomNumeriche(3, "CP_RUN_PRG1_SP3");
            aggiungiVariabileCustomNumeriche(4, "CP_RUN_PRG1_SP4");

            aggiungiVariabileCustomNumeriche(5, "CP_RUN_PRG2_SP1");
            aggiungiVariabileCustomNumeriche(6, "CP_RUN_PRG2_SP2");
            aggiungiVariabileCustomNumeriche(7, "CP_RUN_PRG2_SP3");
            aggiungiVariabileCustomNumeriche(8, "CP_RUN_PRG2_SP4");

            aggiungiVariabileCustomNumeriche(9, "CP_RUN_PRG3_SP1");
            aggiungiVariabileCustomNumeriche(10, "CP_RUN_PRG3_SP2");
            aggiungiVariabileCustomNumeriche(11, "CP_RUN_PRG3_SP3");
            aggiungiVariabileCustomNumeriche(12, "CP_RUN_PRG3_SP4");

            aggiungiVariabileCustomNumeriche(13, "CP_RUN_PRG4_SP1");
            aggiungiVariabileCustomNumeriche(14, "CP_RUN_PRG4_SP2");
            aggiungiVariabileCustomNumeriche(15, "CP_RUN_PRG4_SP3");
            aggiungiVariabileCustomNumeriche(16, "CP_RUN_PRG4_SP4");
            if (VarGlo.t3850())
            {
                aggiungiVariabileCustomNumeriche(17, "CP_RUN_PRG5_SP1");
                aggiungiVariabileCustomNumeriche(18, "CP_RUN_PRG5_SP2");
                aggiungiVariabileCustomNumeriche(19, "CP_RUN_PRG5_SP3");
                aggiungiVariabileCustomNumeriche(20, "CP_RUN_PRG5_SP4");

                aggiungiVariabileCustomNumeriche(21, "CP_RUN_PRG6_SP1");
                aggiungiVariabileCustomNumeriche(22, "CP_RUN_PRG6_SP2");
                aggiungiVariabileCustomNumeriche(23, "CP_RUN_PRG6_SP3");
                aggiungiVariabileCustomNumeriche(24, "CP_RUN_PRG6_SP4");

                aggiungiVariabileCustomNumeriche(25, "CP_RUN_PRG7_SP1");
                aggiungiVariabileCustomNumeriche(26, "CP_RUN_PRG7_SP2");
                aggiungiVariabileCustomNumeriche(27, "CP_RUN_PRG7_SP3");
                aggiungiVariabileCustomNumeriche(28, "CP_RUN_PRG7_SP4");

                aggiungiVariabileCustomNumeriche(29, "CP_RUN_PRG8_SP1");
                aggiungiVariabileCustomNumeriche(30, "CP_RUN_PRG8_SP2");
                aggiungiVariabileCustomNumeriche(31, "CP_RUN_PRG8_SP3");
                aggiungiVariabileCustomNumeriche(32, "CP_RUN_PRG8_SP4");
            }

            // Step-number slots sit at 32 + program, so PRG3 gets 35.
            aggiungiVariabileCustomNumeriche(33, "CP_PRG1_STEP_NUM");
            aggiungiVariabileCustomNumeriche(34, "CP_PRG2_STEP_NUM");
            aggiungiVariabileCustomNumeriche(35, "CP_PRG3_STEP_NUM");
            aggiungiVariabileCustomNumeriche(36, "CP_PRG4_STEP_NUM");
            if (VarGlo.t3850())
            {
                aggiungiVariabileCustomNumeriche(37, "CP_PRG5_STEP_NUM");
                aggiungiVariabileCustomNumeriche(38, "CP_PRG6_STEP_NUM");
                aggiungiVariabileCustomNumeriche(39, "CP_PRG7_STEP_NUM");
                aggiungiVariabileCustomNumeriche(40, "CP_PRG8_STEP_NUM");
            }

            // Time strings: TIME_STEP_n sits at 40 + n and TIME_INC_n at 64 + n, so TIME_INC_2
            // gets 66.
            aggiungiVariabileCustomStringhe(41, "TIME_STEP_1");
            aggiungiVariabileCustomStringhe(42, "TIME_STEP_2");
            aggiungiVariabileCustomStringhe(43, "TIME_STEP_3");
            aggiungiVariabileCustomStringhe(44, "TIME_STEP_4");
            aggiungiVariabileCustomStringhe(65, "TIME_INC_1");
            aggiungiVariabileCustomStringhe(66, "TIME_INC_2");
            aggiungiVariabileCustomStringhe(67, "TIME_INC_3");
            aggiungiVariabileCustomStringhe(68, "TIME_INC_4");
            if (VarGlo.t3850())
            {
                aggiungiVariabileCustomStringhe(45, "TIME_STEP_5");
                aggiungiVariabileCustomStringhe(46, "TIME_STEP_6");
                aggiungiVariabileCustomStringhe(47, "TIME_STEP_7");
                aggiungiVariabileCustomStringhe(48, "TIME_STEP_8");
                aggiungiVariabileCustomStringhe(69, "TIME_INC_5");
                aggiungiVariabileCustomStringhe(70, "TIME_INC_6");
                aggiungiVariabileCustomStringhe(71, "TIME_INC_7");
                aggiungiVariabileCustomStringhe(72, "TIME_INC_8");
            }
        }
        /// <summary>
        /// Clears the table and refills it. Types with no Modbus area get
        /// BASE_ADR_MODBUS_UNDEFINED. FW_Alarm and the custom-page types get no key at all, which
        /// is why calcolaIndirizzoModbusDiVariabile borrows the Alarm base for FW_Alarm.
        /// </summary>
        private void preparaIndirizziBaseModbus()
        {
            indirizziBaseModbus.Clear();
            indirizziBaseModbus.Add(tipoVar.Alarm, BASE_ADR_MODBUS_ALARM);
            indirizziBaseModbus.Add(tipoVar.Analog_IN, BASE_ADR_MODBUS_ANALOG_INP);
            indirizziBaseModbus.Add(tipoVar.Analog_OUT, BASE_ADR_MODBUS_ANALOG_OUT);
            indirizziBaseModbus.Add(tipoVar.Digital_IN, BASE_ADR_MODBUS_DIGITAL_INP);
            indirizziBaseModbus.Add(tipoVar.Digital_OUT, BASE_ADR_MODBUS_DIGITAL_OUT);
            indirizziBaseModbus.Add(tipoVar.Func, BASE_ADR_MODBUS_UNDEFINED);
            indirizziBaseModbus.Add(tipoVar.Image, BASE_ADR_MODBUS_UNDEFINED);
            indirizziBaseModbus.Add(tipoVar.Merker, BASE_ADR_MODBUS_MERKER);
            indirizziBaseModbus.Add(tipoVar.Program, BASE_ADR_MODBUS_UNDEFINED);
            indirizziBaseModbus.Add(tipoVar.Real, BASE_ADR_MODBUS_REAL);
            indirizziBaseModbus.Add(tipoVar.Register, BASE_ADR_MODBUS_REGISTER);
            indirizziBaseModbus.Add(tipoVar.Ret_Func_Register, BASE_ADR_MODBUS_UNDEFINED);
            indirizziBaseModbus.Add(tipoVar.Ret_Merker, BASE_ADR_MODBUS_RET_MERKER);
            indirizziBaseModbus.Add(tipoVar.Ret_Real, BASE_ADR_MODBUS_RET_REAL);
            indirizziBaseModbus.Add(tipoVar.Ret_Register, BASE_ADR_MODBUS_RET_REGISTER);
            indirizziBaseModbus.Add(tipoVar.String, BASE_ADR_MODBUS_UNDEFINED);
            indirizziBaseModbus.Add(tipoVar.Undefined, BASE_ADR_MODBUS_UNDEFINED);
        }
        /// <summary>
        /// Sets only the project. It does not build the base table, so code that computes Modbus
        /// addresses still needs connect.
        /// </summary>
        public void connectProject(GetLogicPrjManager prj)
        {
            project = prj;
        }
        // Collegamento griglia/variabili projectManager
        public void connect(DataGridView dgv, GetLogicPrjManager prj)
        {
            // The grid must be in place before aggiungiIndirizziModbus or aggiungiVariabile runs,
            // since both read its rows.
            grigliaElencoVariabiliGlobali = dgv;
            project = prj;
            preparaIndirizziBaseModbus();
        }
        /// <summary>
        /// Builds "&lt;path&gt;\online\" and passes it on. Beyond that, the path only has to be
        /// non-empty, since the map comes from the project's working folder.
        /// </summary>
        public void processaMappaModbus(string loadedProgramPath)
        {
            if (loadedProgramPath != "")
            {
                string progd = loadedProgramPath + "\\" + "online" + "\\";
                this.processaMappaModbusD(progd);
            }
        }
        /// <summary>
        /// The map has to be loaded before aggiungiIndirizziModbus runs, because that method looks
        /// up each object name in mappaModbusTarget; an empty map sends every variable to the
        /// base-address fallback.
        /// </summary>
        public void processaMappaModbusD(string path)
        {
            if (path != "")
            {
                this.leggiMappaModbusTarget();
                this.aggiungiIndirizziModbus();
            }
        }
        /// <summary>
        /// Every listed case sets 1 and the default also leaves 1, so the size is 1 for any type.
        /// </summary>
        public uint calcolaSizeModbus(tipoVar tipo)
        {
            uint ret = 1;
            switch (tipo)
            {
                case tipoVar.Digital_OUT: ret = 1; break;
                case tipoVar.Analog_OUT: ret = 1; break;
                case tipoVar.Analog_IN: ret = 1; break;
                case tipoVar.Merker: ret = 1; break;
                case tipoVar.Register: ret = 1; break;
                case tipoVar.Digital_IN: ret = 1; break;
                case tipoVar.Ret_Merker: ret = 1; break;
                case tipoVar.Ret_Register: ret = 1; break;
                case tipoVar.Alarm: ret = 1; break;
                case tipoVar.Real: ret = 1; break;
                case tipoVar.Ret_Real: ret = 1; break;
                case tipoVar.Ret_Func_Register: ret = 1; break;
                case tipoVar.FW_Alarm: ret = 1; break;
            }
            return ret;
        }

        /// <summary>
        /// Takes a 0-based index (indirizzo % 256 is used directly). If the map holds the object
        /// name, the result is that entry's ipa minus one; otherwise it is the type's base plus the
        /// index. For example, Register with index 5 and no map entry gives 0x03E8 + 5 = 0x03ED.
        /// </summary>
        public uint calcolaIndirizzoModbusDiVariabile(uint indirizzo, tipoVar tipo)
        {
            uint adr = 0;
            string nomeOggetto = "";
            uint adr_base = 0;
            bool trovato = true;
            try
            {
                switch (tipo)
                {
                    // The element index is the address modulo 256. FW_Alarm uses the upper half of
                    // the same PRO_ALARM array. Example: address 3 becomes PRO_ALARM[259].
                    // indirizziBaseModbus has no FW_Alarm key, so FW_Alarm takes the Alarm base
                    // of the same PRO_ALARM array.
                    case tipoVar.Alarm: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto = "PRO_ALARM[" + (indirizzo % 256) + "]"; break;
                    case tipoVar.FW_Alarm: adr_base = (uint)indirizziBaseModbus[tipoVar.Alarm]; nomeOggetto = "PRO_ALARM[" + (256 + indirizzo % 256) + "]"; break;
                    // The modulo keeps only the low 8 bits, so indexes 5 and 261 both become
                    // element 5.
                    case tipoVar.Analog_IN: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto = "PRO_ANALOG_IN[" + (indirizzo % 256) + "]"; break;
                    case tipoVar.Analog_OUT: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto = "PRO_ANALOG_OUT[" + (indirizzo % 256) + "]"; break;
                    case tipoVar.Digital_IN: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto = "PRO_DIGITAL_IN[" + (indirizzo % 256) + "]"; break;
                    case tipoVar.Digital_OUT: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto = "PRO_DIGITAL_OUT[" + (indirizzo % 256) + "]"; break;
                    case tipoVar.Func: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto = "PRO_FUNCTIONALITY[" + (indirizzo % 256) + "]"; break;
                    case tipoVar.Merker: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto = "PRO_MARKER[" + (indirizzo % 256) + "]"; break;
                    case tipoVar.Real: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto = "PRO_REAL[" + (indirizzo % 256) + "]"; break;
                    case tipoVar.Ret_Real: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto = "PRO_RET_REAL[" + (indirizzo % 256) + "]"; break;
                    case tipoVar.Register: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto = "PRO_REGISTER[" + (indirizzo % 256) + "]"; break;
                    case tipoVar.Ret_Register: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto = "PRO_RET_REGISTER[" + (indirizzo % 256) + "]"; break;
                    case tipoVar.Ret_Func_Register: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto = "PRO_RET_FUNCT_REGISTER[" + (indirizzo % 256) + "]"; break;
                    case tipoVar.Ret_Merker: adr_base = (uint)indirizziBaseModbus[tipo]; nomeOggetto =
                             "PRO_RET_MARKER[" + (indirizzo % 256) + "]"; break;

                    // String, Program, Image, Undefined and the custom-page types land here and
                    // return 0.
                    default: adr = 0; trovato = false; nomeOggetto = ""; break;
                }
            }
            catch {VarGlo.tracciaEccezioni("calcolaIndirizzoModbusDiVariabile\r\n"); }
            // trovato stays true when the switch throws, so the lookup still runs with whatever
            // nomeOggetto and adr_base held at that point.
            if (trovato)
            {
                try
                {
                    if (mappaModbusTarget.Contains(nomeOggetto))
                    {
                        OggettoModbus objmod = (OggettoModbus)mappaModbusTarget[nomeOggetto];
                        uint adr_arc = adr_base + (indirizzo % 256);
                        // A hit in the Database.conf map takes priority over the computed base
                        // address.
                        adr = objmod.ipa - 1;
                    }
                    else
                    {
                        adr = adr_base + (indirizzo % 256);
                    }
                }
                catch { VarGlo.tracciaEccezioni("calcolaIndirizzoModbusDiVariabile\r\n"); }
            }
            return adr;
        }
        /// <summary>
        /// Recomputes the Modbus address of every grid row and sorts the names into the found or
        /// not-found list. Both lists are cleared first. Call connect first for the grid and base
        /// table, and leggiMappaModbusTarget first for the map.
        /// </summary>
        public void aggiungiIndirizziModbus()
        {
            int i;
            int max;

            max = grigliaElencoVariabiliGlobali.RowCount;
            Variabile v;
            v = new Variabile();

            bool trovato;
            string nomeOggetto;
            uint adrRel;

            elencoVariabiliNonTrovateInModbus.Clear();
            elencoVariabiliTrovateInModbus.Clear();
            for (i= 0;i<max;i++)
            {
                // The Variabile is rebuilt from the row cells, so it is a new object and not the
                // one held in the store.
                v = getVariableFromRow(i);
                uint adr_base = (uint)indirizziBaseModbus[v.tipo];
                trovato = true;
                nomeOggetto="";
                // The grid keeps 1-based indexes, so one is subtracted: row index 1 gives
                // PRO_ALARM[0], and FW_Alarm with index 4 gives adrRel 3 and PRO_ALARM[259].
                adrRel = v.indirizzo - 1;
                switch (v.tipo)
                {
                    case tipoVar.Alarm      : nomeOggetto = "PRO_ALARM[" + (adrRel % 256) + "]"; break;
                    case tipoVar.FW_Alarm   : nomeOggetto = "PRO_ALARM[" + (256 + adrRel % 256) + "]"; break;
                    case tipoVar.Analog_IN  : nomeOggetto = "PRO_ANALOG_IN[" + (adrRel % 256) + "]"; break;
                    case tipoVar.Analog_OUT : nomeOggetto = "PRO_ANALOG_OUT[" + (adrRel % 256) + "]"; break;
                    case tipoVar.Digital_IN : nomeOggetto = "PRO_DIGITAL_IN[" + (adrRel % 256) + "]"; break;
                    case tipoVar.Digital_OUT: nomeOggetto = "PRO_DIGITAL_OUT[" + (adrRel % 256) + "]"; break;
                    case tipoVar.Func       : nomeOggetto = "PRO_FUNCTIONALITY[" + (adrRel % 256) + "]"; break;
                    case tipoVar.Merker     : nomeOggetto = "PRO_MARKER[" + (adrRel % 256) + "]"; break;
                    case tipoVar.Real       : nomeOggetto = "PRO_REAL[" + (adrRel % 256) + "]"; break;

                    case tipoVar.Register        : nomeOggetto = "PRO_REGISTER[" + (adrRel % 256) + "]"; break;
                    case tipoVar.Ret_Register    : nomeOggetto = "PRO_RET_REGISTER[" + (adrRel % 256) + "]"; break;
                    case tipoVar.Ret_Func_Register: nomeOggetto = "PRO_RET_FUNCT_REGISTER[" + (adrRel % 256) + "]"; break;
                    case tipoVar.Ret_Merker      : nomeOggetto = "PRO_RET_MARKER[" + (adrRel % 256) + "]"; break;

                    // The address is set only when the base is non-zero. Every type that has a
                    // table entry and reaches this branch (String, Program, Image, Undefined) has
                    // base 0, so it ends with indirizzoModbus 0. trovato is set to false in every
                    // case of this branch.
                    default: if (adr_base != 0) v.indirizzoModbus = adr_base + (adrRel % 256) * 2;
                        else v.indirizzoModbus = 0; trovato = false; break;
                }
                if (trovato)
                {
                    // A map hit also sets sizeModbus to 1. The fallback leaves sizeModbus as the
                    // new Variabile had it.
                    if (mappaModbusTarget.Contains(nomeOggetto))
                    {
                        OggettoModbus objmod = (OggettoModbus)mappaModbusTarget[nomeOggetto];
                        uint adr_arc = adr_base + (adrRel % 256);
                        v.indirizzoModbus = objmod.ipa - 1;
                        v.sizeModbus = 1;
                    }
                    else
                    {
                        v.indirizzoModbus = adr_base + (adrRel % 256);
                    }
                    Variabile varmod;
                    // Because v is a fresh copy, the stored variable with the same absolute
                    // address is updated separately so that it gets the new Modbus address too.
                    varmod = variabiliDB.get(v.indirizzo_assoluto);
                    if (varmod != null)
                    {
                        varmod.indirizzoModbus = v.indirizzoModbus;
                    }
                    // Rows sharing a name add only the first Variabile to either list.
                    if (!elencoVariabiliTrovateInModbus.Contains(v.nome)) elencoVariabiliTrovateInModbus.Add(v.nome, v);
                }
                else
                {
                    if (!elencoVariabiliNonTrovateInModbus.Contains(v.nome)) elencoVariabiliNonTrovateInModbus.Add(v.nome, v);
                }

                // Only variables with a non-zero Modbus address reach VarGlo.variabiliDB, and the
                // filter combo is rebuilt only when that add reports true.
                if (v.indirizzoModbus != 0)
                    if (VarGlo.variabiliDB.add(v)) generatingComboBoxFiltroLabelInputList();
            }
        }
        /// <summary>
        /// Reads &lt;temporary user path&gt;\.working\Database.conf, if it exists, into
        /// mappaModbusTarget keyed by object name. The map is cleared first, so a missing file
        /// leaves it empty and every later Modbus lookup uses the base addresses. Names must be
        /// unique, since SortedList.Add throws on a repeated key.
        /// </summary>
        public void leggiMappaModbusTarget()
        {
            bool flgEOF = true;
            mappaModbusTarget.Clear();
            string pathDatabase = project.vp.temporaryUserPathAndFolderName() + "\\.working\\Database.conf";
            if (File.Exists(pathDatabase))
            {
                textReader_db_modbus = new XmlTextReader(pathDatabase);
                // mark the reader
                textReader_db_modbus.Read();
                doc_db_modbus.Load(textReader_db_modbus);
                navigator_db_modbus = doc_db_modbus.CreateNavigator();
                // The reader can be closed here because Load has already copied the file into
                // doc_db_modbus, and the navigator works on that in-memory document.
                textReader_db_modbus.Close();
                // Descends from the root through database, then parameters, then par, and stops on
                // the first par element.
                if (this.vaiASezione(navigator_db_modbus, "database parameters par"))
                {
                    while (flgEOF)
                    {
                        OggettoModbus ogmod = new OggettoModbus();
                        // After each attribute is read, MoveToParent returns to the element, so
                        // the next MoveToAttribute starts from the same element. An attribute that
                        // is missing leaves the field at its default.
                        if (navigator_db_modbus.MoveToAttribute("ipa",""))
                        {
                            ogmod.ipa = System.Convert.ToUInt32(navigator_db_modbus.Value);
                            navigator_db_modbus.MoveToParent();
                        }
                        if (navigator_db_modbus.MoveToAttribute("name", ""))
                        {
                            ogmod.nome = navigator_db_modbus.Value;
                            navigator_db_modbus.MoveToParent();
                        }
                        if (navigator_db_modbus.MoveToAttribute("dbByteOffset", ""))
                        {
                            ogmod.offset = System.Convert.ToInt32(navigator_db_modbus.Value);
                            navigator_db_modbus.MoveToParent();
                        }
                        if (navigator_db_modbus.MoveToAttribute("address", ""))
                        {
                            ogmod.address = navigator_db_modbus.Value;
                            navigator_db_modbus.MoveToParent();
                        }
                        // Elements with an empty name are read but not stored.
                        if (ogmod.nome!="")
                        {
                            mappaModbusTarget.Add(ogmod.nome, ogmod);
                        }
                        // Steps to the next sibling node whatever its name, and the loop ends when
                        // there is none.
                        flgEOF = navigator_db_modbus.MoveToNext();
                    }
                }
            }
        }
        /// <summary>
        /// Reads path\cfg.csv in ISO-8859-1 (a byte-order mark can override this) and splits it
        /// into three line sections plus per-address comma and unit tables, all stored on
        /// project.vp. Reading stops at end of file or at the first line without ';'. The target
        /// lists are not cleared here, so repeated calls add to them.
        /// </summary>
        public void leggiCfgTarget(string path)
        {
            string[] columns;
            string line;
            string pathCfg = path+"\\"+"cfg.csv";
            StreamReader reader;
            Int32 numeroCampi = 0;
            Int32 tipoRiga1 = 0;
            uint adr = 1;
            uint valore = 0;
            bool flgVarComma = false;
            bool flgVarUnit = false;
            bool flgSezione2 = false;
            bool flgSezione3 = false;
            if (
                (File.Exists(pathCfg))
                && (path != "")
                )
            {
                // The reader is closed in finally even when a bad line throws. An exception is
                // logged and ends the read at that line.
                reader = new StreamReader(pathCfg, Encoding.GetEncoding("iso-8859-1"), true);
                try
                {
                    Boolean flgCicla = false;
                    while (!flgCicla)
                    {
                        line = reader.ReadLine();
                        if (line != null)
                        {
                            if (line.Contains(";"))
                            {
                                columns = line.Split(';');
                                // id
                                numeroCampi = columns.Length;
                                tipoRiga1 = 0;
                                // A first column that is not a number parses as 0 and is treated
                                // as an ordinary line id.
                                Int32.TryParse(columns[0], out tipoRiga1);
                                // Ids below 4096 are section markers or section lines. Ids from
                                // 4096 up are absolute variable addresses that carry a comma or
                                // unit value.
                                if (tipoRiga1 < 4096)
                                {

                                    // The 125 and 127 marker lines are not stored themselves; they
                                    // only choose which table the following address rows fill.
                                    if (tipoRiga1 == 125)
                                    {
                                        flgVarComma = true;
                                        flgVarUnit = false;
                                        flgSezione2 = true;
                                    }
                                    else if (tipoRiga1 == 127)
                                    {
                                        flgVarComma = false;
                                        flgVarUnit = true;
                                        flgSezione2 = true;
                                    }
                                    else if (line.StartsWith("180;ARC_SPLIT_ZERO_MODE"))
                                    {						// anticipate start of section 3
                                        // flgSezione2 is set as well, so every later plain line
                                        // takes the section-3 branch. Column 2 parses to 0 when it
                                        // is not a number, and a line with fewer than three
                                        // columns throws into the catch.
                                        flgVarComma = false;
                                        flgVarUnit = false;
                                        flgSezione2 = true;
                                        flgSezione3 = true;
                                        uint valoreRiga1 = 0;
                                        uint.TryParse(columns[2], out valoreRiga1);
                                        project.vp.cfgFile_arc_split_zero_mode=valoreRiga1;
                                        project.vp.cfgFile_arc_split_zero_mode_new=valoreRiga1;
                                    }
                                    else
                                    {
                                        // A line before any marker goes to section 1, a line after
                                        // 125 or 127 goes to section 2, and a line after the 180
                                        // line goes to section 3.
                                        if (flgSezione2)
                                        {
                                            if (flgSezione3)
                                            {
                                                project.vp.cfgFile_section3.Add(line);
                                            }
                                            else
                                            {
                                                project.vp.cfgFile_section2.Add(line);
                                            }
                                        }
                                        else
                                        {
                                            project.vp.cfgFile_section1.Add(line);
                                        }
                                    }
                                }
                                else
                                {
                                    // Address rows count only while a 125 or 127 section is open;
                                    // after the 180 line both flags are false and such rows are
                                    // dropped. Example: "4097;2" in the comma section stores comma
                                    // 2 under key 4097.
                                    if (flgVarComma)
                                    {
                                        adr = 0;
                                        uint.TryParse(columns[1], out adr);
                                        project.vp.cfgFile_VarComma.Add(tipoRiga1, adr);
                                    }
                                    else if (flgVarUnit)
                                    {
                                        project.vp.cfgFile_VarUnit.Add(tipoRiga1, columns[1]);
                                    }
                                }
                            }
                            else
                            {
                                flgCicla = true;
                            }
                        }
                        else
                        {
                            flgCicla = true;
                        }
                    }
                }
                catch { VarGlo.tracciaEccezioni("Variabili:leggiCfgTarget path = " + path+"\r\n"); }
                finally
                {
                    reader.Close();
                }
            }
        }
        /// <summary>
        /// Splits nomeSezione on spaces and moves from the root one child per word (empty
        /// namespace). It returns false at the first word with no matching child, leaving the
        /// navigator on the last node it reached. True means the navigator sits on the first child
        /// named by the last word.
        /// </summary>
        public bool vaiASezione(XPathNavigator navigator, string nomeSezione)
        {
            bool fuoriWhile = false;
            int indiceParola = 0;
            bool rit = true;
            string[] words = nomeSezione.Split(' ');
            navigator.MoveToRoot();
            while (!fuoriWhile)
            {
                rit = navigator.MoveToChild(words[indiceParola++], "");
                if (!rit)
                {
                    fuoriWhile = true;
                }
                if (indiceParola >= words.Length)
                {
                    fuoriWhile = true;
                }
            }
            return rit;
        }
        
        /// <summary>
        /// comma starts at -1, but Int32.TryParse writes 0 when scomma is not a number. An empty or
        /// bad scomma therefore passes 0 and skips the cfg comma lookup. A bad sindirizzo becomes
        /// address 0.
        /// </summary>
        public Variabile aggiungiVariabileFormatoStringa(string sindirizzo, string nome,string noModifiable, string descrizione, string scomma, string svalue, string sunit)
        {
            uint indirizzo = 0;
            Int32 comma = -1 ;
            uint.TryParse(sindirizzo, out indirizzo);
            Int32.TryParse(scomma, out comma);
            return aggiungiVariabile(indirizzo, nome, noModifiable,descrizione, comma, svalue, sunit);
        }
        /// <summary>
        /// Creates a variable only when no grid row already has this absolute address; otherwise it
        /// returns null. The new variable is placed in the type lists, gets a grid row when a grid
        /// is connected, and is added to variabiliDB. An exception is logged, and v is returned as
        /// far as it was built.
        /// </summary>
        public Variabile aggiungiVariabile(uint indirizzo, string nome,string noModifiable, string descrizione, int comma, string value, string unit )
        {
            Variabile v = null;
            List<string> items;
            bool flgFound;
            Int32 i;
            Int32 j;
            int i_grid = -1;
            try
            {
                flgFound = true;
                i = -1;
                // This returns -1 both when no row matches and when the grid is null, so without a
                // grid the variable is still built and stored, just with no row.
                i_grid = rowOfGridFromAbsoluteAddress(indirizzo);
                if (i_grid == -1)
                {
                    v = new Variabile();
                    v.noModifiable = noModifiable;
                    v.indirizzo_assoluto = indirizzo;
                    // The relative index is the low byte plus one: absolute 0x5004 gives indirizzo
                    // 5.
                    v.indirizzo = (indirizzo & 0xFF) + 1;
                    v.nome = nome;
                    if (value != null)
                    {
                        v.valoreReale(value);
                    }
                    // A comma of -1 means "take it from cfg.csv": the value loaded by
                    // leggiCfgTarget for this absolute address, if any.
                    if (comma == -1)
                    {
                        if (project.vp.cfgFile_VarComma.ContainsKey((Int32)indirizzo))
                        {
                            i = project.vp.cfgFile_VarComma.IndexOfKey((Int32)indirizzo);
                            if (i >= 0)
                            {
                                v.comma((uint)project.vp.cfgFile_VarComma.GetByIndex(i));
                            }
                        }
                    }
                    else
                    {
                        v.comma((uint)comma);
                    }
                    // An empty unit is filled the same way from the cfg.csv unit table; a
                    // non-empty unit is kept as given.
                    if (unit == "")
                    {
                        if (project.vp.cfgFile_VarUnit.ContainsKey((Int32)indirizzo))
                        {
                            i = project.vp.cfgFile_VarUnit.IndexOfKey((Int32)indirizzo);
                            if (i >= 0)
                            {
                                v.unit = (string)project.vp.cfgFile_VarUnit.GetByIndex(i);
                            }
                        }
                    }
                    else
                    {
                        v.unit = unit;
                    }
                    v.descrizione = descrizione;
                    // This has to run before the grid insert, because it sets tipo and tipoint,
                    // which choose the String branch and fill columns 7 and 8.
                    inserisciVariabileInListaTipi(v);
                    if (flgFound)
                    {
                        if (grigliaElencoVariabiliGlobali != null)
                        {
                            //  solo per le stringhe il campo dei valori non è inizializzato
                            //      perchè però in fase di lettura delle info automatiche arriva le descriezioni prima dei valori
                            //      i valori delle stringhe potrebbero essere inseriti in posizioni disordinate rispetto al loro indirizzo

                            //  forzo quindi il valore
                            if (v.tipo == tipoVar.String)
                            {
                                items = grigliaElencoVariabiliGlobali.Rows.Cast<DataGridViewRow>().Select(rw => rw.Cells[7].Value.ToString()).ToList();
                                // New strings go right after the last existing String row. When
                                // there is none, LastIndexOf gives -1 and the row is inserted at
                                // the top.
                                j = items.LastIndexOf("String");
                                grigliaElencoVariabiliGlobali.Rows.Insert(
                                    j + 1,
                                    v.nome,
                                    v.valoreReale(),
                                    v.comma(),
                                    v.indirizzo,
                                    v.indirizzo_assoluto,
                                    "",
                                    "",
                                    v.tipo,
                                    v.tipoint,
                                    v.descrizione,
                                    v.noModifiable,
                                    v.unit
                                    );
                            }
                            else
                            {
                                // Only string rows show a value in column 1 at insert time; every
                                // other type is added with an empty value.
                                grigliaElencoVariabiliGlobali.Rows.Add(
                                    v.nome,
                                    "",
                                    v.comma(),
                                    v.indirizzo,
                                    v.indirizzo_assoluto,
                                    "",
                                    "",
                                    v.tipo,
                                    v.tipoint,
                                    v.descrizione,
                                    v.noModifiable,
                                    v.unit
                                    );
                            }
                        }
                        else
                        {
                            VarGlo.tracciaEccezioniTutte("grigliaElencoVariabiliGlobali = null\r\n");
                        }
                    }
                    // This add runs whenever the variable was created, with or without a grid.
                    variabiliDB.add(v);
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni
                    (
                    "Variabili:aggiungiVariabile indirizzo = " + indirizzo +
                    " nome = " + nome +
                    " noModifiable = " + noModifiable + 
                    " descrizione = " + descrizione +
                    " comma = " + comma + 
                    " value = " + value + "\r\n"
                );
            }
            return v;
        }
        /// <summary>
        /// toglie la variabile dalle liste di tipo
        /// </summary>
        /// <param name="v">variabile</param>
        public void  togliVariabileDaListaTipi(Variabile v)
        {
            switch (v.indirizzo_assoluto & 0xFC00)
            {
                case 0x1000: project.vp.al_Digital_OUT.Remove(v.nome); break;
                case 0x2000: project.vp.al_Analog_OUT.Remove(v.nome); break;
                case 0x3000: project.vp.al_Analog_IN.Remove(v.nome); break;
                case 0x4000: project.vp.al_Merker.Remove(v.nome); break;
                case 0x5000: project.vp.al_Register.Remove(v.nome); break;
                case 0x6000: project.vp.al_Digital_IN.Remove(v.nome); break;
                case 0x7000: project.vp.al_String.Remove(v.nome); break;
                case 0x8000: project.vp.al_FuncRO.Remove(v.nome); project.vp.al_FuncRW.Remove(v.nome); break;
                case 0x9000: project.vp.al_Ret_Merker.Remove(v.nome); break;
                case 0xA000: project.vp.al_Ret_Register.Remove(v.nome); break;
                case 0xB000: project.vp.al_Alarm.Remove(v.nome); break;
                case 0xC000: project.vp.al_Real.Remove(v.nome); break;
                case 0xD000: project.vp.al_Ret_Real.Remove(v.nome); break;
                case 0xE000: project.vp.al_Program.Remove(v.nome); break;
                case 0xF000: project.vp.al_Image.Remove(v.nome); break;
                case 0x1400: project.vp.al_Ret_Func.Remove(v.nome); break;
                case 0x2400: project.vp.al_Fw_Alarm.Remove(v.nome); break;
                case 0x0000: project.vp.al_Undefined.Remove(v.nome); break;
                default: break;
            }
        }
        /// <summary>
        /// Builds "_" + type prefix + "_" + (low byte + 1): Register at 0x5003 gives "_reg_4".
        /// Undefined and CustomPageStringhe have no case and give an empty string.
        /// </summary>
        public string calcolaNomeDefault(uint indirizzo, tipoVar tipo)
        {
            string nome ="";
            switch (tipo)
            {
                case tipoVar.CustomPageNumeriche: nome = "_cp_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Digital_OUT: nome = "_do_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Analog_OUT: nome = "_ao_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Analog_IN: nome = "_ai_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Merker: nome = "_m_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Register: nome = "_reg_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Digital_IN: nome = "_di_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.String: nome = "_str_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Func: nome = "_f_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Ret_Merker: nome = "_rm_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Ret_Register: nome = "_rreg_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Alarm: nome = "_al_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Real: nome = "_real_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Ret_Real: nome = "_rreal_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Program: nome = "_prog_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Image: nome = "_im_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.Ret_Func_Register: nome = "_fr_" + ((indirizzo & 0xFF) + 1).ToString(); break;
                case tipoVar.FW_Alarm: nome = "_fwal_" + ((indirizzo & 0xFF) + 1).ToString(); break;
            }
            return nome;
        }
        /// <summary>
        /// Turns an absolute Ret_Register address into the 1-based relative index before the
        /// read-only check: 0xA009 gives 10.
        /// </summary>
        public bool manageRetRegisterRoRw(uint absolute_Address)
        {
            uint adr;
            adr = absolute_Address - 0xA000;
            return calcolaRoVariabiliRetRegisterDaIndirizzoRelativo(adr + 1);
        }
        /// <summary>
        /// Indexes 1 through 10 are read-only and every other index is read/write, so 0xA00A (index
        /// 11) is writable.
        /// </summary>
        public bool calcolaRoVariabiliRetRegisterDaIndirizzoRelativo(uint indirizzo)
        {
            bool Flag_RO = false;
            if (
                (indirizzo == 1)
                || (indirizzo == 2)
                || ((indirizzo >= 3) && (indirizzo <= 10))
            )
            {
                Flag_RO = true;
            }
            return Flag_RO;
        }
        public bool manageFuncRoRw(uint absolute_Address)
        {
            uint adr;
            adr = absolute_Address - 0x8000;
            return calcolaRoVariabiliSistemaDaIndirizzoRelativo(adr + 1);
        }
        /// <summary>
        /// Read-only relative indexes are 1-2, 60-75, 78-149, 159-167, 169-170 and 182-189. For
        /// example 60 is read-only, while 76, 150, 168 and 190 are read/write.
        /// </summary>
        public bool calcolaRoVariabiliSistemaDaIndirizzoRelativo(uint indirizzo)
        {
            bool Flag_RO = false;
            if (
                 (indirizzo == 1)
                || (indirizzo == 2)
                || ((indirizzo >= 60) && (indirizzo <= 75))
                || ((indirizzo >= 78) && (indirizzo <= 149))
                || ((indirizzo >= 159) && (indirizzo <= 167))
                || ((indirizzo >= 169) && (indirizzo <= 170))
                || ((indirizzo >= 182) && (indirizzo <= 189))
            )
            {
                Flag_RO = true;
            }
            return Flag_RO;
        }
        /// <summary>
        /// Unlike creaVariabileDaIndirizzo and inserisciVariabileInListaTipi, this method maps mask
        /// 0x0000 to CustomPageNumeriche and not to Undefined. Masks with no case, such as 0x0400,
        /// give Undefined.
        /// </summary>
        public tipoVar calcolaTipoVariabileDaIndirizzo(uint indirizzo)
        {
            tipoVar tipo = tipoVar.Undefined;
            switch (indirizzo & 0xFC00)
            {
                case 0x0000: tipo = tipoVar.CustomPageNumeriche; break;
                case 0x1000: tipo = tipoVar.Digital_OUT; break;
                case 0x2000: tipo = tipoVar.Analog_OUT; break;
                case 0x3000: tipo = tipoVar.Analog_IN; break;
                case 0x4000: tipo = tipoVar.Merker; break;
                case 0x5000: tipo = tipoVar.Register; break;
                case 0x6000: tipo = tipoVar.Digital_IN; break;
                case 0x7000: tipo = tipoVar.String; break;
                case 0x8000: tipo = tipoVar.Func; break;
                case 0x9000: tipo = tipoVar.Ret_Merker; break;
                case 0xA000: tipo = tipoVar.Ret_Register; break;
                case 0xB000: tipo = tipoVar.Alarm; break;
                case 0xC000: tipo = tipoVar.Real; break;
                case 0xD000: tipo = tipoVar.Ret_Real; break;
                case 0xE000: tipo = tipoVar.Program; break;
                case 0xF000: tipo = tipoVar.Image; break;
                case 0x1400: tipo = tipoVar.Ret_Func_Register; break;
                case 0x2400: tipo = tipoVar.FW_Alarm; break;
                default: tipo = tipoVar.Undefined; break;
            }
            return tipo;
        }
        /// <summary>
        /// Removes the name from every type list whatever the address says, which is why the rename
        /// code can call it before changing the name. al_Undefined and al_Ret_Register_RO are not
        /// touched.
        /// </summary>
        public void cancellaVariabileDaListaTipi(Variabile v)
        {
            if (project.vp.al_Digital_OUT.Contains(v.nome)) project.vp.al_Digital_OUT.Remove(v.nome);
            if (project.vp.al_Analog_OUT.Contains(v.nome)) project.vp.al_Analog_OUT.Remove(v.nome);
            if (project.vp.al_Analog_IN.Contains(v.nome)) project.vp.al_Analog_IN.Remove(v.nome);
            if (project.vp.al_Merker.Contains(v.nome)) project.vp.al_Merker.Remove(v.nome);
            if (project.vp.al_Register.Contains(v.nome)) project.vp.al_Register.Remove(v.nome);
            if (project.vp.al_Digital_IN.Contains(v.nome)) project.vp.al_Digital_IN.Remove(v.nome);
            if (project.vp.al_String.Contains(v.nome)) project.vp.al_String.Remove(v.nome);
            if (project.vp.al_FuncRO.Contains(v.nome)) project.vp.al_FuncRO.Remove(v.nome);
            if (project.vp.al_FuncRW.Contains(v.nome)) project.vp.al_FuncRW.Remove(v.nome);
            if (project.vp.al_Ret_Merker.Contains(v.nome)) project.vp.al_Ret_Merker.Remove(v.nome);
            if (project.vp.al_Ret_Register.Contains(v.nome)) project.vp.al_Ret_Register.Remove(v.nome);
            if (project.vp.al_Alarm.Contains(v.nome)) project.vp.al_Alarm.Remove(v.nome);
            if (project.vp.al_Real.Contains(v.nome)) project.vp.al_Real.Remove(v.nome);
            if (project.vp.al_Ret_Real.Contains(v.nome)) project.vp.al_Ret_Real.Remove(v.nome);
            if (project.vp.al_Program.Contains(v.nome)) project.vp.al_Program.Remove(v.nome);
            if (project.vp.al_Image.Contains(v.nome)) project.vp.al_Image.Remove(v.nome);
            if (project.vp.al_Ret_Func.Contains(v.nome)) project.vp.al_Ret_Func.Remove(v.nome);
            if (project.vp.al_Fw_Alarm.Contains(v.nome)) project.vp.al_Fw_Alarm.Remove(v.nome);
        }
        /// <summary>
        /// inserisce la variabile nelle liste 
        /// </summary>
        /// <param name="v">variabile</param>
        public void inserisciVariabileInListaTipi(Variabile v)
        {
            try
            {
                switch (v.indirizzo_assoluto & 0xFC00)
                {
                    case 0x1000:
                        v.tipo = tipoVar.Digital_OUT;
                        v.tipoint = 1;
                        if (!project.vp.al_Digital_OUT.Contains(v.nome)) project.vp.al_Digital_OUT.Add(v.nome);
                        break;
                    case 0x2000:
                        v.tipo = tipoVar.Analog_OUT;
                        v.tipoint = 2;
                        if (!project.vp.al_Analog_OUT.Contains(v.nome)) project.vp.al_Analog_OUT.Add(v.nome);
                        break;
                    case 0x3000:
                        v.tipo = tipoVar.Analog_IN;
                        v.tipoint = 3;
                        if (!project.vp.al_Analog_IN.Contains(v.nome)) project.vp.al_Analog_IN.Add(v.nome);
                        break;
                    case 0x4000:
                        v.tipo = tipoVar.Merker;
                        v.tipoint = 4;
                        if (!project.vp.al_Merker.Contains(v.nome)) project.vp.al_Merker.Add(v.nome);
                        break;
                    case 0x5000:
                        v.tipo = tipoVar.Register;
                        v.tipoint = 5;
                        if (!project.vp.al_Register.Contains(v.nome)) project.vp.al_Register.Add(v.nome);
                        break;
                    case 0x6000:
                        v.tipo = tipoVar.Digital_IN;
                        v.tipoint = 6;
                        if (!project.vp.al_Digital_IN.Contains(v.nome)) project.vp.al_Digital_IN.Add(v.nome);
                        break;
                    case 0x7000:
                        v.tipo = tipoVar.String;
                        v.tipoint = 7;
                        if (!project.vp.al_String.Contains(v.nome)) project.vp.al_String.Add(v.nome);
                        break;
                    case 0x8000:
                        v.tipo = tipoVar.Func;
                        v.tipoint = 8;
                        // Example: absolute 0x803B has relative index 0x3B + 1 = 60, which is
                        // read-only, so it goes to al_FuncRO.
                        if (calcolaRoVariabiliSistemaDaIndirizzoRelativo(v.indirizzo))
                        {
                            if (!project.vp.al_FuncRO.Contains(v.nome)) project.vp.al_FuncRO.Add(v.nome);
                        }
                        else
                        {
                            if (!project.vp.al_FuncRW.Contains(v.nome)) project.vp.al_FuncRW.Add(v.nome);
                        }
                        break;
                    case 0x9000:
                        v.tipo = tipoVar.Ret_Merker;
                        v.tipoint = 9;
                        if (!project.vp.al_Ret_Merker.Contains(v.nome)) project.vp.al_Ret_Merker.Add(v.nome);
                        break;
                    case 0xA000:
                        v.tipo = tipoVar.Ret_Register;
                        v.tipoint = 10;
                        // Relative indexes 1 to 10 go to al_Ret_Register_RO and not to
                        // al_Ret_Register.
                        if (calcolaRoVariabiliRetRegisterDaIndirizzoRelativo(v.indirizzo))
                        {
                            if (!project.vp.al_Ret_Register_RO.Contains(v.nome)) project.vp.al_Ret_Register_RO.Add(v.nome);
                        }
                        else
                        {
                            if (!project.vp.al_Ret_Register.Contains(v.nome)) project.vp.al_Ret_Register.Add(v.nome);
                        }
                        break;
                    case 0xB000:
                        v.tipo = tipoVar.Alarm;
                        v.tipoint = 11;
                        if (!project.vp.al_Alarm.Contains(v.nome)) project.vp.al_Alarm.Add(v.nome);
                        break;
                    case 0xC000:
                        v.tipo = tipoVar.Real;
                        v.tipoint = 12;
                        if (!project.vp.al_Real.Contains(v.nome)) project.vp.al_Real.Add(v.nome);
                        break;
                    case 0xD000:
                        v.tipo = tipoVar.Ret_Real;
                        v.tipoint = 13;
                        if (!project.vp.al_Ret_Real.Contains(v.nome)) project.vp.al_Ret_Real.Add(v.nome);
                        break;
                    case 0xE000:
                        v.tipo = tipoVar.Program;
                        v.tipoint = 14;
                        if (!project.vp.al_Program.Contains(v.nome)) project.vp.al_Program.Add(v.nome);
                        break;
                    case 0xF000:
                        v.tipo = tipoVar.Image;
                        v.tipoint = 15;
                        if (!project.vp.al_Image.Contains(v.nome)) project.vp.al_Image.Add(v.nome);
                        break;
                    case 0x1400:
                        v.tipo = tipoVar.Ret_Func_Register;
                        // Relative indexes 0x47 to 0x56 (absolute 0x1446 to 0x1455) are listed in
                        // al_Merker instead of al_Ret_Func. tipoint is 16 on both paths.
                        if ((v.indirizzo > 0x46) && (v.indirizzo <= 0x56))
                        {
                            v.tipoint = 16;
                            if (!project.vp.al_Merker.Contains(v.nome)) project.vp.al_Merker.Add(v.nome);
                        }
                        else
                        {
                            if (!project.vp.al_Ret_Func.Contains(v.nome)) project.vp.al_Ret_Func.Add(v.nome);
                            v.tipoint = 16;
                        }
                        break;
                    case 0x2400:
                        v.tipo = tipoVar.FW_Alarm;
                        if (!project.vp.al_Fw_Alarm.Contains(v.nome)) project.vp.al_Fw_Alarm.Add(v.nome);
                        v.tipoint = 17;
                        break;
                    case 0x0000:
                        v.tipo = tipoVar.Undefined;
                        if (!project.vp.al_Undefined.Contains(v.nome)) project.vp.al_Undefined.Add(v.nome);
                        break;
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("inserisciVariabileInListaTipi " + v.nome +"\r\n");
            }
        }
        /// <summary>
        /// Builds a bare Variabile from the address alone: the relative index is the low byte plus
        /// one, and the type comes from the mask. It gets no name and tipoint is not set. It is not
        /// added to any list or to the store.
        /// </summary>
        public Variabile creaVariabileDaIndirizzo(uint indirizzo)
        {
            Variabile v;
            v = new Variabile();
            v.indirizzo_assoluto = indirizzo;
            v.indirizzo = (indirizzo & 0xFF) + 1;
            switch (indirizzo & 0xFC00)
            {
                case 0x1000: v.tipo = tipoVar.Digital_OUT; break;
                case 0x2000: v.tipo = tipoVar.Analog_OUT; break;
                case 0x3000: v.tipo = tipoVar.Analog_IN; break;
                case 0x4000: v.tipo = tipoVar.Merker; break;
                case 0x5000: v.tipo = tipoVar.Register; break;
                case 0x6000: v.tipo = tipoVar.Digital_IN; break;
                case 0x7000: v.tipo = tipoVar.String; break;
                case 0x8000: v.tipo = tipoVar.Func; break;
                case 0x9000: v.tipo = tipoVar.Ret_Merker; break;
                case 0xA000: v.tipo = tipoVar.Ret_Register; break;
                case 0xB000: v.tipo = tipoVar.Alarm; break;
                case 0xC000: v.tipo = tipoVar.Real; break;
                case 0xD000: v.tipo = tipoVar.Ret_Real; break;
                case 0xE000: v.tipo = tipoVar.Program; break;
                case 0xF000: v.tipo = tipoVar.Image; break;
                case 0x1400: v.tipo = tipoVar.Ret_Func_Register; break;
                case 0x2400: v.tipo = tipoVar.FW_Alarm; break;
                case 0x0000: v.tipo = tipoVar.Undefined; break;
                default: v.tipo = tipoVar.Undefined; break;
            }
            return v;
        }
        /// <summary>
        /// inizializzazione prima di una lettura di variabili generali
        /// </summary>

        public void LoadInitialization()
        {
            try
            {
                // Clearing the grid first means the next aggiungiVariabile call finds no existing
                // rows and creates every variable again.
                if (grigliaElencoVariabiliGlobali != null) grigliaElencoVariabiliGlobali.Rows.Clear();
            }
            catch
            {
                VarGlo.tracciaEccezioni("Variabili:LoadInitialization\r\n");
            }
            // project is taken again from VarGlo, so this works even before connect. al_Image
            // and the custom page lists are not cleared.
            project = VarGlo.getLogicPrjManager;
            // variabiliDB, the Modbus lists and the comma and unit tables are not reset here
            // either; only the grid, these lists and fileTesti start empty.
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
            project.vp.al_Ret_Func.Clear();
            project.vp.al_Fw_Alarm.Clear();
            project.vp.fileTesti.Clear();
        }
        /// <summary>
        /// fa la lettura delle stringhe dei testi
        /// </summary>
        /// <param name="nameFile">nome file lingua di testo</param>
        /// <returns>true</returns>
        public bool LoadStringFromFile(string nameFile)
        {
            string[] columns;
            string line;
            string command;
            string com;
            Int32 numeroCampi = 0;
            StreamReader reader;
            bool flgEsito = false;
            project.vp.elencoStringheTraducibili.Clear();
            reader = new StreamReader(nameFile, Encoding.GetEncoding("iso-8859-1"));
            try
            {

                Boolean flgCicla = false;
                while (!flgCicla)
                {
                    line = reader.ReadLine();
                    if (line != null)
                    {
                        command = "";
                        com="";
                        if (line.Contains(";"))
                        {
                            columns = line.Split(';');

                            numeroCampi = columns.Length;
                            if (numeroCampi >= 2)
                            {
                                com = columns[1];
                                command = columns[0];
                                // Convert.ToUInt16 throws on text that is not a number or is above
                                // 65535, and the catch below then stops the loop.
                                uint numero = Convert.ToUInt16(command);
                                if (numero>= 0x7000 && numero <= 0x70ff)
                                {
                                      project.vp.elencoStringheTraducibili.Add(numero,com);
                                }
                            }
                        }
                    }
                    else
                    {
                        flgCicla = true;
                    }
                }
            }
            catch { VarGlo.tracciaEccezioni("Variabili:LoadStringFromFile nameFile = " + nameFile+"\r\n"); }
            finally
            {
                flgEsito = true;
                reader.Close();
            }
            return flgEsito;
        }
        /// <summary>
        /// Reads a variable-name csv: id;name;noModifiable;description. With addVar true, each line
        /// creates a variable through aggiungiVariabile; with addVar false, it only collects
        /// InfoVars. LoadStringFromFile has to run first, since string values are taken from
        /// elencoStringheTraducibili. The result is true in every case.
        /// </summary>
        public bool LoadNameFromFile(string nameFile, bool  addVar)
        {
            string[] columns;
            string line;
            string command;
            string command1;
            string command2;
            string command3;
            string stringValue;
            Int32 numeroCampi = 0;
            bool flgEsito = false;
            listVarsProject_inVariabili.Clear();

            bool flgTestiDefault = false;
            if (nameFile.EndsWith("testiDefault.csv"))
            {
                // Only a testiDefault.csv load resets the default list, so loading another file
                // keeps the defaults from before.
                listVarsProject_inTestiDefault.Clear();
                flgTestiDefault = true;
            }

            //      work around per lettura file per index da 35MB
            //      funzionava prima solo con file piccoli
            string[] lines = File.ReadAllLines(nameFile, Encoding.GetEncoding("iso-8859-1"));
            try
            {

                for (int a = 0; a < lines.Length; a++)
                {
                    // Each line has its own try, so a bad line is logged and skipped and the loop
                    // goes on, unlike the reader-based loaders, which stop.
                    try
                    {
                        line = lines[a];
                        if (line != null)
                        {
                            command = "";
                            command1 = "";
                            command2 = "";
                            command3 = "";
                            if (line.Contains(";"))
                            {
                                columns = line.Split(';');
                                numeroCampi = columns.Length;
                                if (numeroCampi >= 2)
                                {
                                    if (numeroCampi >= 4) command3 = columns[3];
                                    if (numeroCampi >= 3) command2 = columns[2];
                                    command1 = columns[1];
                                    command = columns[0];
                                    uint numero = Convert.ToUInt16(command);
                                    // Ids up to and including 0x03E8 are skipped as variables:
                                    // 1000 is ignored, 1001 is processed.
                                    if (numero > BASE_ADR_MODBUS_REGISTER)
                                        {
                                            // Only string addresses 0x7000 to 0x70FF get a
                                            // starting value; for any other id the value is null
                                            // and aggiungiVariabile leaves it unset.
                                            if ((numero >= 0x7000)&&(numero<0x7100))
                                            {
                                                if (addVar)
                                                {
                                                    if (project.vp.elencoStringheTraducibili.ContainsKey((uint)numero))
                                                    {
                                                        stringValue = project.vp.elencoStringheTraducibili[(uint)numero];
                                                    }
                                                    else stringValue = null;
                                                }
                                                else stringValue = null;
                                            }
                                            else
                                            {
                                                stringValue = null;
                                            }
                                            if (addVar)
                                            {
                                                Variabile v;
                                                // Comma -1 and unit "" make aggiungiVariabile look
                                                // both up in the cfg.csv tables. When the address
                                                // already has a row, the result is null and the
                                                // naming, store and default steps below are skipped.
                                                v = aggiungiVariabile((uint)numero, columns[1], command2, command3, -1, stringValue, "");
                                                if (v != null)
                                                {
                                                    if (numeroCampi >= 4)
                                                        v.descrizione = columns[3];
                                                    // Passes the name to the program builder under the
                                                    // absolute address, so the logic refers to the
                                                    // variable by its current name.
                                                    project.creaProgramma.set_var_name(v.indirizzo_assoluto,v.nome);
                                                    variabiliDB.add(v);
                                                    if (flgTestiDefault)
                                                    {
                                                        listVarsProject_inTestiDefault.Add(numero, command1);
                                                    }
                                                }
                                                else
                                                {
                                                }
                                            }
                                            else
                                            {
                                                InfoVars inVar = new InfoVars();
                                                inVar.id = (uint)numero;
                                                inVar.nome = columns[1];
                                                if (numeroCampi >= 4)
                                                {
                                                    inVar.descr = columns[3];
                                                }
                                                else
                                                {
                                                    inVar.descr = "";
                                                }
                                                listVarsProject_inVariabili.Add(inVar);
                                            }
                                        }
                                        if (addVar)
                                        {
                                            // Every line with at least two fields and a valid id
                                            // is kept, including ids not above 0x03E8 that were
                                            // skipped as variables.
                                            project.vp.fileTesti.Add(line);
                                        }
                                    }
                                }
                            }
                    }
                    catch
                    {
                        VarGlo.tracciaEccezioni("Variabili:LoadNameFromFile 1 nameFile = " + nameFile + " addVar = " + addVar + "\r\n");
                    }
                }
        }
        catch
        {
            VarGlo.tracciaEccezioni("Variabili:LoadNameFromFile 2 nameFile = " + nameFile + " addVar = " + addVar + "\r\n");
        }
            finally
            {
                flgEsito = true;
            }
            if (addVar)
            {
                // Rebuilt once after the whole file instead of once per variable.
                this.generatingComboBoxFiltroLabelInputList();
            }
            return flgEsito;
        }
        /// <summary>
        /// Reads comma and unit values per variable id into elencoComma and elencoUnita, and fills
        /// the LOL and HIL arrays from the 151 and 152 rows. Lines without ';' are skipped and
        /// reading goes on to the end of the file. An exception is logged and ends the read, and
        /// the reader is closed either way.
        /// </summary>
        public void LoadUnitCommaFromFile(string nameFile)
        {
            string[] columns;
            string line;
            string command;
            string command1;
            bool flg125 = false;
            bool flg127 = false;
            Int32 numeroCampi = 0;
            uint valoreUnitComma = 0;
            StreamReader reader = new StreamReader(nameFile, Encoding.GetEncoding("iso-8859-1"));
            try
            {

                Boolean  flgCicla = false;
                while (!flgCicla)
                {
                    line = reader.ReadLine();
                    if (line != null)
                    {
                        command = "";
                        command1 = "";

                        if (line.Contains(";"))
                        {
                            columns = line.Split(';');

                            numeroCampi = columns.Length;
                            if (numeroCampi > 1)
                            {
                                command1 = columns[0].Trim();
                                command = columns[1].Trim();
                                // Marker rows are compared on the untrimmed columns, while the
                                // keys stored below are trimmed; a marker row with spaces around
                                // its columns is therefore read as a data row.
                                if ((columns[0] == "125") && (columns[1] == "COMMA"))
                                {// record comma configurato
                                    flg125 = true;
                                    flg127 = false;
                                }
                                else if ((columns[0] == "127") && (columns[1] == "MEASURE UNIT"))
                                {// record unità di misura configurato
                                    flg125 = false;
                                    flg127 = true;
                                }
                                else if ((columns[0] == "128") && (columns[1] == "CONFIG_START_PAGE"))
                                {// fine sezione configurazione system config
                                    flg125 = false;
                                    flg127 = false;
                                }
                                else
                                {
                                    // For comma rows, a later line replaces the earlier value, and
                                    // text that is not a number stores 0. For unit rows, the first
                                    // value for a key is kept.
                                    if (flg125)
                                    {
                                        valoreUnitComma = 0;
                                        uint.TryParse(command, out valoreUnitComma);
                                        
                                        if (!elencoComma.ContainsKey(command1))
                                        {
                                            elencoComma.Add(command1, valoreUnitComma);
                                        }
                                        else
                                        {
                                            elencoComma.SetByIndex(elencoComma.IndexOfKey(command1), valoreUnitComma);
                                        }
                                    }
                                    else if (flg127)
                                    {
                                        if (!elencoUnita.ContainsKey(command1))
                                        {
                                            elencoUnita.Add(command1, command);
                                        }
                                    }
                                }

                                // Columns 2 through 17 fill entries 0 through 15. A row with fewer
                                // columns throws, and the catch ends the read. These checks run
                                // whatever section is open.
                                if (columns[0] == "151")
                                {
                                    for (int i = 0; i < 16; i++)
                                    {
                                        VarGlo.vp.LOL[i] = columns[2 + i];
                                    }
                                }
                                else if (columns[0] == "152")
                                {
                                    for (int i = 0; i < 16; i++)
                                    {
                                        VarGlo.vp.HIL[i] = columns[2 + i];
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        flgCicla = true;
                    }
                }
            }
            catch { VarGlo.tracciaEccezioni("Variabili:LoadUnitCommaFromFile nameFile = " + nameFile + "\r\n"); }
            finally
            {
                reader.Close();
            }
        }
        /// <summary>
        /// Returns the field itself, so changes made by the caller and by this class are seen by
        /// both; the same holds for the three getters below.
        /// </summary>
        public SortedList getListTestiDefault()
        {
            return this.listVarsProject_inTestiDefault;
        }
        public List<InfoVars> getListInfoVars()
        {
            return this.listVarsProject_inVariabili;
        }
        public System.Collections.SortedList getElencoComma()
        {
            return elencoComma;
        }

        public System.Collections.SortedList getElencoUnita()
        {
            return elencoUnita;
        }

        /// <summary>
        /// ordina la griglia in base alla colonna selezionata
        /// </summary>
        public void ordinaGriglia(int i)
        {
            if (grigliaElencoVariabiliGlobali != null)
            {
                grigliaElencoVariabiliGlobali.Sort(grigliaElencoVariabiliGlobali.Columns[i], System.ComponentModel.ListSortDirection.Ascending);
            }
        }
        /// <summary>
        /// Returns a copy rebuilt from the grid row when one exists. Otherwise it returns a
        /// placeholder named "*" whose type comes from the address.
        /// </summary>
        public Variabile getVariable(uint i)
        {
            Variabile v;
            Int32 r;
            v = new Variabile();
            r = rowOfGridFromAbsoluteAddress(i);
            if (r >= 0)
            {
                v = getVariableFromRow(r);
            }
            else
            {
                v = this.creaVariabileDaIndirizzo(i);
                v.nome="*";
            }
            return v;
        }
        /// <summary>
        /// Rebuilds a Variabile from the cells in the layout described at the grid field. A numeric
        /// cell that fails to parse gives 0. The value, tipoint, noModifiable and unit columns are
        /// not read. Type text with no case, such as "FW_Alarm", leaves tipo at the Variabile
        /// default.
        /// </summary>
        public Variabile getVariableFromRow(Int32 r)
        {
            Variabile v;
            v = new Variabile();

            uint valoreComma = 0;
            v.nome = grigliaElencoVariabiliGlobali.Rows[r].Cells[0].Value.ToString();
            uint.TryParse(grigliaElencoVariabiliGlobali.Rows[r].Cells[3].Value.ToString(), out v.indirizzo);
            uint.TryParse(grigliaElencoVariabiliGlobali.Rows[r].Cells[4].Value.ToString(), out v.indirizzo_assoluto);
            uint.TryParse(grigliaElencoVariabiliGlobali.Rows[r].Cells[2].Value.ToString(), out valoreComma);
            v.comma(valoreComma) ;
            v.scrittaInLinee = grigliaElencoVariabiliGlobali.Rows[r].Cells[5].Value.ToString();
            v.usataInLinee = grigliaElencoVariabiliGlobali.Rows[r].Cells[6].Value.ToString();
            v.descrizione = grigliaElencoVariabiliGlobali.Rows[r].Cells[9].Value.ToString();
            switch (grigliaElencoVariabiliGlobali.Rows[r].Cells[7].Value.ToString())
            {
                case "Undefined": v.tipo = tipoVar.Undefined; break;
                case "Digital_OUT": v.tipo = tipoVar.Digital_OUT; break;
                case "Analog_OUT": v.tipo = tipoVar.Analog_OUT; break;
                case "Analog_IN": v.tipo = tipoVar.Analog_IN; break;
                case "Merker": v.tipo = tipoVar.Merker; break;
                case "Register": v.tipo = tipoVar.Register; break;
                case "Digital_IN": v.tipo = tipoVar.Digital_IN; break;
                case "String": v.tipo = tipoVar.String; break;
                case "Func": v.tipo = tipoVar.Func; break;
                case "Ret_Merker": v.tipo = tipoVar.Ret_Merker; break;
                case "Ret_Register": v.tipo = tipoVar.Ret_Register; break;
                case "Alarm": v.tipo = tipoVar.Alarm; break;
                case "Real": v.tipo = tipoVar.Real; break;
                case "Ret_Real": v.tipo = tipoVar.Ret_Real; break;
                case "Program": v.tipo = tipoVar.Program; break;
                case "Image": v.tipo = tipoVar.Image; break;
                case "Ret_Func_Register": v.tipo = tipoVar.Ret_Func_Register; break;
            }
            return v;
        }
        /// <summary>
        /// aggiunge una variabile alla griglia delle variabili se non è già presente, altrimenti la modifica
        /// </summary>
        /// <param name="v">variabile</param>
        /// <returns>riga della griglia della variabile</returns>
        public Int32 AggiungiVariabileAllaGriglia(Variabile v)
        {
            uint indirizzo = 0;
            bool flgInserita;
            Int32 riga = -1;
            Int32 j;
            flgInserita = false;
            for (j = 0; j < grigliaElencoVariabiliGlobali.RowCount; j++)
            {
                if ((uint)grigliaElencoVariabiliGlobali.Rows[j].Cells[8].Value == v.tipoint)
                {
                    indirizzo = (uint)grigliaElencoVariabiliGlobali.Rows[j].Cells[3].Value;
                    // riga keeps the last row of the same type seen so far, which becomes the
                    // insert point when no predecessor is found.
                    riga = j;
                    if (indirizzo == v.indirizzo - 1)
                    {
                        if (j+1 < grigliaElencoVariabiliGlobali.RowCount)
                        {
                            grigliaElencoVariabiliGlobali.Rows.Insert(
                                j+1,
                                v.nome,
                                "",
                                v.comma(),
                                v.indirizzo,
                                v.indirizzo_assoluto,
                                "",
                                "",
                                v.tipo,
                                v.tipoint,
                                v.descrizione,
                                v.noModifiable,
                                v.unit);
                            riga = j + 1;
                        }
                        else
                        {
                            grigliaElencoVariabiliGlobali.Rows.Add(
                            v.nome,
                            "",
                            v.comma(),
                            v.indirizzo,
                            v.indirizzo_assoluto,
                            "",
                            "",
                            v.tipo,
                            v.tipoint,
                            v.descrizione,
                            v.noModifiable,
                            v.unit);
                            riga = grigliaElencoVariabiliGlobali.Rows.Count-1;
                        }
                        flgInserita = true;
                        break;
                    }
                }
            }
            if (!flgInserita)
            {
                if (riga >= 0)
                {
                    grigliaElencoVariabiliGlobali.Rows.Insert(
                    riga+1,
                    v.nome,
                    "",
                    v.comma(),
                    v.indirizzo,
                    v.indirizzo_assoluto,
                    "",
                    "",
                    v.tipo,
                    v.tipoint,
                    v.descrizione,
                    v.noModifiable,
                    v.unit);
                    riga = riga+1;
                }
                else
                {
                    grigliaElencoVariabiliGlobali.Rows.Add(
                    v.nome,
                    "",
                    v.comma(),
                    v.indirizzo,
                    v.indirizzo_assoluto,
                    "",
                    "",
                    v.tipo,
                    v.tipoint,
                    v.descrizione,
                    v.noModifiable,
                    v.unit);
                    riga = grigliaElencoVariabiliGlobali.Rows.Count-1;
                }
            }
            // The grid row is added even when the name already exists; only the store and list
            // updates depend on this check.
            if (!VarGlo.variabiliDB.contains(v.nome))
            {
                variabiliDB.add(v);
                inserisciVariabileInListaTipi(v);
                project.logiche.aggiornaLogiche = true;
            }
            return riga;
        }
        /// <summary>
        /// rinomina una variabile nella lista
        /// </summary>
        /// <param name="name">nome</param>
        public void RinominaVariabileDellaGriglia(string name)
        {
            Variabile var;
            Int32 i = grigliaElencoVariabiliGlobali.SelectedRows[0].Index;
            String oldName = (String)grigliaElencoVariabiliGlobali.Rows[i].Cells[0].Value;
            if (oldName != name)
            {
                var = VarGlo.variabiliDB.get(oldName);
                if (var != null)
                {
                    this.cancellaVariabileDaListaTipi(var);
                    var.nome = name;
                    VarGlo.variabiliDB.remove(oldName);
                    VarGlo.variabiliDB.add(var);
                    this.inserisciVariabileInListaTipi(var);
                    project.logiche.aggiornaLogiche = true;
                }
                grigliaElencoVariabiliGlobali.Rows[i].Cells[0].Value = name;
            }
        }
        /// <summary>
        /// modifica il campo comma di una variabile
        /// </summary>
        /// <param name="comma">comma</param>
        /// <param name="nomeVariabile">nome variabile</param>
        public void ModificaCommaVariabileDellaGriglia(string comma, string nomeVariabile)
        {
            Int32 i = grigliaElencoVariabiliGlobali.SelectedRows[0].Index;
            if (grigliaElencoVariabiliGlobali.Rows[i].Cells[2].Value != comma)
            {
                Variabile var;
                var = VarGlo.variabiliDB.get(nomeVariabile);
                if (var != null)
                {
                    ushort command;
                    if (ushort.TryParse(comma, out command))
                    {
                        var.comma(command);
                        // When this variable is a PID's process value, the comma is copied to the
                        // variable at 0x14E8 plus the PID index: PID 2 gives 0x14EA.
                        for (uint i_pid = 0; i_pid < VarGlo.getLogicPrjManager.creaProgramma.CFG_PID_MAX_NUMBER; i_pid++)
                        {
                            if (VarGlo.getLogicPrjManager.creaProgramma.CFG_PID_PROCESS_VALUE_ADDRESS[i_pid] == var.indirizzo_assoluto)
                            {
                                Variabile vaa;
                                vaa = VarGlo.variabiliDB.get((uint)(0x14E8 + i_pid));
                                if (vaa != null) vaa.comma(command);
                            }
                        }
                    }
                }
                grigliaElencoVariabiliGlobali.Rows[i].Cells[2].Value = comma;
            }
        }
        /// <summary>
        /// modifica il campo unità di misura di una variabile
        /// </summary>
        /// <param name="unit">unità di misura</param>
        /// <param name="nomeVariabile">nome variabile</param>
        public void ModificaUnitVariabileDellaGriglia(string unit, string nomeVariabile)
        {
            Int32 i = grigliaElencoVariabiliGlobali.SelectedRows[0].Index;
            if ((string)grigliaElencoVariabiliGlobali.Rows[i].Cells[11].Value != unit)
            {
                Variabile var;
                var = VarGlo.variabiliDB.get(nomeVariabile);
                if (var != null)
                {
                    var.unit = unit;
                    for (uint i_pid = 0; i_pid < VarGlo.getLogicPrjManager.creaProgramma.CFG_PID_MAX_NUMBER; i_pid++)
                    {
                        if (VarGlo.getLogicPrjManager.creaProgramma.CFG_PID_PROCESS_VALUE_ADDRESS[i_pid] == var.indirizzo_assoluto)
                        {
                            Variabile vaa;
                            vaa = VarGlo.variabiliDB.get((uint)(0x14E8 + i_pid));
                            if (vaa != null) vaa.unit = unit;
                        }
                    }
                }
                grigliaElencoVariabiliGlobali.Rows[i].Cells[11].Value = unit;
            }
        }
        /// <summary>
        /// modifica il campo descrizione (commento) di una variabile
        /// </summary>
        /// <param name="descrizione">descrizione</param>
        /// <param name="nomeVariabile">nome variabile</param>
        public void ModificaDescrizioneVariabileDellaGriglia(string descrizione, string nomeVariabile)
        {
            Int32 i = grigliaElencoVariabiliGlobali.SelectedRows[0].Index;
            if ((string)grigliaElencoVariabiliGlobali.Rows[i].Cells[9].Value != descrizione)
            {
                Variabile var;
                var = VarGlo.variabiliDB.get(nomeVariabile);
                if (var != null)
                {
                    var.descrizione = descrizione;
                }
                grigliaElencoVariabiliGlobali.Rows[i].Cells[9].Value = descrizione;
            }
        }
        /// <summary>
        /// restituisce la riga della griglia con il nome indicato tra parametri
        /// </summary>
        /// <param name="name">nome riga</param>
        /// <returns>riga griglia</returns>
        public int rowOfGridFromName(String name)
        {
            Int32 i = -1;
            List<string> items;
            try
            {
                items = grigliaElencoVariabiliGlobali.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToList();

                 i = items.IndexOf(name);
            }
            catch 
            {
                VarGlo.tracciaEccezioni("Variabili:rowOfGridFromName name = " + name + "\r\n");
            }
            return i;
        }
        /// <summary>
        /// restituisce la riga della griglia con l'indirizzo assoluto indicato tra parametri
        /// </summary>
        /// <param name="indirizzo">inidrizzo assoluto della griglia</param>
        /// <returns>riga griglia</returns>
        public int rowOfGridFromAbsoluteAddress(uint indirizzo)
        {
            Int32 i = -1;
            String stringaIndirizzo;
            List<string> items;
            try
            {
                if (grigliaElencoVariabiliGlobali != null)
                {
                    stringaIndirizzo = indirizzo.ToString();
                    items = grigliaElencoVariabiliGlobali.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value.ToString()).ToList();

                    i = items.IndexOf(stringaIndirizzo);
                }
                else
                {
                    VarGlo.tracciaEccezioniTutte("grigliaElencoVariabiliGlobali = null \r\n");
                }
            }
            catch 
            {
                VarGlo.tracciaEccezioni("Variabili:rowOfGridFromAbsoluteAddress indirizzo = " + indirizzo + "\r\n");
            }
            return i;
        }
        /// <summary>
        /// cancella tutti i riferimenti delle variabili
        /// </summary>
        public void CancellaRiferimentiScritturaLetturaGrigliaVariabili()
        {
            int i;
            for (i = 0; i < grigliaElencoVariabiliGlobali.RowCount; i++)
            {
                grigliaElencoVariabiliGlobali.Rows[i].Cells[5].Value = "";
                grigliaElencoVariabiliGlobali.Rows[i].Cells[6].Value = "";
            }
        }
        /// <summary>
        /// indica la variabile come scritta in una data linea
        /// </summary>
        /// <param name="indirizzoAssolutoVariabile">indirizzo assoluto variabile</param>
        /// <param name="numeroIstruzione">linea in cui scritta</param>
        public void variabileScritta(uint indirizzoAssolutoVariabile,uint numeroIstruzione)
        {
            String scritta;
            string[] tokens;
            String s1 = "";
            bool flagAggiungiScrittura = false;
            if (variabiliDB.contains(indirizzoAssolutoVariabile))
            {
                Variabile varGlo;
                varGlo = variabiliDB.get(indirizzoAssolutoVariabile);
                Int32 r;
                r = rowOfGridFromAbsoluteAddress(indirizzoAssolutoVariabile);
                if ((r >= 0) && (r<grigliaElencoVariabiliGlobali.RowCount))
                {
                    scritta = (String)grigliaElencoVariabiliGlobali.Rows[r].Cells[5].Value;
                    s1 = (numeroIstruzione + 1).ToString();
                    if (scritta == "")
                    {
                        flagAggiungiScrittura = true;
                        varGlo.scrittaInLinee = "";
                    }
                    else
                    {
                        string numeroLinea = s1;
                        s1 = ", " + s1;
                        // Tokens are trimmed before the search, so "7" is found in "3, 7" despite
                        // the space.
                        tokens = scritta.Split(',');
                        string[] stringArray = Array.ConvertAll(tokens, p => p.Trim());
                        if (stringArray.ToList().IndexOf(numeroLinea) == -1)
                        {
                            flagAggiungiScrittura = true;
                        }
                    }
                    if (flagAggiungiScrittura)
                    {
                        // The text is appended to the stored variable and copied into the cell; an
                        // empty cell empties varGlo.scrittaInLinee first, so both start out the same.
                        varGlo.scrittaInLinee += s1;
                        grigliaElencoVariabiliGlobali.Rows[r].Cells[5].Value = varGlo.scrittaInLinee;
                    }
                }
            }
        }
        /// <summary>
        /// indica la variabile come usata in una data linea
        /// </summary>
        /// <param name="indirizzoAssolutoVariabile">indirizzo assoluto variabile</param>
        /// <param name="numeroIstruzione">linea in cui usata</param>
        public void variabileUsata(uint indirizzoAssolutoVariabile, uint numeroIstruzione)
        {
            String scritta;
            string[] tokens;
            String s1 = "";
            bool flagAggiungiScrittura = false;
            if (variabiliDB.contains(indirizzoAssolutoVariabile))
            {
                Variabile varGlo;
                varGlo = variabiliDB.get(indirizzoAssolutoVariabile);
                Int32 r;
                r = rowOfGridFromAbsoluteAddress(indirizzoAssolutoVariabile);
                if ((r >= 0) && (r<grigliaElencoVariabiliGlobali.RowCount))
                {
                    scritta = (String)grigliaElencoVariabiliGlobali.Rows[r].Cells[6].Value;
                    s1 = (numeroIstruzione + 1).ToString();
                    if (scritta == "")
                    {
                        flagAggiungiScrittura = true;
                        varGlo.usataInLinee = "";
                    }
                    else
                    {
                        string numeroLinea = s1;
                        s1 = ", " + s1;
                        tokens = scritta.Split(',');
                        string[] stringArray = Array.ConvertAll(tokens, p => p.Trim());
                        if (stringArray.ToList().IndexOf(numeroLinea) == -1)
                        {
                            flagAggiungiScrittura = true;
                        }
                    }
                    if (flagAggiungiScrittura)
                    {
                        // As in variabileScritta, an empty cell first empties usataInLinee, so the
                        // stored text and the cell stay equal.
                        varGlo.usataInLinee += s1;
                        grigliaElencoVariabiliGlobali.Rows[r].Cells[6].Value = varGlo.usataInLinee;
                    }
                }
            }
        }
        /// <summary>
        /// ordina la griglia delle variabili in base agli indirizzi assoluti
        /// </summary>

        public void orderByAbsoluteAddresses()
        {
            grigliaElencoVariabiliGlobali.Sort(grigliaElencoVariabiliGlobali.Columns[4], System.ComponentModel.ListSortDirection.Ascending);
        }
        /// <summary>
        /// Counts grid rows, which AggiungiVariabileAllaGriglia and aggiungiVariabile may have
        /// extended.
        /// </summary>
        public int getNumberOfVariables()
        {
            return grigliaElencoVariabiliGlobali.Rows.Count;
        }
        /// <summary>
        /// Returns "absolute;name;noModifiable;description" for row n, or an empty string when the
        /// absolute address cell reads "0".
        /// </summary>
        public String getAddressNameVariable(int n)
        {
            String s=""; 
            s = grigliaElencoVariabiliGlobali.Rows[n].Cells[4].Value.ToString();
            if (s != "0")
            {
                s += ";";
                s += grigliaElencoVariabiliGlobali.Rows[n].Cells[0].Value.ToString();
                var v1 = grigliaElencoVariabiliGlobali.Rows[n].Cells[0].Value.ToString();
                s += ";";
                s += grigliaElencoVariabiliGlobali.Rows[n].Cells[10].Value.ToString();
                s += ";";
                s += grigliaElencoVariabiliGlobali.Rows[n].Cells[9].Value.ToString();
            }
            else 
            {
                s = "";
            }
            return s;
        }
        /// <summary>
        /// Returns 0 when the comma cell does not parse.
        /// </summary>
        public uint getCommaVariable(int n)
        {
            uint command = 0;
            uint.TryParse(grigliaElencoVariabiliGlobali.Rows[n].Cells[2].Value.ToString(), out command);
            return command;
        }
        public String getUnitVariable(int n)
        {
            String s = "";
            s = grigliaElencoVariabiliGlobali.Rows[n].Cells[11].Value.ToString();
            return s;
        }

        /// <summary>
        /// Looks first among numeric custom-page slots, then among string slots, then in
        /// variabiliDB by address without a name check. The SortedList indexer returns null for a
        /// missing key, which moves the search on to the next step.
        /// </summary>
        public Variabile getVarCustomPage(uint i)
        {
            Variabile v;
            v = (Variabile)this.elencoVariabiliCustomPageNumeriche[i];
            if (v == null)
            {
                v = (Variabile)this.elencoVariabiliCustomPageStringhe[i];
                if (v == null)
                {
                    v = variabiliDB.getAncheSenzaNome(i);

                }
            }
            return v;
        }

        /// <summary>
        /// Joins the type lists in a fixed order into the filter combo. Undefined, Program, Image
        /// and FW_Alarm names are left out. A name listed in two lists, such as a Ret_Func_Register
        /// held in al_Merker, is not removed as a duplicate. A missing combo is logged.
        /// </summary>
        public void generatingComboBoxFiltroLabelInputList()
        {
            List<string> AL;
            AL = new List<string>();
            try
            {
                AL.AddRange(project.vp.al_Digital_OUT);
                AL.AddRange(project.vp.al_Analog_OUT);
                AL.AddRange(project.vp.al_Analog_IN);
                AL.AddRange(project.vp.al_Merker);
                AL.AddRange(project.vp.al_Register);
                AL.AddRange(project.vp.al_Digital_IN);
                AL.AddRange(project.vp.al_String);
                AL.AddRange(project.vp.al_FuncRO);
                AL.AddRange(project.vp.al_FuncRW);
                AL.AddRange(project.vp.al_Ret_Merker);
                AL.AddRange(project.vp.al_Ret_Register);
                AL.AddRange(project.vp.al_Ret_Register_RO);
                AL.AddRange(project.vp.al_Alarm);
                AL.AddRange(project.vp.al_Real);
                AL.AddRange(project.vp.al_Ret_Real);
                AL.AddRange(project.vp.al_Ret_Func);
                if (project.logiche.comboBoxFiltroLabel != null)
                {
                    project.logiche.comboBoxFiltroLabel.Items.Clear();
                    project.logiche.comboBoxFiltroLabel.Items.AddRange(AL.ToArray());
                }
                else VarGlo.tracciaEccezioniTutte("project.logiche.comboBoxFiltroLabel = null \r\n");

            }
            catch 
            {
                VarGlo.tracciaEccezioni("Variabili:generatingComboBoxFiltroLabelInputList\r\n");
            }
        }

	}
}
