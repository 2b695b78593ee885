/*
 * Tests for the main window: after opening, it holds a background renderer and then a debug
 * renderer. The other tests turn on the debug tab's cross and read pixels back from the viewer.
 * Each one first makes a discarded 1 x 1 read at the corner, then checks colours in small strips
 * rather than single pixels, so an axis a few pixels off still passes.
 */
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace DordaBex.Tests
{
    public class MainframeTests
    {
        [Fact]
        public void StartHoldsBackgroundAndDebugRenderers()
        {
            using (Mainframe frame = Gui.Open())
            {
                // The order is checked as well as the count: the background renderer comes first
                // and the debug renderer second.
                ArrayList renderers = frame.getViewer().GetRenderer();
                Assert.Equal(2, renderers.Count);
                Assert.IsType<RendererBackground>(renderers[0]);
                Assert.IsType<RendererDebug>(renderers[1]);
            }
        }

        [Fact]
        public void DebugCrossDrawsTheAxes()
        {
            using (Mainframe frame = Gui.Open())
            {
                TabControl tabs = Gui.Field<TabControl>(frame, "TabRenderer");
                // Index 1 of the renderer tabs is used here as the debug tab, so its checkboxes
                // act on the debug renderer.
                tabs.SelectedIndex = 1;
                Gui.Field<CheckBox>(frame, "chkTabDebugEnable").Checked = true;
                Gui.Field<CheckBox>(frame, "chkTabDebugCross").Checked = true;
                PictureBox viewer = Gui.Field<PictureBox>(frame, "picViewer");
                // The axes cross at the client area's centre, found by integer halving, so an odd
                // width or height rounds down.
                int cx = viewer.ClientSize.Width / 2, cy = viewer.ClientSize.Height / 2;
                Gui.Pixels(frame, 0, 0, 1, 1);
                // A 7-pixel vertical strip from cy - 3 to cy + 3, taken 40 pixels right of the
                // centre, must contain pure red somewhere.
                Assert.True(Gui.Has(Gui.Pixels(frame, cx + 40, cy - 3, 1, 7), 255, 0, 0), "red x axis");
                // The same test turned 90 degrees: a 7-pixel horizontal strip 40 pixels below the
                // centre must contain pure green.
                Assert.True(Gui.Has(Gui.Pixels(frame, cx - 3, cy + 40, 7, 1), 0, 255, 0), "green y axis");
            }
        }

        [Fact]
        public void NextFrameShowsBackgroundColourAndPan()
        {
            using (Mainframe frame = Gui.Open())
            {
                Gui.Field<TabControl>(frame, "TabRenderer").SelectedIndex = 1;
                Gui.Field<CheckBox>(frame, "chkTabDebugEnable").Checked = true;
                Gui.Field<CheckBox>(frame, "chkTabDebugCross").Checked = true;
                Gui.Pixels(frame, 0, 0, 1, 1);
                frame.getViewer().SetBackgroundColor(System.Drawing.Color.Blue);
                // The new colour must appear at the corner on the next read, with no other call in
                // between.
                Assert.True(Gui.Has(Gui.Pixels(frame, 0, 0, 1, 1), 0, 0, 255), "blue background");
                // a right drag 40 pixels to the right moves the y axis 40 * 1.5 / h units, 36 pixels at 45 degrees and 2 away
                frame.getViewer().OnMouse(new MouseEventArgs(MouseButtons.Right, 1, 100, 100, 0), 0);
                // Mode 0 at (100, 100) starts the drag and mode 2 at (140, 100) continues it, a
                // move of 40 pixels to the right.
                frame.getViewer().OnMouse(new MouseEventArgs(MouseButtons.Right, 0, 140, 100, 0), 2);
                PictureBox viewer = Gui.Field<PictureBox>(frame, "picViewer");
                // The strip covers cx + 33 to cx + 39, so an axis moved 36 pixels passes with 3
                // pixels to spare on each side.
                Assert.True(Gui.Has(Gui.Pixels(frame, viewer.ClientSize.Width / 2 + 33, viewer.ClientSize.Height / 2 + 40, 7, 1), 0, 255, 0), "green y axis moved");
            }
        }
    }
}
