/*
 * These tests open the form, reach the DataGrid inside its controlDataGrid user control through
 * private fields, and tick the form's check boxes. They then compare what the grid shows with rows
 * read straight from the biblioteca database. xUnit builds a new instance for each test, so every
 * test gets a fresh form that Dispose closes. Grid columns and database columns are each flattened
 * into one comma-joined string so they can be compared directly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class P016Tests : IDisposable
    {
        readonly conjunta2.Form1 form = new conjunta2.Form1();
        readonly DataGrid grid;

        public P016Tests()
        {
            form.Show();
            // The grid is the private myDataGrid field of the user control held in the form's
            // controlDataGrid field; Ui.Get reads both by reflection.
            grid = Ui.Get<DataGrid>(Ui.Get<controlDataGrid.controlDataGrid>(form, "controlDataGrid"), "myDataGrid");
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        void Tick(string box, bool ticked)
        {
            Ui.Get<CheckBox>(form, box).Checked = ticked;
        }

        /// <summary>
        /// The cast throws if the grid is bound to anything other than a DataTable.
        /// </summary>
        DataTable Table => (DataTable)grid.DataSource;

        /// <summary>
        /// Columns mapped as Hidden stay in the table but drop out of this list.
        /// </summary>
        string[] Columns => Table.Columns.Cast<DataColumn>().Where(c => c.ColumnMapping != MappingType.Hidden).Select(c => c.ColumnName).ToArray();

        /// <summary>
        /// Reads cells through the grid in row order, so a column holding 1, 2 and 3 gives "1,2,3",
        /// the same shape Db1 builds.
        /// </summary>
        string Column(int column) => string.Join(",", Enumerable.Range(0, Table.Rows.Count).Select(r => grid[r, column]));

        /// <summary>
        /// Db.Rows joins a row's fields with '|', so only a one-column query gives plain values
        /// here, such as "1,2,3".
        /// </summary>
        static string Db1(string sql) => string.Join(",", Db.Rows("biblioteca", sql));

        /// <summary>A click of the mouse on the cell, as the grid gets it.</summary>
        void ClickCell(int row, int column)
        {
            Rectangle cell = grid.GetCellBounds(row, column);
            // The point sits 5 pixels inside the cell's top-left corner, so it lands in the cell
            // rather than on its border.
            var e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
            {
                // The handlers are protected on DataGrid, so reflection calls them, down before
                // up, as a real click would.
                typeof(DataGrid).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { e });
            }
        }

        [Fact]
        public void OnStart_ShowsEveryPerson()
        {
            Assert.Equal(new[] { "ID", "Nombre", "1_Apellido" }, Columns);
            // Expects the grid rows in the same order as an unordered SELECT returns them.
            Assert.Equal(Db1("SELECT ID FROM personas"), Column(0));
            Assert.Equal(Db1("SELECT Nombre FROM personas"), Column(1));
            Assert.Equal(Db1("SELECT 1_Apellido FROM personas"), Column(2));
        }

        [Fact]
        public void SortingAndInsertion_AreTurnedOffAndBackOn()
        {
            Tick("evitarOrdenacioColumnesCheckBox", true);
            Tick("evitarInsercioNovesFilesCheckBox", true);
            // Each box drives its own setting, so unticking one leaves the other's effect in
            // place.
            Assert.False(grid.AllowSorting);
            Assert.True(grid.ReadOnly);
            Tick("evitarOrdenacioColumnesCheckBox", false);
            Assert.True(grid.AllowSorting);
            Assert.True(grid.ReadOnly);
            Tick("evitarInsercioNovesFilesCheckBox", false);
            Assert.False(grid.ReadOnly);
        }

        [Fact]
        public void SeleccionarFilera_AClickSelectsTheRow()
        {
            Tick("seleccionarFileraCheckBox", true);
            // Needs at least three people in the table for row index 2 to exist.
            ClickCell(2, 1);
            Assert.True(grid.IsSelected(2));
            Tick("seleccionarFileraCheckBox", false);
            ClickCell(1, 1);
            Assert.False(grid.IsSelected(1));
        }

        [Fact]
        public void OnEstas_AClickSaysWhereItIs()
        {
            Tick("onEstasCheckBox", true);
            string nombre = Db.Rows("biblioteca", "SELECT Nombre FROM personas")[1];
            // Index 1 is the second person, matching the clicked row 1, column 1.
            Assert.Equal(new[] { "filera: 1, columna: 1 => " + nombre }, Ui.Boxes(() => ClickCell(1, 1)));
            Tick("onEstasCheckBox", false);
            Assert.Empty(Ui.Boxes(() => ClickCell(1, 1)));
        }

        [Fact]
        public void AmagarColumna_HidesTheSurname()
        {
            Tick("amagarColumnaCheckBox", true);
            Assert.Equal(new[] { "ID", "Nombre" }, Columns);
            Assert.Equal(2, grid.VisibleColumnCount);
            Tick("amagarColumnaCheckBox", false);
            Assert.Equal(new[] { "ID", "Nombre", "1_Apellido" }, Columns);
            Assert.Equal(3, grid.VisibleColumnCount);
        }

        [Fact]
        public void Autocompletar_FillsTheIdColumnFromTheDatabase()
        {
            Tick("autocompletarCheckBox", true);
            // With autocompletar ticked, ID moves to the last column and its seed starts at the
            // largest existing ID.
            Assert.Equal(new[] { "Nombre", "1_Apellido", "ID" }, Columns);
            Assert.Equal(Db1("SELECT ID FROM personas"), Column(2));
            Assert.True(Table.Columns["ID"].AutoIncrement);
            Assert.Equal(long.Parse(Db1("SELECT MAX(ID) FROM personas")), Table.Columns["ID"].AutoIncrementSeed);

            Tick("amagarColumnaCheckBox", true);
            Assert.Equal(new[] { "Nombre", "ID" }, Columns);
            Assert.Equal(Db1("SELECT ID FROM personas"), Column(1));
            Tick("autocompletarCheckBox", false);
            Tick("amagarColumnaCheckBox", false);
            Assert.Equal(new[] { "ID", "Nombre", "1_Apellido" }, Columns);
        }

        [Fact]
        public void ColumnaDateTimePicker_FillsInTheBirthDates()
        {
            // Parsing and reprinting the dates gives the same text as the grid's DateTime cells
            // produce when joined.
            string dates = string.Join(",", Db.Rows("biblioteca", "SELECT Fecha_Nacimiento FROM personas").Select(d => DateTime.Parse(d)));
            // Ticking the box must open no message box.
            Assert.Empty(Ui.Boxes(() => Tick("columnaDateTimePickerCheckBox", true)));
            Assert.Equal(4, Columns.Length);
            Assert.Equal(dates, Column(3));
            Assert.IsType<DateTime>(grid[0, 3]);

            Tick("amagarColumnaCheckBox", true);
            Assert.Equal(3, Columns.Length);
            Assert.Equal(dates, Column(2));
            Tick("columnaDateTimePickerCheckBox", false);
            // The surname stays hidden, since amagarColumna is still ticked.
            Assert.Equal(new[] { "ID", "Nombre" }, Columns);
        }

        [Fact]
        public void BD_UpdatesAfterAQuery()
        {
            controlDataGrid.BD baseDatos = Ui.Get<controlDataGrid.controlDataGrid>(form, "controlDataGrid").baseDatos;
            baseDatos.consulta("SELECT ID FROM personas");
            // The update writes each name back unchanged, so the data stays the same while one
            // affected row is expected.
            Assert.Equal(1, baseDatos.modificacion("UPDATE personas SET Nombre = Nombre WHERE ID = 1"));
        }

        [Fact]
        public void AmbEstils_CallsEstils()
        {
            Assert.Equal(new[] { "8" }, Ui.Boxes(() => Tick("estilsCheckBox", true)));
            Assert.Empty(Ui.Boxes(() => Tick("estilsCheckBox", false)));
        }
    }
}
