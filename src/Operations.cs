/*
 * Edits the instruction list of a connected logic project: inserting blank instructions, deleting
 * them, and moving one to a new position. connectPrj must be called first, because every operation
 * reads project. Delete and Move record their step in the shared undo/redo history. Delete also
 * keeps the stored instruction count equal to the list and, when working directly online over
 * Modbus, queues a command to the device.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

namespace Cfg_x850
{
    class Operations
    {
        GetLogicPrjManager project;
        public Operations()
        {
        }
        public void connectPrj(GetLogicPrjManager prj)
        {
            project = prj;
        }
        /// <summary>
        /// A new empty instruction is placed before the element now at index. The stored count is
        /// incremented by one instead of being recounted from the list. aggiornaLogiche marks the
        /// logic for refresh.
        /// </summary>
        public void Insert(int index)
        {
            Istruzione i = new Istruzione();
  
            project.logiche.programma.istruzioni.Insert(index,i);

            project.vp.numeroIstruzioni++;
            project.logiche.aggiornaLogiche = true;
        }
        public void Delete(int index)
        {
            // The undo entry is recorded before the removal, while the instruction can still be
            // read at index.
            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.CANCELLA, index, (Istruzione)project.logiche.programma.istruzioni[index], null);
            project.logiche.programma.istruzioni.RemoveAt(index);
            project.vp.numeroIstruzioni = (uint)project.logiche.programma.istruzioni.Count;
            if ((project.logiche.modeDirectOnLine) && (project.vp.modbusOnline)) 
            {
                // The device parameter is one-based: deleting index 0 sends 1.
                project.logiche.directOnLinepar1 = index + 1;
                project.logiche.directOnLineCommand = 1;
            }
			
        }
        public bool Move(int StartIndex, int EndedIndex)
        {
            bool ok = false;
            try
            {
                if (StartIndex != EndedIndex)
                {
                    // abbasso l' istruzione
                    if (StartIndex < EndedIndex)
                    {
                        if (StartIndex < project.logiche.programma.istruzioni.Count)	
                        {
                            Istruzione istruzioneSposta = (Istruzione)project.logiche.programma.istruzioni[StartIndex];
                            project.logiche.programma.istruzioni.RemoveAt(StartIndex);
                            // After the removal the list is one shorter, so EndedIndex counts
                            // positions in the shortened list. With 5 items, moving 1 to 4 leaves
                            // 4 items; 4 is not less than 4, so the instruction is appended and
                            // ends at index 4.
                            if (EndedIndex < project.logiche.programma.istruzioni.Count)
                                project.logiche.programma.istruzioni.Insert(EndedIndex, istruzioneSposta);
                            else project.logiche.programma.istruzioni.Add(istruzioneSposta);
                            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MUOVI, StartIndex, EndedIndex);
                            ok = true;
                        }
                    }
                    else
                    {	// alzo l'istruzione
                        // Index 0 cannot move up, so nothing changes and the method returns false.
                        if (StartIndex > 0)
                        {
                            Istruzione istruzioneSposta = (Istruzione)project.logiche.programma.istruzioni[StartIndex];
                            project.logiche.programma.istruzioni.RemoveAt(StartIndex);
                            if (EndedIndex < project.logiche.programma.istruzioni.Count)
                                project.logiche.programma.istruzioni.Insert(EndedIndex, istruzioneSposta);
                            else project.logiche.programma.istruzioni.Add(istruzioneSposta);
                            VarGlo.undoRedoLogiche.azione(UndoRedoLogicheAzioni.MUOVI, StartIndex, EndedIndex);
                            ok = true;
                        }
                        }
                    }
                
            }
            catch { VarGlo.tracciaEccezioni("Operations:Move StartIndex = " + StartIndex + " EndedIndex = " + EndedIndex + "\r\n"); }
            // True only when an instruction was actually moved. Any exception is logged and gives
            // false.
            return ok;
        }
    }


}
