/*
 * Form that lists users, shows the books the selected user has reserved, and either turns a chosen
 * reservation into a loan or deletes it, depending on the action number given to the constructor.
 * On Load the list box is filled from personas; each change of selection rebinds the grid to that
 * user's rows from reservas joined with personas and material; the button then builds an INSERT or
 * DELETE from the selected user name and the ISBN of the selected grid row. Every query goes
 * through the shared FormPrincipal.baseDatos object, and errors are reported with message boxes
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FormPrincipalNamespace;
namespace PrestecsNamespace
{
    public partial class Prestecs : Form
    {
        /*
         * Prestamos form used for loaning and deleting
         * 
         * accio - accio (prestar o esborrar)
         */
        public int accio;

        public Prestecs(int accio)
        {
            InitializeComponent();

            //Asigna el titulo y el nombre del boton correspondiente a la accion clicada
            string texto = accio == 0 ? "Passar a préstec" : "Anul·lar reserva";
            // The same text labels both the button and the window title, so the user sees which
            // action the button performs.
            prestecButton.Text = texto;
            this.Text = texto;


            // Stored so that prestecButton_Click can choose between loaning and deleting.
            this.accio = accio;
        }

        private void prestecButton_Click(object sender, EventArgs e)
        {
            // Only 0 means loan; any other value deletes the reservation.
            if (accio == 0)
            {
                passarPrestec();
            }
            else
            {
                esborraPrestec();
            }
        }

        /*
         * Escapes a value to be placed inside a quoted SQL literal
         * */
        private static string escapa(string valor)
        {
            // A null input becomes an empty string, so an unselected user yields LIKE '' instead
            // of a null concatenation.
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        /*
         * Loans a book to an user
         * */
        private void passarPrestec()
        {
            //Comprova que hi hagi usuari i llibre seleccionats
            if (prestecDataGridView == null || prestecDataGridView.SelectedCells.Count == 0 || prestecDataGridView.SelectedCells[0] == null)
            {
                MessageBox.Show("No s'han sel·leccionat registres");
            }
            else
            {
                // With no user selected this is null, which escapa turns into an empty pattern.
                string nomUsuari = (string)prestecListBox.SelectedItem;
                // Uses the first selected cell's row, so clicking any cell of a row picks that
                // row's ISBN; this depends on the grid having an "ISBN" column from
                // carregaLlibresUsuari.
                string isbn = prestecDataGridView.SelectedCells[0].OwningRow.Cells["ISBN"].Value.ToString();
                // INSERT ... SELECT adds one prestamos row per matching person and book pair;
                // because LIKE treats % and _ as wildcards, a name containing them can match
                // several people, while no match inserts nothing and returns 0.
                string modif = "INSERT INTO prestamos (id_usuario, id_material) SELECT personas.id, material.id FROM personas JOIN material ON personas.nombre LIKE '" + 
                                escapa(nomUsuari) + "' AND material.ISBN LIKE '" + escapa(isbn) + "'";
                int retorn = 0;

                //Executa la insercio del camp
                try
                {
                    // The returned number is treated as the count of affected rows.
                    retorn = FormPrincipal.baseDatos.modificacion(modif);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Excepcio: " + ex.Message);
                }
                // If the call threw, retorn stays 0, so the failure message follows the exception
                // message.
                if (retorn > 0)
                {
                    MessageBox.Show("Llibre amb ISBN " + isbn + " passat a prestec per a " + nomUsuari);
                }
                else
                {
                    MessageBox.Show("El llibre amb ISBN " + isbn + " no s'ha pogut passar a prestec per a " + nomUsuari + " (pot ser que ja el tingui en prestec)");
                }
            }
        }

        /*
         * Deletes the reservation from database
         * */
        private void esborraPrestec()
        {
            //Comprova que hi hagi usuari i llibre seleccionats
            if (prestecDataGridView == null || prestecDataGridView.SelectedCells.Count == 0 || prestecDataGridView.SelectedCells[0] == null)
            {
                MessageBox.Show("No s'han sel·leccionat registres");
            }
            else
            {
                string nomUsuari = (string)prestecListBox.SelectedItem;
                string isbn = prestecDataGridView.SelectedCells[0].OwningRow.Cells["ISBN"].Value.ToString();
                // This multi-table DELETE removes rows only from reservas; personas and material
                // are joined just to filter by name and ISBN.
                string modif = "DELETE reservas FROM reservas JOIN personas JOIN material ON personas.ID = reservas.id_usuario AND material.ID = reservas.id_material " +
                                "WHERE personas.nombre LIKE '" + 
                                escapa(nomUsuari) + "' AND material.ISBN LIKE '" + escapa(isbn) + "'";
                int retorn = 0;

                //Executa l'esborrat del camp
                try
                {
                    retorn = FormPrincipal.baseDatos.modificacion(modif);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Excepcio: " + ex.Message);
                }
                if (retorn > 0)
                {
                    MessageBox.Show("Llibre amb ISBN " + isbn + " esborrat per a " + nomUsuari);
                }
                else
                {
                    MessageBox.Show("El llibre amb ISBN " + isbn + " no s'ha pogut esborrar per a " + nomUsuari + " (pot ser que ja no el tingui reservat)");
                }
            }
        }

        /// <summary>
        /// Users are loaded once, when the form opens.
        /// </summary>
        private void Prestecs_Load(object sender, EventArgs e)
        {
            carregaUsuaris();
        }

        /*
         * Updates the Users List
         * */
        private void carregaUsuaris()
        {
            string nom = "";
            string consulta = "SELECT Nombre FROM personas";
            MySqlDataReader rdr = null;

            //Obte la consulta
            try
            {
                rdr = FormPrincipal.baseDatos.consulta(consulta);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Excepcio: " + ex.Message);
            }
            // When the query fails, rdr stays null and the list is left empty without further
            // error.
            if ((rdr != null) && (rdr.HasRows))
            {
                while (rdr.Read())
                {
                    //Extreu els noms dels usuaris i els afegeix a la llista
                    nom = rdr.GetString(0);
                    // Items are appended, never cleared, so this relies on running only once from
                    // Prestecs_Load.
                    prestecListBox.Items.Add(nom);

                }
            }
        }

        /*
         * Updates the books grid
         * 
         * nomUsuari - nom de l'usuari
         * */
        private void carregaLlibresUsuari(string nomUsuari)
        {
            // Returns the ISBN and Titulo columns of every reservation whose user name matches;
            // the ISBN column is what both button actions read back from the selected row.
            string select = "SELECT ISBN, Titulo FROM reservas JOIN personas JOIN material ON personas.ID = reservas.id_usuario AND material.ID = reservas.id_material " +
                            "WHERE personas.nombre LIKE '" + escapa(nomUsuari) + "'";
            DataSet dataSet = null;
            try
            {
                dataSet = FormPrincipal.baseDatos.consultaDataSet(select);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Excepcio: " + ex.Message);
            }

            // When the query fails, the grid keeps showing the previous user's books.
            if(dataSet != null)
            {
                try
                {
                    // Binds only the first table of the returned set.
                    prestecDataGridView.DataSource = dataSet.Tables[0];
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Excepcio: " + ex.Message);
                }
                

            }
        }


        private void prestecListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of selected user reloads the grid, so the button always works on the
            // current user's reservations.
            carregaLlibresUsuari((string)prestecListBox.SelectedItem);
        }
    }
}
