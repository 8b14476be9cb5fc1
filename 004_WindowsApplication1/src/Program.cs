using System;
using System.Windows.Forms;
namespace WindowsApplication1
{
	/// <summary>
	/// Starts Form1 and holds the image list that the form works with.
	/// </summary>
	static class Program
	{
		public static Form1 formulario = null;
		public static listaImagenes milista = null;

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			formulario = new Form1();
			Application.Run(formulario);
		}

		/// <summary>
		/// The list keeps its thumbnails in the form's own imageList.
		/// </summary>
		public static void crearListaImagenes()
		{
			milista = new listaImagenes(formulario.imageList);
		}
	}
}
