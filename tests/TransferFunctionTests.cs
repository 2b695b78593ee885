using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Tao.OpenGl;
using Xunit;

namespace DordaBex.Tests
{
    public class TransferFunctionTests
    {
        // The texture's 500 RGBA texels as bytes
        static byte[] Texels(TransferFunction tf)
        {
            Texture1D tex = tf.GetTextureTransferFunction();
            byte[] rgba = new byte[4 * 500];
            tex.bind();
            // tex.GetType() is Texture1D's own member here: a System.Type could not be cast to
            // int.
            Gl.glGetTexImage((int)tex.GetType(), 0, Gl.GL_RGBA, Gl.GL_UNSIGNED_BYTE, rgba);
            tex.unbind();
            return rgba;
        }

        // Channel c (0 R .. 3 A) of the texel under x of the colour bar
        static int At(byte[] texels, PictureBox bar, int x, int c)
        {
            // Maps a bar pixel to a texel. Example: width 250 maps x 50 to texel 100.
            return texels[4 * (x * 500 / bar.ClientRectangle.Width) + c];
        }

        // A left button event as Mainframe hands it on: mode 0 press, 1 double click, 2 drag
        static void Mouse(TransferFunction tf, PictureBox box, int mode, int x)
        {
            // A double click is sent as two clicks; y is always 9.
            tf.OnMouse(new MouseEventArgs(MouseButtons.Left, mode == 1 ? 2 : 1, x, 9, 0), mode, box);
        }

        static void Near(byte[] expected, byte[] actual)
        {
            // Allows ±1 for rounding in the texture.
            for (int i = 0; i < expected.Length; i++) Assert.InRange(actual[i], expected[i] - 1, expected[i] + 1);
        }

        static TransferFunction Open(Mainframe frame, out PictureBox bar, out PictureBox click, out PictureBox alpha)
        {
            bar = Gui.Field<PictureBox>(frame, "picTabParam0CTF");
            click = Gui.Field<PictureBox>(frame, "picTabParam0TFButton");
            alpha = Gui.Field<PictureBox>(frame, "picTabParam0TFAlphaButton");
            return new TransferFunction(bar, 300, click, alpha);
        }

        [Fact]
        public void PressDragAndDoubleClickEditTheTexture()
        {
            using (Mainframe frame = Gui.Open())
            {
                PictureBox bar, click, alpha;
                TransferFunction tf = Open(frame, out bar, out click, out alpha);
                // colour points black 20, red 50, black 150
                byte[] before = Texels(tf);
                Assert.InRange(At(before, bar, 50, 0), 250, 255);
                Assert.Equal(new[] { 0, 255 }, new[] { At(before, bar, 50, 1), At(before, bar, 50, 3) });
                Mouse(tf, click, 0, 110);        // a point with the colour there (R 102): the function stays
                Near(before, Texels(tf));
                Mouse(tf, click, 2, 130);        // dragged: red 50 .. R 102 at 130 .. black 150
                byte[] t = Texels(tf);
                Assert.InRange(At(t, bar, 130, 0), 100, 104);
                // Between red 50 (R 255) and R 102 at 130: 255 - 153 * 40 / 80 ≈ 178.
                Assert.InRange(At(t, bar, 90, 0), 176, 180);
                Mouse(tf, click, 0, 130);        // a double click: the second press finds the point, then it goes
                Mouse(tf, click, 1, 130);
                // Removing the dragged point must restore the function exactly.
                Assert.Equal(before, Texels(tf));

                ArrayList points = new ArrayList();
                foreach (int[] p in new[] { new[] { 20, 0 }, new[] { 120, 200 } })
                {
                    TransferFunction.TFColorPoint a = new TransferFunction.TFColorPoint();
                    a.point = new Point(p[0], 0);
                    // The alpha comes from p[1]; the RGB is black.
                    a.color = System.Drawing.Color.FromArgb(p[1], System.Drawing.Color.Black);
                    points.Add(a);
                }
                tf.UpdateTexture(null, points);  // alpha 0 at 20 .. 200 at 120
                before = Texels(tf);
                Mouse(tf, alpha, 0, 70);         // alpha 100 there: the function stays
                Near(before, Texels(tf));
                Mouse(tf, alpha, 2, 40);         // dragged: alpha 100 at 40, the colour points' RGB unchanged
                t = Texels(tf);
                // At 80, between alpha 100 at 40 and 200 at 120: 150.
                Assert.InRange(At(t, bar, 40, 3), 98, 102);
                Assert.InRange(At(t, bar, 80, 3), 147, 151);
                // At 40, between black 20 and red 50: 255 * 20 / 30 = 170.
                Assert.InRange(At(t, bar, 40, 0), 168, 172);
                Mouse(tf, alpha, 0, 40);
                Mouse(tf, alpha, 1, 40);
                Assert.Equal(before, Texels(tf));
            }
        }

        [Fact]
        public void DragStopsAtTheNeighboursAndTheBoxEdge()
        {
            using (Mainframe frame = Gui.Open())
            {
                PictureBox bar, click, alpha;
                TransferFunction tf = Open(frame, out bar, out click, out alpha);
                Mouse(tf, click, 0, 50);         // red point dragged past black 20: stops at 21
                Mouse(tf, click, 2, 0);
                // Red at 21 and black at 150: 255 * 120 / 129 ≈ 237 at 30.
                Assert.InRange(At(Texels(tf), bar, 30, 0), 235, 239);
                Mouse(tf, click, 0, 150);        // last black point dragged past the edge: stops at its last pixel
                Mouse(tf, click, 2, 1000);
                int edge = click.ClientRectangle.Width - 1;
                // Red at 21 and black at the edge: R at 150 is 255 * (edge - 150) / (edge - 21).
                Assert.InRange(At(Texels(tf), bar, 150, 0), 255 * (edge - 150) / (edge - 21) - 2, 255 * (edge - 150) / (edge - 21) + 2);
            }
        }
    }
}
