/*
 * Keeps the loaded images as two lists kept aligned by index: Bitmap copies in an ImageList for
 * the thumbnail grid, and the file paths in an ArrayList for the full-size view.
 * cargarDirectorioImagenes empties both lists and refills them from the img folder under the
 * startup path. mostrarLista draws the grid with a frame around the selected index, then shows
 * that file at full size in the PictureBox. Selection changes wrap around the ends of the list and
 * refresh the PictureBox.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO; 
namespace WindowsApplication1
{
	class listaImagenes
	{		
		protected ImageList imageList=null;
		protected ArrayList imagenes=new ArrayList();
		/// <summary>
		/// Kept within 0..Count-1 by setImagenSeleccionadaIndice, and set to 0 when the list is
		/// empty.
		/// </summary>
		protected uint imagenSeleccionadaIndice=0;
		protected PictureBox pictureBox=null;
		/// <summary>
		/// The grid has 15 thumbnails per row and stops drawing after 75, so any further images are
		/// loaded but never appear in the grid.
		/// </summary>
		protected uint imagenesPorColumna = 15;
		protected uint imagenesMaximo = 75;
		public listaImagenes(ImageList imageList)
		{
			this.imageList=imageList;			
		}
		public void setImageList(ImageList imageList)
		{
			this.imageList=imageList;
		}
		public ImageList getImageList()
		{
			return imageList;
		}
		public void setPictureBox(PictureBox pictureBox, bool stretch)
		{
			this.pictureBox=pictureBox;
			stretchPictureBox(stretch);
		}
		public PictureBox getPictureBox()
		{
			return pictureBox;
		}
		public uint getImagenSeleccionadaIndice()
		{
			return imagenSeleccionadaIndice;
		}
		public void setImagenSeleccionadaIndice(uint indice)
		{
			if (imageList.Images.Count > 0)
			{
				// Wraps past the end: with 5 images, index 5 becomes 0.
				indice = indice % (uint)imageList.Images.Count;
			}
			else
			{
				indice = 0;
			}
			imagenSeleccionadaIndice = indice;
			representarImagen(getImagenSeleccionadaIndice());
		}
		public void avanzarImagen()
		{
			setImagenSeleccionadaIndice(getImagenSeleccionadaIndice()+1);
		}
		public void retrocederImagen()
		{
			// Computed as int so that stepping back from 0 goes to the last index (4 with 5
			// images). With an empty list the value is -1, which the uint cast turns into a large
			// number that setImagenSeleccionadaIndice then resets to 0.
			int choice = (int)getImagenSeleccionadaIndice()-1;
			if (choice<0) choice = imageList.Images.Count-1;
			setImagenSeleccionadaIndice((uint)choice);
		}
		public void agregarImagen(string archivoImagen)
		{			
			// A file that is not a valid image throws here, before either list changes. Otherwise
			// the thumbnail and the path are added in the same order, so representarImagen finds
			// the right path by the thumbnail's index.
			Bitmap bmp = new Bitmap(archivoImagen);
			imageList.Images.Add(bmp);
			imagenes.Add(archivoImagen);
		}
		public void quitarImagen(string indice)
		{
			imageList.Images.RemoveAt(int.Parse(indice));
			imagenes.RemoveAt(int.Parse(indice));
		}
		public void vaciarLista()
		{
			imageList.Images.Clear();
			imagenes.Clear();
			imagenSeleccionadaIndice=0;
		}
		public uint cargarDirectorioImagenes(string extension)
		{
			uint contador=0;
			if (!Directory.Exists(Application.StartupPath+@"\img")) return 0;
			// The pattern img\*.ext is applied under the startup path, so this returns the full
			// paths of matching files in that folder only, not in its subfolders.
			string[] ficheros=Directory.GetFiles(Application.StartupPath,@"img\*."+extension);
			foreach (string fichero in ficheros)
			{
				agregarImagen(fichero);
				contador++;
			}
			return contador;
		}
		public uint cargarDirectorioImagenes()
		{
			// Clearing first makes a reload replace the images rather than append to them. The
			// returned count is the sum over the four extensions.
			vaciarLista();
			uint contador=0;
			contador = cargarDirectorioImagenes("jpg");
			contador+= cargarDirectorioImagenes("jpeg");
			contador+= cargarDirectorioImagenes("gif");
			contador+= cargarDirectorioImagenes("bmp");
			return contador;
		}
		public void mostrarLista(Graphics g)
		{			
			int w = imageList.ImageSize.Width;
			int h = imageList.ImageSize.Height;
			int margen = 10;
			int imagen = 0;
			// para cada fila
			for (int y = 0; y < imageList.Images.Count + 0.5/imagenesPorColumna; y++)
			{
				if (imagen>=imagenesMaximo) break;
				// para cada columna de la fila
				for (int x = 0; x < imagenesPorColumna; x++)
				{
					if (imagen >= imagenesMaximo) break;
					if (imagen < imageList.Images.Count)
					{
						// Example with 16x16 thumbnails and margen 10: column 0 gives left 26 and
						// column 1 gives 52. Rows set top the same way, so the grid starts one
						// cell in from the corner.
						int left = (x + 1) * (w + margen);
						int top = (y + 1) * (h + margen);
						if (imagen == getImagenSeleccionadaIndice())
						{
							mostrarSeleccion(g, left, top, margen);
						}
						else
						{
							mostrarNoSeleccion(g,left, top, margen);
						}
						// The frame is filled before the thumbnail, so the image covers its centre
						// and only a border shows. imagen advances only when a thumbnail is drawn.
						imageList.Draw(g, left, top, imagen++);
					}
				}
			}
			representarImagen(getImagenSeleccionadaIndice());
		}
		public void mostrarSeleccion(Graphics g, int left, int top, int margen)
		{
			using (Brush brush = new SolidBrush(Color.FromArgb(255, 0, 0)))
				mostrarMarco(g, left, top, margen,brush);
		}
		public void mostrarNoSeleccion(Graphics g, int left, int top, int margen)
		{
			using (Brush brush = new SolidBrush(Color.FromArgb(0, 0, 0)))
				mostrarMarco(g, left, top, margen,brush);
		}
		public void mostrarMarco(Graphics g, int left, int top, int margen,Brush brush)
		{
			// Halving happens twice in integers: margen 10 becomes 5, then 5/2 is 2. So a 16x16
			// thumbnail gets a 20x20 rectangle that starts 2 pixels up and to the left.
			margen /= 2;
			g.FillRectangle(brush, left - margen / 2, top - margen / 2, imageList.ImageSize.Width + margen / 2 * 2, imageList.ImageSize.Height + margen / 2 * 2);
		}
		/// <summary>
		/// Does nothing until a PictureBox is set or while the list is empty. Otherwise it loads
		/// the full-size file again from its path, and frees the one it replaces.
		/// </summary>
		public void representarImagen(uint imagenIndice)
		{
			if (getPictureBox() == null) return;
			if (imageList.Images.Count <= 0) return;
			Image anterior = pictureBox.Image;
			pictureBox.Image = new Bitmap((string)imagenes[(int)imagenIndice]);
			if (anterior != null) anterior.Dispose();
		}
		public void stretchPictureBox(bool stretch)
		{
			// Stretch fixes the box at 140x140 and scales the image to fit it. AutoSize lets the
			// box take the image's own size so the panel can scroll. A PictureBox must be set
			// before this is called.
			if (stretch)
			{				
				pictureBox.SizeMode= PictureBoxSizeMode.StretchImage;
				pictureBox.Width = 140;
				pictureBox.Height = 140;
			}
			else
			{
				pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			}
		}
	}
}
