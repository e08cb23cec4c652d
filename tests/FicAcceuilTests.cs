/*
 * Drives the FicAcceuil form end to end, reading and setting its private fields and calling its
 * private methods through reflection, with simulated clicks and PerformClick. Ouvrir shows each
 * form under the fr-FR culture, with a timer that closes any other open form such as a message
 * box. Attendre polls a condition while pumping messages, so work the form posts back to its UI
 * thread gets done. Serial tests start a bash stub through Station, wait for the device file at
 * Port, feed it measurement lines on standard input, and end it with Arreter by closing that
 * input.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Windows Forms tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DortaLia.Tests
{
    public class FicAcceuilTests
    {
        /// <summary>
        /// Device path passed to the stub and selected in the list; Station waits until this file
        /// exists.
        /// </summary>
        const string Port = "/dev/ttyUSB7";

        [Fact]
        public void DemarrerOuvreLaFenetreEtLaFermerTermine()
        {
            string titre = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<FicAcceuil>().Single();
                titre = form.Text;
                form.Close();
            };
            timer.Start();
            // Calls Main, which blocks in Application.Run; the timer, started beforehand, fires
            // inside that loop, records the title and closes the form, which ends Run.
            typeof(FicAcceuil).Assembly.EntryPoint.Invoke(null, null);
            timer.Dispose();
            Assert.Equal("Station Metéo", titre);
        }

        [Fact]
        public void CliquerSurLaListeLaRemplitDesPortsDuSysteme()
        {
            var form = Ouvrir();
            var cbPorts = Champ<ComboBox>(form, "cbPorts");
            // A second click must give the same list, so a repeated click refills the items
            // instead of appending duplicates.
            for (int i = 0; i < 2; i++)
            {
                Cliquer(cbPorts);
                Assert.Equal(SerialPort.GetPortNames(), cbPorts.Items.Cast<string>());
            }
            form.Close();
        }

        [Fact]
        public void OuvrirLirePuisArreter()
        {
            using (var station = Station())
            {
                var form = Ouvrir();
                var cbPorts = Champ<ComboBox>(form, "cbPorts");
                ChoisirLePort(cbPorts);
                // Selecting the port alone opens SP1 at 9600 baud, before Start is pressed.
                var sp1 = Champ<SerialPort>(form, "SP1");
                Assert.True(sp1.IsOpen);
                Assert.Equal(9600, sp1.BaudRate);

                Champ<Button>(form, "btnStart").PerformClick();
                Assert.False(cbPorts.Enabled);
                // Fields are separated by semicolons; under fr-FR the values come back with a
                // decimal comma, as asserted below.
                station.StandardInput.WriteLine("1013.25;21.5;40");
                Attendre(() => Champ<TextBox>(form, "tbHumidite").Text == "40");
                Assert.Equal("1013,25", Champ<TextBox>(form, "tbPression").Text);
                Assert.Equal("21,5", Champ<TextBox>(form, "tbTemperature").Text);

                Champ<Button>(form, "btnStart").PerformClick();
                Assert.True(cbPorts.Enabled);
                // The second click stops reading, and the worker thread must actually finish
                // before the next run starts.
                Attendre(() => !Champ<Thread>(form, "calcul").IsAlive);

                // Station débranchée pendant la lecture : la lecture s'arrête, le programme reste.
                Champ<Button>(form, "btnStart").PerformClick();
                // Closing the stub's input makes it exit, which removes the device during reading.
                Arreter(station);
                Attendre(() => cbPorts.Enabled);
                Assert.False(Champ<Thread>(form, "calcul").IsAlive);
                form.Close();
            }
        }

        [Fact]
        public void StartSansPortNeLanceRien()
        {
            var form = Ouvrir();
            // Un port débranché depuis le scan ne s'ouvre pas, sans faire tomber le programme.
            Champ<ComboBox>(form, "cbPorts").Items.Add("/dev/ttyUSB_absent");
            // No click has filled the list, so index 0 is the name just added.
            Champ<ComboBox>(form, "cbPorts").SelectedIndex = 0;
            Assert.False(Champ<SerialPort>(form, "SP1").IsOpen);
            Champ<Button>(form, "btnStart").PerformClick();
            // When the port is not open, Start creates no worker thread, and the list stays
            // enabled.
            Assert.Null(Champ<Thread>(form, "calcul"));
            Assert.True(Champ<ComboBox>(form, "cbPorts").Enabled);
            form.Close();
        }

        [Fact]
        public void FermerPendantLaLectureArreteLeThread()
        {
            using (var station = Station())
            {
                var form = Ouvrir();
                ChoisirLePort(Champ<ComboBox>(form, "cbPorts"));
                station.StandardInput.WriteLine("1013.25;21.5;40");
                Champ<Button>(form, "btnStart").PerformClick();
                var calcul = Champ<Thread>(form, "calcul");
                form.Close();
                // Arrêté par la fiche, et non mort d'une exception une fois la fiche détruite.
                Attendre(() => !calcul.IsAlive);
                // AbortRequested is set when Thread.Abort was called on the thread.
                Assert.True(calcul.ThreadState.HasFlag(System.Threading.ThreadState.AbortRequested));
                Arreter(station);
            }
        }

        [Fact]
        public void AffichageNeGardeQueLesLignesCompletes()
        {
            var form = Ouvrir();
            var affichage = typeof(FicAcceuil).GetMethod("Affichage", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<string> boites = () => string.Join("|", new[] { "tbPression", "tbTemperature", "tbHumidite" }
                .Select(nom => Champ<TextBox>(form, nom).Text));
            affichage.Invoke(form, new object[] { "1013.25;21.5;40" });
            Assert.Equal("1013,25|21,5|40", boites());
            // Two fields, or a non-numeric field, leave the boxes as they were; "1000;20;50;7"
            // shows only the first three of four fields.
            affichage.Invoke(form, new object[] { "1000;20" });
            affichage.Invoke(form, new object[] { "1000;vingt;50" });
            Assert.Equal("1013,25|21,5|40", boites());
            affichage.Invoke(form, new object[] { "1000;20;50;7" });
            Assert.Equal("1000|20|50", boites());
            // Sous une culture au point décimal, la virgule n'est pas lue comme séparateur des milliers.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            affichage.Invoke(form, new object[] { "1013.25;21.5;40" });
            Assert.Equal("1013.25|21.5|40", boites());
            form.Close();
        }

        // La fiche telle que Program la crée, affichée, sous la culture de ses utilisateurs ; un
        // Timer ferme les MessageBox, modales, pour que le test continue.
        static FicAcceuil Ouvrir()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            var form = new FicAcceuil();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the forms first, because closing one changes OpenForms during
                // enumeration.
                foreach (var autre in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                    autre.Close();
            };
            // Disposing the timer with the form stops it from closing windows in later tests.
            form.FormClosed += (s, e) => timer.Dispose();
            timer.Start();
            form.Show();
            return form;
        }

        // Un clic sur la liste, tel que Mono le signale.
        static void Cliquer(ComboBox cbPorts)
        {
            // Calling the protected OnMouseDown directly raises MouseDown without real mouse
            // input.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(cbPorts, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        static void ChoisirLePort(ComboBox cbPorts)
        {
            Cliquer(cbPorts);
            // The port only exists in the list after the click fills it; selecting it opens SP1.
            cbPorts.SelectedItem = Port;
        }

        static T Champ<T>(FicAcceuil form, string nom)
        {
            // A wrong name makes GetField return null and throws here; a wrong T fails the cast.
            return (T)typeof(FicAcceuil).GetField(nom, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Attendre(Func<bool> condition)
        {
            // Allows ten seconds, polling every 20 ms.
            var fin = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < fin, "délai dépassé");
                // DoEvents runs pending messages, including updates the form marshals from its
                // worker thread, which would otherwise never reach the boxes.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        static Process Station()
        {
            // The stub sits four directories above the output folder; standard input is redirected
            // so tests can write lines to it and later close it.
            var station = Process.Start(new ProcessStartInfo("bash", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/station") + " " + Port)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
            });
            // Opening the port before the stub has created the device would fail.
            Attendre(() => File.Exists(Port));
            return station;
        }

        static void Arreter(Process station)
        {
            station.StandardInput.Close();
            // WaitForExit returns false after ten seconds, which fails the test instead of
            // hanging.
            Assert.True(station.WaitForExit(10000));
        }
    }
}
