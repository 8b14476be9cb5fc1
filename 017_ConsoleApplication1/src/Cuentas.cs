namespace ConsoleApplication1 {
  class Cuentas {

    //Declaración y definición de atributos y métodos de instancia públicos.
    public double saldo = 0;

    //Constructor.
    public Cuentas(double saldoInicial) {
      setSaldo(saldoInicial);
      // Counts every constructed account; never decremented.
      Cuentas.cuentas = Cuentas.cuentas + 1;
    }

    //Declaración y definición de métodos de clase públicos.
    public static int getCuentas() {
      return Cuentas.cuentas;
    }

    //Métodos de instancia públicos.
    public void setSaldo(double saldo) {
      this.saldo = saldo;
    }

    public double getSaldo() {
      return saldo;
    }

    /// <summary>
    /// The ref argument, not the field, is the starting balance: the caller's variable gets
    /// saldoActual + ingreso and the field is overwritten with it. Example: field 100, saldoActual
    /// 50, ingreso 10 gives both 60.
    /// </summary>
    public void ingresarSaldo(ref double saldoActual, double ingreso) {
      saldoActual = saldoActual + ingreso;
      setSaldo(saldoActual);
    }

    /// <summary>
    /// No check against going negative; 50 minus 80 stores -30.
    /// </summary>
    public void extraerSaldo(ref double saldoActual, double gasto) {
      saldoActual = saldoActual - gasto;
      setSaldo(saldoActual);
    }

    //Declaración y definición de atributos o variables de clase privados.
    private static int cuentas = 0;
  }
}
