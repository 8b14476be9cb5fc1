/*
 * Runs each console exercise under mono as a child process, writes the given text to its stdin and
 * compares the printed lines with expected text. Some expected text is built from rows read
 * through Db.Rows. Two tests also load a program's types and call them directly: an ISeries
 * through Activator, and the Angles operators through reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The console programs, each started as the README starts it, with input on stdin.
    /// </summary>
    public class ConsoleTests
    {
        /// <summary>
        /// Splits the output on "\n" after dropping "\r". Output that ends with a newline therefore
        /// gives a last element of "": "Hola\n" becomes ["Hola", ""].
        /// </summary>
        static string[] Run(string program, string input = "")
        {
            var info = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program + ".exe"))
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (Process p = Process.Start(info))
            {
                p.StandardInput.Write(input);
                // Closing stdin gives the program end of input. Without it, a program that keeps
                // reading would block, and ReadToEnd below would never return.
                p.StandardInput.Close();
                // All output is read before waiting for exit, so the child can't stall on a full
                // output pipe.
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(30000));
                return output.Replace("\r", "").Split('\n');
            }
        }

        /// <summary>
        /// The prompt has no newline, so repeated prompts and the first printed row share lines[0].
        /// </summary>
        const string Prompt = "Fica el numero de columnes, de 1 a 8 (0 per sortir): ";

        [Fact]
        public void Quiniela_AsksAgainUntilOneToEight_ThenPrintsThatManyColumns()
        {
            // "9" is out of range and "una" is not a number, so both re-prompt. "3" is accepted,
            // so three prompts precede the rows.
            string[] lines = Run("001_ConsoleApplication1", "9\nuna\n3\n");
            Assert.StartsWith(Prompt + Prompt + Prompt, lines[0]);
            var rows = new[] { lines[0].Substring(3 * Prompt.Length), lines[1], lines[2] };
            foreach (string row in rows)
            {
                string[] results = row.Trim().Split(' ');
                // Each column holds 14 results, each one of 1, X or 2.
                Assert.Equal(14, results.Length);
                Assert.All(results, r => Assert.Contains(r, new[] { "1", "X", "2" }));
            }
            // Only empty strings may follow the three rows.
            Assert.Equal("", string.Concat(lines.Skip(3)));
        }

        [Fact]
        public void Quiniela_BlankOrZeroEnds()
        {
            // A blank answer or 0 ends at once. The output is the bare prompt with no newline, so
            // the split yields a single element.
            Assert.Equal(new[] { Prompt }, Run("001_ConsoleApplication1", "\n"));
            Assert.Equal(new[] { Prompt }, Run("001_ConsoleApplication1", "0\n"));
        }

        [Fact]
        public void HolaMundo()
        {
            Assert.Equal("Hola Mundo", Run("002_TextHello")[0]);
        }

        [Fact]
        public void Adonet_ListsEveryPersona()
        {
            var expected = new List<string> { "About to execute: select DNI, Usuario from personas" };
            // Each database row comes as "DNI|Usuario" and is reshaped to the program's format:
            // "123|ana" becomes "DNI  123 Persona ana".
            expected.AddRange(Db.Rows("biblioteca", "select DNI, Usuario from personas").Select(r => "DNI  " + r.Replace("|", " Persona ")));
            // Requires at least one persona, so an empty table can't make the comparison pass
            // trivially.
            Assert.True(expected.Count > 1);
            Assert.Equal(expected, Run("003_adonet").Where(l => l != ""));
        }

        [Fact]
        public void Alfil_MarksTheDiagonals_AsksAgainOutOfRangeOrNotANumber_EndsWithMinusOne()
        {
            // Prompts are cut out so only boards and messages remain. "x" and the blank answer are
            // refused, 2 and 0 place the bishop at column 2 of the first row, 8 is refused, and -1
            // ends.
            string[] lines = string.Join("\n", Run("010_ConsoleApplication1", "x\n2\n\n0\n8\n-1\n"))
                .Replace("Fica la X del alfil (-1 per sortir): ", "").Replace("Fica la Y del alfil (-1 per sortir): ", "").Split('\n');
            // Squares alternate B and N, each followed by a space. Even rows start with B.
            string even = "B N B N B N B N ", odd = "N B N B N B N B ";
            Assert.Equal(new[] { even, odd, even, odd, even, odd, even, odd }, lines.Take(8));
            var marked = new[]
            {
                "B N * N B N B N ",
                "N * N * N B N B ",
                "* N B N * N B N ",
                "N B N B N * N B ",
                "B N B N B N * N ",
                "N B N B N B N * ",
                even,
                odd,
            };
            Assert.Equal(new[] { "Ha de ser un numero entre 0 i 7!", "", "", "Ha de ser un numero entre 0 i 7!", "" }, lines.Skip(9).Take(5));
            // A '*' replaces the bishop's square and every square on its diagonals. For example,
            // the second row is marked at columns 1 and 3.
            Assert.Equal(marked, lines.Skip(14).Take(8));
            Assert.Contains("Ha de ser un numero entre 0 i 7!", lines[23]);
            Assert.EndsWith("Adeu!", string.Join("", lines.Skip(24)));
        }

        [Fact]
        public void Punt()
        {
            Assert.Equal(new[]
            {
                "[A = ( 5 , 3 )], [B = ( 7 , 9 )], [C = ]",
                "Dins del metode Dispose()",
                "Dins del metode Close()",
                "Valor negatius no!!!",
                "La X del punt A = 5",
            }, Run("011_ConsoleApplication1").Take(5));
        }

        [Fact]
        public void Taula2D_RefusesPositionsOutsideTheTable()
        {
            // Each of the three positions outside the table prints one refusal before the closing
            // line.
            Assert.Equal(new[]
            {
                "Posicio incorrecta: (8,8).",
                "Posicio incorrecta: (10,10).",
                "Posicio incorrecta: (12,12).",
                "Si no han habido errores, ha ido todo bien. Si no, pues mal :P",
            }, Run("012_ConsoleApplication1").Take(4));
        }

        [Fact]
        public void Series()
        {
            string[] lines = Run("013_ConsoleApplication1");
            Assert.Equal("A\tB\tC\tA2\tB2\tC2", lines[0]);
            for (int i = 0; i < 22; i++)
            {
                // Row i sits at lines[2 + i] and holds the series stepping by 2, 3 and 5 from 0
                // and from 10, 20 and 30. For i = 1 that is 2 3 5 12 23 35.
                Assert.Equal(string.Join("\t", 2 * i, 3 * i, 5 * i, 10 + 2 * i, 20 + 3 * i, 30 + 5 * i), lines[2 + i]);
            }
            // This is the loop's last row, i = 21: 42 63 105 52 83 135.
            Assert.Equal("42\t63\t105\t52\t83\t135", lines[23]);

            // reset goes back to the series' own start.
            var serie = (ConsoleApplication1.ISeries)Activator.CreateInstance(typeof(ConsoleApplication1.ISeries).Assembly.GetType("ConsoleApplication1.SerieDos"), 10);
            // SerieDos is found by name in the ISeries assembly and built with start 10.
            serie.seguent();
            serie.reset();
            // After reset the first seguent returns 12, one step past the start of 10.
            Assert.Equal(12, serie.seguent());
        }

        [Fact]
        public void OrdinadorRacionalEquacio()
        {
            string[] lines = Run("014_ConsoleApplication1");
            // The first two output lines are skipped. The next seven show the computer off and
            // then on.
            Assert.Equal(new[] { "Ordinador: apagat", "Pantalla: apagada", "Marca: Acer", "Processador: 486", "Pes: 2.5", "Ordinador: ences", "Pantalla: encesa" },
                lines.Skip(2).Take(7));
            Assert.Contains("El numerador es 1 i el denominador es 4", lines);
            Assert.Contains("La suma es: 5", lines);
            Assert.Contains("La resta es: -3", lines);
            Assert.Contains("La multiplicacio es: 4", lines);
            Assert.Contains("La solucio es: 194", lines);
        }

        [Fact]
        public void Cuentas_CountsAndByValueByReference()
        {
            // The count goes from 2 to 3 as a third account is made. The last four lines show
            // miCuenta1's balance and the variable miSaldo changing together.
            Assert.Equal(new[]
            {
                "Numero de cuentas: 2",
                "Numero de cuentas: 3",
                "",
                "Saldo de miCuenta1: 0",
                "Saldo de miCuenta2: 100",
                "Saldo de miCuenta3: 2500",
                "",
                "Saldo de miCuenta3: 2600",
                "",
                "Saldo de miCuenta1: 12345",
                "Variable miSaldo vale: 12345",
                "Saldo de miCuenta1: 12245",
                "Variable miSaldo vale: 12245",
            }, Run("015_ConsoleApplication1").Take(13));
        }

        [Fact]
        public void Escacs_PlacesPiecesAndRefusesI5()
        {
            string[] lines = Run("015_Escacs");
            Assert.Equal("cavall", lines[0]);
            Assert.Equal("torre", lines[1]);
            Assert.StartsWith("La posicio (I, 5) no es valida", lines[2]);
            // The refused knight is never printed later.
            Assert.DoesNotContain("cavall", lines.Skip(3));
        }

        [Fact]
        public void Angles()
        {
            Assert.Equal(new[]
            {
                "Angle nul: 0º 0' 0''",
                "Angle recte: 90º 0' 0''",
                "Angle agut: 60º 0' 0''",
                "Angle obtus: 150º 0' 0''",
                "L'obtus es mes gran :)",
                "int_recte val = 90",
            }, Run("017_ConsoleApplication1").Take(6));

            // == and != with null.
            Type angles = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "017_ConsoleApplication1.exe")).GetType("ConsoleApplication1.Angles");
            // An Angles value of 90 degrees, built through its int constructor.
            object recte = Activator.CreateInstance(angles, 90);
            // The operators are reached by their compiled names, op_Equality and op_Inequality.
            // null on either side gives a result and does not throw.
            Assert.False((bool)angles.GetMethod("op_Equality").Invoke(null, new[] { recte, null }));
            Assert.True((bool)angles.GetMethod("op_Inequality").Invoke(null, new[] { null, recte }));
            // Two nulls compare equal.
            Assert.True((bool)angles.GetMethod("op_Equality").Invoke(null, new object[] { null, null }));
        }
    }
}
