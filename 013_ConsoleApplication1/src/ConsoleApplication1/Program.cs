/*
 * Prints 22 rows of six series side by side: steps 2, 3 and 5 from 0, then the same steps from 10,
 * 20 and 30.
 */
using System;

namespace ConsoleApplication1 {
	class Program {
		static void Main(string[] args) {
			SerieDos a = new SerieDos();
			SerieTres b = new SerieTres();
			SerieCinc c = new SerieCinc();
			SerieDos d = new SerieDos(10);
			SerieTres e = new SerieTres(20);
			SerieCinc f = new SerieCinc(30);
			
			Console.WriteLine("A\tB\tC\tA2\tB2\tC2");
			Console.WriteLine("-\t-\t-\t--\t--\t--");
			for (short i = 0; i < 22; ++i) {
                // Values print before advancing, so the first row shows the starts and the last C2
                // value is 30 + 21*5 = 135.
                Console.WriteLine(a.getValor() + "\t" + b.getValor() + "\t" + c.getValor() + "\t" + d.getValor() + "\t" + e.getValor() + "\t" + f.getValor());
				a.seguent();
				b.seguent();
				c.seguent();
				d.seguent();
				e.seguent();
				f.seguent();
			}
			Console.ReadKey();
		}
	}
}
