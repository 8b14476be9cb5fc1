/*
 * Two Si clicks and one No make the result box read "Si: 2\nNo: 1", and Netejar sets both counts
 * back to 0. The alias p008 tells this Form1 apart from p004's, which has the same namespace and
 * name.
 */
extern alias p008;
using System.Windows.Forms;
using Xunit;
using Form1 = p008::WindowsApplication1.Form1;

namespace Tests
{
    public class P008Tests
    {
        [Fact]
        public void CountsShowsAndClears()
        {
            using (var form = new Form1())
            {
                form.Show();
                Ui.Get<Button>(form, "botoSi").PerformClick();
                Ui.Get<Button>(form, "botoSi").PerformClick();
                Ui.Get<Button>(form, "botoNo").PerformClick();
                Assert.Equal(new[] { "Si: 2\nNo: 1" }, Ui.Boxes(() => Ui.Get<Button>(form, "botoResultat").PerformClick()));
                Ui.Get<Button>(form, "botoNetejar").PerformClick();
                Assert.Equal(new[] { "Si: 0\nNo: 0" }, Ui.Boxes(() => Ui.Get<Button>(form, "botoResultat").PerformClick()));
            }
        }
    }
}
