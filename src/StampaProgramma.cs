/*
 * Renders a loaded logic program as an ASCII ladder diagram and a variable cross-reference, adding
 * text lines to the project's vp.ladder and vp.crossreference lists. Every helper appends to one
 * shared line buffer, toAdd. A few helpers (box edges and coils) also push the buffer as a
 * finished line and clear it, so the order of helper calls within a rung decides the column
 * layout. programDocumentation walks the program's instructions, resolves each input and output
 * through the global variable database, and picks a drawing by instruction type;
 * variablesDocumentation prints each variable's write and read entries. connectPrj must run first,
 * because every write goes through the connected project.
 */
using System;
using System.Windows.Forms;

namespace Cfg_x850
{
    class StampaProgramma
    {
        /// <summary>
        /// Target project. Its logiche.programma supplies the instructions, and its vp.ladder and
        /// vp.crossreference lists receive every finished line. It stays null until connectPrj is
        /// called.
        /// </summary>
        private GetLogicPrjManager project;
        /// <summary>
        /// Line buffer shared by all helpers. Helpers append fixed-width pieces to it. A line is
        /// finished by adding toAdd to a list and resetting it to an empty string, so anything left
        /// in it is prefixed to whatever the next method writes.
        /// </summary>
        private String toAdd = "";

        /// <summary>
        /// Stores the project reference that both documentation methods write into. Call this
        /// before either of them.
        /// </summary>
        public void connectPrj(GetLogicPrjManager prj)
        {
            project = prj;
        }

        /// <summary>
        /// Pushes the top or bottom edge of a function box as a finished line: the rail, 25 spaces
        /// and an 8-dash lid. The '+' falls at column 26 (the rail being column 0), which is where
        /// every box row puts its left bar. The 8 dashes span the same width as the '|        |'
        /// interior and the six-character titles from nomeFunzione. Any text already in the buffer
        /// becomes the start of this line.
        /// </summary>
        private void coperchioFunzione()
        {
            toAdd += "|                         +--------+" ;
            project.vp.ladder.Add(toAdd);
            toAdd = "";
        }

        /// <summary>
        /// Same edge with a chosen interior width. The latch boxes pass 11, giving '+-----------+'.
        /// That matches the 11 characters between the bars of ' EN    OUT ' and of a 9-character
        /// title plus its two spaces.
        /// </summary>
        private void coperchioFunzioneVariabile(int larghezza)
        {
            toAdd += "|                         +";
            for(int Indx = 0;Indx<larghezza;Indx++)
                toAdd += "-";
            toAdd += "+";
            project.vp.ladder.Add(toAdd);
            toAdd = "";
        }

        /// <summary>
        /// Appends a box's title fragment without pushing it: '     | ', the name, then ' |' and 24
        /// spaces. Names of two to five characters are padded to six: 'SR' becomes '  SR  ', 'CTU'
        /// becomes ' CTU  ', 'TOFF' becomes 'TOFF  ' and 'LIMIT' becomes 'LIMIT '. Longer names get
        /// no padding, so 'MIN LATCH' makes the box 11 wide, and the latch case therefore uses the
        /// variable-width lid.
        /// </summary>
        private void nomeFunzione(string nome)
        {
            toAdd += "     | ";
            switch (nome.Length)
            {
                case 2: toAdd += "  "; break;
                case 3: toAdd += " "; break;                
            }
            toAdd += nome;
            switch (nome.Length)
            {
                case 2: toAdd += "  "; break;
                case 3: case 4: toAdd += "  "; break;
                case 5: toAdd += " "; break;
            }
            toAdd+= " |                        ";
        }

        /// <summary>
        /// Centres label in a field of dimensioneMassima columns, giving the odd spare column to
        /// the right. For example, 'ABC' in 18 gets 7 spaces, the label and 8 spaces. The name
        /// 'unused' is printed as a blank field. A label as long as the field or longer gets no
        /// padding and pushes the rest of the row to the right.
        /// </summary>
        private void scriviLabelCentrata(string label, int dimensioneMassima)
        {
            if (label == "unused") label = "";
            int spaziDx;
            if (label.Length < dimensioneMassima)
                spaziDx = dimensioneMassima - label.Length;
            else
                spaziDx = 0;

            int spaziSx = spaziDx / 2;
            spaziDx -= spaziSx;
            while(spaziSx-- > 0)            
                toAdd += " ";

            toAdd += label;

            while(spaziDx-->0)            
                toAdd += " ";            
        }
        /// <summary>
        /// Right-aligns label in a field of dimensioneMassima columns by writing all the spare
        /// columns as leading spaces. For example, 'TEMP1' in 18 gets 13 spaces first. Nothing is
        /// written after the label, and a longer label overflows the field. Unlike the centred
        /// version, 'unused' is printed as it is.
        /// </summary>
        private void scriviLabelAllineataDx(string label, int dimensioneMassima)
        {
            int spazi;
            if (label.Length < dimensioneMassima)
                spazi = dimensioneMassima - label.Length;
            else
                spazi = 0;

            int spaziSx = spazi;
            
            while (spaziSx-- > 0)
                toAdd += " ";

            toAdd += label;
        }


        /// <summary>
        /// Writes the output label of a function box. An empty name becomes the fixed text '  NO
        /// NAME', which is 9 columns and not padded to the field. Any other name is centred as
        /// scriviLabelCentrata does, including the blanking of 'unused'.
        /// </summary>
        private void scriviLabelUscita(string nome,int dimensioneMassima)
        {
            if (nome == "")
                toAdd += "  NO NAME";
            else
                scriviLabelCentrata(nome, dimensioneMassima);
        }

        /// <summary>
        /// Finishes a rung: appends the coil, drawn '( )' or '(/)' for a negated output between
        /// 6-dash wires, then the right rail, and pushes the line. Callers draw the contacts and
        /// wire first, so the coil always ends its line and the buffer is empty afterwards.
        /// </summary>
        private void scriviBobina(bool negato)
        {
            if(negato)
                toAdd += "------(/)------";
            else
                toAdd += "------( )------";
            toAdd += "|";
            project.vp.ladder.Add(toAdd);
            toAdd = "";
        }

        /// <summary>
        /// When SetReset is true, the coil is drawn as '(R)' for a negated output or '(S)'
        /// otherwise, with the rail, and the line is pushed. When it is false, the plain coil of
        /// scriviBobina is used. Both paths leave the buffer empty. The trigger cases pass
        /// input_negato[1] as SetReset.
        /// </summary>
        private void scriviBobinaSetReset(bool negato, bool SetReset)
        {
            if (SetReset)
            {
                if (negato)
                    toAdd += "------(R)------|";
                else
                    toAdd += "------(S)------|";
                project.vp.ladder.Add(toAdd);
                toAdd = "";
            }
            else
                scriviBobina(negato);
        }

