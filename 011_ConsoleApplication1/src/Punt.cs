/*
 * Holds a 2D point whose X and Y setters pass values through checkPunt, which turns negatives into
 * 0 with a warning. Dispose prints a message and calls Close; the finalizer prints the point and
 * then calls Dispose.
 */
using System;

namespace ConsoleApplication1
{
    class Punt : IDisposable
    {
        private double x;
        private double y;

        /// <summary>
        /// Values are stored directly here, so the constructor keeps negatives as given.
        /// </summary>
        public Punt(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Runs only when the garbage collector reclaims the object, so when its output appears is
        /// not fixed.
        /// </summary>
        ~Punt()
        {
            Console.WriteLine("Punt " + ToString() + " eliminat!");
            Dispose();
        }

        public double X
        {
            set
            {
                this.x = checkPunt(value);
            }
            get
            {
                return this.x;
            }
        }

        public double Y
        {
            get
            {
                return y;
            }

            set
            {
                this.y = checkPunt(value);
            }
        }

        /// <summary>
        /// Zero passes unchanged; only values below 0 become 0.
        /// </summary>
        private double checkPunt(double punt)
        {
            if (punt < 0)
            {
                Console.WriteLine("Valor negatius no!!!");
                return 0;
            }

            return punt;
        }

        public override string ToString()
        {
            return "( "+x+" , "+y+" )";
        }

        public virtual void Dispose()
        {
            Console.WriteLine("Dins del metode Dispose()");
            Close();
        }

        public virtual void Close()
        {
            Console.WriteLine("Dins del metode Close()");
        }
    }
}
