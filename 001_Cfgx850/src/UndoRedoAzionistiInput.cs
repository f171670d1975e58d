/*
 * Holds a fixed four-slot array that maps input positions 0 to 3 to the UndoRedoAzionisti values
 * INPUT1 to INPUT4, filled in by the constructor.
 */
namespace Cfg_x850
{
    public class UndoRedoAzionistiInput
    {
        public UndoRedoAzionisti[] undoRedoAzionisti = new UndoRedoAzionisti[4];


        public UndoRedoAzionistiInput()
        {
            undoRedoAzionisti[0] = UndoRedoAzionisti.INPUT1;
            undoRedoAzionisti[1] = UndoRedoAzionisti.INPUT2;
            undoRedoAzionisti[2] = UndoRedoAzionisti.INPUT3;
            undoRedoAzionisti[3] = UndoRedoAzionisti.INPUT4;
        }
    }
}
