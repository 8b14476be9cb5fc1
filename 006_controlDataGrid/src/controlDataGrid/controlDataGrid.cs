using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using MySql.Data.MySqlClient;

namespace controlDataGrid
{
    public partial class controlDataGrid : UserControl
    {
        //Connexió amb la base de dades
        public BD baseDatos = null;
        //Haurem amagat alguna columna?
        public bool amagat = false;

        /// <summary>
        /// The grid stays empty until conecta and one of the fill methods are called.
        /// </summary>
        public controlDataGrid()
        {
            InitializeComponent();
        }

        public void conecta()
        {
            // Each call replaces the BD object; the previous one is not disconnected here.
            this.baseDatos = new BD("root", "", "localhost", "biblioteca");
            this.baseDatos.conecta();
        }
        public void desconecta()
        {
            if (this.baseDatos != null) this.baseDatos.desconecta();
        }

        /// <summary>
        /// Puts the grid back to its defaults and reloads the three base columns.
        /// </summary>
        public void restauraDataGridBackup()
        {
            //Restaura la propietat AllowSorting per defecte
            myDataGrid.AllowSorting = true;

            //Restaura la propietat ReadOnly per defecte
            myDataGrid.ReadOnly = false;

            //Restaura onSelect a l'estat inicial
            myDataGrid.MouseUp -= myDataGrid_MouseUp_seleccionarFilera;
            // Cleared before the reload so that autocompletar and columnaDateTimePicker choose
            // their full column layouts again.
            this.amagat = false;

            //Reomple la taula
            this.ompleDataGrid();

            //Restaura onClick a l'estat inicial
            myDataGrid.MouseUp -= myDataGrid_Click_onEstas;
        }
        /// <summary>
        /// Binds ID, Nombre and 1_Apellido to the grid; on an error a message is shown and the grid
        /// keeps its previous data.
        /// </summary>
        public void ompleDataGrid()
        {
            //Construim la instrucció
            string instruccion = "SELECT ID, Nombre, 1_Apellido FROM personas";

            //Guardarem la resposta del mètode consultaDataSet a l'objecte dataSet
            DataSet dataSet = null;

            //Obtenim la resposta del mètode consultaDataSet
            try
            {
                // Throws if conecta was never called, because baseDatos is still null; the catch
                // shows that as a message.
                dataSet = this.baseDatos.consultaDataSet(instruccion);
            }
            catch (Exception Excepcio)
            {
                MessageBox.Show("Excepcio: " + Excepcio.Message);
            }

            //Carreguem l'objecte dataGridView
            if (dataSet != null)
                try
                {
                    // Only the first table is bound; consultaDataSet fills it under the name
                    // miDataSet.
                    myDataGrid.DataSource = dataSet.Tables[0];
                }
                catch (Exception Excepcio)
                {
                    MessageBox.Show("Excepcio: " + Excepcio.Message);
                }
        }
        /// <summary>
        /// Applies to every column until restauraDataGridBackup sets it back to true.
        /// </summary>
        public void evitarOrdenacioColumnes()
        {
            myDataGrid.AllowSorting = false;
        }
        /// <summary>
        /// Read-only also blocks editing existing cells, not only the new-row line.
        /// </summary>
        public void evitarInsercioNovesFiles()
        {
            myDataGrid.ReadOnly = true;
        }
        /// <summary>
        /// Each call adds the handler again, so calling it twice runs the selection twice per
        /// click.
        /// </summary>
        public void seleccionarFilera()
        {
            myDataGrid.MouseUp += myDataGrid_MouseUp_seleccionarFilera;
        }
        /// <summary>
        /// Clicks on headers or empty space are ignored; only data cells select their row.
        /// </summary>
        private void myDataGrid_MouseUp_seleccionarFilera(object sender, MouseEventArgs e)
        {
            //Nosaltres seleccionem una cel·la i dataGrid seleccionarà la filera a la que pertany aquesta cel·la
            Point punt = new Point(e.X, e.Y);

            // The mouse position is relative to the grid, which is what HitTest expects.
            DataGrid.HitTestInfo hitTest = myDataGrid.HitTest(punt);

            // Row and Column are valid only for the Cell hit type.
            if (hitTest.Type == DataGrid.HitTestType.Cell)
            {
                //1. Seleccionar la filera d'una cel·la
                //Seleccionem la cel·la
                myDataGrid.CurrentCell = new DataGridCell(hitTest.Row, hitTest.Column);           
                //Seleccionem la filera a la que pertany la cel·la seleccionada
                myDataGrid.Select(hitTest.Row);
                //---------------------------------------------------
            }
        }
        /// <summary>
        /// Loads the same three columns as ompleDataGrid but hides 1_Apellido; the amagat flag
        /// makes the other fill methods drop it from their queries.
        /// </summary>
        public void amagarColumna()
        {
            //Marquem l'estat de la taula amb amagada
            this.amagat = true;

            //Construim la instrucció
            string instruccion = "SELECT ID, Nombre, 1_Apellido FROM personas";

            //Guardarem la resposta del mètode consultaDataSet a l'objecte dataSet
            DataSet dataSet = null;

            //Obtenim la resposta del mètode consultaDataSet
            try
            {
                dataSet = this.baseDatos.consultaDataSet(instruccion);
            }
            catch (Exception Excepcio)
            {
                MessageBox.Show("Excepcio: " + Excepcio.Message);
            }

            //Carreguem l'objecte dataGridView
            if (dataSet != null)
                try
                {
                    //Amaguem la columna del camp 1_Apellido
                    dataSet.Tables[0].Columns[2].ColumnMapping = MappingType.Hidden;

                    // Bound after the mapping change, so the hidden column is never shown.
                    myDataGrid.DataSource = dataSet.Tables[0];
                }
                catch (Exception Excepcio)
                {
                    MessageBox.Show("Excepcio: " + Excepcio.Message);
                }
        }
        /// <summary>
        /// Returns 0 when the table is empty, the query fails or the connection is missing.
        /// </summary>
        public int getAutoincrementMaxim()
        {
            int maxim = 0;

            //Construim la instrucció
            string instruccion = "SELECT MAX(ID) FROM personas";

            //MySqlDataReader guardarà la resposta del mètode consulta
            MySqlDataReader reader = this.baseDatos.consulta(instruccion);

            //Comprovarem si la resposta conté alguna filera?
            //És a dir: al final de consulta hi havia un return
            //consulta false; => sense filera
            //else true; => amb filera
            try
            {
                // MAX on an empty table returns one NULL row; GetInt32 then throws and the catch
                // leaves the result at 0.
                if (reader != null && reader.HasRows && reader.Read())
                    maxim = reader.GetInt32(0);
            }
            catch (Exception Excepcio)
            {
                MessageBox.Show("Excepcio: " + Excepcio.Message);
            }

            return maxim;
        }
        public void ompleDataGridAutocompletar(DataSet dataSet)
        {
            //Construim la instrucció. Només necessitem el camp ID
            string instruccion = "SELECT ID FROM personas";

            //Comptador d'autoincrement
            int autoincrement;

            //Numero de filera
            int filera= 0;

            //Mirem que columna es la que haurà de ser afectada per l'autoincrement
            int columnaID = 2;
            // With 1_Apellido left out, the ID column sits one position further left.
            if (amagat)
                columnaID = 1;

            //MySqlDataReader guardarà la resposta del mètode consulta
            MySqlDataReader reader = this.baseDatos.consulta(instruccion);

            //Comprovarem si la resposta conté alguna filera?
            //És a dir: al final de consulta hi havia un return
            //consulta false; => sense filera
            //else true; => amb filera
            try
            {
                // Rows are written in the order MySQL returns the IDs; no ORDER BY is given.
                if (reader != null && reader.HasRows)
                    while (reader.Read())
                    {
                        autoincrement = reader.GetInt32(0);
                        myDataGrid[filera, columnaID] = autoincrement;
                        filera++;
                    }
            }
            catch (Exception Excepcio)
            {
                MessageBox.Show("Excepcio: " + Excepcio.Message);
            }
        }
        public void autocompletar()
        {
            //Construim la instrucció
            string instruccion = "SELECT Nombre, 1_Apellido FROM personas";

            // Keeps the column count in step with amagarColumna, so the added ID column lands at
            // index 1 instead of 2.
            if (this.amagat) instruccion = "SELECT Nombre FROM personas";

            // Built before the query so that the seed can be set from the current maximum ID.
            DataColumn dataColumn = new DataColumn("ID", typeof(System.Int32));

            //Guardarem la resposta del mètode consultaDataSet a l'objecte dataSet
            DataSet dataSet = null;

            //Configura el camp ID pel seu autoincrement
            dataColumn.AutoIncrement = true;
            // ompleDataGridAutocompletar then writes the existing IDs, which moves the counter past
            // them: with MAX(ID) = 7, new rows get 8, 9 and so on.
            dataColumn.AutoIncrementSeed = this.getAutoincrementMaxim();
            dataColumn.AutoIncrementStep = 1;

            //Obtenim la resposta del mètode consultaDataSet
            try
            {
                dataSet = this.baseDatos.consultaDataSet(instruccion);
            }
            catch (Exception Excepcio)
            {
                MessageBox.Show("Excepcio: " + Excepcio.Message);
            }
            
            //Carreguem l'objecte dataGridView
            if (dataSet != null)
                try
                {
                    myDataGrid.DataSource = dataSet.Tables[0];
                    // The column is added after binding; the bound table reports the change so the
                    // grid shows the new column.
                    dataSet.Tables[0].Columns.Add(dataColumn);
                    this.ompleDataGridAutocompletar(dataSet);
                }
                catch (Exception Excepcio)
                {
                    MessageBox.Show("Excepcio: " + Excepcio.Message);
                }
        }
        public void onEstas()
        {
            // The handler is removed in restauraDataGridBackup; each extra call here shows one
            // more message per click.
            myDataGrid.MouseUp += myDataGrid_Click_onEstas;
        }
        /// <summary>
        /// Uses the grid's current cell, which the default MouseUp handling has already moved to
        /// the clicked cell.
        /// </summary>
        private void myDataGrid_Click_onEstas(object sender, MouseEventArgs e)
        {
            //1. Obtenir la cel·la seleccionada
            //1.1. Columna
            int columna = myDataGrid.CurrentCell.ColumnNumber;
            //1.2. Filera
            int filera = myDataGrid.CurrentCell.RowNumber;

            //2. Fer-me anar l'element corresponent a la filera i columna actual
            object element = myDataGrid[filera, columna];
            // The text shows the row first, then the column, followed by the value converted to a
            // string.
            MessageBox.Show("filera: " + filera + ", columna: " + columna + " => " + element);

        }
        public void ompleDataGridDateTimePicker()
        {
            //Construim la instrucció. Els camps de la data de naixemient
            string instruccion = "SELECT Fecha_Nacimiento FROM personas";

            //Guardarà el valor de la data
            string dataNaixement = "";

            //Numero de filera
            int filera = 0;

            //Columna de la data de naixement
            int columnaData = 3;
            // Hiding 1_Apellido moves the birth date column from index 3 to index 2.
            if (this.amagat)
                columnaData = 2;

            //Control de data
            DateTimePicker data;

            //MySqlDataReader guardarà la resposta del mètode consulta
            MySqlDataReader reader = this.baseDatos.consulta(instruccion);

            //Comprovarem si la resposta conté alguna filera?
            //És a dir: al final de consulta hi havia un return
            //consulta false; => sense filera
            //else true; => amb filera
            try
            {
                // Each value is parsed with the current culture, so the stored date text must
                // match that culture's date format.
                if (reader != null && reader.HasRows)
                    while (reader.Read())
                    {
                        //L'objecte DateTimePicker s'anirà destruint perquè serà un objecte d ámbit local a la sentència if
                        dataNaixement = reader.GetString(0);
                        // The picker is used only to hold and check the parsed value; it is never
                        // added to a form.
                        data = new DateTimePicker();
                        data.Value = DateTime.Parse(dataNaixement);
                        myDataGrid[filera, columnaData] = data.Value;
                        filera++;
                    }
            }
            catch (Exception Excepcio)
            {
                MessageBox.Show("Excepcio: " + Excepcio.Message);
            }
        }
        public void columnaDateTimePicker()
        {
            //Construim la instrucció
            string instruccion = "SELECT ID, Nombre, 1_Apellido, fecha_nacimiento FROM personas";

            //Mirem que columna haurà de ser afectada per la columna de DateTimePicker
            if (this.amagat) instruccion = "SELECT ID, Nombre, fecha_nacimiento FROM personas";

            //Guardarem la resposta del mètode consultaDataSet a l'objecte dataSet
            DataSet dataSet = null;

            //Obtenim la resposta del mètode consultaDataSet
            try
            {
                dataSet = this.baseDatos.consultaDataSet(instruccion);
            }
            catch (Exception Excepcio)
            {
                MessageBox.Show("Excepcio: " + Excepcio.Message);
            }

            //Carreguem l'objecte dataGridView
            if (dataSet != null)
                try
                {
                    // The table must be bound before the date values are written into the grid
                    // cells.
                    myDataGrid.DataSource = dataSet.Tables[0];
                    this.ompleDataGridDateTimePicker();
                }
                catch (Exception Excepcio)
                {
                    MessageBox.Show("Excepcio: " + Excepcio.Message);
                }
        }
        public void estils()
        {
            MessageBox.Show("8");
        }

    }
}
