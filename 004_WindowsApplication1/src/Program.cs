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
		/// <summary>
		/// Starts as an empty list: the form's resize handlers draw it while the form is being
		/// built, before Load creates it on the form's imageList.
		/// </summary>
		public static listaImagenes milista = new listaImagenes(new ImageList());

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
