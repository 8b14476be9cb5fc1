/*
 * Builds a resizable grid of ints. Taula2D limits the row and column counts to 1..10 and passes
 * those counts, and every cell read and write, to an inner Taulell. Each Taulell setter stores the
 * new count and then rebuilds its array at that shape, keeping overlapping cells. Its indexer
 * checks positions against the current counts, so an out-of-range access prints a message instead
 * of throwing.
 */
using System;

namespace ConsoleApplication1
{
    class Taula2D
    {
        //tiene que tener una variable readonly en la que se diga el tamaño máximo.  Si intentan poner más se pone el tamaño maximo.

        public readonly int filesMax = 10;
        public readonly int columnesMax = 10;

        /// <summary>
        /// Starts at Taulell's default of 8x8 until the constructor resizes it. Calls made straight
        /// to taulell's setters skip the 1..10 clamping below.
        /// </summary>
        public Taulell taulell = new Taulell();

        public Taula2D(int files, int columnes)
        {
            // Rows are set before columns, so the inner array is rebuilt twice and passes through
            // a shape of new rows by old columns. Only cells inside every shape along the way keep
            // their values.
            setFiles(files);
            setColumnes(columnes);
        }

        public int this[int fila, int columna]
        {
            get
            {
                return taulell[fila, columna];
            }
            set
            {
                taulell[fila, columna] = value;
            }
        }
        public void setFiles(int files)
        {
            // Any count outside 1..10 becomes the maximum, even a low one: 0, -3 and 15 all give
            // 10 rows.
            if ((files < 1) || (files > filesMax))
            {
                Console.WriteLine("Les files han de ser un numero entre 1 i " + filesMax + ". S'ha ficat el valor maxim.");
                files = filesMax;
            }
                taulell.setFiles(files);  
        }
        public int getFiles()
        {
            return taulell.getFiles();
        }

        public void setColumnes(int columnes)
        {
            if ((columnes < 1) || (columnes > columnesMax))
            {
                Console.WriteLine("Les columnes han de ser un numero entre 1 i " + columnesMax + ". S'ha ficat el valor maxim.");
                columnes = columnesMax;
            }
                taulell.setColumnes(columnes);
        }
        public int getColumnes()
        {
            return taulell.getColumnes();
        }
    }
    class Program
    {
        static void Main(string[] args)
        {
            //Taula tenint presenta en valors menors i majors per veure resultats d'errors a posar
            Taula2D taula = new Taula2D(8,8);
            // With 8 rows and 8 columns the valid indices are 0..7. So [8,8], [10,10] and [12,12]
            // each print a message and store nothing, and only [1,1] and [4,4] hold values.
            taula[1, 1] = 1;
            taula[4, 4] = 12;
            taula[8, 8] = 123;
            taula[10, 10] = 1234;
            taula[12, 12] = 12345;
        
            Console.WriteLine("Si no han habido errores, ha ido todo bien. Si no, pues mal :P");
            Console.ReadKey();
        }
    }

    class Taulell
    {
        protected static readonly int filesDefecte = 8;
        protected static readonly int columnesDefecte = 8;
        protected int[,] mapa;
        protected int files = filesDefecte;
        protected int columnes = columnesDefecte;
        public Taulell()
        {
            inicializarMapa();
        }
        /// <summary>
        /// this() runs first so that mapa exists before setFiles resizes it. modificarDimensio
        /// reads mapa's lengths, which would fail on a null array.
        /// </summary>
        public Taulell(int files, int columnes)
            : this()
        {
            setFiles(files);
            setColumnes(columnes);
        }

        public int this[int fila, int columna]
        {
            get
            {
                // A read outside the grid prints the position and returns 0, which the caller
                // cannot tell apart from a stored 0.
                if (posicioCorrecta(fila, columna))
                {
                    return mapa[fila, columna];
                }
                else
                {
                    Console.WriteLine("Posicio incorrecta: (" + fila + "," + columna + ").");
                    return 0;
                }
            }
            set
            {
                if (posicioCorrecta(fila, columna))
                {
                    if (value.GetType().ToString() == "System.Int32")
                    {
                        mapa[fila, columna] = value;
                    }
                    else
                    {
                        Console.WriteLine("Tipus incorrecte. El tipus enviat es: " + value.GetType().FullName);
                    }
                }
                else
                {
                    Console.WriteLine("Posicio incorrecta: (" + fila + "," + columna + ").");
                }
            }
        }
        public void inicializarMapa()
        {
            mapa = new int[getFiles(), getColumnes()];
            for (int f = 0; f < getFiles(); f++)
                for (int c = 0; c < getColumnes(); c++)
                    mapa[f, c] = 0;
        }
        public void setFiles(int files)
        {
            this.files = files;
            modificarDimensio(getFiles(), getColumnes());
        }

        public int getFiles()
        {
            return files;
        }

        public void setColumnes(int columnes)
        {
            this.columnes = columnes;
            modificarDimensio(getFiles(), getColumnes());
        }

        public int getColumnes()
        {
            return columnes;
        }
        /// <summary>
        /// Checks both indices against the stored counts, which match mapa's size because both
        /// setters resize after storing. For example, with 8 columns, columna 7 passes and columna
        /// 8 fails.
        /// </summary>
        public bool posicioCorrecta(int fila, int columna)
        {
            bool posicioCorrecta = true;
            if ((fila < 0) || (fila >= getFiles()))
                posicioCorrecta = false;
            if ((columna < 0) || (columna >= getColumnes()))
                posicioCorrecta = false;
            return (posicioCorrecta);
        }
        /// <summary>
        /// Copies each cell that also lies inside the old array and leaves the rest at 0. Example:
        /// shrinking 8x8 to 5x8 drops rows 5..7, and growing back to 8x8 brings those rows back as
        /// 0, not as their old values.
        /// </summary>
        protected void modificarDimensio(int files, int columnes)
        {  
            int[,] mapaTemporal;
            mapaTemporal = new int[files, columnes];
            for (int f = 0; f < files; f++)
                for (int c = 0; c < columnes; c++)
                    if ((f < mapa.GetLength(0)) && (c < mapa.GetLength(1)))
                    //try no es necessari. Cas I8 terat vaig fer una comprovacio previa per comprovar que durant el for, non es sobrepassara mai la quantitat d'arrays dins d'un array que solicitava inicialment,
                    //llavors no caia mai a error, de manera que el try no el vaig fer servir mai.
                    // try opcio afegida per fer neteja d'errors que reten el catch en la seva exitacio de linea
                    {

                        try
                        {
                            mapaTemporal[f, c] = mapa[f, c];

                        }
                        catch (Exception misstake)
                        {
                            Console.WriteLine(misstake.GetBaseException());
                        }

                    }
                    else
                    {
                        mapaTemporal[f, c] = 0;
                    }
            // Swapping in the new array only after the copy keeps the old contents readable during
            // the loop.
            mapa = mapaTemporal;
        }
    }


}
