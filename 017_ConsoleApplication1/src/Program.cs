/*
 * Console demo that builds zero, 90 and 60 degree angles, adds the last two into a third, prints
 * all of them, compares the sum with 60 degrees and reads degrees through the indexer before
 * waiting for a key.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            exercici1();
        }

        public static void exercici1()
        {
            Angles nul = new Angles();

            Angles recte = new Angles(90);
            Angles agut = new Angles(60);
            // 90 plus 60 gives 150º 0' 0'', so the first branch below prints.
            Angles obtus = new Angles(recte + agut);

            Console.WriteLine("Angle nul: " + nul);

            Console.WriteLine("Angle recte: " + recte);
            Console.WriteLine("Angle agut: " + agut);
            Console.WriteLine("Angle obtus: " + obtus);

            if (obtus > agut)
                Console.WriteLine("L'obtus es mes gran :)");
            else if (obtus < agut)
                Console.WriteLine("L'obtus es mes petit :(");
            else
                Console.WriteLine("L'obtus es igual :|");

            // Index 0 selects degrees, so this is 90.
            int int_recte = recte[0];
            Console.WriteLine("int_recte val = " + int_recte);

            Console.ReadKey();
        }
    }
}
