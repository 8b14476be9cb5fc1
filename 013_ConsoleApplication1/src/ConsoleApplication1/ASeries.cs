/*
 * Abstract base holding a series' current value, step and saved starting value; the step starts at
 * 1 unless a subclass sets another.
 */
namespace ConsoleApplication1 {
	abstract class ASeries {
		protected int valor; protected int increment         = 1;
		protected int valorInicialCopia;

		public abstract void setValor (int valor);
        public abstract int getValor ();
        public abstract void setIncrement(int increment);
        public abstract int getIncrement ();
        public abstract void setValorInicial(int valorInicial);
        public abstract int getValorInicial ();
    }
}
