/*
 * User control that hosts one custom grid, created and styled by InitializeComponent.
 */
using System.Windows.Forms;

namespace controlDataGridSpace
{
    public partial class controlDataGrid : UserControl
    {
        #region Constructors

        public controlDataGrid()
        {
            InitializeComponent();
        }

        #endregion
    }
}
