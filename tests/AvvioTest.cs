using System.IO;
using Xunit;

namespace Cfgx850.Tests
{
    public class AvvioTest
    {
        [Fact]
        public void NuovoProgettoDallAvvio_ScriveWorkingEHwInfo()
        {
            string cartella = Comune.NuovaCartella();
            Comune.Apri(cartella, "--type", "2850", "--mix", "2");
            foreach (string sotto in new[] { "program", "retained", "bitmaps", "user", "images", "configuration", "delayed" })
                Assert.True(Directory.Exists(Path.Combine(cartella, ".working", sotto)), sotto);
            string[] hw = File.ReadAllLines(Path.Combine(cartella, ".working", "hw.info"));
            Assert.Contains("type=2850", hw);
            Assert.Contains("mix=2", hw);
        }
    }
}
