/*
 * Main subscribes a static handler to the Rechner event and then calls Addiere(1, 2), so the
 * handler prints the sum 3.
 */
using System;

namespace Events_Grundlagen {
    class Rechner {
        public delegate void ErgebnisRechnungsErfolgHandler(int ergebnis);
        public event ErgebnisRechnungsErfolgHandler ErgebnisMelden;

        public void Addiere(int a, int b) {
            int result = a + b;
            // With no subscriber the event is null and the null-conditional call skips raising it.
            ErgebnisMelden?.Invoke(result);
        }
    }
    class Program {
        static void Main(string[] args) {
            var r = new Rechner();
            // Subscribing after Addiere would print nothing.
            r.ErgebnisMelden += Rechne_ErgebnisMelden;
            r.Addiere(1, 2);
            Console.WriteLine("Taste zum beenden.");
            Console.ReadKey();
        }

        private static void Rechne_ErgebnisMelden(int ergebnis) {
            Console.WriteLine(String.Format("Ergebnis der Berechnung: {0}", ergebnis));
        }
    }


}