        /// <summary>
        /// Appends one contact segment without pushing it: lunghezza dashes, '| |' (or '|/|' for a
        /// negated input), lunghezza-1 dashes and a '+' junction. That is 2*lunghezza+3 columns in
        /// all. With 8 it is 19 columns, the width of the 19-dash wire used for an empty slot. With
        /// 6 it is 15, matching the 15-dash wire and the 15-column labels of the four-contact rung.
        /// </summary>
        private void scriviContatto(bool negato, int lunghezza)
        {
            int indx = 0;   //inizializzata a zero per ragioni di compatibilità

            for (; indx < lunghezza; indx++)
                toAdd += "-";

            if (negato)
                toAdd += "|/|";
            else
                toAdd += "| |";

            for (indx = 0; indx < lunghezza-1; indx++)
                toAdd += "-";

            toAdd += "+";
        }


        /// <summary>
        /// Writes a header naming indirizzoIP to project.vp.ladder, then one block per instruction
        /// in program order. Each block is a '|' spacer line, the instruction number (counted from
        /// 1) with its comment, and a drawing chosen by tipo. Unknown types print their descrizione
        /// instead. The method returns true when the loop completes; no path returns false.
        /// </summary>
        public bool programDocumentation(string indirizzoIP)
        {
            bool toReturn = false;
            int Indx,indxAdd;
            // Reused for every instruction. The four input slots and two output slots are resolved
            // again at the top of each iteration, so the drawings read names through Input[i].nome
            // and Output[i].nome.
            Variabile[] Input = new Variabile[4];
            Variabile[] Output = new Variabile[2];
            uint timerOFF = 0;
            uint timerON = 0;
            string tempobase="";
            // Set once a type-2 rung draws its input-1 branch, which carries the delay labels. The
            // index-2 fallback of type 2 prints the OFF delay only while this is false.
            bool conti = false;

            // Header: a dashed rule, the IP line, a second rule and a blank line, each pushed as
            // its own line.
            toAdd += "---------------------------------------------------------------" ;
            project.vp.ladder.Add(toAdd);
            toAdd = "";

            toAdd += "PROGRAM IP = " + indirizzoIP;
            project.vp.ladder.Add(toAdd);
            toAdd = "";

            toAdd += "---------------------------------------------------------------" ;
            project.vp.ladder.Add(toAdd);
            toAdd = "";

            // The buffer is empty here, so this pushes a blank separator line before the first
            // rung.
            project.vp.ladder.Add(toAdd);
            toAdd = "";

            // Indx+1 is the rung number shown in the spacer comment line and in the DISABLED
            // marker.
            for (Indx = 0; Indx < project.logiche.programma.istruzioni.Count; Indx++ )
            {
                Istruzione istruzioneCorrente = (Istruzione)project.logiche.programma.istruzioni[Indx];

                // All four inputs and both outputs are looked up even for types that draw fewer,
                // so every slot holds whatever getAncheSenzaNome returns for that index, including
                // index 0.
                Input[0] = VarGlo.variabiliDB.getAncheSenzaNome(istruzioneCorrente.input[0]);
                Input[1] = VarGlo.variabiliDB.getAncheSenzaNome(istruzioneCorrente.input[1]);
                Input[2] = VarGlo.variabiliDB.getAncheSenzaNome(istruzioneCorrente.input[2]);
                Input[3] = VarGlo.variabiliDB.getAncheSenzaNome(istruzioneCorrente.input[3]);

                Output[0] = VarGlo.variabiliDB.getAncheSenzaNome(istruzioneCorrente.out1);
                Output[1] = VarGlo.variabiliDB.getAncheSenzaNome(istruzioneCorrente.out2);

                // A non-zero timer is printed as 'ON delay: n base' or 'OFF delay: n base', with
                // tempoBase appended as plain text; zero means no label. Where both are printed,
                // the ON label goes on an earlier line and the OFF label on a later one.
                timerOFF = istruzioneCorrente.timerOFF;
                timerON = istruzioneCorrente.timerON;
                tempobase = istruzioneCorrente.tempoBase;

                // Field width used to right-align the delay labels in types 0, 1 and 2. It starts
                // at 56 per instruction and is adjusted by the labels already written on the line.
                int timersSpace=56;    //size della label per i delay

                toAdd += ("|");
                project.vp.ladder.Add(toAdd);
                toAdd = "";

                // A disabled instruction gets no line of its own: the marker is placed in the
                // buffer first. For the third instruction the pushed line therefore reads
                // '3|------- DISABLED ------| 3 ' followed by the comment.
                if(istruzioneCorrente.disable == true)
                    toAdd += (Indx + 1) + "|------- DISABLED ------";

                toAdd += "| "+(Indx+1)+" "+istruzioneCorrente.commento;
                project.vp.ladder.Add(toAdd);
                toAdd = "";
               
                // Types 0 to 3 draw contact networks driving a coil; the other handled types draw
                // function boxes, most of them between coperchio edges. Every case has to leave
                // toAdd empty, or its leftover text becomes the start of the next instruction's
                // spacer line.
                switch (istruzioneCorrente.tipo)
                {
                    // Inputs 0 and 1 sit in series on the coil rung, and inputs 2 and 3 on a
                    // second row beneath them. The first line labels inputs 0 and 1 in 18 columns
                    // each, then output 0 in 16 columns, or '   NO NAME' when it is unnamed.
                    case 0: //NO NA ASS
                        //prima riga
                        toAdd += "|";
                        scriviLabelCentrata(Input[0].nome, 18);
                        scriviLabelCentrata(Input[1].nome, 18);
                        toAdd += "                        ";
                        if (Output[0].nome == "")
                            toAdd += "   NO NAME";
                        else
                            scriviLabelCentrata(Output[0].nome,16);

                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        //seconda riga
                        toAdd += "|";
                        // A slot gets a contact only when its index is non-zero and its variable
                        // has a name. Otherwise a 19-dash wire of the same width is drawn, so the
                        // coil stays at the same column.
                        if (istruzioneCorrente.input[0] != 0 && Input[0].nome != "")
                            scriviContatto(istruzioneCorrente.input_negato[0], 8);
                        else
                            toAdd += "-------------------";

                        if (istruzioneCorrente.input[1] != 0 && Input[1].nome != "")
                            scriviContatto(istruzioneCorrente.input_negato[1], 8);
                        else
                            toAdd += "-------------------";

                        // Another 22 dashes lead to the coil, and scriviBobina pushes the rung
                        // line.
                        toAdd += "----------------------";
                        scriviBobina(istruzioneCorrente.out1_negato);
                        toAdd += "|";
                        // Label line for the second row. Input[2] is centred in 18 columns. A
                        // named Input[3] is added after a space, and the delay field shrinks from
                        // 56 to 37 to make room.
                        scriviLabelCentrata(Input[2].nome, 18);
                        if(Input[3].nome!="")
                        {
                            toAdd += " ";
                            scriviLabelCentrata(Input[3].nome, 18);
                            timersSpace = 37;
                        }
                        // The closing bar is written only when a second-row label exists.
                        // Otherwise its column goes to the delay field instead, so 56 becomes 57.
                        if(Input[2].nome !="" || Input[3].nome!="")
                            toAdd += "|";
                        else
                            timersSpace++;

                        // An ON delay takes this line, and an OFF delay takes it only when there
                        // is no ON delay. The line is pushed in both branches, even when neither
                        // timer is set.
                        if (timerON != 0)
                        {
                            scriviLabelAllineataDx( "ON delay: " + timerON + " " + tempobase,timersSpace);
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                        }
                        else
                        {
                            if (timerOFF != 0)
                                scriviLabelAllineataDx("OFF delay: " + timerOFF + " " + tempobase, timersSpace);
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                        }

                        //terza riga
                        toAdd += "|";
                        // Second contact row: an empty slot becomes 14 spaces. An empty input-3
                        // slot also takes 10 columns off the delay field; for example, with
                        // Input[2] named the field goes from 56 to 46.
                        if (istruzioneCorrente.input[2] != 0 && Input[2].nome != "")
                            scriviContatto(istruzioneCorrente.input_negato[2], 8);
                        else
                        {
                            toAdd += "              ";
                        }
                        if (istruzioneCorrente.input[3] != 0 && Input[3].nome != "")
                            scriviContatto(istruzioneCorrente.input_negato[3], 8);
                        else
                        {
                            toAdd += "              ";
                            timersSpace-=10;
                        }
                        // The OFF delay lands here only when both timers are set, because the ON
                        // delay already used the line above.
                        if(timerON != 0 && timerOFF != 0)
                            scriviLabelAllineataDx("OFF delay: " + timerOFF + " " + tempobase, timersSpace);

                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        break;
                    // Same two-row layout with the inputs paired by column. Inputs 0 and 2 sit on
                    // the coil rung, and inputs 1 and 3 sit on the row beneath, each under its
                    // partner. The first line therefore labels inputs 0 and 2.
                    case 1://NO NA NA NA ASS
                        //prima riga
                        toAdd += "|";
                        scriviLabelCentrata(Input[0].nome, 18);
                        scriviLabelCentrata(Input[2].nome, 18);
                        toAdd += "                        ";
                        if (Output[0].nome == "")
                            toAdd += "   NO NAME";
                        else
                            scriviLabelCentrata(Output[0].nome,16);

                        project.vp.ladder.Add(toAdd);
                        toAdd = "";

                        //seconda riga
                        toAdd += "|";
                        if (istruzioneCorrente.input[0] != 0 && Input[0].nome != "")
                            scriviContatto(istruzioneCorrente.input_negato[0], 8);
                        else
                        {
                            if (istruzioneCorrente.input[1] != 0 && Input[1].nome != "")
                                toAdd += "                  +";
                            toAdd += "------------------+";
                           
                        }

                        // An empty input-2 slot is drawn as a 19-column piece: 18 spaces and '+'
                        // when input 3 exists below it, or a dashed wire and '+' otherwise.
                        if (istruzioneCorrente.input[2] != 0 && Input[2].nome != "")
                            scriviContatto(istruzioneCorrente.input_negato[2], 8);
                        else
                        {
                            if (istruzioneCorrente.input[3] != 0 && Input[3].nome != "")
                                toAdd += "                  +";
                            else
                                toAdd += "------------------+";
                           
                        }

                        toAdd += "----------------------";
                        scriviBobina(istruzioneCorrente.out1_negato);
                        toAdd += "|";
                        // Labels for the lower row. An unnamed Input[1] adds one column to the
                        // delay field, and a named Input[3] sets the field to 37 regardless.
                        scriviLabelCentrata(Input[1].nome, 18);
                        if (Input[1].nome == "")
                            timersSpace++;
                        if (Input[1].nome != "" || Input[3].nome != "")
                            toAdd += "|";
                        if (Input[3].nome != "")
                        {
                            scriviLabelCentrata(Input[3].nome, 18);
                            toAdd += "|";
                            timersSpace = 37;
                        }


                        // This line carries the ON delay, or else the OFF delay, or else it is
                        // pushed with no delay label.
                        if (timerON != 0)
                        {
                            scriviLabelAllineataDx( "ON delay: " + timerON + " " + tempobase,timersSpace);
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                        }
                        else
                        {
                            if (timerOFF != 0)
                            {
                                scriviLabelAllineataDx("OFF delay: " + timerOFF + " " + tempobase, timersSpace);
                                project.vp.ladder.Add(toAdd);
                                toAdd = "";
                            }
                            else
                            {
                                project.vp.ladder.Add(toAdd);
                                toAdd = "";  
                            }
                        }

                        //terza riga
                        toAdd += "|";
                        // The lower contact row follows the names. A named input 1 gets a contact,
                        // or 14 spaces when its index is 0; an unnamed one gets 18 spaces. An
                        // unnamed input 3 adds nothing.
                        if (Input[1].nome != "")
                        {
                            if (istruzioneCorrente.input[1] != 0 && Input[1].nome != "")
                                scriviContatto(istruzioneCorrente.input_negato[1], 8);
                            else
                                toAdd += "              ";  
                        }
                        else
                            toAdd += "                  ";

                        if (Input[3].nome != "")
                        {
                            if (istruzioneCorrente.input[3] != 0 && Input[3].nome != "")
                                scriviContatto(istruzioneCorrente.input_negato[3], 8);
                            else
                                toAdd += "              ";
                        }
                        // A second delay line is written only when both timers are set.
                        if(timerON != 0 && timerOFF != 0)
                            scriviLabelAllineataDx("OFF delay: " + timerOFF + " " + tempobase, timersSpace);
                            
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        break;
                    // Up to four parallel contacts feed one coil. Index 0 writes the output label
                    // line and the coil rung. Each later input with a non-zero index and a name
                    // adds a label line and a contact line beneath it.
                    case 2:
                        for (indxAdd = 0; indxAdd < 4; indxAdd++)
                        {
                            if (indxAdd == 0)
                            {
                                toAdd += "|";
                                scriviLabelCentrata(Input[indxAdd].nome, 18);
                                // Spaces of 13+15+15 (43 columns) separate the input-0 label from
                                // the output label, which is centred in 18.
                                toAdd += "             ";
                                toAdd += "               ";
                                toAdd += "               ";
                                if (Output[0].nome == "")
                                    toAdd += "   NO NAME";
                                else
                                    scriviLabelCentrata(Output[0].nome, 18);
                                
                                project.vp.ladder.Add(toAdd);
                                toAdd = "";
                                toAdd += "|";
                                indxAdd = 0;
                                if (istruzioneCorrente.input[0] != 0 && Input[0].nome != "")
                                    scriviContatto(istruzioneCorrente.input_negato[indxAdd], 8);
                                else
                                    toAdd += "                  +";
                                // Wire of 11+15+15 (41 dashes) runs from the first contact to the
                                // coil, matching the 43-column gap in the label line above.
                                toAdd += "-----------";
                                toAdd += "---------------";
                                toAdd += "---------------";
                                scriviBobina(istruzioneCorrente.out1_negato);
                            }
                            else
                            {
                                if (istruzioneCorrente.input[indxAdd] != 0 && Input[indxAdd].nome != "")
                                {
                                    toAdd += "|";
                                    scriviLabelCentrata(Input[indxAdd].nome, 18);

                                    // The input-1 branch closes its label line with a bar and puts
                                    // the ON delay there, or the OFF delay when there is no ON
                                    // delay, right-aligned in timersSpace. It then pushes the line
                                    // itself.
                                    if (indxAdd == 1)
                                    {
                                        if(timerON != 0)
                                        {
                                            toAdd += "|"; //sbarra di chiusura
                                            scriviLabelAllineataDx("ON delay: " + timerON + " " + tempobase, timersSpace);
                                            project.vp.ladder.Add(toAdd);
                                            toAdd = "";  
                                        }
                                        else
                                        {
                                            if (timerOFF != 0)
                                            {
                                                toAdd += "|"; //sbarra di chiusura
                                                scriviLabelAllineataDx("OFF delay: " + timerOFF + " " + tempobase, timersSpace);
                                                project.vp.ladder.Add(toAdd);
                                                toAdd = "";  
                                            }
                                            else
                                            {
                                                toAdd += "|"; //sbarra di chiusura
                                                project.vp.ladder.Add(toAdd);
                                                toAdd = "";  
                                            }
                                        }                                       
                                        conti = true;
                                    }
                                    else
                                        toAdd += "|";
                                    project.vp.ladder.Add(toAdd);
                                    toAdd = "";
                                    // Contact line for the branch. For input 1 it also carries the
                                    // OFF delay when both timers are set.
                                    toAdd += "|";
                                    scriviContatto(istruzioneCorrente.input_negato[indxAdd], 8);
                                    if(indxAdd == 1 && timerON != 0 && timerOFF != 0)
                                            scriviLabelAllineataDx("OFF delay: " + timerOFF + " " + tempobase, timersSpace); //delay OFF allineato a DX
                                    project.vp.ladder.Add(toAdd);
                                    toAdd = "";
                                }
                                else
                                {
                                    // Skipped slot: the delay labels it would have carried go on a
                                    // line with only the left rail, right-aligned in 75 columns.
                                    // Index 1 prints the ON delay, or else the OFF delay. Index 2
                                    // prints the OFF delay only when both timers are set and conti
                                    // is false. Index 3 writes nothing.
                                    switch (indxAdd)
                                    {
                                        case 1: 
                                            if (timerON != 0)
                                            {
                                                toAdd += "|"; //sbarra di chiusura
                                                scriviLabelAllineataDx("ON delay: " + timerON + " " + tempobase, 75);
                                                project.vp.ladder.Add(toAdd);
                                                toAdd = "";
                                            } 
                                            else
                                            {
                                                if (timerOFF != 0)
                                                {
                                                    toAdd += "|"; //sbarra di chiusura
                                                    scriviLabelAllineataDx("OFF delay: " + timerOFF + " " + tempobase, 75);
                                                    project.vp.ladder.Add(toAdd);
                                                    toAdd = "";
                                                }   
                                            }                                                                                  
                                            break;

                                        case 2: if (conti == false && timerON!=0 && timerOFF!=0)
                                            {
                                                toAdd += "|"; //sbarra di chiusura
                                                scriviLabelAllineataDx("OFF delay: " + timerOFF + " " + tempobase, 75);
                                                project.vp.ladder.Add(toAdd);
                                                toAdd = "";  
                                            }    
                                            break;   
                                    }                                
                                }                                    
                            }
                        }
                        break;

                    // Four contacts in series on one rung. The input labels and the output label
                    // are all centred in 15 columns, to match the 15-column contacts drawn with
                    // length 6 and the 15-dash wire used for an empty slot.
                    case 3:
                        toAdd += "|";
                        for (indxAdd = 0; indxAdd < 4; indxAdd++)
                            scriviLabelCentrata(Input[indxAdd].nome, 15);

                        if (Output[0].nome == "")
                            toAdd += "  NO NAME";
                        else
                            scriviLabelCentrata(Output[0].nome, 15);

                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        // The buffer is reset and then set to the left rail, so the contact line
                        // starts with '|'.
                        toAdd = "|";

                        for (indxAdd = 0; indxAdd < 4; indxAdd++)
                        {
                            if (istruzioneCorrente.input[indxAdd] != 0 && Input[indxAdd].nome != "")
                            {
                                scriviContatto(istruzioneCorrente.input_negato[indxAdd], 6);                               
                            }
                            else
                                toAdd+="---------------";                            
                        }
                        scriviBobina(istruzioneCorrente.out1_negato);
                        // In this type the timers are independent: each non-zero timer gets its
                        // own line, right-aligned in 75 columns, so both can appear one after the
                        // other.
                        if (timerON != 0)
                        {
                            toAdd += "|"; //sbarra di chiusura
                            scriviLabelAllineataDx("ON delay: " + timerON + " " + tempobase, 75);
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";  
                        }
                        if (timerOFF != 0)
                        {
                            toAdd += "|"; //sbarra di chiusura
                            scriviLabelAllineataDx("OFF delay: " + timerOFF + " " + tempobase, 75);
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";  
                        }                        
                        break;

                        //FUNZIONI ARITMETICHE #################################################################

                    case 4:// +
                    case 5:// -
                    case 6:// *
                    case 7:// /
                    case 8:// AVG
                    case 9:// MIN
                    case 10:// MAX
                    case 11:// RADQ
                    case 12:// LOG
                    case 13:// LN
                    case 21:// EXP
                    case 22:// POT
                    case 39:// UR
                    case 40:// TD
                        // Arithmetic box with one input per row down its left side and the output
                        // on the first input row. The title row starts with the rail and 20
                        // spaces, so that nomeFunzione's five spaces put the bar at column 26,
                        // under the lid's '+'.
                        coperchioFunzione();

                        toAdd += "|                    ";

                        switch(istruzioneCorrente.tipo)
                        {
                            case 4: nomeFunzione("  +   ");break;
                            case 5: nomeFunzione("  -   ");break;
                            case 6: nomeFunzione("  X   ");break;
                            case 7: nomeFunzione("  ÷   ");break;
                            case 8: nomeFunzione(" AVG  ");break;
                            case 9: nomeFunzione(" MIN  ");break;
                            case 10:nomeFunzione(" MAX  ");break;
                            case 11:nomeFunzione(" √   ");break;
                            case 12:nomeFunzione(" LOG  ");break;
                            case 13:nomeFunzione(" Ln   ");break;
                            case 21:nomeFunzione(" e^a  ");break;
                            case 22:nomeFunzione(" a^b  ");break;
                            case 39:nomeFunzione(" % C  ");break;
                            case 40:nomeFunzione(" DEW  ");break;
                            default: break;
                        }

                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        toAdd += "| ";
                        // The first input is shown by variable name or, when inputCostante[0] is
                        // set, by the raw number stored in input[0]. Within its 18-column field
                        // plus the '| ' prefix and ' -----', the box bar again falls at column 26.
                        if (istruzioneCorrente.inputCostante[0] == false)
                            scriviLabelAllineataDx(Input[0].nome, 18);
                        else
                            scriviLabelAllineataDx(istruzioneCorrente.input[0]+"", 18);
                        toAdd += " -----|        |----- "+Output[0].nome;
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";

                        // The number of further input rows depends on the type. RADQ, LOG and LN
                        // (11, 12, 13) stop after one input. Division, e^a and a^b (7, 21, 22)
                        // show two. DEW (40) shows three, and the remaining types show four.
                        switch(istruzioneCorrente.tipo)
                        {
                            case 4: case 5: case 6: case 7: case 8: case 9: case 10:
                            case 21: case 22:
                            case 39: case 40:
                                toAdd += "| ";
                                // The constant test here reads inputCostante[1] while printing
                                // input 1. Input 2 below uses its own flag.
                                if (istruzioneCorrente.inputCostante[1] == false)
                                    scriviLabelAllineataDx(Input[1].nome, 18);
                                else
                                    scriviLabelAllineataDx(istruzioneCorrente.input[1]+"", 18);
                                toAdd += " -----|        |";
                                project.vp.ladder.Add(toAdd);
                                toAdd = "";

                                switch(istruzioneCorrente.tipo)
                                {
                                    case 4: case 5: case 6: case 8: case 9: case 10:
                                    case 39: case 40:
                                        toAdd += "| ";
                                        if (istruzioneCorrente.inputCostante[2] == false)
                                            scriviLabelAllineataDx(Input[2].nome, 18);
                                        else
                                            scriviLabelAllineataDx(istruzioneCorrente.input[2]+"", 18);
                                        toAdd += " -----|        |";
                                        project.vp.ladder.Add(toAdd);
                                        toAdd = "";

                                        switch(istruzioneCorrente.tipo)
                                        {
                                            case 4: case 5: case 6: case 8: case 9: case 10:
                                            case 39:
                                                toAdd += "| ";
                                                if (istruzioneCorrente.inputCostante[3] == false)
                                                    scriviLabelAllineataDx(Input[3].nome, 18);
                                                else
                                                    scriviLabelAllineataDx(istruzioneCorrente.input[3]+"", 18);
                                                toAdd += " -----|        |";
                                                project.vp.ladder.Add(toAdd);
                                                toAdd = "";
                                                break;
                                                
                                            default: break;
                                        }
                                        break;
                                        
                                    default: break;
                                }
                                break;
                                
                            default: break;
                        }

                        coperchioFunzione();
                        break;

                    case 14: case 15://min e max LATCH 
                        // Latch box, 11 columns wide because of its 9-character title. The enable
                        // contact on input 0 feeds EN, output 0 is written after OUT, and the IN
                        // row shows input 1 by name or as a number.
                        coperchioFunzioneVariabile(11);
                        toAdd += "|    ";
                        scriviLabelCentrata(Input[0].nome, 16);   
                        if (istruzioneCorrente.tipo == 14)
                            nomeFunzione("MIN LATCH");
                        else
                            nomeFunzione("MAX LATCH");

                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        
                        if(istruzioneCorrente.input_negato[0] == true)
                            toAdd+="|---------|/|-------------| EN    OUT |--- ";
                        else
                            toAdd+="|---------| |-------------| EN    OUT |--- ";
                        toAdd+=Output[0].nome;
                        project.vp.ladder.Add(toAdd);
                        toAdd="";
                        toAdd+="|  ";
                        if (istruzioneCorrente.inputCostante[2] == false)
                            scriviLabelAllineataDx(Input[1].nome, 18);
                        else
                            scriviLabelAllineataDx(istruzioneCorrente.input[1]+"", 18);
                        toAdd+=" ----|IN         |";
                        project.vp.ladder.Add(toAdd);
                        toAdd="";
                        coperchioFunzioneVariabile(11);
                      break;

               /*end funz aritmetiche*/               
                   
                    case 17: //CTU
                    case 18: //CTD
                        // Counter box. Input 0 drives CU through a contact, and Q drives the coil
                        // on the same line. Input 1 is labelled on the next line and drives R
                        // through its own contact on the line after that.
                        coperchioFunzione();
                        toAdd += "|    " ;
                        scriviLabelCentrata(Input[0].nome, 16);
                        switch (istruzioneCorrente.tipo)
                        {
                            case 17: nomeFunzione("CTU");break;
                            case 18: nomeFunzione("CTD");break;
                        }
                        scriviLabelUscita(Output[0].nome, 16);
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        if(istruzioneCorrente.input_negato[0] == true)    
                            toAdd += "|---------|/|------------->CU     Q|-------------------------" ;
                        else
                            toAdd += "|---------| |------------->CU     Q|-------------------------" ;
                        scriviBobina(istruzioneCorrente.out1_negato);
                        toAdd += "|    " ;
                        scriviLabelCentrata(Input[1].nome, 16);
                        toAdd += "     |        |" ;
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        if(istruzioneCorrente.input_negato[1] == true)    
                            toAdd += "|---------|/|-------------|R       |" ;
                        else
                            toAdd += "|---------| |-------------|R       |" ;
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                    break;

                    case 19: case 20://TON TOFF
                        // Timer box. The contact on input 0 feeds IN, and Q drives the coil. The
                        // PT row shows the preset as input 1's name or its number and, when output
                        // 1 has a name, wires ET out to it.
                        coperchioFunzione();
                        toAdd += "|    " ;
                        scriviLabelCentrata(Input[0].nome, 16);
                        if (istruzioneCorrente.tipo == 19)
                            nomeFunzione("TON");
                        else
                            nomeFunzione("TOFF");
                        scriviLabelUscita(Output[0].nome, 16);
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        if(istruzioneCorrente.input_negato[0] == true)    
                            toAdd += "|---------|/|-------------|IN     Q|-------------------------";
                        else
                            toAdd += "|---------| |-------------|IN     Q|-------------------------";
                        scriviBobina(istruzioneCorrente.out1_negato);
                        toAdd += "|  " ;
                        if (istruzioneCorrente.inputCostante[2] == false)
                            scriviLabelAllineataDx(Input[1].nome, 18);
                        else
                            scriviLabelAllineataDx(istruzioneCorrente.input[1]+"", 18);
                        toAdd += " ----|PT    ET|";
                        if (Output[1].nome != "")
                            toAdd += "---- " + Output[1].nome;
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        coperchioFunzione();
                    break;

                    case 23: case 24://FINESTRA
                        // Window block. The enable contact on input 0 feeds EN, with output 0
                        // written at the right end of that line. Then TX, TR and Z rows follow for
                        // inputs 1, 2 and 3, each shown as a name or a number.
                        coperchioFunzione();
                        toAdd += "|    " ;
                        scriviLabelCentrata(Input[0].nome, 16);
                        if (istruzioneCorrente.tipo == 23)
                            nomeFunzione("  F0  ");
                        else
                            nomeFunzione("  FH  ");
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";

                        if(istruzioneCorrente.input_negato[0] == true)    
                            toAdd += "|---------|/|------------->EN      |----------";
                        else
                            toAdd += "|---------| |------------->EN      |----------";
                        toAdd+=" "+Output[0].nome;
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        toAdd += "|  " ;
                        if (istruzioneCorrente.inputCostante[2] == false)
                        {
                            scriviLabelAllineataDx(Input[1].nome, 18);
                        }
                        else
                        {
                            scriviLabelAllineataDx(istruzioneCorrente.input[1]+"", 18);
                        }
                        toAdd += " ----|TX      |";
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";

                        toAdd += "|  " ;
                        if (istruzioneCorrente.inputCostante[2] == false)
                        {
                            scriviLabelAllineataDx(Input[2].nome, 18);
                        }
                        else
                        {
                            scriviLabelAllineataDx(istruzioneCorrente.input[2]+"", 18);
                        }
                        toAdd += " ----|TR      |";
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";

                        toAdd += "|  " ;
                        if (istruzioneCorrente.inputCostante[3] == false)
                        {
                            scriviLabelAllineataDx(Input[3].nome, 18);
                        }
                        else
                        {
                            scriviLabelAllineataDx(istruzioneCorrente.input[3]+"", 18);
                        }
                        toAdd += " ----|Z       |";
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        coperchioFunzione();
                    break;

                       case 25://SELECT
                        // Selector. Input 0's contact drives the selector, and output 0 is written
                        // at the right. Inputs 1 and 2 enter on two rows whose backslash marks
                        // (escaped in the string literals) draw the switch arms.
                        coperchioFunzione();
                        toAdd += "|    " ;
                        scriviLabelCentrata(Input[0].nome, 16);
                        nomeFunzione("SELECT");
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        if(istruzioneCorrente.input_negato[0] == true)    
                            toAdd += "|---------|/|------------->--|     |----------";
                        else
                            toAdd += "|---------| |------------->--|     |----------";
                        toAdd+=" "+Output[0].nome;
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        toAdd += "|  " ;
                        if (istruzioneCorrente.inputCostante[2] == false)
                        {
                            scriviLabelAllineataDx(Input[1].nome, 18);
                        }
                        else
                        {
                            scriviLabelAllineataDx(istruzioneCorrente.input[1]+"", 18);
                        }
                        toAdd += " ----|-\\|     |";
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";

                        toAdd += "|  " ;
                        if (istruzioneCorrente.inputCostante[2] == false)
                        {
                            scriviLabelAllineataDx(Input[2].nome, 18);
                        }
                        else
                        {
                            scriviLabelAllineataDx(istruzioneCorrente.input[2]+"", 18);
                        }
                        toAdd += " ----|- \\-----|";
                        project.vp.ladder.Add(toAdd);

                        toAdd = "";
                        coperchioFunzione();
                    break;

                    case 26: case 27: case 28: case 29: case 30: case 31://GT LT GE LE EQ NEQ
                        // Comparison box. The input-0 row carries the operator symbol and the wire
                        // to the coil, so the coil shares that line; input 1 is on the next row.
                        // Labels use 16 columns after a 4-column prefix, so the box bar still
                        // falls at column 26.
                        coperchioFunzione();
                        toAdd += "|                    ";

                        switch(istruzioneCorrente.tipo)
                        {
                            case 26: nomeFunzione("  GT  ");break;
                            case 27: nomeFunzione("  LT  ");break;
                            case 28: nomeFunzione("  GE  ");break;
                            case 29: nomeFunzione("  LE  ");break;
                            case 30: nomeFunzione("  EQ  ");break;
                            case 31: nomeFunzione("  NE  ");break;
                        }
                        scriviLabelUscita(Output[0].nome, 16);
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        toAdd += "|   ";
                        if (istruzioneCorrente.inputCostante[0] == false)
                            scriviLabelAllineataDx(Input[0].nome, 16);
                        else
                            scriviLabelAllineataDx(istruzioneCorrente.input[0]+"", 16);
                            
                        switch(istruzioneCorrente.tipo)
                        {
                            case 26: toAdd += " -----|   >    |-------------------------";break;
                            case 27: toAdd += " -----|   <    |-------------------------";break;
                            case 28: toAdd += " -----|   >=   |-------------------------";break;
                            case 29: toAdd += " -----|   <=   |-------------------------";break;
                            case 30: toAdd += " -----|   =    |-------------------------";break;
                            case 31: toAdd += " -----|   <>   |-------------------------";break;
                        }
                        scriviBobina(istruzioneCorrente.out1_negato);

                        toAdd += "|   ";
                        if (istruzioneCorrente.inputCostante[1] == false)
                            scriviLabelAllineataDx(Input[1].nome, 16);
                        else
                            scriviLabelAllineataDx(istruzioneCorrente.input[1]+"", 16);

                        toAdd += " -----|        |";
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        coperchioFunzione();
                    break;

                    case 32: case 33: //SR-RS
                        // Bistable. Input 0's contact feeds the first pin and input 1's contact
                        // the second. Type 32 labels the pins SET then RESET; type 33 labels them
                        // RESET then SET. Delay labels use a 40-column field: the ON label (or the
                        // OFF label when there is no ON) goes on input 1's label line, and the OFF
                        // label goes on the last line when both are set.
                        coperchioFunzione();
                        toAdd += "|    " ;
                        scriviLabelCentrata(Input[0].nome, 16);
                        if (istruzioneCorrente.tipo == 32)
                            nomeFunzione("SR");
                        else
                            nomeFunzione("RS");
                        scriviLabelUscita(Output[0].nome, 16);
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";

                        if(istruzioneCorrente.input_negato[0] == true)    
                            toAdd += "|---------|/|-------------|";
                        else
                            toAdd += "|---------| |-------------|";
                        if (istruzioneCorrente.tipo == 32)
                            toAdd += "SET    Q|-------------------------";
                        else
                            toAdd += "RESET  Q|-------------------------";
                        scriviBobina(istruzioneCorrente.out1_negato);
                        toAdd += "|    " ;
                        scriviLabelCentrata(Input[1].nome, 16);
                        toAdd += "     |        |" ;
                        if (timerON != 0)
                        {
                            scriviLabelAllineataDx("ON delay: " + timerON + " " + tempobase,40);
                        }
                        else
                        {
                            if (timerOFF != 0)
                                scriviLabelAllineataDx("OFF delay: " + timerOFF + " " + tempobase,40);
                        }
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";

                        if(istruzioneCorrente.input_negato[1] == true)    
                            toAdd += "|---------|/|-------------|" ;
                        else
                            toAdd += "|---------| |-------------|" ;
                        if (istruzioneCorrente.tipo == 32)
                            toAdd += "RESET   |";
                        else
                            toAdd += "SET     |";

                        if (timerON != 0 && timerOFF != 0)
                            scriviLabelAllineataDx("OFF delay: " + timerOFF + " " + tempobase,40);

                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        coperchioFunzione();
                    break;

                    case 34://R_TRIG
                        // Rising-edge trigger. The contact on input 0 feeds CLK, and Q drives the
                        // coil. input_negato[1] selects the S/R coil instead of a plain one, and
                        // out1_negato then chooses R over S.
                        coperchioFunzione();
                        toAdd += "|    " ;
                        scriviLabelCentrata(Input[0].nome, 16);
                        nomeFunzione("R_TRIG");
                        scriviLabelUscita(Output[0].nome, 16);
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        if(istruzioneCorrente.input_negato[0] == true)    
                            toAdd += "|---------|/|-------------|CLK    Q|-------------------------";
                        else
                            toAdd += "|---------| |-------------|CLK    Q|-------------------------";

                        scriviBobinaSetReset(istruzioneCorrente.out1_negato,istruzioneCorrente.input_negato[1]);
                        coperchioFunzione();
                    break;

                    case 35://F_TRIG
                        // Same drawing as type 34 with the F_TRIG title.
                        coperchioFunzione();
                        toAdd += "|    " ;
                        scriviLabelCentrata(Input[0].nome, 16);
                        nomeFunzione("F_TRIG");
                        scriviLabelUscita(Output[0].nome, 16);
                        project.vp.ladder.Add(toAdd);
                        toAdd = "";
                        if(istruzioneCorrente.input_negato[0] == true)    
                            toAdd += "|---------|/|-------------|CLK    Q|-------------------------";
                        else
                            toAdd += "|---------| |-------------|CLK    Q|-------------------------";

                        scriviBobinaSetReset(istruzioneCorrente.out1_negato,istruzioneCorrente.input_negato[1]);
                        coperchioFunzione();
                    break;

                    case 36://LIMITATORE
                        // Limiter. The title line gets an empty 16-column label so the title stays
                        // aligned with the other boxes. Input 0 enters IN, and output 0 follows
                        // OUT. MAX and MIN rows then show inputs 1 and 2 as names or numbers.
                        coperchioFunzione();
                        toAdd += "|    " ;
                        scriviLabelCentrata("", 16);
                        nomeFunzione("LIMIT");
                        project.vp.ladder.Add(toAdd);
                        
                        toAdd = "";
                        toAdd += "|  " ;
                        scriviLabelAllineataDx(Input[0].nome, 18);
                        toAdd += " ----|IN   OUT|---------------------- ";
                        scriviLabelUscita(Output[0].nome, 16);
                        toAdd+="-|";
                        project.vp.ladder.Add(toAdd);
                        
                        toAdd = "";
                        toAdd += "|  " ;
                        if (istruzioneCorrente.inputCostante[1] == false)
                            scriviLabelAllineataDx(Input[1].nome, 18);
                        else
                            scriviLabelAllineataDx(istruzioneCorrente.input[1]+"", 18);
                        toAdd += " ----|MAX     |";
                        project.vp.ladder.Add(toAdd);
                        
                        toAdd = "";
                        toAdd += "|  " ;
                        if (istruzioneCorrente.inputCostante[2] == false)
                            scriviLabelAllineataDx(Input[2].nome, 18);
                        else
                            scriviLabelAllineataDx(istruzioneCorrente.input[2]+"", 18);
                        toAdd += " ----|MIN     |";
                        project.vp.ladder.Add(toAdd);

                        toAdd = "";

                        coperchioFunzione();
                        break;

                        case 37://BLINK
                            // Blinker. The enable contact on input 0 feeds EN, and Q drives the
                            // coil. PT1 and PT2 rows follow for inputs 1 and 2; a named PT1 input
                            // is centred rather than right-aligned.
                            coperchioFunzione();
                            toAdd += "|    " ;
                            scriviLabelCentrata(Input[0].nome, 16);
                            nomeFunzione("BLINK");
                            scriviLabelUscita(Output[0].nome, 16);
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                            if(istruzioneCorrente.input_negato[0] == true)    
                                toAdd += "|---------|/|------------->EN     Q|-------------------------";
                            else
                                toAdd += "|---------| |------------->EN     Q|-------------------------";
                            scriviBobina(istruzioneCorrente.out1_negato);

                            toAdd += "|  " ;
                            if (istruzioneCorrente.inputCostante[1] == false)
                            {
                                scriviLabelCentrata(Input[1].nome, 18);
                            }
                            else
                            {
                                scriviLabelAllineataDx(istruzioneCorrente.input[1]+"", 18);
                            }
                            toAdd += " ----|PT1     |";
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";

                            toAdd += "|  " ;
                            if (istruzioneCorrente.inputCostante[2] == false)
                            {
                                scriviLabelAllineataDx(Input[2].nome, 18);
                            }
                            else
                            {
                                scriviLabelAllineataDx(istruzioneCorrente.input[2]+"", 18);
                            }
                            toAdd += " ----|PT2     |";
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                            coperchioFunzione();
                            break;

                        case 38://AVG NEL TEMPO
                            // Time-average block. The enable contact is on input 0, output 0 is
                            // written on the EN line, and input 1 is shown on the IN row.
                            coperchioFunzione();
                            toAdd += "|    " ;
                            scriviLabelCentrata(Input[0].nome, 16);
                            nomeFunzione("AVG(t)");
                            project.vp.ladder.Add(toAdd);

                            toAdd = "";
                            if(istruzioneCorrente.input_negato[0] == true)    
                                toAdd += "|---------|/|------------->EN      |----------";
                            else
                                toAdd += "|---------| |------------->EN      |----------";
                            toAdd+=" "+Output[0].nome;
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";

                            toAdd += "|  " ;
                            if (istruzioneCorrente.inputCostante[1] == false)
                                scriviLabelAllineataDx(Input[1].nome, 18);
                            else
                                scriviLabelAllineataDx(istruzioneCorrente.input[1]+"", 18);
                            toAdd += " ----|IN      |";
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                            coperchioFunzione();
                            break;

                        // Purge block: the P output is drawn as the first coil and F as a second
                        // coil using out2_negato. The TWork and TFreeze rows show inputs 2 and 3 or
                        // their constants.
                        case 41:
                            coperchioFunzione();
                            toAdd += "|    " ;
                            scriviLabelCentrata(Input[0].nome, 16);
                            nomeFunzione("PURGE");
                            scriviLabelUscita(Output[0].nome, 16);
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                            if(istruzioneCorrente.input_negato[0] == true)    
                                toAdd += "|---------|/|------------->EN     P|-------------------------";
                            else
                                toAdd += "|---------| |------------->EN     P|-------------------------";
                            scriviBobina(istruzioneCorrente.out1_negato);
                            toAdd = "";

                            toAdd += "| " ;
                            if (istruzioneCorrente.inputCostante[1] == false)
                                scriviLabelAllineataDx(Input[1].nome, 18);
                            else
                                scriviLabelAllineataDx(istruzioneCorrente.input[1]+"", 18);
                            // The TPurge row also carries output 1's label, placed 24 spaces after
                            // the box bar.
                            toAdd += " -----|TPurge  |                        ";
                            scriviLabelUscita(Output[1].nome, 16);                     
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";

                            toAdd += "| " ;
                            if (istruzioneCorrente.inputCostante[2] == false)
                                scriviLabelAllineataDx(Input[2].nome, 18);
                            else
                                scriviLabelAllineataDx(istruzioneCorrente.input[2]+"", 18);
                            toAdd += " -----|TWork  F|-------------------------";
                            scriviBobina(istruzioneCorrente.out2_negato);
                            toAdd = "";

                            toAdd += "| " ;
                            if (istruzioneCorrente.inputCostante[3] == false)
                                scriviLabelAllineataDx(Input[3].nome, 18);
                            else
                                scriviLabelAllineataDx(istruzioneCorrente.input[3]+"", 18);
                            toAdd += " -----|TFreeze |";
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                            coperchioFunzione();
                            break;

                        case 42:
                            // List-update block. The contact on input 0 feeds CMD, and STS is
                            // wired to output 0's name. The CODE and POS rows show inputs 1 and 2
                            // as names or numbers.
                            coperchioFunzione();
                            toAdd += "|    " ;
                            scriviLabelCentrata(Input[0].nome, 16);
                            nomeFunzione("UPD L");
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                            if(istruzioneCorrente.input_negato[0] == true)    
                                toAdd += "|---------|/|------------->CMD  STS|----- ";
                            else
                                toAdd += "|---------| |------------->CMD  STS|----- ";

                            toAdd+=Output[0].nome;
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";

                            toAdd += "| " ;
                            if (istruzioneCorrente.inputCostante[1] == false)
                                scriviLabelAllineataDx(Input[1].nome, 18);
                            else
                                scriviLabelAllineataDx(istruzioneCorrente.input[1]+"", 18);
                            toAdd += " -----|CODE    |";
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";

                            toAdd += "| " ;
                            if (istruzioneCorrente.inputCostante[2] == false)
                                scriviLabelAllineataDx(Input[2].nome, 18);
                            else
                                scriviLabelAllineataDx(istruzioneCorrente.input[2]+"", 18);
                            toAdd += " -----|POS     |                        ";                            
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                            coperchioFunzione();
                            break;

                        case 43:
                            // List-clear block. It draws the same CMD/STS line as type 42, with
                            // only a POS row for input 1.
                            coperchioFunzione();
                            toAdd += "|    " ;
                            scriviLabelCentrata(Input[0].nome, 16);
                            nomeFunzione("CLR L");
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                            if(istruzioneCorrente.input_negato[0] == true)    
                                toAdd += "|---------|/|------------->CMD  STS|----- ";
                            else
                                toAdd += "|---------| |------------->CMD  STS|----- ";

                            toAdd+=Output[0].nome;
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";

                            toAdd += "| " ;
                            if (istruzioneCorrente.inputCostante[1] == false)
                                scriviLabelAllineataDx(Input[1].nome, 18);
                            else
                                scriviLabelAllineataDx(istruzioneCorrente.input[1]+"", 18);
                            toAdd += " -----|POS     |                        ";

                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                            coperchioFunzione();
                            break;

                        default:
                            // Type numbers with no case of their own, such as 16, get a single
                            // line holding the instruction's descrizione text.
                            toAdd += istruzioneCorrente.descrizione;
                            project.vp.ladder.Add(toAdd);
                            toAdd = "";
                            break;
                }
            }
            toReturn = true;
            return toReturn;
        }

