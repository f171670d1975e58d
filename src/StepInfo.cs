// StepInfo: un passo di un programma letto da ProgramFile (usato dal confronto, Compare).
namespace Cfg_x850
{
    public class StepInfo
    {
        public string name = "";
        public uint concurrenceTrue = 0;
        public uint concurrenceFalse = 0;
        public uint outputOn = 0;
        public uint outputOff = 0;
        public uint parameters = 0;
        public uint timeH = 0;
        public uint timeS = 0;
        public string[] operation = new string[0];
    }
}
