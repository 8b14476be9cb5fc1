/*
 * Drives p004's Form1 in this process. Each test starts with no img folder and stores its own form
 * in Program.formulario, so the list built from the form's imageList belongs to that form. The
 * test then clicks buttons and checks the label, the arrow buttons, the image count and the size
 * of the picture shown. The alias p004 tells this Form1 apart from p008's, which has the same
 * namespace and name.
 */
extern alias p004;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;
using Form1 = p004::WindowsApplication1.Form1;

namespace Tests
{
    public class P004Tests : IDisposable
    {
        /// <summary>
        /// The folder the form loads pictures from, beside the running test program.
        /// </summary>
        readonly string img = Path.Combine(Application.StartupPath, "img");
        readonly Form1 form = new Form1();

        public P004Tests()
        {
            // Removed so each test starts with no pictures.
            if (Directory.Exists(img)) Directory.Delete(img, true);
            // As Program.Main does before it runs the form.
            Ui.Set(typeof(Form1).Assembly.GetType("WindowsApplication1.Program"), "formulario", form);
            form.Show();
            // Lets the form finish loading and painting before any click.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            if (Directory.Exists(img)) Directory.Delete(img, true);
        }

        void Picture(string name, int width, int height, ImageFormat format)
        {
            using (var bmp = new Bitmap(width, height))
            {
                bmp.Save(Path.Combine(img, name), format);
            }
        }

        void Click(string button)
        {
            Ui.Get<Button>(form, button).PerformClick();
            // Processes the painting and events the click queued before anything is checked.
            Application.DoEvents();
        }

        /// <summary>
        /// Size of the image currently shown in pictureBox.
        /// </summary>
        Size Shown => Ui.Get<PictureBox>(form, "pictureBox").Image.Size;

        [Fact]
        public void WithoutPictures_SaysSoAndKeepsTheArrowsDisabled()
        {
            Click("button1");
            Assert.Equal("No hay imágenes en el directorio img de la aplicación", Ui.Get<Label>(form, "aviso").Text);
            // A folder that holds only a non-picture file gets the same message as a missing
            // folder.
            Directory.CreateDirectory(img);
            File.WriteAllText(Path.Combine(img, "nota.txt"), "no");
            Click("button1");
            Assert.Equal("No hay imágenes en el directorio img de la aplicación", Ui.Get<Label>(form, "aviso").Text);
            Assert.False(Ui.Get<Button>(form, "botonAvanzar").Enabled);
            Assert.False(Ui.Get<Button>(form, "botonRetroceder").Enabled);
        }

        [Fact]
        public void LoadsBrowsesAndStretchesThePictures()
        {
            Directory.CreateDirectory(img);
            // Four pictures of distinct sizes and formats, so each one shown can be told apart by
            // its size.
            Picture("c.bmp", 300, 250, ImageFormat.Bmp);
            Picture("b.gif", 60, 40, ImageFormat.Gif);
            Picture("a.jpg", 400, 300, ImageFormat.Jpeg);
            Picture("d.jpeg", 90, 30, ImageFormat.Jpeg);
            Click("button1");

            Assert.Equal("Las imágenes del directorio img han sido cargadas", Ui.Get<Label>(form, "aviso").Text);
            Assert.True(Ui.Get<Button>(form, "botonAvanzar").Enabled);
            Assert.True(Ui.Get<Button>(form, "botonRetroceder").Enabled);
            Assert.Equal(4, form.imageList.Images.Count);
            // a.jpg is shown first, at its own size.
            Assert.Equal(new Size(400, 300), Shown);
            using (var screen = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(screen))
            {
                // The red frame around the first thumbnail, drawn at (26, 26) on the form.
                g.CopyFromScreen(form.PointToScreen(new Point(25, 25)), Point.Empty, new Size(1, 1));
                // That pixel must be pure red.
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), screen.GetPixel(0, 0).ToArgb());
            }

            Click("botonAvanzar");
            // One step forward from a.jpg shows d.jpeg. Two steps back then show c.bmp, and one
            // step forward returns to a.jpg.
            Assert.Equal(new Size(90, 30), Shown);
            Click("botonRetroceder");
            Click("botonRetroceder");
            Assert.Equal(new Size(300, 250), Shown);
            Click("botonAvanzar");
            Assert.Equal(new Size(400, 300), Shown);

            PictureBox box = Ui.Get<PictureBox>(form, "pictureBox");
            CheckBox stretch = Ui.Get<CheckBox>(form, "stretch");
            stretch.Checked = true;
            // Checked: the box shrinks to 140x140 and stretches the picture. Unchecked: the box
            // returns to the picture's 400x300.
            Assert.Equal(new Size(140, 140), box.Size);
            Assert.Equal(PictureBoxSizeMode.StretchImage, box.SizeMode);
            stretch.Checked = false;
            Assert.Equal(new Size(400, 300), box.Size);
            Panel panel = Ui.Get<Panel>(form, "panel");
            Assert.True(panel.AutoScroll);
            // The panel scrolls because the 400x300 box is wider than its client area.
            Assert.True(panel.DisplayRectangle.Width > panel.ClientSize.Width);

            // Loading again, from the last picture, when the folder holds fewer.
            Click("botonRetroceder");
            File.Delete(Path.Combine(img, "c.bmp"));
            File.Delete(Path.Combine(img, "b.gif"));
            Click("button1");
            Assert.Equal(2, form.imageList.Images.Count);
            // After the reload only two pictures remain, and a.jpg is shown, not a position the
            // smaller list no longer has.
            Assert.Equal(new Size(400, 300), Shown);
        }
    }
}
