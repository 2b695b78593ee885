using System;
using System.Windows.Forms;
using Tao.OpenGl;
using Xunit;

namespace DordaBex.Tests
{
    public class RendererTests
    {
        // 5 x 5 grid, one step: vector (x, 0, 0) and parameter x, so both scale to s (0 on the left, 1 on the right)
        static float[] Voxel(int t, int x, int y)
        {
            // Values for x run 0..4, so after scaling both reach 1 only on the right.
            return new float[] { x, 0, 0, x };
        }

        [Fact]
        public void ParameterFollowsItsTransferFunction()
        {
            using (Mainframe frame = Gui.Open())
            {
                Renderer renderer = Enable(frame, "TabRendererParam0", "chkTabParam0Enable");
                Assert.True(Shows(frame, renderer, 0.5f, 0.5f, 0.5f), "value 0.5 in the middle");
                Assert.True(Shows(frame, renderer, 0.25f, 0.5f, 0.25f), "value 0.25 a quarter in");
            }
        }

        [Fact]
        public void ArrowPlotColouredByLength()
        {
            using (Mainframe frame = Gui.Open())
            {
                Renderer renderer = Enable(frame, "TabRendererArrowPlot", "chkTabArrowPlotEnable");
                // 10 arrows a row: the third's centre is at s = 0.25, its length a quarter of the longest
                Assert.True(Shows(frame, renderer, 0.25f, 0.55f, 0.25f), "arrow of length 0.25");
                Assert.True(Shows(frame, renderer, 0.45f, 0.55f, 0.45f), "arrow of length 0.45");
            }
        }

        // imports the set, then enables the tab's renderer as a click on its "enable" does
        static Renderer Enable(Mainframe frame, string tab, string enable)
        {
            Gui.Import(frame, Gui.WriteSet(5, 5, 1, 1, Voxel), false);
            TabPage page = Gui.Field<TabPage>(frame, tab);
            Gui.Field<TabControl>(frame, "TabRenderer").SelectedTab = page;
            Gui.Field<CheckBox>(frame, enable).Checked = true;
            Gui.Pixels(frame, 0, 0, 1, 1);
            return frame.getViewer().getActiveRenderer(page);
        }

        // whether the 3 x 3 pixels around the quad's point (s, t) (-1..1, 2 before a 45 degree perspective) show
        // the transfer function's texel for the value, blended over the black background by its alpha
        static bool Shows(Mainframe frame, Renderer renderer, float s, float t, float value)
        {
            System.Drawing.Size size = Gui.Field<PictureBox>(frame, "picViewer").ClientSize;
            // Pixels per unit at distance 2 with a 45 degree view. Example: height 400 gives 200 /
            // (2 * tan 22.5°) ≈ 241 pixels.
            double scale = size.Height / 2 / (2 * Math.Tan(Math.PI / 8));
            // s and t map from 0..1 to the quad's -1..1; the -1 centres the 3 x 3 block.
            byte[] pixels = Gui.Pixels(frame, (int)(size.Width / 2 + (2 * s - 1) * scale) - 1, (int)(size.Height / 2 + (2 * t - 1) * scale) - 1, 3, 3);
            byte[] texels = new byte[4 * 500];
            Texture1D tf = renderer.GetInteractor().GetTransferfunction().GetTextureTransferFunction();
            tf.bind();
            Gl.glGetTexImage(Gl.GL_TEXTURE_1D, 0, Gl.GL_RGBA, Gl.GL_UNSIGNED_BYTE, texels);
            tf.unbind();
            // Value 0.5 reads texel 249. The colour is scaled by alpha, as if blended over black.
            int i = 4 * (int)(value * 499), a = texels[i + 3];
            return Gui.Has(pixels, texels[i] * a / 255, texels[i + 1] * a / 255, texels[i + 2] * a / 255);
        }
    }
}
