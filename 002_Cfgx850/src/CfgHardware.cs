/*
 * Holds the hardware configuration as five sorted collections of channel descriptors: analog
 * inputs, TA analog inputs, analog outputs, and digital inputs and outputs, the last two both
 * using DigitalIO. Each descriptor is a plain data holder. Its fields start at zero or empty and
 * are read and written only through pass-through properties, with no range checks. Each analog
 * descriptor creates its own FourPoint at construction, so two channels share one only if Fp is
 * assigned from one to the other.
 */
using System;
using System.Collections.Generic;

namespace Cfg_x850
{
    public class CfgHardware
    {
        /// <summary>
        /// Keyed by an int chosen by whoever fills the list. Nothing here ties the key to the
        /// entry's Address. SortedList keeps entries in ascending key order and throws if Add is
        /// given a duplicate key.
        /// </summary>
        public SortedList<int, AnalogInput> listAnalogInput = new SortedList<int, AnalogInput>();
        public SortedList<int, AnalogInputTA> listAnalogInputTA = new SortedList<int, AnalogInputTA>();
        public SortedList<int, AnalogOutput> listAnalogOutput = new SortedList<int, AnalogOutput>();
        /// <summary>
        /// Digital inputs and outputs use the same DigitalIO type and are told apart only by which
        /// of these two lists holds them.
        /// </summary>
        public SortedList<int, DigitalIO> listDigitalInput = new SortedList<int, DigitalIO>();
        public SortedList<int, DigitalIO> listDigitalOutput = new SortedList<int, DigitalIO>();
    }

    public class AnalogInput
    {
        #region Variabili private
        //Indirizzo della variabile analogico
        private int _address = 0;
        //Nome della variabile Analogico
        private String _name = "";
        //Numero di decimali
        private int _comma = 0;
        //Unità di misura
        private String _unit = "";
        //Quattro punti per incarzione
        private FourPoint _fp = new FourPoint();
        //Filtro dell'ingresso
        private int _filter = 0;
        //Offset dell'ingresso
        private int _offset = 0;
        //Tipo
        private int _type = (int)0;
        #endregion

        #region Costruttori
        public AnalogInput()
        { }

        /// <summary>
        /// Sets only the address. Name, unit, decimals, filter, offset and type keep their zero or
        /// empty defaults, and Fp stays a fresh all-zero FourPoint.
        /// </summary>
        public AnalogInput(int add)
        {
            Address = add;
        }

        #endregion

        #region Proprietà

        public int Address { get => _address; set => _address = value; }
        public string Name { get => _name; set => _name = value; }
        public int Comma { get => _comma; set => _comma = value; }
        public string Unit { get => _unit; set => _unit = value; }
        /// <summary>
        /// Assigning Fp replaces the reference, so the new FourPoint is shared with anything else
        /// that holds it.
        /// </summary>
        public FourPoint Fp { get => _fp; set => _fp = value; }
        public int Filter { get => _filter; set => _filter = value; }
        public int Offset { get => _offset; set => _offset = value; }
        public int Type { get => _type; set => _type = value; }

        #endregion
    }

    public class AnalogOutput
    {
        #region Variabili private
        //Indirizzo della variabile analogico
        private int _address = 0;
        //Nome della variabile Analogico
        private String _name = "";
        //Numero di decimali
        private int _comma = 0;
        //Unità di misura
        private String _unit = "";
        //Quattro punti per incarzione
        private FourPoint _fp = new FourPoint();
        //Tipo
        private int _type = (int)0;
        #endregion

        #region Costruttori
        public AnalogOutput()
        { }

        public AnalogOutput(int add)
        {
            Address = add;
        }

        #endregion

        #region Proprietà

        public int Address { get => _address; set => _address = value; }
        public string Name { get => _name; set => _name = value; }
        public int Comma { get => _comma; set => _comma = value; }
        public string Unit { get => _unit; set => _unit = value; }
        public FourPoint Fp { get => _fp; set => _fp = value; }
        public int Type { get => _type; set => _type = value; }
        #endregion

    }

    public class AnalogInputTA
    {
        #region Variabili private
        //Indirizzo della variabile analogico
        private int _address = 0;
        //Nome della variabile Analogico
        private String _name = "";
        //Numero di decimali
        private int _comma1 = (int)2;
        private int _comma2 = (int)1;
        //Unità di misura
        private String _unit = "";
        //Quattro punti per incarzione
        private FourPoint _fp = new FourPoint();
        //Filtro dell'ingresso
        private int _filter = 0;
        #endregion

        #region Costruttori
        public AnalogInputTA()
        { }

        public AnalogInputTA(int add)
        {
            Address = add;
        }

        #endregion

        #region Proprietà

        public int Address { get => _address; set => _address = value; }
        public string Name { get => _name; set => _name = value; }
        /// <summary>
        /// Comma1 and Comma2 have no setter, so every instance reports 2 and 1 decimals and the
        /// values cannot be changed from outside the class.
        /// </summary>
        public int Comma1 { get => _comma1; }
        public int Comma2 { get => _comma2; }
        public string Unit { get => _unit; set => _unit = value; }
        public FourPoint Fp { get => _fp; set => _fp = value; }
        public int Filter { get => _filter; set => _filter = value; }

        #endregion
    }

    public class DigitalIO
    {
        #region Variabili private
        //Indirizzo della variabile digitale
        private int _address = 0;
        //Nome della variabile digitale
        private String _name = "";
        #endregion

        #region Costruttori
        public DigitalIO()
        { }

        /// <summary>
        /// Only the address is set; the name stays empty until assigned.
        /// </summary>
        public DigitalIO(int add)
        {
            Address = add;
        }

        #endregion

        #region Proprietà

        public int Address { get => _address; set => _address = value; }
        public string Name { get => _name; set => _name = value; }
        #endregion

    }
}
