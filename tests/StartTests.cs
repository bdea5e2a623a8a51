/*
 * Drives the Start form through a real message loop. Uruchom shows the form, runs a test step once
 * it is visible, then presses the "Klawisz_koniec" button. During the step, a 200 ms timer closes
 * every other open window and records its text in komunikaty. Odczytaj picks a port and presses
 * the read button. OdczytajZCzytnika also starts card_reader.py on a fresh temporary path from
 * NowyPort for the length of one read. The tests then check the codes read, the recorded messages
 * and whether the form was disposed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication1.Tests
{
    // Runs the real Start form under Mono in a window (a display is needed) and reads cards from
    // stubs/card_reader.py, the card reader's stand-in; the test command preloads stubs/pty_modem_lines.so.
    public class StartTests
    {
        /// <summary>
        /// Climbs four directories above the test assembly's base directory, so a change in output
        /// depth breaks every path built from it.
        /// </summary>
        static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));
        /// <summary>
        /// xUnit makes a new instance for each test, so this list starts empty every time.
        /// </summary>
        readonly List<string> komunikaty = new List<string>();
        bool zamknietaKoniec;

        // Runs the form as Program.Main does; krok runs once the window is shown, then "Koniec" is
        // pressed. Each message box is recorded (its text, from Mono's MessageBoxForm) and closed.
        void Uruchom(Action<Start> krok)
        {
            var form = new Start();
            var zamykacz = new Timer { Interval = 200 };
            zamykacz.Tick += (s, e) =>
            {
                // ToList takes a snapshot first, because closing a window changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form okno in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    komunikaty.Add((string)okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno));
                    okno.Close();
                }
            };
            form.Shown += (s, e) =>
            {
                // The timer starts before the step, so message boxes the step opens are closed.
                zamykacz.Start();
                krok(form);
                Przycisk(form, "Klawisz_koniec").PerformClick();
                // Records whether Koniec disposed the form; if it did not, ExitThread ends the
                // loop so the test fails on its assert instead of hanging.
                zamknietaKoniec = form.IsDisposed;
                if (!zamknietaKoniec)
                {
                    Application.ExitThread();
                }
            };
            Application.Run(form);
            // Application.Run has returned by this point, so the timer can be disposed.
            zamykacz.Dispose();
        }

        static Button Przycisk(Start form, string nazwa)
        {
            return (Button)form.Controls[nazwa];
        }

        static string Odczytaj(Start form, string port)
        {
            form.Controls["cboPortCz"].Text = port;
            Przycisk(form, "Klawisz_Czytaj").PerformClick();
            return form.Controls["txtNumKarty"].Text;
        }

        // Puts a card (or, with kod "", none) on the stand-in reader at port, presses "Odczytaj kod", and stops the reader.
        static string OdczytajZCzytnika(Start form, string port, string kod)
        {
            // Paths are quoted so spaces survive; an empty kod leaves only the port argument.
            using (var czytnik = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, "card_reader.py") + "\" \"" + port + "\" " + kod)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            }))
            {
                // Blocks until the script prints its first line, so the read only starts once the
                // script is up; the line itself is discarded.
                czytnik.StandardOutput.ReadLine();
                string odczytany = Odczytaj(form, port);
                // Killing and waiting for exit frees the port path before the next call reuses it.
                czytnik.Kill();
                czytnik.WaitForExit();
                return odczytany;
            }
        }

        static string NowyPort()
        {
            // GUID in "N" form gives 32 hex digits, a path unique to each test.
            return Path.Combine(Path.GetTempPath(), "czytnik-" + Guid.NewGuid().ToString("N"));
        }

        [Fact]
        public void OknoOtwieraSieZIkonaAKoniecKonczyProgram()
        {
            object ikona = null;
            bool widoczne = false;
            Uruchom(form =>
            {
                ikona = form.Icon;
                widoczne = new[] { "Label4", "Label5", "txtNumKarty", "cboPortCz", "Klawisz_Czytaj", "Klawisz_koniec" }.All(n => form.Controls[n].Visible);
            });
            Assert.NotNull(ikona);
            Assert.True(widoczne);
            // Koniec itself must dispose the form; the ExitThread fallback leaves this false.
            Assert.True(zamknietaKoniec);
            Assert.Empty(komunikaty);
        }

        [Fact]
        public void OdczytajKodPokazujeKodKartyLezacejNaCzytniku()
        {
            string port = NowyPort();
            var kody = new List<string>();
            Uruchom(form =>
            {
                kody.Add(OdczytajZCzytnika(form, port, "0102A3B4C5"));
                kody.Add(OdczytajZCzytnika(form, port, "1F00FF77AB"));
            });
            File.Delete(port);
            // Two reads on one port path, in call order.
            Assert.Equal(new[] { "0102A3B4C5", "1F00FF77AB" }, kody);
            Assert.Empty(komunikaty);
        }

        [Fact]
        public void BezPortuBezKartyIZlegoPortuKomunikatIPustyKod()
        {
            string port = NowyPort();
            var kody = new List<string>();
            Uruchom(form =>
            {
                kody.Add(Odczytaj(form, ""));
                kody.Add(Odczytaj(form, port + "-brak"));
                kody.Add(OdczytajZCzytnika(form, port, ""));
            });
            File.Delete(port);
            Assert.Equal(new[] { "", "", "" }, kody);
            // Empty port, missing path and a reader without a card each give one message and an
            // empty code.
            Assert.Equal(3, komunikaty.Count);
            Assert.Equal("proszę wybrać port czytnika USB", komunikaty[0]);
            // Only the prefix is fixed; the rest is error text that follows it.
            Assert.StartsWith("nie można odczytać portu " + port + "-brak: ", komunikaty[1]);
            Assert.Equal("proszę położyć kartę lub brelok na czytniku", komunikaty[2]);
        }
    }
}
