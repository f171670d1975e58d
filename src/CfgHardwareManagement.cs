/*
 * Builds the channel tables of a connected hardware configuration and fills in their settings from
 * split text records. Setting Fmix adds digital, analog input, TA input and analog output channels
 * for each module, and setting Eu16 adds only digital channels numbered after them. The set
 * methods read integers from fixed positions of a string array and write type, offset, scaling or
 * filter values into channels within the current Fmix count. connectHardware must run before Fmix
 * or Eu16 is set, and Fmix must be set before Eu16 and before any record is applied, since
 * numbering and bounds read _fmix.
 */
using System;
using System.Windows.Forms;

namespace Cfg_x850
{
    public class CfgHardwareManagement 

    {  
       
        /// <summary>
        /// Every channel is added and updated through this object, so it must be assigned before
        /// any setter or record method runs.
        /// </summary>
        public CfgHardware cfg;


        public void connectHardware(CfgHardware cfgHW)
        {
            cfg = cfgHW;
        }
       
        public void setPath(string pathComplete)
        {
            this.path = pathComplete;
        }

        private string path = "";


        //********************************** defines ********************************************//
       private bool _cfgHwIn241 = false;
       public bool CfgHwIn241
       {
            get { return _cfgHwIn241; }
            set { _cfgHwIn241 = value; }
        }
        
        private int _fmix = 0;
        public int Fmix
        {
            get { return _fmix; }
            // Each assignment adds channels again rather than replacing them.
            set
            {
                _fmix = value;
                setFMIX(_fmix);
            }
        }

        private int _eu16 = 0;
        public int Eu16
        {
            get { return _eu16; }
            set
            {
                _eu16 = value;
                setEU16(_eu16);
            }
        }

        /// <summary>
        /// Each module gives 8 digital inputs and outputs, 4 analog inputs, 2 TA inputs and 2
        /// analog outputs; with fmix=2, digital keys run 0..15 at 0x6000..0x600F and
        /// 0x1000..0x100F, analog inputs 0..7 from 0x3000, and TA and analog outputs 0..3 from
        /// 0x3040 and 0x2000.
        /// </summary>
        private void setFMIX(int fmix)
        {
            int index = 0;
            
              
            for (int i = 0; i < fmix; i++)
            {
                for  (int j = 0; j < 8; j++) 
                {
                        index =  i*8+j;
                        cfg.listDigitalInput.Add(index,new DigitalIO(0x6000+index));
                        cfg.listDigitalOutput.Add(index,new DigitalIO(0x1000+index));
                    
                    // The smaller groups use only the first j values of the eight, and the index
                    // is recomputed with stride 4 or 2 so their keys stay contiguous across
                    // modules.
                    if (j<4)
                    {
                        index =  i*4+j;
                        cfg.listAnalogInput.Add(index, new AnalogInput(0x3000 + index));
                        if (j < 2)
                        {
                            index = i * 2 + j; cfg.listAnalogInputTA.Add(index, new AnalogInputTA(0x3040 + index));
                            cfg.listAnalogOutput.Add(index,new AnalogOutput(0x2000+index));
                        }
                    }
                }
            }
        }

        private void setEU16(int eu16)
        {
            int index = 0;
            for (int i = 0; i <  eu16; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    // Keys start after the FMIX digital channels, so fmix=2 and eu16=1 give keys
                    // 16..23 at addresses 0x6010..0x6017.
                    index =  (_fmix + i) * 8 + j;
                    cfg.listDigitalInput.Add(index,new DigitalIO(0x6000+index));
                    cfg.listDigitalOutput.Add(index, new DigitalIO(0x1000 + index));
                }
            }
        }
        

        

        /// <summary>
        /// Needs at least 26 fields, otherwise nothing changes: analog input types come from
        /// s[2]..s[17] and analog output types from s[18]..s[25], and only the first _fmix*4 and
        /// _fmix*2 of them are applied. An unparsable field stores 0.
        /// </summary>
        public void set241_CanOpen(string[] s)
        {
            int nDati = s.Length;
            int byteInizio = 0;
            int idx= 0;
            int valore = 0;
            if (nDati>=26)
            {
                byteInizio = 2;
                for (int i=byteInizio; i< byteInizio + 16; i++)
                {
                    idx = i - byteInizio;
                    if (idx < _fmix * 4)
                    {
                        int.TryParse(s[i], out valore);
                        cfg.listAnalogInput[idx].Type = valore;
                    }
                }

                byteInizio = 18;
                for (int i = byteInizio; i < byteInizio + 8; i++)
                {
                    idx = i - byteInizio;
                    if (idx < _fmix * 2)
                    {
                        int.TryParse(s[i], out valore);
                        cfg.listAnalogOutput[idx].Type = valore;
                    }
                }
            }
        }

