/*
 * A DataGrid subclass that stores a caption title and a show-caption flag, and applies both to the
 * grid caption only when format is called.
 */
using System.Windows.Forms;

namespace dataGridPersonalitzatSpace
{
    public class dataGridPersonalitzat : DataGrid
    {

        #region propietats

        protected string titol;
        protected bool vullTitol;


        public string Titol
        {
            get { return titol; }
            set { titol = value; }
        }

        public bool VullTitol
        {
            get { return vullTitol; }
            set { vullTitol = value; }
        }




        #endregion


        #region funcions

        /// <summary>
        /// Setting Titol or VullTitol alone leaves the caption unchanged, so call this afterwards
        /// to copy them onto the caption.
        /// </summary>
        public void format()
        {
            CaptionText = Titol;
            CaptionVisible = VullTitol;
        }


        #endregion

        public dataGridPersonalitzat()
        {
        }

    }
}
