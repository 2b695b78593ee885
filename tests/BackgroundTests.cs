/*
 * Checks that a loaded background image fills the viewer right side up. A 1 by 2 bitmap with
 * distinct top and bottom rows is loaded into the background renderer of a new main window, then
 * sampled at the middle column a quarter and three quarters of the way up.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DordaBex.Tests
{
    public class BackgroundTests
    {
        [Fact]
        public void LoadedImageCoversTheViewer()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "two.bmp");
            using (Bitmap bitmap = new Bitmap(1, 2))
            {
                bitmap.SetPixel(0, 0, System.Drawing.Color.FromArgb(255, 0, 255));   // top row
                bitmap.SetPixel(0, 1, System.Drawing.Color.FromArgb(0, 255, 255));   // bottom row
                bitmap.Save(file, ImageFormat.Bmp);
            }
            using (Mainframe frame = Gui.Open())
            {
                RendererBackground background = (RendererBackground)frame.getViewer().GetRenderer()[0];
                Gui.Field<CheckBox>(frame, "chkTabBackgdEnable").Checked = true;
                Gui.Pixels(frame, 0, 0, 1, 1);
                // Render returns at once while texImage is null, and LoadTexture fills the
                // existing texture object, so a new Texture2D is set first through reflection.
                typeof(RendererBackground).GetField("texImage", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(background, new Texture2D());
                background.LoadTexture(file);
                Size size = Gui.Field<PictureBox>(frame, "picViewer").ClientSize;
                // glReadPixels counts y from the bottom, so the point three quarters up should
                // show the image's top row.
                Assert.True(Gui.Has(Gui.Pixels(frame, size.Width / 2, size.Height * 3 / 4, 1, 1), 255, 0, 255), "top colour");
                Assert.True(Gui.Has(Gui.Pixels(frame, size.Width / 2, size.Height / 4, 1, 1), 0, 255, 255), "bottom colour");
            }
            Directory.Delete(dir, true);
        }
    }
}
