// SampleElement: una variabile campionata da un programma (indirizzo e gruppo di campionamento).
namespace Cfg_x850
{
    public class SampleElement
    {
        public string adr = "";
        public string goup = "";
    }
}
