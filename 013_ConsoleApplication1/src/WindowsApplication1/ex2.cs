/*
 * Stores a polygon as an ordered, growable list of 2D points with double coordinates. Poligon
 * keeps cspunt objects in an untyped ArrayList, appends them in call order, removes them by index
 * and casts each one back to cspunt when read.
 */
using System.Collections;

namespace WindowsApplication1
{
    class cspunt
    {
        private double x, y;
        public cspunt() : this(0,0) {}
        /// <summary>
        /// Integer, long and float coordinates are widened to double and passed on to the double
        /// constructor, so every point is set through setXY.
        /// </summary>
        public cspunt(int x, int y) : this((double)x, (double)y) {}
        public cspunt(long x, long y) : this((double)x, (double)y) {}
        public cspunt(float x, float y) : this((double)x, (double)y) {}

        public cspunt(double x, double y)
        {
            this.setXY(x,y);
        }

        public void setXY(double x, double y)
        { 
            this.setX(x); this.setY(y);
        }
        public void setX(double x)
        {
            this.x=x;
        }
        public void setY(double y)
        {
            this.y = y;
        }
        public double getX()
        {
            return this.x;
        }
        public double getY()
        {
            return this.y;
        }
    }

    class Poligon
    {
       public ArrayList punts = new ArrayList();
        
       /// <summary>
       /// Starts with an empty list, while the coordinate overloads start it with one point.
       /// </summary>
       public Poligon() {}
        public Poligon(int x, int y) : this((double)x, (double)y) {}
        public Poligon(long x, long y) : this((double)x, (double)y) {}
        public Poligon(float x, float y) : this((double)x, (double)y) {}

        public Poligon(double x, double y)
        {
            this.agregaPunt(x, y);
        }
        public void agregaPunt(double x, double y)
        {
            cspunt p=new cspunt(x,y);
            punts.Add(p);
        }
        public void esborraPunt(int posicio)
        {
            // Later points shift down one position, so their indices change.
            punts.RemoveAt(posicio);
        }
        public void esborraPunts()
        {
            punts.Clear();
        }

        public cspunt obtePunt(int posicio) 
        {
            return (cspunt)punts[posicio];
        }
    }
}
