/*
 * Keeps chess pieces in an 8x8 array addressed by a row letter and a column number; both indexers
 * hand every read and write to agregarFitxa or recollirFitxa, which map the letter A-H to rows 0-7
 * and the number 1-8 to columns 0-7, and print a message instead of throwing when the square is
 * off the board.
 */
using System;

namespace Escacs
{
    class Taulell
    {
        //a dins de la classe taulell tenim un array de
        //fitxes*******************************************
        Fitxa[,] taulell = new Fitxa[8, 8];

        //retorna la fitxa que hi ha a la posició [fila, columna]
        //si la fila o la columna no es vàlida, retorna null
        public Fitxa this[string fila, int columna]
        {
            get
            {
                return recollirFitxa(fila, columna);
            }
            set
            {
                agregarFitxa(fila, columna, value);
            }
        }

        public Fitxa this[string posicio]
        {
            get
            {
                // Only the first character is taken as the row and only the second is parsed as
                // the column, so the string needs at least two characters with a digit second.
                string fila = posicio.Substring(0, 1);
                int columna = Int16.Parse(posicio.Substring(1, 1));
                return recollirFitxa(fila, columna);
            }
            set
            {
                string fila = posicio.Substring(0, 1);
                int columna = Int16.Parse(posicio.Substring(1, 1));
                agregarFitxa(fila, columna, value);
            }
        }

        protected bool agregarFitxa(string fila, int columna, Fitxa fitxa)
        {
            bool result = false;
            //complert els limits del tauler ------
            char loFila = char.Parse(fila.ToUpper());
            int tFila = loFila;
            // Subtracting 65, the code of 'A', gives the row index: "C2" gives 'C' = 67, so row 2,
            // and column 2 - 1 = 1; 'I' gives 8 and is rejected.
            tFila = tFila - 65;
            //-------------------------------------
            int tColumna = columna - 1;

            if (tFila >= 0 && tFila < 8)
            {
                if (tColumna >= 0 && tColumna < 8)
                {
                    // Assigning null here clears the square.
                    taulell[tFila, tColumna] = fitxa;
                    result = true;
                }
            }

            if (!result)
            {
                Console.WriteLine("La posicio (" + fila + ", " + columna + ") no es valida o no concte cap peça");
            }

            return result;
        }

        protected Fitxa recollirFitxa(string fila, int columna)
        {
            Fitxa fitxa = null;

            //complert els limits del tauler ------
            char loFila = char.Parse(fila.ToUpper());
            int tFila = loFila;
            tFila = tFila - 65;
            //-------------------------------------
            int tColumna = columna - 1;

            if (tFila >= 0 && tFila < 8)
            {
                if (tColumna >= 0 && tColumna < 8)
                {
                    fitxa = taulell[tFila, tColumna];
                }
            }

            // Null is reported both for an out-of-range square and for an empty one, so callers
            // cannot tell the two apart.
            if (fitxa == null)
            {
                Console.WriteLine("La posicio (" + fila + ", " + columna + ") no es valida o no concte cap peça");
            }

            return fitxa;
        }

    }
}
