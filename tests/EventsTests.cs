/*
 * Tests that Rechner reports sums through its ErgebnisMelden event, with and without subscribers.
 * Tests that clicking frmAufgabe's start button runs the task without blocking, shows intermediate
 * progress, and then restores the UI.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Events.Tests
{
    public class RechnerTests
    {
        [Fact]
        public void Addiere_MeldetSummeAnAbonnenten()
        {
            var r = new Events_Grundlagen.Rechner();
            int? gemeldet = null;
            r.ErgebnisMelden += ergebnis => gemeldet = ergebnis;
            r.Addiere(1, 2);
            Assert.Equal(3, gemeldet);
        }

        [Fact]
        public void Addiere_OhneAbonnenten_WirftNicht()
        {
            // The test passes if no exception is thrown when the event has no handlers.
            new Events_Grundlagen.Rechner().Addiere(1, 2);
        }
    }

    public class FrmAufgabeTests
    {
        [Fact]
        public void Klick_LaesstAufgabeLaufenUndStelltUiWiederHer()
        {
            using (var form = new Events_Beispiel.frmAufgabe())
            {
                // The form is shown first because PerformClick only raises Click on a button that
                // can be selected.
                form.Show();
                var btnStart = (Button)form.Controls["btnStart"];
                var prgFortschritt = (ProgressBar)form.Controls["prgFortschritt"];
                Assert.False(prgFortschritt.Visible);

                // Die Meldung am Ende ist modal; ein Timer schließt sie, sobald sie offen ist.
                bool meldungGeschlossen = false;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // Any open form other than the test form is taken to be the final modal
                    // message.
                    var meldung = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (meldung == null) return;
                    meldungGeschlossen = true;
                    meldung.Close();
                };
                timer.Start();
                btnStart.PerformClick();
                // Die Aufgabe läuft im Hintergrund: der Klick kehrt sofort zurück, und die
                // Oberfläche zeigt Zwischenstände, bis die Meldung geschlossen ist.
                bool zwischenstandGesehen = false;
                // The loop waits until both the message has closed and the button is enabled
                // again.
                while (!meldungGeschlossen || !btnStart.Enabled)
                {
                    // DoEvents lets timer ticks and progress updates run; without it the loop
                    // would never end.
                    Application.DoEvents();
                    // A value strictly between zero and Maximum shows that progress was displayed
                    // while the task was running.
                    zwischenstandGesehen |= prgFortschritt.Value > 0 && prgFortschritt.Value < prgFortschritt.Maximum;
                }
                timer.Stop();

                Assert.True(zwischenstandGesehen);
                Assert.Equal(prgFortschritt.Maximum, prgFortschritt.Value);
                Assert.False(prgFortschritt.Visible);
                Assert.True(btnStart.Enabled);
            }
        }
    }
}
