/*
 * Drives FormPrincipal's menu in this process against the biblioteca database. Each menu item
 * opens a Prestecs window, where the test picks a member, selects a row among that member's
 * reservations and presses the button. The message boxes, captured by Ui.Boxes, and the prestamos
 * and reservas tables are then checked through Db. Tests that change rows put them back
 * afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FormPrincipalNamespace;
using PrestecsNamespace;
using Xunit;

namespace Tests
{
    public class P005Tests : IDisposable
    {
        readonly FormPrincipal principal = new FormPrincipal();

        public P005Tests()
        {
            // Showing the form runs its Load, which opens the shared connection the Prestecs
            // windows use.
            principal.Show();
        }

        public void Dispose()
        {
            // ToList copies the open windows first, because disposing them changes OpenForms
            // during the loop. They go before principal, whose FormClosed handler disconnects.
            foreach (Prestecs form in Application.OpenForms.OfType<Prestecs>().ToList()) form.Dispose();
            principal.Close();
            principal.Dispose();
        }

        /// <summary>Opens the menu's form, picks the member and the title in the row of the ISBN.</summary>
        Prestecs Open(string menuItem, string member, string isbn)
        {
            Ui.Get<ToolStripMenuItem>(principal, menuItem).PerformClick();
            Prestecs form = Ui.Open<Prestecs>();
            ListBox members = Ui.Get<ListBox>(form, "prestecListBox");
            // The list must hold every Nombre of personas, in the order the query returns them.
            Assert.Equal(Db.Rows("biblioteca", "SELECT Nombre FROM personas"), members.Items.Cast<string>());
            members.SelectedItem = member;
            DataGridView grid = Ui.Get<DataGridView>(form, "prestecDataGridView");
            // The grid must show exactly this member's reservations, compared as "ISBN|Titulo".
            Assert.Equal(Db.Rows("biblioteca", "SELECT ISBN, Titulo FROM reservas JOIN personas ON personas.ID = id_usuario JOIN material ON material.ID = id_material WHERE Nombre = @0", member),
                grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value));
            // Clears any default selection, so at most the cell chosen below is selected. With a
            // null or unknown ISBN nothing stays selected.
            grid.ClearSelection();
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells[0].Value == isbn);
            if (row != null) row.Cells[1].Selected = true;
            return form;
        }

        static System.Collections.Generic.List<string> Click(Prestecs form)
        {
            // Returns the texts of the message boxes shown during the click, in order.
            return Ui.Boxes(() => Ui.Get<Button>(form, "prestecButton").PerformClick());
        }

        static System.Collections.Generic.List<string> Loans(string member, string isbn)
        {
            return Db.Rows("biblioteca", "SELECT id_usuario FROM prestamos JOIN personas ON personas.ID = id_usuario JOIN material ON material.ID = id_material WHERE Nombre = @0 AND ISBN = @1", member, isbn);
        }

        [Fact]
        public void PassarAPrestec_InsertsTheLoanOnce()
        {
            // Removes Anna's loans first, so the first click can insert one.
            Db.Run("biblioteca", "DELETE prestamos FROM prestamos JOIN personas ON personas.ID = id_usuario WHERE Nombre = @0", "Anna");
            Prestecs form = Open("passarPrestecToolStripMenuItem", "Anna", "8497592204");
            Assert.Equal("Passar a préstec", form.Text);
            Assert.Equal(new[] { "Llibre amb ISBN 8497592204 passat a prestec per a Anna" }, Click(form));
            Assert.Single(Loans("Anna", "8497592204"));

            // The same loan again fails. An exception box is followed by the failure message, and
            // still only one loan exists.
            var again = Click(form);
            Assert.Equal(2, again.Count);
            Assert.StartsWith("Excepcio: ", again[0]);
            Assert.Equal("El llibre amb ISBN 8497592204 no s'ha pogut passar a prestec per a Anna (pot ser que ja el tingui en prestec)", again[1]);
            Assert.Single(Loans("Anna", "8497592204"));
            Db.Run("biblioteca", "DELETE prestamos FROM prestamos JOIN personas ON personas.ID = id_usuario WHERE Nombre = @0", "Anna");
        }

        [Fact]
        public void AnullarReserva_DeletesTheReservationAndKeepsTheLoans()
        {
            const string reservation = "SELECT id_usuario FROM reservas JOIN personas ON personas.ID = id_usuario JOIN material ON material.ID = id_material WHERE Nombre = @0 AND ISBN = @1";
            // Gives Marta a loan of the same book, so the test can check that cancelling the
            // reservation leaves loans alone. IGNORE skips the row if it already exists.
            Db.Run("biblioteca", "INSERT IGNORE INTO prestamos SELECT personas.ID, material.ID FROM personas JOIN material WHERE Nombre = @0 AND ISBN = @1", "Marta", "8420471836");
            Prestecs form = Open("anullarReservaToolStripMenuItem", "Marta", "8420471836");
            Assert.Equal("Anul·lar reserva", form.Text);
            try
            {
                Assert.Equal(new[] { "Llibre amb ISBN 8420471836 esborrat per a Marta" }, Click(form));
                Assert.Empty(Db.Rows("biblioteca", reservation, "Marta", "8420471836"));
                Assert.Single(Loans("Marta", "8420471836"));
                // A second click finds no reservation to delete.
                Assert.Equal(new[] { "El llibre amb ISBN 8420471836 no s'ha pogut esborrar per a Marta (pot ser que ja no el tingui reservat)" }, Click(form));
            }
            finally
            {
                // Restores Marta's reservation, then removes every loan of that ISBN, whoever
                // holds it.
                Db.Run("biblioteca", "INSERT IGNORE INTO reservas SELECT personas.ID, material.ID FROM personas JOIN material WHERE Nombre = @0 AND ISBN = @1", "Marta", "8420471836");
                Db.Run("biblioteca", "DELETE prestamos FROM prestamos JOIN material ON material.ID = id_material WHERE ISBN = @0", "8420471836");
            }
        }

        [Fact]
        public void WithNoRowSelected_SaysSo()
        {
            foreach (string menuItem in new[] { "passarPrestecToolStripMenuItem", "anullarReservaToolStripMenuItem" })
            {
                // A null ISBN matches no row, so nothing is selected in either mode.
                Prestecs form = Open(menuItem, "Joan", null);
                Assert.Equal(new[] { "No s'han sel·leccionat registres" }, Click(form));
                form.Dispose();
            }
        }
    }
}
