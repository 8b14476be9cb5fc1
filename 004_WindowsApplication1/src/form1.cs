/*
 * Window that shows the images from the application's img folder as a grid of thumbnails drawn on
 * the form, with the selected image at full size in a scrolling panel. Every action passes through
 * the shared Program.milista list: the load button fills it, the arrow buttons move its selection,
 * and the checkbox switches its stretch mode. Each of these changes, and each resize event,
 * redraws the thumbnails.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace WindowsApplication1
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.Button botonAvanzar;
		private System.Windows.Forms.Button botonRetroceder;
		private System.Windows.Forms.CheckBox stretch;
		private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.Label aviso;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			Program.crearListaImagenes();
			// Passing false puts the picture box in AutoSize mode, so an image larger than the
			// panel makes the panel's scrollbars appear.
			Program.milista.setPictureBox(pictureBox,false);
			panel.Controls.Add(pictureBox);
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.button1 = new System.Windows.Forms.Button();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.botonAvanzar = new System.Windows.Forms.Button();
			this.botonRetroceder = new System.Windows.Forms.Button();
			this.stretch = new System.Windows.Forms.CheckBox();
			this.panel = new System.Windows.Forms.Panel();
			this.aviso = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(161, 326);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(92, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "Leer directorio";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point(3, 0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(140, 140);
			this.pictureBox.TabIndex = 1;
			this.pictureBox.TabStop = false;
			// 
			// botonAvanzar
			// 
			this.botonAvanzar.Enabled = false;
			this.botonAvanzar.Location = new System.Drawing.Point(259, 326);
			this.botonAvanzar.Name = "botonAvanzar";
			this.botonAvanzar.Size = new System.Drawing.Size(71, 23);
			this.botonAvanzar.TabIndex = 2;
			this.botonAvanzar.Text = "--->";
			this.botonAvanzar.UseVisualStyleBackColor = true;
			this.botonAvanzar.Click += new System.EventHandler(this.botonAvanzar_Click);
			// 
			// botonRetroceder
			// 
			this.botonRetroceder.Enabled = false;
			this.botonRetroceder.Location = new System.Drawing.Point(80, 326);
			this.botonRetroceder.Name = "botonRetroceder";
			this.botonRetroceder.Size = new System.Drawing.Size(75, 23);
			this.botonRetroceder.TabIndex = 3;
			this.botonRetroceder.Text = "<---";
			this.botonRetroceder.UseVisualStyleBackColor = true;
			this.botonRetroceder.Click += new System.EventHandler(this.botonRetroceder_Click);
			// 
			// stretch
			// 
			this.stretch.AutoSize = true;
			this.stretch.Location = new System.Drawing.Point(287, 175);
			this.stretch.Name = "stretch";
			this.stretch.Size = new System.Drawing.Size(60, 17);
			this.stretch.TabIndex = 4;
			this.stretch.Text = "Stretch";
			this.stretch.UseVisualStyleBackColor = true;
			this.stretch.CheckedChanged += new System.EventHandler(this.stretch_CheckedChanged);
			// 
			// panel
			// 
			this.panel.AutoScroll = true;
			this.panel.Controls.Add(this.pictureBox);
			this.panel.Location = new System.Drawing.Point(108, 175);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(173, 145);
			this.panel.TabIndex = 5;
			// 
			// aviso
			// 
			this.aviso.AutoSize = true;
			this.aviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aviso.Location = new System.Drawing.Point(57, 353);
			this.aviso.Name = "aviso";
			this.aviso.Size = new System.Drawing.Size(304, 13);
			this.aviso.TabIndex = 6;
			this.aviso.Text = "Todavía no se ha cargado el directorio de imágenes";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(430, 374);
			this.Controls.Add(this.aviso);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.stretch);
			this.Controls.Add(this.botonRetroceder);
			this.Controls.Add(this.botonAvanzar);
			this.Controls.Add(this.button1);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Opacity = 0.9D;
			this.Text = "Ejercicio Obligatorio ImageList, pictureBox y Scrollbars";
			this.ResizeBegin += new System.EventHandler(this.Form1_SizeChanged);
			this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
			this.Resize += new System.EventHandler(this.Form1_SizeChanged);
			this.ResizeEnd += new System.EventHandler(this.Form1_SizeChanged);
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.panel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// The thumbnails are drawn on a Graphics taken from the window handle rather than in a
		/// Paint handler, so the form does not keep them. That is why navigation and every resize
		/// event call this again. The Graphics is disposed after each drawing.
		/// </summary>
		private void representarImagenes()
		{
			Graphics g = Graphics.FromHwnd(this.Handle);
			Program.milista.mostrarLista(g);
			g.Dispose();
		}
		private void button1_Click(object sender, System.EventArgs e)
		{
			uint cargadas = Program.milista.cargarDirectorioImagenes();
			// The navigation buttons start disabled and are enabled only when at least one image
			// loaded, so they cannot step through an empty list.
			if (cargadas>0)
			{
				representarImagenes();
				botonAvanzar.Enabled = true;
				botonRetroceder.Enabled = true;
				aviso.Text = "Las imágenes del directorio img han sido cargadas";
			}
			else
			{
				botonAvanzar.Enabled = false;
				botonRetroceder.Enabled = false;
				aviso.Text = "No hay imágenes en el directorio img de la aplicación";
			}
		}

		private void botonRetroceder_Click(object sender, System.EventArgs e)
		{
			Program.milista.retrocederImagen();
			representarImagenes();
		}

		private void botonAvanzar_Click(object sender, System.EventArgs e)
		{
			Program.milista.avanzarImagen();
			representarImagenes();
		}

		private void stretch_CheckedChanged(object sender, System.EventArgs e)
		{
			Program.milista.stretchPictureBox(stretch.Checked);					
			if (stretch.Checked)
			{
				// In stretch mode the picture is fixed at 140x140, which fits inside the 173x145
				// panel, so scrolling is switched off.
				panel.AutoScroll = false;
				panel.VerticalScroll.Value = panel.VerticalScroll.Maximum;
				panel.HorizontalScroll.Value = panel.HorizontalScroll.Maximum;				
			}
			else
			{
				panel.AutoScroll = true;
				panel.VerticalScroll.Value = panel.VerticalScroll.Minimum;
				panel.HorizontalScroll.Value = panel.HorizontalScroll.Minimum;				
			}
			// Scrolling moves the picture box's location, so it is put back at the panel's
			// top-left corner after either change.
			pictureBox.Left = 0;
			pictureBox.Top  = 0;

		}

		private void Form1_SizeChanged(object sender, System.EventArgs e)
		{
			representarImagenes();
		}
	}
}
