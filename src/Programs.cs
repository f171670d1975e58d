/*
 * Program pairs a string id with a name. ProgramLine adds an index and an exec string, and it
 * holds its own Program object.
 */
namespace Cfg_x850
{
    public class Program
    {
        public string id = "0";
        public string name = "";

        public Program()
        {
            id = "0";
            name = "";
        }
        public Program(string _id, string _name)
        {
            id = _id;
            name = _name;
        }
    }
    public class ProgramLine
    {
        public string index;
        public string exec;
        public Program program = new Program();

        public ProgramLine()
        {
            index = "0";
            program.id = "0";
            program.name = "";
            exec = "";
        }
        /// <summary>
        /// Copies the id and name into this line's own Program instead of keeping the passed
        /// reference, so later changes to _program do not reach this line.
        /// </summary>
        public ProgramLine(string _index, Program _program, string _exec)
        {
            index = _index;
            program.id = _program.id;
            program.name = _program.name;
            exec = _exec;
        }
        public ProgramLine(string _index, string _id, string _name, string _exec)
        {
            index = _index;
            program.id = _id;
            program.name = _name;
            exec = _exec;
        }
    }
}
