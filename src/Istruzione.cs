/*
 * Holds one instruction's settings: four input slots and two outputs with negation and visibility
 * flags, text fields, timer values and thirteen string parameters. The constructor sets every
 * input to a constant 0 and loads the time base text. ShallowCopy shares arrays with the original,
 * while DeepCopy gives the copy its own arrays. leggeVariabile, scriveVariabile and
 * trattaVariabile test whether a variable number is read by an input, written by an output, or
 * either.
 */
using System;

 namespace Cfg_x850
{
    public class Istruzione
    {
        public uint tipo = 0;
        public bool disable = false;
        /// <summary>
        /// Variable number for each input slot; leggeVariabile compares it only when the slot's
        /// inputCostante flag is false.
        /// </summary>
        public uint[] input = new uint[4] ;
        public bool[] ingressiBool = new bool[4];
        public bool[] usciteBool = new bool[2];
        public uint[] commaInput = new uint[4];
        /// <summary>
        /// Text for each input slot, reached only through the inputValueCost overloads; an index
        /// outside 0 to 3 throws IndexOutOfRangeException.
        /// </summary>
        string[] inputValueCost_ = new string[4];
        public string inputValueCost( int quale )
        {
            return inputValueCost_[ quale ];
        }
        public void inputValueCost(int quale, string value)
        {
            inputValueCost_[ quale ] = value;
        }
        /// <summary>
        /// Replaces the array with four null entries; DeepCopy calls it so the clone stops sharing
        /// this array before the values are written back.
        /// </summary>
        public void inputValueCostNew()
        {
            inputValueCost_ = new string[4];
        }
        public uint out1 = 0;
        public uint out2 = 0;
        public uint commaOut1 = 0;
        public uint commaOut2 = 0;
        public bool[] input_negato = new bool[4];
        public bool out1_negato = false;
        public bool out2_negato = false;
        /// <summary>
        /// When true, the input slot holds a constant and leggeVariabile skips it.
        /// </summary>
        public bool[] inputCostante = new bool[4];
        public bool[] input_visible = new bool[4];
        public bool out1_visible = false;
        public bool out2_visible = false;
        public string commento = "";
        public string descrizione = "";
        public string legenda = "";
        public uint timerON = 0;
        public uint timerOFF = 0;
        public string tempoBase = ""; 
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
        public bool ristretto = false;               // modalità ristretta
        public bool alwaysShowTimer = false;         // sempre mostra timer
        public bool in1_Unused = true;
        public bool in2_Unused = true;
        public bool in3_Unused = true;
        public bool in4_Unused = true;

        public Istruzione( )
        {
            int i;

            // Every slot starts as constant 0 with the text "unused", not negated and not visible,
            // so a new instruction reads no variable until a slot's inputCostante is cleared.
            for (i = 0; i < 4; i++)
            {
                input [ i ] = commaInput[ i ] = 0;
                inputValueCost( i , "unused");
                inputCostante [ i ] = true;
                input_negato[i] = input_visible[i] = false;
            }
            tempoBase = VarGlo.vp.getString("logUC.logic.seconds");
            
        }
        /// <summary>
        /// MemberwiseClone copies references, so the clone shares every array, including the
        /// private text array, with this instance.
        /// </summary>
        public Istruzione ShallowCopy( )
        {
            return (Istruzione)this.MemberwiseClone();
        }
        public Istruzione DeepCopy( )
        {
            // Starts from a memberwise clone, then gives the copy new arrays and copies the values
            // in, so edits to the copy's slots do not reach the original.
            Istruzione other = (Istruzione) this.MemberwiseClone( );
            int i;

            other.commento = String.Copy( this.commento ) ;
            other.descrizione = String.Copy( this.descrizione ) ;
            other.legenda = String.Copy( this.legenda ) ;
            other.tempoBase = String.Copy( this.tempoBase ) ;
            other.par0 = String.Copy( this.par0 ) ;
            other.par1 = String.Copy( this.par1 ) ;
            other.par2 = String.Copy( this.par2 ) ;
            other.par3 = String.Copy( this.par3 ) ;
            other.par4 = String.Copy( this.par4 ) ;
            other.par5 = String.Copy( this.par5 ) ;
            other.par6 = String.Copy( this.par6 ) ;
            other.par7 = String.Copy( this.par7 ) ;
            other.par8 = String.Copy( this.par8 ) ;
            other.par9 = String.Copy( this.par9 ) ;
            other.par10 = String.Copy( this.par10 ) ;
            other.par11 = String.Copy( this.par11 ) ;
            other.par12 = String.Copy( this.par12 ) ;

            other.input = new uint[ 4 ] ;
            other.ingressiBool = new bool[ 4 ] ;
            other.usciteBool = new bool[ 4 ] ;
            other.commaInput = new uint[ 4 ] ;
            other.input_negato= new bool[ 4 ] ;
            other.inputCostante = new bool[ 4 ] ;
            other.input_visible = new bool[ 4 ] ;

            // Must run before the loop, because until this call the clone's setter would write
            // into this instance's text array.
            other.inputValueCostNew();

            for (i = 0; i < 4; i++)
            {
                other.input[i] = this.input[i] ;
                other.inputValueCost(i, this.inputValueCost_[ i ] );
                other.ingressiBool[i] = this.ingressiBool[i];
                other.commaInput[i ] = this.commaInput[i];
                other.input_negato[i] = this.input_negato[i];
                other.inputCostante[i] = this.inputCostante[i];
                other.input_visible[i] = this.input_visible[i];
            }
            other.usciteBool[0] = this.usciteBool[0];
            other.usciteBool[1] = this.usciteBool[1];
            
            return other ;
        }


        public bool leggeVariabile( uint variabile)
        {
            bool result = false;

            // Example: input = {5, 7, 0, 0} with inputCostante = {true, false, true, true} returns
            // true for 7 but false for 5, because slot 0 is a constant.
            for(int i = 0; i < 4; i++)
            {
                if(!this.inputCostante[i] && (this.input[i] == variabile))
                {
                    result = true;
                    break;
                }
            }

            return result;
        }
        public bool scriveVariabile( uint variabile)
        {
            bool result = false;

            // Both outputs are compared, whatever their visibility flags say.
            if ((this.out1 == variabile) || (this.out2 == variabile))
                result = true;
            
            return result;
        }
        public bool trattaVariabile( uint variabile)
        {
            bool result = false;

            if (this.leggeVariabile(variabile) || scriveVariabile( variabile ))
                result = true;

            return result;
        }
    }
}
