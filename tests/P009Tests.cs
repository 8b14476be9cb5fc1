/*
 * Tests project 009 against the jalvovo database through MainForm's menu. The menu opens
 * FormEsborrar and FormMatriculacions windows, which Menu finds once they are open. The tests
 * cover deleting a teacher with its enrolments, the enrolment grid, saving a row added in that
 * grid, and Sortir ending the program. The Sortir test runs in its own csharp process, because the
 * click ends the whole process.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FormEsborrarSpace;
using FormMatriculacioSpace;
using MainFormSpace;
using Xunit;

namespace Tests
{
    public class P009Tests : IDisposable
    {
        readonly MainForm main = new MainForm();

        public P009Tests()
        {
            main.Show();
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
        }

        T Menu<T>(string item) where T : Form
        {
            Ui.Get<ToolStripMenuItem>(main, item).PerformClick();
            // Returns the window of type T that the click opened.
            return Ui.Open<T>();
        }

        [Fact]
        public void EsborrarProfes_DeletesTheTeacherAndItsMatricules()
        {
            // A name that LIKE would also match Laia with.
            Db.Run("jalvovo", "INSERT IGNORE INTO profes VALUES (@0)", "Lai_");
            // Two enrolments for Lai_. IGNORE on the teacher keeps the insert from failing if Lai_
            // is still there.
            Db.Run("jalvovo", "INSERT INTO matricules VALUES (@0), (@0)", "Lai_");
            var form = Menu<FormEsborrar>("esborrarProfesToolStripMenuItem");
            ComboBox combo = Ui.Get<ComboBox>(form, "profesCombobox");
            Assert.Equal(Db.Rows("jalvovo", "SELECT nom_profe FROM profes"), combo.Items.Cast<string>());
            // The first teacher is selected when the form opens.
            Assert.Equal(0, combo.SelectedIndex);

            // The enrolments form, opened meanwhile, leaves its last query's reader open.
            Menu<FormMatriculacions>("matriculacionsToolStripMenuItem").Dispose();
            combo.SelectedItem = "Lai_";
            // The click announces the deletion in a message box.
            Assert.Equal(new[] { "Esborrant Lai_..." }, Ui.Boxes(() => Ui.Get<Button>(form, "botoEsborrar").PerformClick()));
            Assert.Empty(Db.Rows("jalvovo", "SELECT nom_profe FROM profes WHERE nom_profe = @0", "Lai_"));
            Assert.Empty(Db.Rows("jalvovo", "SELECT nom_profe FROM matricules WHERE nom_profe = @0", "Lai_"));
            // Laia's teacher row and enrolment stay, so the delete matches the name exactly. The
            // fixture is expected to hold one of each for Laia.
            Assert.Single(Db.Rows("jalvovo", "SELECT nom_profe FROM profes WHERE nom_profe = @0", "Laia"));
            Assert.Single(Db.Rows("jalvovo", "SELECT nom_profe FROM matricules WHERE nom_profe = @0", "Laia"));
            Assert.DoesNotContain("Lai_", combo.Items.Cast<string>());
            // The combo is reloaded from profes after the delete.
            Assert.Equal(Db.Rows("jalvovo", "SELECT nom_profe FROM profes"), combo.Items.Cast<string>());

            Ui.Get<Button>(form, "botoSortir").PerformClick();
            // Sortir closes and disposes only this window.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Matriculacions_ListsEveryAlumneWithItsNumber()
        {
            var form = Menu<FormMatriculacions>("matriculacionsToolStripMenuItem");
            // The DataGrid inside the custom controlDataGrid.
            DataGrid grid = Ui.Get<controlDataGridSpace.controlDataGrid>(form, "controlDataGrid1").dataGrid;
            Assert.Equal("Les matricules de l'JALVOVO", grid.CaptionText);
            Assert.True(grid.CaptionVisible);
            var alumnes = Db.Rows("jalvovo", "SELECT nom_alu, edat, curs, num_matri FROM alumnes ORDER BY num_matri");
            Assert.Equal(alumnes.Count, ((DataTable)grid.DataSource).Rows.Count);
            // Each grid row reads as "nom_alu|edat|curs|num_matri", in num_matri order.
            Assert.Equal(alumnes, Enumerable.Range(0, alumnes.Count).Select(r => string.Join("|", Enumerable.Range(0, 4).Select(c => grid[r, c]))));
            form.Dispose();
        }

        [Fact]
        public void GravarDades_SavesARowAddedInTheGrid_WhenASecondFormIsOpen()
        {
            var form = Menu<FormMatriculacions>("matriculacionsToolStripMenuItem");
            // A second click opens a second FormMatriculacions while the first stays open.
            Ui.Get<ToolStripMenuItem>(main, "matriculacionsToolStripMenuItem").PerformClick();
            DataGrid grid = Ui.Get<controlDataGridSpace.controlDataGrid>(form, "controlDataGrid1").dataGrid;
            // As a row typed into the grid's last line.
            CurrencyManager rows = (CurrencyManager)form.BindingContext[grid.DataSource, grid.DataMember];
            rows.AddNew();
            // After AddNew, Position points at the new row. num_matri is left unset.
            int row = rows.Position;
            grid[row, 0] = "Quim";
            grid[row, 1] = 16;
            grid[row, 2] = "DAI1";
            // Commits the new row to the bound table before saving.
            rows.EndCurrentEdit();
            try
            {
                // Saving shows no message box.
                Assert.Empty(Ui.Boxes(() => Ui.Get<Button>(form, "botoGravarDades").PerformClick()));
                Assert.Equal(new[] { "16|DAI1" }, Db.Rows("jalvovo", "SELECT edat, curs FROM alumnes WHERE nom_alu = @0", "Quim"));
            }
            finally
            {
                Db.Run("jalvovo", "DELETE FROM alumnes WHERE nom_alu = @0", "Quim");
                // Disposes both enrolment windows, including the second one.
                foreach (Form open in Application.OpenForms.OfType<FormMatriculacions>().ToList()) open.Dispose();
            }
        }

        [Fact]
        public void Sortir_EndsTheProgram()
        {
            // Sortir ends the whole process, so the program runs in one of its own.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "009_WindowsApplication1.exe");
            string script = Path.GetTempFileName();
            // The script shows the form, prints "shown" and clicks the private Sortir item by
            // reflection. It would then print "still running".
            File.WriteAllText(script,
                "var main = new MainFormSpace.MainForm(); main.Show(); Console.WriteLine(\"shown\");\n" +
                "((System.Windows.Forms.ToolStripMenuItem)typeof(MainFormSpace.MainForm).GetField(\"sortirToolStripMenuItem\", " +
                "System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main)).PerformClick();\n" +
                "Console.WriteLine(\"still running\");\n");
            // csharp runs the script with references to Windows Forms and the program.
            var info = new ProcessStartInfo("csharp", "-r:System.Windows.Forms \"-r:" + exe + "\" " + script)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(p.WaitForExit(30000));
                File.Delete(script);
                // Only "shown" appears, so the process ended during the click with exit code 0.
                Assert.Equal("shown\n", output);
                Assert.Equal(0, p.ExitCode);
            }
        }
    }
}
