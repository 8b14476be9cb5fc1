/*
 * Tests project 007. First, the Form1 grid must show each material record of biblioteca.xml.
 * Second, the BaseDatos.BD helper is exercised against the biblioteca database. The current
 * directory is switched to the program's output folder for the form test and restored afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    public class P007Tests
    {
        [Fact]
        public void ShowsEachRecordOfBibliotecaXml()
        {
            string before = Environment.CurrentDirectory;
            // The folder that the README starts the program in: its output folder.
            Environment.CurrentDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../../007_ImportaXMLaDatagrid/src/ImportaXMLaDatagrid/bin/Debug/net48");
            try
            {
                // Expected records are the material elements of biblioteca.xml, five folders above
                // the output folder.
                var records = XDocument.Load("../../../../../biblioteca.xml").Root.Elements("material").ToList();
                using (var form = new ImportaXMLaDatagrid.Form1())
                {
                    form.Show();
                    Application.DoEvents();
                    DataGridView grid = Ui.Get<DataGridView>(form, "myDataGridView");
                    Assert.Equal(new[] { "ISBN", "Titulo", "Autor" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                    // The grid's blank entry row is not counted.
                    Assert.Equal(records.Count, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                    for (int i = 0; i < records.Count; i++)
                    {
                        // Each row's cells match the record's child values in order.
                        Assert.Equal(records[i].Elements().Select(e => e.Value), grid.Rows[i].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                    }
                }
            }
            finally
            {
                Environment.CurrentDirectory = before;
            }
        }

        [Fact]
        public void BD_UpdatesAfterAQuery_ConvertsScalars_ShowsNullsAsEmpty()
        {
            var baseDatos = new BaseDatos.BD("root", "", "localhost", "biblioteca");
            baseDatos.conecta();
            try
            {
                baseDatos.consulta("SELECT ID FROM personas");
                // An update run right after a query is expected to report 1 row for ID 1, even
                // though the SET leaves the name as it is.
                Assert.Equal(1, baseDatos.modificacion("UPDATE personas SET Nombre = Nombre WHERE ID = 1"));
                Assert.Equal(long.Parse(Db.Rows("biblioteca", "SELECT MAX(ID) FROM personas")[0]), baseDatos.consultaScalar("SELECT MAX(ID) FROM personas"));
                Assert.Equal(long.Parse(Db.Rows("biblioteca", "SELECT SUM(ID) FROM personas")[0]), baseDatos.consultaScalar("SELECT SUM(ID) FROM personas"));
                // SUM over no rows is SQL NULL, and consultaScalar turns it into 0.
                Assert.Equal(0, baseDatos.consultaScalar("SELECT SUM(ID) FROM personas WHERE ID < 0"));
                baseDatos.consulta("SELECT ID, NULL FROM personas WHERE ID = 1");
                // toString wraps each column in brackets, shows NULL as empty and ends each row
                // with "\n".
                Assert.Equal("[1][]\n", baseDatos.toString());
            }
            finally
            {
                // Runs even when an assertion fails, so the connection is always closed.
                baseDatos.desconecta();
            }
        }
    }
}
