// Aiuti comuni ai test: una cartella temporanea per progetto e il progetto aperto come lo apre l'avvio.
using System;
using System.Collections.Generic;
using System.IO;
using Cfg_x850;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cfgx850.Tests
{
    public static class Comune
    {
        public static string NuovaCartella()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "cfgx850_test_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(cartella);
            return cartella;
        }

        public static GetLogicPrjManager Apri(string cartella, params string[] altri)
        {
            List<string> args = new List<string>(altri);
            args.Add(cartella);
            return Avvio.ApriProgetto(Avvio.LeggiArgomenti(args.ToArray()));
        }
    }
}
