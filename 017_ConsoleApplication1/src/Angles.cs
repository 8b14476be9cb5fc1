/*
 * Holds an angle as whole degrees, minutes and seconds in three fields, and provides arithmetic,
 * ordering and text output over them. Every public write goes through setSegons, setMinuts or
 * setGraus. Each of these keeps the remainder modulo 60 (modulo 360 for degrees) and carries the
 * quotient up one unit, so seconds spill into minutes and minutes into degrees. The constructors
 * chain degrees, then minutes, then seconds, so each carry is added to a value that is already
 * set. Every comparison overload funnels into the six-integer comparaAngle, which the operators
 * also use.
 */
using System;

namespace ConsoleApplication1
{
    class Angles
    {

        #region atributs
        // Angles
        protected int angle = 0;
        /// <summary>
        /// Minutes and seconds are stored as remainders of 60, so they lie between -59 and 59;
        /// anything beyond that has already been carried upward.
        /// </summary>
        protected int minut = 0;
        protected int segon = 0;
        #endregion

        #region constructors
        public Angles()
        { }

        /// <summary>
        /// Copies by running the full constructor chain on the other angle's parts; since those
        /// parts are already reduced, no carry happens.
        /// </summary>
        public Angles(Angles obj)
            : this(obj.getGraus(), obj.getMinuts(), obj.getSegons())
        { }

        /// <summary>
        /// Degrees only; a value such as 450 is stored as 90 by setGraus.
        /// </summary>
        public Angles(int angle)
            : this()
        {
            setAngle(angle);
        }

        public Angles(int angle, int minuts)
            : this(angle)
        {
            setMinuts(minuts);
        }

        /// <summary>
        /// Example: (359, 59, 60) sets 359 degrees, then 59 minutes, then 60 seconds. The seconds
        /// carry 1 minute to make 60 minutes, which carry 1 degree to make 360, leaving 0º 0' 0''.
        /// </summary>
        public Angles(int angle, int minuts, int segons)
            : this(angle, minuts)
        {
            setSegons(segons);
        }
        #endregion

        #region operadors
        /// <summary>
        /// Adds part by part and lets the constructor carry: 30' plus 40' gives 70', stored as 10'
        /// and one extra degree.
        /// </summary>
        public static Angles operator +(Angles obj1, Angles obj2)
        {
            return new Angles(obj1.getGraus() + obj2.getGraus(), obj1.getMinuts() + obj2.getMinuts(), obj1.getSegons() + obj2.getSegons());
        }

        /// <summary>
        /// Subtracts part by part; C# % and / keep the sign of the dividend, so 10' minus 20' is
        /// stored as -10' with nothing taken from the degrees.
        /// </summary>
        public static Angles operator -(Angles obj1, Angles obj2)
        {
            return new Angles(obj1.getGraus() - obj2.getGraus(), obj1.getMinuts() - obj2.getMinuts(), obj1.getSegons() - obj2.getSegons());
        }

        public static bool operator ==(Angles obj1, Angles obj2)
        {
            // Casting to object compares references, so these null checks do not call this
            // operator again; two nulls are equal, and a single null is unequal.
            if ((object)obj1 == null || (object)obj2 == null) return (object)obj1 == (object)obj2;
            return obj1.comparaAngle(obj1, obj2) == 0 ? true : false;
        }

