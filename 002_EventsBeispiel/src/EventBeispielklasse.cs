using System;

namespace Events_Beispiel
{
    /// <summary>
    /// Klasse, welche etwas Zeit beansprucht, daher haben wir wenigstens ein paar Events.
    /// </summary>
    class EventBeispielklasse
    {
        // Es gibt keine Trennung zwischen Methoden und Events, deshalb müssen wir euch EXAKT sagen, wer welches Playlaod haben will.
        // Fehlschläge, kommen auch hier noch nicht wirklich vor.
        public delegate void delStart();
        public delegate void delEnd(bool success, DateTime dauer);
        public delegate void delState(int min, int max, int value);

        // Events, Public, damit es von uns raus verarbeitet wird. Sie müssen von einem Delegate-Typ sein.
        public event delStart Start;
        public event delEnd End;
        public event delState progressing;

        public void MacheWas()
        {

            // success stays false if anything throws; End still fires from finally with the start
            // timestamp as dauer.
            bool success = false;
            DateTime dauer = DateTime.Now;
            try
            {          
                string s = string.Empty;
                int length = 851364;
                DateTime startTime = DateTime.Now;
                string text = "Beispieltext";

                // Sofern vorhanden, hier wird das Event richtig gefeuert, mit den parametern, die man vorher definiert hat.
                Start?.Invoke();

                // Loop runs until the string exceeds length, so the last reported value can be up
                // to text.Length (12) past length.
                while (s.Length <= length)
                {
                    s += text;      
                    progressing?.Invoke(0, length, s.Length);
                }
                // The elapsed time is carried as a DateTime built from the OA-date difference, so
                // only its time-of-day part is meaningful; a 2.5 second run shows as 00:00:02.
                dauer = DateTime.FromOADate((DateTime.Now.ToOADate() - startTime.ToOADate()));
                success = true;
                
            }
            catch (Exception)
            {
                
            }
            finally
            {
                //Und hier EXAKT wie vorher.
                End?.Invoke(success, dauer);
            }
        }
    }
}