        /// <summary>
        /// Writes the cross-reference to project.vp.crossreference: a banner, then each variable in
        /// database order. A variable gets a 'W |' entry for the text in scrittaInLinee and an 'R
        /// |' entry for usataInLinee, each only when that text is non-empty. Variables with neither
        /// are left out. The method returns true after the loop; it has no false path.
        /// </summary>
        public bool variablesDocumentation()
        {
            bool toReturn = false;

            // The buffer is pushed as it stands before the banner. When the previous call left it
            // empty, this is a blank line.
            project.vp.crossreference.Add(toAdd);
            toAdd = "";

            toAdd += "---------------------------------------------------------------" ;
            project.vp.crossreference.Add(toAdd);
            toAdd = "";

            toAdd += "VARIABLES CROSS REFERENCE";
            project.vp.crossreference.Add(toAdd);
            toAdd = "";

            toAdd += "---------------------------------------------------------------" ;
            project.vp.crossreference.Add(toAdd);
            toAdd = "";

            project.vp.crossreference.Add(toAdd);
            toAdd = "";

            for (int k = 0;k < VarGlo.variabiliDB.count();k++)
            {
                Variabile var = VarGlo.variabiliDB.get(k);
                bool scritto = false;

                // With a write entry, the name gets a line of its own, and the W entry follows on
                // the next line indented by 10 spaces.
                if (var.scrittaInLinee != "")
                {
                    toAdd += var.nome;
                    project.vp.crossreference.Add(toAdd);
                    toAdd = "";

                    toAdd += "          W | " + var.scrittaInLinee;
                    project.vp.crossreference.Add(toAdd);
                    toAdd = "";

                    scritto = true;
               }
                // Without a W line, the name shares its line with the R entry, as in 'X1
                // R | ' followed by the text. After a W line, the R entry stands alone below it.
                if (var.usataInLinee != "")
                {
                    if (scritto == false)
                        toAdd += var.nome;
                    toAdd += "          R | " + var.usataInLinee;
                    project.vp.crossreference.Add(toAdd);
                    toAdd = "";

                    scritto = true;
               }
                // A blank line follows each listed variable; toAdd is empty at this point.
                if (scritto)
                {
                    project.vp.crossreference.Add(toAdd);
                    toAdd = "";
                }
            }
            toReturn = true;
            return toReturn;
        }

}

}
