/*
 * Runs three Punt demonstrations in order: printing points, disposing one through using, and
 * setting coordinates through the checked properties, then waits for a key.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            exercici1();
            exercici3();
            exercici4();
            Console.ReadKey();
        }

        //Exercici 1
        private static void exercici1()
        {
            Punt a = new Punt(5.0, 3.0);
            Punt b = new Punt(7.0, 9.0);
            Punt c = null;

            // Concatenating the null c adds an empty string, so this prints [C = ].
            Console.WriteLine("[A = " + a + "], [B = " + b + "], [C = " + c + "]");
        }

        private static void exercici3()
        {
            using (Punt p = new Punt(2.0, 5.0))
            {
            }
        }

        private static void exercici4()
        {
            Punt p = new Punt(2.0, 5.0);
            p.X = 5.0;
            // The setter prints a warning and stores 0 instead of -2.0.
            p.Y = -2.0;
            double x = p.X;

            Console.WriteLine("La X del punt A = " + x);
        }
    }
}
