/*
 * Series counting up by 2 from a chosen start, 0 by default, so values run 0, 2, 4.
 */
namespace ConsoleApplication1 {
	class SerieDos : SeriesPare {
		public SerieDos() : this(0) {}
		public SerieDos(int valorInicial) : base(valorInicial) {
			setIncrement(2);
		}
        private SerieDos(int valorInicial, int increment) : base(valorInicial, 2) {}
	}
}
