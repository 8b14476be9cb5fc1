/*
 * Shows a controlDataGrid control beside a group of option checkboxes. Loading the form calls
 * conecta and then ompleDataGrid, and closing it calls desconecta. Any checkbox change reruns
 * aplicarOpcions, which rebuilds the grid's options from the current set of ticks.
 */
using System;
using System.Windows.Forms;
using controlDataGrid;

namespace conjunta2 {
	public partial class Form1 : Form {
	
		public Form1() {
			InitializeComponent();
		}
	
		void Form1_Load(object sender, EventArgs e) {
			controlDataGrid.conecta();
			controlDataGrid.ompleDataGrid();
		}
		
		void Form1_Unload(object sender, FormClosedEventArgs e) {
			controlDataGrid.desconecta();
		}
		
		/// <summary>
		/// Each run starts from restauraDataGridBackup and then calls the method for every ticked
		/// box. The calls go in a fixed order, matching the boxes from top to bottom, no matter
		/// which box changed.
		/// </summary>
		void aplicarOpcions() {
			controlDataGrid.restauraDataGridBackup();
			if ( evitarOrdenacioColumnesCheckBox.Checked ) {
				controlDataGrid.evitarOrdenacioColumnes();
			}
			if ( evitarInsercioNovesFilesCheckBox.Checked ) {
				controlDataGrid.evitarInsercioNovesFiles();
			}
			if ( seleccionarFileraCheckBox.Checked ) {
				controlDataGrid.seleccionarFilera();
			}
			if ( amagarColumnaCheckBox.Checked ) {
				controlDataGrid.amagarColumna();
			}
			if ( autocompletarCheckBox.Checked ) {
				controlDataGrid.autocompletar();
			}
			if ( onEstasCheckBox.Checked ) {
				controlDataGrid.onEstas();
			}
			if ( columnaDateTimePickerCheckBox.Checked ) {
				controlDataGrid.columnaDateTimePicker();
			}
			if ( estilsCheckBox.Checked ) {
				controlDataGrid.estils();
			}
		}
		
		/// <summary>
		/// All eight CheckedChanged handlers ignore the sender and rerun the full rebuild, so
		/// unticking a box needs no separate undo path.
		/// </summary>
		void evitarOrdenacioColumnesCheckBox_CheckedChanged(object sender, EventArgs e) {
			aplicarOpcions();
		}
		
		void evitarInsercioNovesFilesCheckBox_CheckedChanged(object sender, EventArgs e) {
			aplicarOpcions();
		}
		
		void seleccionarFileraCheckBox_CheckedChanged(object sender, EventArgs e) {
			aplicarOpcions();
		}
		
		void amagarColumnaCheckBox_CheckedChanged(object sender, EventArgs e) {
			aplicarOpcions();
		}
		
		void autocompletarCheckBox_CheckedChanged(object sender, EventArgs e) {
			aplicarOpcions();
		}
		
		void onEstasCheckBox_CheckedChanged(object sender, EventArgs e) {
			aplicarOpcions();
		}
		
		void columnaDateTimePickerCheckBox_CheckedChanged(object sender, EventArgs e) {
			aplicarOpcions();
		}
		
		void estilsCheckBox_CheckedChanged(object sender, EventArgs e) {
			aplicarOpcions();
		}
		
	}
}
