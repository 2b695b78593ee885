/*
 * Checks the column-major layout of a scale matrix about a fixed point. Also runs a viewer on a
 * bare picture box through clearing, empty renderer lists, interactor rendering and adding then
 * removing a renderer.
 */
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace DordaBex.Tests
{
    public class ViewerTests
    {
        [Fact]
        public unsafe void ScaleKeepsItsFixPoint()
        {
            // The 16 floats are copied out through the pointer, so the comparison below works on a
            // managed array.
            float* m = new Matrix().setScale(2, 3, 4, new Vector(1, 1, 1)).GetPtrToMatrix();
            float[] columns = new float[16];
            for (int i = 0; i < 16; i++) columns[i] = m[i];
            // diagonal 2, 3, 4; the fix point (1, 1, 1) moved back by 1 - 2, 1 - 3, 1 - 4
            Assert.Equal(new float[] { 2, 0, 0, 0, 0, 3, 0, 0, 0, 0, 4, 0, -1, -2, -3, 1 }, columns);
        }

        [Fact]
        public void ViewerWorksBeforeItsFirstRendererAndAfterRemoval()
        {
            using (Form form = new Form())
            {
                PictureBox box = new PictureBox();
                form.Controls.Add(box);
                form.Show();
                using (Viewer viewer = new Viewer(box))
                {
                    viewer.ClearView();
                    viewer.SetRenderer(new ArrayList());
                    viewer.RenderInteractor(new TabPage());
                    viewer.add(new RendererCoordSystem());
                    // After one renderer is added, RemoveRenderer with no argument leaves the list
                    // empty.
                    viewer.RemoveRenderer();
                    Assert.Empty(viewer.GetRenderer());
                }
            }
        }
    }
}
