using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            // Definimos objetos + valores de la clase
            Cuentas miCuenta1 = new Cuentas(0 );
            Cuentas miCuenta2 = new Cuentas( 100 );
            // Two accounts exist at this point, so this prints 2; the next line prints 3.
            Console.WriteLine("Numero de cuentas: " + Cuentas.getCuentas());
            Cuentas miCuenta3 = new Cuentas(2500);
            Console.WriteLine("Numero de cuentas: " + Cuentas.getCuentas() );
            
            Console.WriteLine("");

            // Mostramos saldos antes de comenzar la transacciones
            Console.WriteLine("Saldo de miCuenta1: " + miCuenta1.getSaldo());
            Console.WriteLine("Saldo de miCuenta2: " + miCuenta2.getSaldo());
            Console.WriteLine("Saldo de miCuenta3: " + miCuenta3.getSaldo());
            Console.WriteLine("");

            // Ingreso en miCuenta3 y se muestra saldo actualizado x referencia
            miCuenta3.ingresarSaldo( ref miCuenta3.saldo, 100);
            Console.WriteLine("Saldo de miCuenta3: " + miCuenta3.getSaldo());
            Console.WriteLine("");

            // Nueva variable para demostrar las llamadas por valor y por referencia en C#  
            double miSaldo = 12345;

            // Establecemos un nuevo valor de saldo de miCuenta1
            miCuenta1.setSaldo(miSaldo); // Llamada por valor
            Console.WriteLine("Saldo de miCuenta1: " + miCuenta1.getSaldo());
            Console.WriteLine("Variable miSaldo vale: " + miSaldo);

            // Llamada por referencia - reduce el saldo de miCuenta1 y de miSaldo
            miCuenta1.extraerSaldo(ref miSaldo, 100);
            Console.WriteLine("Saldo de miCuenta1: "+ miCuenta1.getSaldo());
            Console.WriteLine("Variable miSaldo vale: " + miSaldo);


            Console.ReadKey();
        }
    }
}
