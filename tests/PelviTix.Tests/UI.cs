using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ScriptaUtil;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelviTix.Tests
{
    /// <summary>
    /// Alle formulieren op een UI thread; meldingen van ScriptaMessageBoxNew worden opgevangen.
    /// </summary>
    public static class UI
    {
        private static readonly BlockingCollection<Action> Werk = new BlockingCollection<Action>();
        public static readonly List<string> Meldingen = new List<string>();
        // Fouten in de handlers van de formulieren
        private static readonly List<Exception> Fouten = new List<Exception>();
        // Het antwoord op de volgende vragen (Ja/Nee), anders OK
        public static readonly Queue<DialogResult> Antwoorden = new Queue<DialogResult>();

        static UI()
        {
            Thread thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Application.ThreadException += (s, e) => Fouten.Add(e.Exception);
                foreach (Action actie in Werk.GetConsumingEnumerable()) actie();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ScriptaMessageBoxNew.pubTestAntwoord = tekst =>
            {
                Meldingen.Add(tekst);
                return Antwoorden.Count > 0 ? Antwoorden.Dequeue() : DialogResult.OK;
            };
            clJALNOVANUtil.SetProgramVariables();
        }

        /// <summary>Voert een test uit op de UI thread, met een lege database en zonder open formulieren.</summary>
        public static void Run(Action test)
        {
            Exception fout = null;
            ManualResetEventSlim klaar = new ManualResetEventSlim();
            Werk.Add(() =>
            {
                try
                {
                    Meldingen.Clear();
                    Fouten.Clear();
                    Antwoorden.Clear();
                    Db.Leeg();
                    test();
                    if (Fouten.Count > 0) throw new AggregateException(Fouten);
                }
                catch (Exception ex) { fout = ex; }
                finally
                {
                    foreach (Form frm in Application.OpenForms.Cast<Form>().ToList()) frm.Dispose();
                    klaar.Set();
                }
            });
            klaar.Wait();
            if (fout != null) ExceptionDispatchInfo.Capture(fout).Throw();
        }

        /// <summary>Laat de UI werken tot de voorwaarde geldt, hoogstens 15 seconden.</summary>
        public static void Wacht(Func<bool> voorwaarde)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!voorwaarde())
            {
                if (sw.Elapsed.TotalSeconds > 15) throw new TimeoutException("Voorwaarde niet bereikt");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Laat de UI een korte tijd werken (voor wat niet mag gebeuren).</summary>
        public static void Even(int ms = 500)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static T Control<T>(Control ouder, string naam) where T : Control
        {
            return (T)ouder.Controls.Find(naam, true).Single();
        }

        public static T Open<T>() where T : Form
        {
            // onder Mono blijft een gesloten formulier soms in OpenForms staan
            return Application.OpenForms.OfType<T>().LastOrDefault(f => !f.IsDisposed);
        }

        /// <summary>Een menu-item van het hoofdvenster, zoals de gebruiker het kiest.</summary>
        public static void Menu(FrmPelviTixHoofdmenu hoofd, string item)
        {
            hoofd.msHoofdmenu.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        public static void Klik(Control ouder, string knop)
        {
            Control<Button>(ouder, knop).PerformClick();
        }

        /// <summary>Een klik op een cel van het grid, zoals de gebruiker die geeft.</summary>
        public static void KlikCel(DataGridView dgv, string kolom, int regel)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns[kolom].Index, regel) });
        }

        /// <summary>Het formulier wordt weer actief, zoals wanneer de gebruiker ernaar terugkeert.</summary>
        public static void Activeer(Form frm)
        {
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { EventArgs.Empty });
        }

        public static string MaakDirectory(string naam, params string[] bestanden)
        {
            string dir = Path.Combine(Path.GetTempPath(), "PelviTixTest", naam);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            foreach (string bestand in bestanden) File.WriteAllText(Path.Combine(dir, bestand), "%PDF-1.1\n%%EOF\n");
            return dir;
        }
    }
}
