/*
 * Shows an XML file's first table in the grid; the MySQL connection is opened on load and closed
 * when the form closes, but the grid's rows come only from the XML.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ImportaXMLaDatagrid
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		BaseDatos.BD baseDatos = new BaseDatos.BD("root", "", "localhost", "biblioteca");

		public Form1()
		{
			InitializeComponent();
		}

		private void Form1_Load(System.Object sender, System.EventArgs e)
		{
			
			baseDatos.conecta();
			ompleDataGridAmbXML();

		}

		private void Form1_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			baseDatos.desconecta();
		}

		void ompleDataGridAmbXML()
		{
			DataSet MyDataSet = new DataSet();
			// The relative path resolves against the process's current directory.
			MyDataSet.ReadXml("../../../../../biblioteca.xml");

			DataTableCollection MyTableCollection = MyDataSet.Tables;
			// Only the first table is shown, so the XML must yield at least one table.
			DataView	 view        = new DataView(MyTableCollection[0]);

   			// A BindingSource is created to act as a go-between for the DataView (view)
   			// and the DataGridView (myDataGridView).
   			BindingSource dgvBindingSource = new BindingSource();
			dgvBindingSource.DataSource = view;
			myDataGridView.DataSource = dgvBindingSource;			
		}
	}
}
