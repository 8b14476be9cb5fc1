namespace ConsoleApplication1
{
    class Cuentas 
    {
        /// <summary>
        /// Shared by every instance and only ever incremented, so it counts all accounts created
        /// since start and never drops when one goes out of use.
        /// </summary>
        private static int cuentas = 0;
        public double saldo = 0;

        /// <summary>
        /// CONTRUCTOR que cuenta cuantos objetos de la clase se generan
        /// </summary>
        public Cuentas(double saldoInicial) {
            setSaldo(saldoInicial);
            ++cuentas;  // El valor de cuentas se actualiza con cada nuevo objeto
        }



        //GETTERS Y SETTERS

        /// <summary>
        /// Metodo estatico, contador de cuentas/instancias
        /// </summary>
        public static int getCuentas() {
            return cuentas;
       }

        /// <summary>
        /// Metodo para establecer valor del saldo de cada objeto indiv.
        /// </summary>
        public void setSaldo(double saldo) {
            this.saldo = saldo;
        }

        /// <summary>
        /// Metodo para obtener el valor del Saldo de cada objeto indiv.
        /// </summary>
        public double getSaldo() {
            return this.saldo;
        }

        /// <summary>
        /// Metodo para ingresar saldo a cada objeto indiv.
        /// </summary>
        public void ingresarSaldo(ref double saldoActual, double ingreso) {
            // The ref argument is updated first and then copied into saldo, so the caller's
            // variable and this balance end equal. Passing a variable not tied to this account
            // replaces the balance with it plus the deposit.
            saldoActual += ingreso;// LLama al metodo setter y actualiza
            this.setSaldo(saldoActual);// el valor de saldoActual directamente con sus propios datos 
        }

        /// <summary>
        /// Metodo para extraer saldo a cada objeto indiv.
        /// </summary>
        public void extraerSaldo(ref double saldoActual, double gasto) {
            // No check against the balance, so a withdrawal larger than the funds leaves a
            // negative value. Example: 12345 minus 100 gives 12245 in both places.
            saldoActual -= gasto;// LLama al metodo setter y actualiza
            this.setSaldo(saldoActual); // el valor de saldoActual directamente con sus propios datos 
        }

    }
}
