/*
 * Series counting up by 3 from a chosen start, 0 by default, so values run 0, 3, 6.
 */
namespace ConsoleApplication1 {
	class SerieTres : SeriesPare {
		public SerieTres() : this(0) {}
		public SerieTres(int valorInicial) : base(valorInicial) {
			setIncrement(3);
		}
        private SerieTres(int valorInicial, int increment) : base(valorInicial, 3) {}
	}
}
