/*
 * Series counting up by 5 from a chosen start, 0 by default, so values run 0, 5, 10.
 */
namespace ConsoleApplication1 {
	class SerieCinc : SeriesPare {
		public SerieCinc() : this(0) {}
		public SerieCinc(int valorInicial) : base(valorInicial) {
			setIncrement(5);
		}
        private SerieCinc(int valorInicial, int increment) : base(valorInicial, 5) {}
    }
}