        /// <summary>
        /// s[2] picks the analog input and s[3] gives its offset; an unparsable index becomes 0 and
        /// so writes to channel 0.
        /// </summary>
        public void set126_Aninp_Offset(string[] s) 
        {
            int index = 0;
            int val = 0;

            int.TryParse(s[2], out index);
            int.TryParse(s[3], out val);

            if (index < _fmix * 4)
            {
                cfg.listAnalogInput[index].Offset = val;
            }
        }

        /// <summary>
        /// s[2] picks the analog input and s[3]..s[6] give MinP, MaxP, MinE and MaxE, with 0 stored
        /// for any unparsable field.
        /// </summary>
        public void set122_Aninp_Par(string[] s)
        {
            int index, minP, maxP, minE;
            int maxE = 0;
            int l0 = 3;

            int.TryParse(s[2], out index);
            int.TryParse(s[l0], out minP);
            int.TryParse(s[l0 + 1], out maxP);
            int.TryParse(s[l0 + 2], out minE);
            int.TryParse(s[l0 + 3], out maxE);

            if (index < _fmix * 4)
            {
                cfg.listAnalogInput[index].Fp.MinP = minP;
                cfg.listAnalogInput[index].Fp.MaxP = maxP;
                cfg.listAnalogInput[index].Fp.MinE = minE;
                cfg.listAnalogInput[index].Fp.MaxE = maxE;
            }
        }

        /// <summary>
        /// Same field layout as set122_Aninp_Par, but for analog outputs, bounded to two per
        /// module.
        /// </summary>
        public void set174_Anout_Par(string[] s)
        {
            int index, minP, maxP, minE;
            int maxE = 0;
            int l0 = 3;

            int.TryParse(s[2], out index);
            int.TryParse(s[l0], out minP);
            int.TryParse(s[l0 + 1], out maxP);
            int.TryParse(s[l0 + 2], out minE);
            int.TryParse(s[l0 + 3], out maxE);

            if (index < _fmix * 2)
            {
                cfg.listAnalogOutput[index].Fp.MinP = minP;
                cfg.listAnalogOutput[index].Fp.MaxP = maxP;
                cfg.listAnalogOutput[index].Fp.MinE = minE;
                cfg.listAnalogOutput[index].Fp.MaxE = maxE;
            }
        }

        /// <summary>
        /// Same field layout again, for TA inputs, bounded to two per module.
        /// </summary>
        public void set130_Tarat_Par(string[] s)
        {
            int index, minP, maxP, minE;
            int maxE = 0;
            int l0 = 3;

            int.TryParse(s[2], out index);
            int.TryParse(s[l0], out minP);
            int.TryParse(s[l0 + 1], out maxP);
            int.TryParse(s[l0 + 2], out minE);
            int.TryParse(s[l0 + 3], out maxE);

            if (index < _fmix * 2)
            {
                cfg.listAnalogInputTA[index].Fp.MinP = minP;
                cfg.listAnalogInputTA[index].Fp.MaxP = maxP;
                cfg.listAnalogInputTA[index].Fp.MinE = minE;
                cfg.listAnalogInputTA[index].Fp.MaxE = maxE;
            }
        }

        /// <summary>
        /// Reads up to 16 filter values starting at s[2], one per analog input, and stops applying
        /// them past _fmix*4.
        /// </summary>
        public void set215_Aninp_Filter(string[] s)
        {
            int retval =0;
            int l0 = 2;
            for (int i = l0; i < l0 + 16; i++)
            {
                if ((i-l0) < _fmix * 4) 
                {
                    retval = 0;
                    int.TryParse(s[i], out retval);
                    cfg.listAnalogInput[i-l0].Filter = retval;
                }
            }
        }

        /// <summary>
        /// Reads up to 8 TA filter values starting at s[2], applied only below _fmix*2.
        /// </summary>
        public void set131_Ta_Filter(string[] s)
        {
            int retval = 0;
            int l0 = 2;
            for (int i = l0; i < l0+8; i++)
            {
                if ((i - l0) < _fmix * 2)
                {
                    retval = 0;
                    int.TryParse(s[i], out retval);
                    cfg.listAnalogInputTA[(i - l0)].Filter = retval;
                }
            }
        }








    }
}
