/*
 * Static card actions that each print one fixed Catalan line, with no stored state.
 */
using System;

namespace ConsoleApplication1
{
    class VisaElectron
    {
        /// <summary>
        /// Private constructor blocks instances, so members are called through the class.
        /// </summary>
        private VisaElectron() {}
        public static void creditMaxim()
        {
            Console.WriteLine("El credit maxim es de 125 euros");
        }
        public static void ingresaDiners(double diners)
        {
            Console.WriteLine("Diners afegits");
        }
        public static void extreuDiners(double diners)
        {
            Console.WriteLine("Diners trets");
        }
    }
}
