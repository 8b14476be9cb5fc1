/*
 * Holds a piece's name, which ToString returns unchanged for display.
 */
namespace Escacs
{
    class Fitxa
    {
        private string nom;

        public Fitxa(string nom)
        {
            this.nom = nom;
        }

        public override string ToString()
        {
            return nom;
        }
    }
}
