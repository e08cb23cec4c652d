using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DortaLia
{
    public partial class FicAcceuil : Form
    {
        #region propriétés
        bool lecture = false; // lecture en cours
        private string[] _Vports; // tableau des ports
        private Thread calcul; // thread de calcul
        #endregion propriétés

        #region constructeur X
        public FicAcceuil()
        {
            InitializeComponent();
            VerrouillerPorts(false);
        }
        #endregion constructeur X

        #region Méthodes

        #region ObtenirPort
        private void ObtenirPort()

        {
            // On efface la combobox
            cbPorts.Items.Clear();

            //On scan le système et récupère les ports existants
            _Vports = SerialPort.GetPortNames();

            foreach (String s in _Vports)
            {
                // On les affiches dans la combobox
                cbPorts.Items.Add(s);

            }
        }
        #endregion ObtenirPort

        #region Ouvrir le Port Série
        private void cbPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fermer le port (au cas où il serait déjà ouvert)
            SP1.Close();
           
            // SelectedItem is null when the list has just been cleared, so there is no port to
            // open.
            String s = (String)cbPorts.SelectedItem;
            if (s == null)
            {
                return;
            }
            // tbBaud is read-only and always holds 9600.
            int baud = int.Parse(tbBaud.Text); // baud rate = 9600 est fixé

            // On règle les différents paramètres du Port Série avant de l’ouvrir
            SP1.BaudRate = baud;
            SP1.PortName = s;
            SP1.Parity = Parity.None;
            SP1.DataBits = 8;
            SP1.StopBits = StopBits.One;
            try
            {
                SP1.Open(); // ouverture du Port
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // Si le port est occupé ou débranché, on le dit
                MessageBox.Show(s + " ne peut pas être ouvert : " + ex.Message);
            }

            // Sinon on le dit et c'est bon
            if (SP1.IsOpen)
            {
                MessageBox.Show(s + " est ouvert");
                ActiverBtnStart(true);
            }
        }
        #endregion Ouvrir le Port Série

        #region Start
        private void btnStart_Click(object sender, EventArgs e)
        {
            // The same button starts and stops reading; lecture records which state we are in.
            if (lecture == false)
            {
                // on met la lecture en marche
                if (SP1.IsOpen)
                {
                    calcul = new Thread(LectureData);
                    calcul.Start();
                    lecture = true;
                    VerrouillerPorts(true);
                }
                else
                {
                    MessageBox.Show(" Vous devez d'abord choisir un port");

                }
            }
            // sinon on arrête tout
            else
            {
                lecture = false;
                VerrouillerPorts(false);
                calcul.Abort();
            }
        }
        #endregion Start 

        #region LectureData
        private void LectureData()
        {
            try
            {
                // The loop has no exit of its own; it ends when Abort is called from the Start
                // button or from form closing, or when the port fails (device unplugged).
                while (calcul.IsAlive)
                {

                    // ReadExisting returns whatever is buffered, which may be a partial or
                    // multiple line; the 20 ms sleep paces the polling.
                    string st = SP1.ReadExisting();
                    // le thread s'endort
                    Thread.Sleep(20);

                    //pour mettre à jour les données
                    // la fenêtre doit être 'active' car on affaire à un thread et pas à une 'tâche' sinon on déclenche une exception

                    this.BeginInvoke(new EventHandler(delegate
                    {
                        //et on affiche
                        Affichage(st);
                    }));
                    //traite les événements de la fenêtre pour la reactualiser
                    Application.DoEvents();
                }
            }
            catch (ThreadAbortException ex)
            {
                // on affiche un message et on quitte
                Console.WriteLine(ex.ExceptionState);
            }
            catch (IOException ex)
            {
                // le port a lâché : la lecture s'arrête et on le dit
                this.BeginInvoke(new EventHandler(delegate
                {
                    lecture = false;
                    VerrouillerPorts(false);
                    MessageBox.Show("Lecture arrêtée : " + ex.Message);
                }));
            }
        }
        #endregion LectureData

        #region Affichage
        private void Affichage(string s)
        {
            // An empty read (nothing arrived since the last poll) changes nothing on screen.
            if (s.Count() > 0)
            {
                // The device sends dot decimals; swapping them for commas lets float.TryParse read
                // them under the French culture whatever the system's: "1013.25;21.5;40" gives
                // 1013,25, 21,5 and 40 on a French system.
                s = s.Replace('.', ',');
                string[] t1 = s.Split(';');
                CultureInfo fr = CultureInfo.GetCultureInfo("fr-FR");

                float pression;
                float temperature;
                float humidite;
                // Fewer than three fields, or any field that fails to parse, leaves all three
                // boxes unchanged; fields after the third are ignored.
                if (t1.Length >= 3
                    && float.TryParse(t1[0], NumberStyles.Float, fr, out pression)
                    && float.TryParse(t1[1], NumberStyles.Float, fr, out temperature)
                    && float.TryParse(t1[2], NumberStyles.Float, fr, out humidite))
                {
                    tbPression.Text = pression.ToString();
                    tbTemperature.Text = temperature.ToString();
                    tbHumidite.Text = humidite.ToString();
                }
            }
        }
        #endregion Affichage

        #region  VerrouillerPorts
        private void VerrouillerPorts(bool verrouiller)
        {

            // The port list is locked while reading so the port cannot be switched under the
            // running thread.
            cbPorts.Enabled = !verrouiller;

        }
        #endregion VerrouillerPorts

       

        #region ActiverBtnStart
        private void ActiverBtnStart(bool active)
        {
            btnStart.Enabled = active;

        }
        #endregion ActiverBtnStart

        #region FicAcceuil_FormClosing
        private void FicAcceuil_FormClosing(object sender, FormClosingEventArgs e)
        {
            // calcul exists only once reading has started, so Abort is called only in that case.
            if (lecture)
            {
                calcul.Abort();
                Application.DoEvents();
            }
        }
        #endregion FicAcceuil_FormClosing

        #region cbPorts_MouseDown
        private void cbPorts_MouseDown(object sender, MouseEventArgs e)
        {
            // The list is rebuilt on every click so newly connected ports appear.
            ObtenirPort();
        }
        #endregion cbPorts_MouseDown

        #endregion Méthodes

    }
}
