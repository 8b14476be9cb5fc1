/*
 * Asks for a column count, fills a columns-by-14 grid with random results and prints one column
 * per line, with both loops bounded by the count Main sized the grid with.
 */
using System;

namespace ConsoleApplication1
{

    class Program
    {

        private const byte PARTITS = 14;

        static void Main(string[] args)
        {
            byte columnes = preguntaColumnes();
            char[,] quiniela = new char[columnes, PARTITS];
            ompleQuiniela(quiniela, columnes); 
            mostraQuiniela(quiniela, columnes);
            Console.ReadKey();
        }

        static byte preguntaColumnes()
        {
            byte linies;

            do
            {
                Console.Write("Fica el numero de columnes, de 1 a 8 (0 per sortir): ");
                string linia = Console.ReadLine();

                // A blank entry is treated as 0, so pressing Enter alone ends the program.
                if (linia.Trim() == "")
                {
                    linia = "0";
                }

                // Text that is not a number from 0 to 255, such as "abc", becomes 255, which fails
                // the range check and repeats the prompt.
                if (!Byte.TryParse(linia, out linies))
                {
                    linies = Byte.MaxValue;
                }
            } while (linies < 0 || linies > 8);

            if (linies == 0)
            {
                System.Environment.Exit(0);
            }

            return linies;
        }

        static void ompleQuiniela(char[,] quiniela, byte columnes)
        {
            char[] possibilitats = { '1', 'X', '2' };
            Random aleatorio = new Random();

            for (byte times = 0; times < columnes; times++)
            {
                byte partits = 0;
                while (partits < PARTITS)
                {
                    // Next() never returns a negative value, so the remainder is 0, 1 or 2, always
                    // a valid index into possibilitats.
                    int resultat = aleatorio.Next() % 3;
                    quiniela[times, partits] = possibilitats[resultat];
                    partits++;
                }
            }
        }

        static void mostraQuiniela(char[,] quiniela, byte columnes)
        {
            for (byte times = 0; times < columnes; times++)
            {
                for (byte partits = 0; partits < PARTITS; partits++)
                {
                    // Adding the string makes the char print as text, for example "X ", keeping
                    // the whole column on one line.
                    Console.Write(quiniela[times, partits] + " ");
                }

                Console.WriteLine();
            }
        }
    }
}
