/*
 * Reads a bishop's column (X) and row (Y) from the console and marks on an 8×8 board every square
 * the bishop can reach. The board holds 'B' and 'N' cells, is filled once at start and printed.
 * Each accepted X/Y pair marks the diagonals with '*', prints the board and then resets it, so
 * moves never pile up. Entering -1 at either prompt, or an exception during a move, ends the loop.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            String v;
            String h;
            short x;
            short y;
            // Indexed [row, column]; calculaMovimentAlfil uses Y as the row and X as the column.
            char[,] tauler = new char[8,8];
               inicialitzaTauler(tauler);
               mostraTauler(tauler);
               while (true)
               {
                   do
                   {
                       System.Console.Write("\nFica la X del alfil (-1 per sortir): ");
                       // If ReadLine returns null because input has ended, this counts as "-1", so
                       // the program exits instead of prompting forever.
                       v = System.Console.ReadLine() ?? "-1";
                       // This break only leaves the do loop; the same check just after it then
                       // leaves the outer while.
                       if (v == "-1") break;
                       if(!short.TryParse(v, out x) || x < 0 || x > 7)
                        System.Console.WriteLine("Ha de ser un numero entre 0 i 7!");
                   } while (!short.TryParse(v, out x) || x < 0 || x > 7);
                   if (v == "-1") break;
                   do
                   {
                       System.Console.Write("\nFica la Y del alfil (-1 per sortir): ");
                       h = System.Console.ReadLine() ?? "-1";
                       if (h == "-1") break;
                       if (!short.TryParse(h, out y) || y < 0 || y > 7)
                           System.Console.WriteLine("Ha de ser un numero entre 0 i 7!");
                   } while (!short.TryParse(h, out y) || y < 0 || y > 7);
                   if (h == "-1") break;
                   try
                   {
                       // Both strings already passed the 0–7 check, so these parses give the
                       // values the loops accepted.
                       x = short.Parse(v);
                       y = short.Parse(h);
                       calculaMovimentAlfil(tauler, x, y);
                       mostraTauler(tauler);
                   } catch (Exception e)
                   {
                       System.Console.WriteLine("S\'ha produit una excepcio: " + e.GetBaseException());
                       break;
                   }
                   finally
                   {
                       // Runs after every move, including one that failed, so stars from one
                       // bishop never show on the next board.
                       inicialitzaTauler(tauler);
                   }
               }
               System.Console.WriteLine("Adeu!");
        }
        static void inicialitzaTauler(char[,] tauler)
        {
            // The colour flips on every cell, and once more at the end of each row, so rows
            // alternate too.
            char c = 'B';
            for(short i = 0; i < 8; i++)
            {
                for (short j = 0; j < 8; j++)
                {
                    tauler[i, j] = c;
                    c = c == 'B' ? 'N' : 'B';
                } 
                c = c == 'B' ? 'N' : 'B';
            }
        }
        static void mostraTauler(char[,] tauler)
        {
            // Prints one row per line, each cell followed by a space.
            for (short i = 0; i < 8; i++)
            {
                for (short j = 0; j < 8; j++)
                {
                    System.Console.Write(tauler[i, j] + " ");
                }
                System.Console.WriteLine("");
            }
        }
        /// <summary>
        /// Each of the four loops starts on the bishop's own square and steps one diagonal
        /// direction until an index leaves 0–7. For x=0, y=0, three loops mark only (0,0) and the
        /// last marks (0,0) through (7,7), giving 8 stars.
        /// </summary>
        static void calculaMovimentAlfil(char[,] tauler, short x, short y)
        {
            short i = y, j = x; //Primera diagonal "\"
            while (i >= 0 && j >= 0)
            {
                tauler[i, j] = '*';
                i--;
                j--;
            }
            i = y;
            j = x; //Primera diagonal "/"
            while (i >= 0 && j < 8)
            {
                tauler[i, j] = '*';
                i--;
                j++;
            }
            i = y;
            j = x; //Segona diagonal "/"
            while (i < 8 && j >= 0)
            {
                tauler[i, j] = '*';
                i++;
                j--;
            }
            i = y;
            j = x; //Segona diagonal "\"
            while (i < 8 && j < 8)
            {
                tauler[i, j] = '*';
                i++;
                j++;
            }
        }
    }
}
