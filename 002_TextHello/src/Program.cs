using System;

namespace TextHello
{
    class Program
    {
        /// <summary>
        /// args is never read; the program takes no command-line input.
        /// </summary>
        static void Main(string[] args)
        {
            Console.WriteLine("Hola Mundo"); // muestra el texto hola mundo
        }
    }
}
