/*
 * Concrete series: constructors store the start as both current value and saved start, seguent
 * adds the step and returns the new value, and reset copies the saved start back.
 */
namespace ConsoleApplication1 {
	class SeriesPare : ASeries, ISeries {
		public SeriesPare() : this(0) {}

		public SeriesPare(int valorInicial) {
			setValor(valorInicial);
			setValorInicial(valorInicial);
		}
		public SeriesPare(int valorInicial, int increment) : this(valorInicial) {
			setIncrement(increment);
		}

		public override void setValor(int valor) {
            this.valor = valor;
        }

        public override int getValor() {
			return valor;
		}

		public override void setIncrement(int increment) {
			this.increment = increment;
		}
		public override int getIncrement() {
			return increment;
		}
		/// <summary>
		/// From 10 with step 2, seguent returns 12 and leaves the value at 12.
		/// </summary>
		public int seguent() {
			setValor(getValor() + getIncrement());
			return getValor();
		}
		public void reset() {
			setValor(getValorInicial());
		}

        /// <summary>
        /// Changes only the start that reset goes back to, not the current value.
        /// </summary>
        public void valorInicial(int valorInicial) {
			setValorInicial(valorInicial);
		}
		public override void setValorInicial(int valorInicial) {
			valorInicialCopia = valorInicial;
		}
        public override int getValorInicial() {
			return valorInicialCopia;
		}
	}
}
