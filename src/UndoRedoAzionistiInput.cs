/*
 * Builds a fixed four-entry table that maps input slots 0 to 3 to UndoRedoAzionisti.INPUT1 through
 * INPUT4, so a slot index gives its enum value.
 */
using System.Windows.Forms;

namespace Cfg_x850
{
    public class UndoRedoAzionistiInput
    {
        public UndoRedoAzionisti[] undoRedoAzionisti = new UndoRedoAzionisti[4] ;

        public UndoRedoAzionistiInput()
        {
            undoRedoAzionisti[0] = UndoRedoAzionisti.INPUT1;
            undoRedoAzionisti[1] = UndoRedoAzionisti.INPUT2;
            undoRedoAzionisti[2] = UndoRedoAzionisti.INPUT3;
            undoRedoAzionisti[3] = UndoRedoAzionisti.INPUT4;
        }
    }
}
