using System;

namespace Escacs
{
    class Program
    {
        static void Main(string[] args)
        {
            //inicialitzar um taulell buít
            Taulell jugades = new Taulell();

            //establir un cavall a la casella A5
            jugades["A",5] = new Fitxa("cavall");

            //establir una torre a la casella C2
            jugades["C2"] = new Fitxa("torre");

            //obtenir la ficha que hi ha a la casella A5
            Console.WriteLine(jugades["A5"].ToString());
            // C2 was stored through the text indexer and is read back by letter and number; both
            // forms reach the same cell, [2, 1].
            Console.WriteLine(jugades["C", 2].ToString());

            //intentar colocar un cavall a I 5 (es incorrecte)
            jugades["I", 5] = new Fitxa("cavall");
            
            //comprobem si hi ha fitxa abans de pintar-la
            if (jugades["I5"] != null) { 
                Console.WriteLine(jugades["I5"].ToString());
            }

            // Waits for a key so the console stays open after the output.
            Console.ReadKey();
        }
    }
}
