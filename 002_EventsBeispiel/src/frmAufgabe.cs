using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Events_Beispiel
{
    public partial class frmAufgabe : Form
    {
        public frmAufgabe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A fresh instance per click, so handlers never accumulate; MacheWas runs on a worker thread,
        /// so the form stays responsive, and its event handlers hand over to the UI thread.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            //Eine für viel zeit beanspruchende Klasse anlegen ...
            EventBeispielklasse Ebk = new EventBeispielklasse();

            // Delegate exact richtig anlegen, da es sonst absolut keinen Bock gibt, wenn es nicht genau der gleiche Delegate-Type ist.
            Ebk.Start += new EventBeispielklasse.delStart(Ebk_Start);
            Ebk.End += new EventBeispielklasse.delEnd(Ebk_End);
            Ebk.progressing += new EventBeispielklasse.delState(Ebk_progressing);

            //... und losmachen.
            Task.Run(() => Ebk.MacheWas());
        }

        private void Ebk_progressing(int min, int max, int value)
        {
            if (InvokeRequired)
            {
                Invoke(new EventBeispielklasse.delState(Ebk_progressing), min, max, value);
                return;
            }
            //Hier NACH dem Delegat entsprechend parameter abgreifen. In unserem Beispiel den aktuellen wert sowie max. wert.
            prgFortschritt.Minimum = min;
            prgFortschritt.Maximum = max;
            // Clamped because the last progress report can exceed max, and ProgressBar.Value
            // throws when set outside Minimum..Maximum.
            if (value > max) value = max;
            prgFortschritt.Value = value;
        }

        /// <summary>
        /// Hides the bar after the message box closes, so it stays visible while the box is shown.
        /// </summary>
        private void Ebk_End(bool success, DateTime dauer)
        {
            if (InvokeRequired)
            {
                Invoke(new EventBeispielklasse.delEnd(Ebk_End), success, dauer);
                return;
            }
            if (success)
                MessageBox.Show("Aufgabe ist erfolgreich beendet, dauer: " + dauer.ToLongTimeString());
            else
                MessageBox.Show("Aufgabe ist fehlerhaft beendet, dauer: " + dauer.ToLongTimeString());

            //UI wieder entsprechend anpassen.
            prgFortschritt.Visible = false;
            btnStart.Enabled = true;
        }

        private void Ebk_Start()
        {
            if (InvokeRequired)
            {
                Invoke(new EventBeispielklasse.delStart(Ebk_Start));
                return;
            }
            //UI entsprechend anpassen.
            prgFortschritt.Visible = true;
            // Disabled at Start and re-enabled only in Ebk_End, which the finally block always
            // raises.
            btnStart.Enabled = false;
        }

        private void frmAufgabe_Load(object sender, EventArgs e)
        {
            //Wenn nichts zu tun, dann kann man die Progress-Bar auch ausblenden.
            prgFortschritt.Visible = false;
        }
    }
}