        public static bool operator !=(Angles obj1, Angles obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Works because comparaAngle only ever returns -1, 0 or 1.
        /// </summary>
        public static bool operator <(Angles obj1, Angles obj2)
        {
            return obj1.comparaAngle(obj1, obj2) == -1 ? true : false;
        }

        public static bool operator >(Angles obj1, Angles obj2)
        {
            return obj1.comparaAngle(obj1, obj2) == 1 ? true : false;
        }
        #endregion

        // accedir a un angle en concret (fora de rang? -1)
        public int this[int num] {
            get
            {
                // protecció segons al rang
                num %= 3;

                switch (num)
                {
                    case 0:
                        return getGraus();
                    case 1:
                        return getMinuts();
                    case 2:
                        return getSegons();
                    default:
                        return -1;
                }
            }
        }

        // propietats
        public int Angle
        {
            // Alias of Graus, so it shares its wrap-around.
            get { return Graus; }
            set { Graus = value; }
        }

        public int Graus
        {
            get { return getGraus(); }
            // Writes through setGraus, so the value wraps modulo 360.
            set
            {
                // comprovar si es un int de 32 bits
                if (value.GetType().ToString() == "System.Int32")
                    setGraus(value);
                else
                    Console.WriteLine("Solament es poden assignar Integers de 32 bit als graus (angle)!");
            }
        }

        public int Minuts
        {
            get { return getMinuts(); }
            // Writes through setMinuts, so 60 or more carries into degrees.
            set
            {
                // comprovar si es un int de 32 bits
                if (value.GetType().ToString() == "System.Int32")
                    setMinuts(value);
                else
                    Console.WriteLine("Solament es poden assignar Integers de 32 bit als minuts!");
            }
        }

        public int Segons
        {
            get { return getSegons(); }
            // Writes through setSegons, so a carry can run through minutes up into degrees.
            set
            {
                // comprovar si es un int de 32 bits
                if (value.GetType().ToString() == "System.Int32")
                    setSegons(value);
                else
                    Console.WriteLine("Solament es poden assignar Integers de 32 bit als segons!");
            }
        }

        // mètodes
        #region set's
        public void setAngle(int angle)
        {
            setGraus(angle);
        }

        public void setGraus(int graus)
        {
            // The remainder keeps the sign: 370 gives 10 and -370 gives -10, so stored degrees
            // stay within -359 to 359.
            graus %= 360;
            angle = graus;
        }

        public int getAngle()
        {            
            return getGraus();
        }

        public int getGraus()
        {
            return angle;
        }

        public void setMinuts(int minuts)
        {
            // Example: 130 keeps 10 minutes and carries 2 onto the current degrees, which setGraus
            // wraps again.
            int minuts_reals = minuts % 60;
            int excedent = minuts / 60;

            minut = minuts_reals;

            // afegim l'excedent de minuts als graus
            setGraus(getGraus() + excedent);
        }

        public int getMinuts()
        {
            return minut;
        }

        public void setSegons(int segons)
        {
            // Example: 3725 keeps 5 seconds and carries 62 minutes onto the current minutes; from
            // 0 minutes, setMinuts turns that into 2 minutes plus 1 degree.
            int segons_reals = segons % 60;
            int excedent = segons / 60;

            segon = segons_reals;

            // afegim l'excedent de segons als minuts
            setMinuts(getMinuts() + excedent);
        }

        public int getSegons()
        {
            return segon;
        }
        #endregion

        // comparacions integers
        #region comparacionsInteger
        public int comparaAngles(int angle)
        {
            return comparaGraus(angle);
        }

        public int comparaAngles(int angle1, int angle2)
        {
            return comparaGraus(angle1, angle2);
        }

        public int comparaGraus(int graus)
        {
            return comparaGraus(getGraus(), graus);
        }

        /// <summary>
        /// Three-way result of 1, 0 or -1, which the angle comparisons combine part by part.
        /// </summary>
        public int comparaGraus(int graus1, int graus2)
        {
            if (graus1 == graus2)                           return 0;           // igual
            if (graus1 > graus2)                            return 1;           // gran
            if (graus1 < graus2)                            return -1;          // petit

            return 1;
        }

        public int comparaMinuts(int minuts)
        {
            return comparaMinuts(getMinuts(), minuts);
        }

        public int comparaMinuts(int minuts1, int minuts2)
        {
            if (minuts1 == minuts2)                         return 0;           // igual
            // Equality has already returned above, so >= acts here as a strict greater-than.
            if (minuts1 >= minuts2)                         return 1;           // gran
            if (minuts1 < minuts2)                          return -1;          // petit

            return 1;
        }

        public int comparaSegons(int segons)
        {
            return comparaSegons(getSegons(), segons);
        }

        public int comparaSegons(int segons1, int segons2)
        {
            if (segons1 == segons2)                         return 0;           // igual
            if (segons1 >= segons2)                         return 1;           // gran
            if (segons1 < segons2)                          return -1;          // petit

            return 1;
        }
        #endregion

        // comparacions Angles
        #region comparacionsAngle
        public int comparaAngle(Angles obj)
        {
            return comparaAngle(this, obj);
        }

        public int comparaAngle(Angles obj1, Angles obj2)
        {
            return comparaAngle(obj1.getGraus(), obj1.getMinuts(), obj1.getSegons(),
                                obj2.getGraus(), obj2.getMinuts(), obj2.getSegons());
        }

        public int comparaAngle(int graus, int minuts, int segons)
        {
            return comparaAngle(getGraus(), getMinuts(), getSegons(),
                                graus,      minuts,      segons);
        }

        /// <summary>
        /// Orders lexicographically: degrees decide first, minutes only break a tie in degrees, and
        /// seconds only a tie in minutes. Example: 10º 59' against 11º 0' gives -1 from the degrees
        /// even though the minutes are larger. Raw stored fields are compared, including any
        /// negative parts.
        /// </summary>
        public int comparaAngle(int graus1, int minuts1, int segons1, int graus2, int minuts2, int segons2)
        {
            int comparacio_graus = comparaGraus(graus1, graus2);
            int comparacio_minuts = comparaMinuts(minuts1, minuts2);
            int comparacio_segons = comparaSegons(segons1, segons2);

            if (comparacio_graus == 0 && comparacio_minuts == 0 && comparacio_segons == 0)  return 0;           // igual
            if (comparacio_graus == 1)                      return 1;           // gran
            if (comparacio_graus == -1)                     return -1;          // petit

            if (comparacio_minuts == 1)                     return 1;           // gran
            if (comparacio_minuts == -1)                    return -1;          // petit

            if (comparacio_segons == 1)                     return 1;           // gran
            if (comparacio_segons == -1)                    return -1;          // petit

            return comparacio_segons;                                           // hauria de ser segur que son iguals
        }
        #endregion

        // mètodes auxiliars

        public override string ToString()
        {
            // Produces text such as 150º 0' 0''.
            return getGraus() + "º " + getMinuts() + "' " + getSegons() + "''";
        }
    }
}
