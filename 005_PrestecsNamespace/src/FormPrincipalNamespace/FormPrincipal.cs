/*
 * Main window of the loan program. On Load it opens a connection to the biblioteca database on
 * localhost and keeps it in the static baseDatos. On close it disconnects. Each of its two menu
 * items opens a new, separate Prestecs window with a mode number: 0 for "Passar a préstec" and 1
 * for "Anul·lar reserva".
 */
using System;
using System.Windows.Forms;
using BaseDatosNamespace;

namespace FormPrincipalNamespace
{
    /// <summary>
    /// Main window: holds the connection to biblioteca that every Prestecs form uses, and opens
    /// them from the menu Opcions.
    /// </summary>
    public class FormPrincipal : Form
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem opcionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem passarPrestecToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anullarReservaToolStripMenuItem;

        /// <summary>
        /// Static, so every Prestecs window reaches the same connection. A second FormPrincipal
        /// would replace it on Load, and closing either one would disconnect the shared one.
        /// </summary>
        public static BD baseDatos = null;

        public FormPrincipal()
        {
            InitializeComponent();
        }

        private void passarPrestecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens another independent window. None is reused.
            new PrestecsNamespace.Prestecs(0).Show();
        }

        private void anullarReservaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new PrestecsNamespace.Prestecs(1).Show();
        }

        private void FormPrincipal_Load(object sender, EventArgs e)
        {
            baseDatos = new BD("root", "", "localhost", "biblioteca");
            baseDatos.conecta();
        }

        private void FormPrincipal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The guard covers the case where Load never assigned a connection, for example if the
            // BD constructor threw.
            if (baseDatos != null)
            {
                baseDatos.desconecta();
            }
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.opcionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passarPrestecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anullarReservaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.opcionsToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // opcionsToolStripMenuItem
            // 
            this.opcionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.passarPrestecToolStripMenuItem,
            this.anullarReservaToolStripMenuItem});
            this.opcionsToolStripMenuItem.Name = "opcionsToolStripMenuItem";
            this.opcionsToolStripMenuItem.Text = "Opcions";
            // 
            // passarPrestecToolStripMenuItem
            // 
            this.passarPrestecToolStripMenuItem.Name = "passarPrestecToolStripMenuItem";
            this.passarPrestecToolStripMenuItem.Text = "Passar a préstec";
            this.passarPrestecToolStripMenuItem.Click += new System.EventHandler(this.passarPrestecToolStripMenuItem_Click);
            // 
            // anullarReservaToolStripMenuItem
            // 
            this.anullarReservaToolStripMenuItem.Name = "anullarReservaToolStripMenuItem";
            this.anullarReservaToolStripMenuItem.Text = "Anul·lar reserva";
            this.anullarReservaToolStripMenuItem.Click += new System.EventHandler(this.anullarReservaToolStripMenuItem_Click);
            // 
            // FormPrincipal
            // 
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormPrincipal";
            this.Text = "Prestecs";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPrincipal_FormClosed);
            this.Load += new System.EventHandler(this.FormPrincipal_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
