/*
 * Three small classes are built and exercised by console demos: CRacional holds two ints and
 * combines them arithmetically, COrdinador tracks power and screen flags with methods that report
 * whether a state actually changed, and CEquacio evaluates a cubic polynomial at a stored x. Main
 * runs the three demo methods in a fixed order, printing a header before each, then waits for a
 * key.
 */
using System;

namespace ConsoleApplication1
{
    class CRacional
    {
        // definició dels atributs
        public int numerador;
        public int denominador;

        // constructor, inicialitza els atributs
        public CRacional(int numerador, int denominador)
        {
            // Going through the setter means a zero denominator is rejected here too, and the
            // field then keeps its default of 0.
            setNumerador(numerador);
            setDenominador(denominador);
        }

        /*********** MÈTODES *********/
        public int suma()
        {
            return this.numerador + this.denominador;
        }

        public int resta()
        {
            return this.numerador - this.denominador;
        }

        public int multiplicacio()
        {
            return this.numerador * this.denominador;
        }

        public void setNumerador(int numerador)
        {
            this.numerador = numerador;
        }

        public void setDenominador(int denominador)
        {
            // A zero argument leaves the current value untouched and only prints a warning, so
            // callers get no return value or exception to check.
            if (denominador != 0)
                this.denominador = denominador;
            else
                Console.WriteLine("El denominador no pot ser zero!!!");
        }

        public int getNumerador()
        {
            return this.numerador;
        }

        public int getDenominador()
        {
            return this.denominador;
        }
    } // fi - classe

    // Classe COrdinador
    class COrdinador
    {
        // definició dels atributs
        public String marca, processador;
        public float pes;
        public bool ences, pantallaActiva;

        // constructor, inicialitza els atributs
        public COrdinador(String marca1, String processador1, float pes1)
        {

            marca = marca1;
            processador = processador1;
            pes = pes1;
            ences = false;
            pantallaActiva = false;
        }

        /*********** MÈTODES *********/

        // metodes d'enginegament i apagada d'un ordinador:
        //           -- retorn: cert si ha acabat be la operació: cas ordinador apagat i s'enciende
        //                      fals en cas contrari
        public bool engega()
        {
            // Returns true only when the machine was off before the call, so a second engega in a
            // row returns false; the flag is set to true either way.
            bool retorn = ences; //  ordinador estava encès
            ences = true; // enginegem l'ordinador
            return !retorn;
        }

        public bool apaga()
        {
            // retorn is true when the machine is already off, so the result is true only if this
            // call switched it from on to off.
            bool retorn = !ences; //  ordinador estava apagat
            ences = false; // apaguem l'ordinador
            return !retorn;
        }

        // mètodes per desactivar i activar la pantalla. Similars als anteriors
        public bool desactivaPantalla()
        {
            // Same pattern as apaga: the result is true only when the screen was active before the
            // call.
            bool retorn = !pantallaActiva;
            pantallaActiva = false;
            return !retorn;
        }

        public bool activaPantalla()
        {
            // The result is true only when the screen was inactive before the call.
            bool retorn = pantallaActiva;
            pantallaActiva = true;
            return !retorn;
        }

        // mètode per carregar una aplicació.
        // de moment retorna cert sempre
        public bool carregaAplicacio()
        {
            return true;
        }

        public void mostraEstat()
        {
            // The flags are only read here and mapped to Catalan labels for printing.
            String estatEncesa = (ences) ? "ences" : "apagat";
            String estatPantalla = (pantallaActiva) ? "encesa" : "apagada";

            Console.WriteLine("Ordinador: " + estatEncesa);
            Console.WriteLine("Pantalla: " + estatPantalla);
        }

        public void mostraCaracteristiques()
        {
            Console.WriteLine("Marca: " + this.marca);
            Console.WriteLine("Processador: " + this.processador);
            Console.WriteLine("Pes: " + this.pes);
        }
    } // fi - classe


    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("*** La classe COrdinador:\n");
            provarCOrdinador();
            Console.WriteLine("\n\n*** La classe CRacional:\n");
            provarCRacional();
            Console.WriteLine("\n\n*** La classe CEquacio:\n");
            provarCEquacio();

            // Blocks until a key press so the output stays visible.
            Console.ReadKey();
        }
        private static void provarCOrdinador()
        {
            COrdinador ordinador1 = new COrdinador("Acer", "486", 2.5f);
            // demanem info sobre e estat
            ordinador1.mostraEstat();
            // demanem informacio sobre les caracteristiques
            ordinador1.mostraCaracteristiques();
            // modifiquem alguns atributs
            ordinador1.ences = ordinador1.pantallaActiva = true;
            // The flags were assigned directly just above instead of through engega and
            // activaPantalla, so this prints both as on without any change being reported.
            ordinador1.mostraEstat();
        }

        private static void provarCRacional()
        {
           CRacional r = new CRacional(1, 4);
            Console.WriteLine("El numerador es " + r.getNumerador() +
                               " i el denominador es " + r.getDenominador());
            Console.WriteLine("La suma es: " + r.suma());
            Console.WriteLine("La resta es: " + r.resta());
            Console.WriteLine("La multiplicacio es: " + r.multiplicacio());
        }


        private static void provarCEquacio()
        {
            // Arguments map to a, b, c, d and then x, so this evaluates x^3 + 2x^2 + 3x + 4 at x =
            // 5.
            CEquacio equacio = new CEquacio(1, 2, 3, 4, 5);
            Console.WriteLine("La solucio es: " + equacio.resoldre());
        }
    }

    class CEquacio
    {
        // y= ax^3 + bx^2+cx+d

        // atributs
        private int a, b, c, d, x;

        // construtor.
        public CEquacio(int a, int b, int c, int d, int x)
        {
            // Values are stored through the setters, which assign without any checks.
            setA(a);
            setB(b);
            setC(c);
            setD(d);
            setX(x);
        }

        // setters
        public void setA(int a)
        {
            this.a = a;
        }
        public void setB(int b)
        {
            this.b = b;
        }
        public void setC(int c)
        {
            this.c = c;
        }
        public void setD(int d)
        {
            this.d = d;
        }
        public void setX(int x)
        {
            this.x = x;
        }

        // mètode que retorna el resultat de l'equació
        public float resoldre()
        {
            // Math.Pow works in double, so the int terms are promoted and the sum is narrowed to
            // float only at the end; for a=1, b=2, c=3, d=4, x=5 this gives 125 + 50 + 15 + 4 =
            // 194.
            return (float)(a * Math.Pow(x, 3) + b * Math.Pow(x, 2) + c * x + d);
        }
    }
}
