/*
 * Models one logic instruction with four inputs and two outputs, each carrying values and flags in
 * parallel arrays, plus free text, timer settings and thirteen string parameters. The constructor
 * marks every input as constant and unused. ShallowCopy and DeepCopy produce copies that either
 * share or own the arrays and strings. leggeVariabile, scriveVariabile and trattaVariabile report
 * whether a variable number is read by a non-constant input, written to an output, or either.
 */
using System;

namespace Cfg_x850
{
    public class Istruzione
    {
        /// <summary>
        /// Per-input constant text, indexed 0 to 3 like the other input arrays. It is reached only
        /// through the inputValueCost overloads, so DeepCopy must replace it through
        /// inputValueCostNew.
        /// </summary>
        private string[] inputValueCost_ = new string[4];



        /// <summary>
        /// Getter overload; quale must be 0 to 3, or the array access throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string inputValueCost(int quale)
        {
            return (inputValueCost_[quale]);
        }

        public void inputValueCost(int quale, string value)
        {
            inputValueCost_[quale] = value;
        }


        /// <summary>
        /// Swaps in a fresh array so that a MemberwiseClone copy stops sharing the original's
        /// constant texts.
        /// </summary>
        public void inputValueCostNew()
        {
            inputValueCost_ = new string[4];
        }


        public UInt32 tipo = 0;
        public bool disable = false;
        public UInt32[] input = new UInt32[4];
        public bool[] ingressiBool = new bool[4];
        public bool[] usciteBool = new bool[2];
        public UInt32[] commaInput = new UInt32[4];
        public UInt32 out1 = 0;
        public UInt32 out2 = 0;
        public UInt32 commaOut1 = 0;
        public UInt32 commaOut2 = 0;
        public bool[] input_negato = new bool[4];
        public bool out1_negato = false;
        public bool out2_negato = false;
        //Istruzioni costanti
        public bool[] inputCostante = new bool[4];
        public bool[] input_visible = new bool[4];
        public bool out1_visible = false;
        public bool out2_visible = false;
        // commento delle istruzioni
        public string commento = "";
        // descrizione dell'istruzione
        public string descrizione = "";
        public string legenda = "";
        
        public UInt32 timerON = 0;
        public UInt32 timerOFF = 0;
        public string tempoBase = "";

        //parametri delle funzioni modificabili
        public string par0 = "";
        public string par1 = "";
        public string par2 = "";
        public string par3 = "";
        public string par4 = "";
        public string par5 = "";
        public string par6 = "";
        public string par7 = "";
        public string par8 = "";
        public string par9 = "";
        public string par10 = "";
        public string par11 = "";
        public string par12 = "";
        public bool ristretto = false;
        public bool alwaysShowTimer = false;
        /// <summary>
        /// Every input starts at 0, constant, not negated and hidden, with the text "unused"; the
        /// outputs keep their field defaults.
        /// </summary>
        public  Istruzione()
        {
            for (int i = 0; i < 4; i++)
            {
                input[i] = commaInput[i] = 0;
                inputValueCost(i, "unused");
                inputCostante[i] = true;
                input_negato[i] = input_visible[i] = false;
            }

            // tempoBase is looked up from VarGlo.vp by key, so VarGlo.vp must be set before any
            // Istruzione is built.
            tempoBase = VarGlo.vp.getString("logUC.logic.seconds"); 
        }

        /// <summary>
        /// Copies the fields only, so the arrays are shared: changing an input array element in the
        /// copy also changes this instance.
        /// </summary>
        public Istruzione ShallowCopy()
        {
            return (Istruzione)this.MemberwiseClone();
        }

        /// <summary>
        /// After MemberwiseClone every array is still shared with this instance, so each one is
        /// reallocated and refilled element by element, and the string fields are replaced with
        /// String.Copy instances. Editing the copy's inputs or parameters then leaves the original
        /// untouched.
        /// </summary>
        public Istruzione DeepCopy()
        {
            Istruzione other = (Istruzione)this.MemberwiseClone();
            other.commento = String.Copy(commento);
            other.descrizione = String.Copy(descrizione);
            other.legenda = String.Copy(legenda);
            other.tempoBase = String.Copy(tempoBase);
            other.par0 = String.Copy(par0);
            other.par1 = String.Copy(par1);
            other.par2 = String.Copy(par2);
            other.par3 = String.Copy(par3);
            other.par4 = String.Copy(par4);
            other.par5 = String.Copy(par5);
            other.par6 = String.Copy(par6);
            other.par7 = String.Copy(par7);
            other.par8 = String.Copy(par8);
            other.par9 = String.Copy(par9);
            other.par10 = String.Copy(par10);
            other.par11 = String.Copy(par11);
            other.par12 = String.Copy(par12);

            other.input = new uint[4];
            other.ingressiBool = new bool[4];
            other.usciteBool = new bool[4];
            other.commaInput = new UInt32[4];
            other.input_negato = new bool[4];
            other.inputCostante = new bool[4];
            other.input_visible = new bool[4];
            // Without this, inputValueCost on the copy would write into this instance's private
            // array.
            other.inputValueCostNew();
            for (int i = 0; i < 4; i++)
            {
                other.input[i] = this.input[i];
                other.inputValueCost(i, this.inputValueCost_[i]);
                other.ingressiBool[i] = this.ingressiBool[i];
                other.commaInput[i] = this.commaInput[i];
                other.input_negato[i] = this.input_negato[i];
                other.inputCostante[i] = this.inputCostante[i];
                other.input_visible[i] = this.input_visible[i];
            }
           
            // The output flags are copied outside the loop, which covers only the four input
            // positions.
            other.usciteBool[0] = usciteBool[0];
            other.usciteBool[1] = usciteBool[1];

            return (other);
        }

        /// <summary>
        /// Only inputs whose inputCostante is false count as reads, so a constant input equal to
        /// variabile is ignored. Example: with input = {5,7,0,0} and inputCostante =
        /// {true,false,true,true}, the result is true for 7 and false for 5.
        /// </summary>
        public bool leggeVariabile(UInt32 variabile)
        {
            bool ret = false;

            for (int i = 0; i < 4; i++)
            {
                if (!inputCostante[i] && input[i] == variabile)
                {
                    ret = true;
                    break;

                }

            }

            return ret;
        }

        /// <summary>
        /// True when either output field equals variabile; output negation and visibility are not
        /// checked.
        /// </summary>
        public bool scriveVariabile(UInt32 variabile)
        {
            bool ret = false;
            if (out1 == variabile || out2 == variabile)
                ret = true;

            return ret;
        }
        /// <summary>
        /// True if the instruction reads or writes variabile, combining the two checks above.
        /// </summary>
        public bool trattaVariabile(UInt32 variabile)
        {
            bool ret = false;
            if (leggeVariabile(variabile) || scriveVariabile(variabile))
                ret = true;

            return ret;
        }
    }
}
