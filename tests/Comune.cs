// Aiuti comuni ai test: una cartella temporanea per progetto e il progetto aperto come lo apre l'avvio.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cfg_x850;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cfgx850.Tests
{
    public static class Comune
    {
        const BindingFlags Tutti = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // Un metodo della schermata (anche privato), come lo chiama il suo evento
        public static object Chiama(object o, string metodo, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(Tutti).First(x => x.Name == metodo && x.GetParameters().Length == args.Length);
            return m.Invoke(o, args);
        }

        public static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, Tutti).GetValue(o);
        }

        // Lascia girare i messaggi della finestra (timer, disegno)
        public static void Pompa(int volte = 20)
        {
            for (int i = 0; i < volte; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        public static string NuovaCartella()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "cfgx850_test_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(cartella);
            return cartella;
        }

        public static GetLogicPrjManager Apri(string cartella, params string[] altri)
        {
            // Le griglie delle schermate dei test precedenti (create su altri thread) restano legate al DataSet
            // delle variabili: il nuovo progetto ne usa una copia vuota, come una nuova schermata
            Variabili v = VarGlo.variabili();
            if (v.dataSetVars != null)
                v.dataSetVars = v.dataSetVars.Clone();
            List<string> args = new List<string>(altri);
            args.Add(cartella);
            return Avvio.ApriProgetto(Avvio.LeggiArgomenti(args.ToArray()));
        }
    }
}
