/*
 * Builds synthetic 2D vector fields on a square grid, hands each one to a stream line renderer
 * inside an opened main window and renders once. The test then reads the renderer's point buffer
 * and splits it into lines. Each test checks one geometric property of those lines. A uniform flow
 * gives straight rows, a rotation stays on circles within a tolerance for each integrator, and a
 * linear flow follows an exponential. A zero field gives only seeds, and evenly spaced lines keep
 * a minimum distance apart.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace DordaBex.Tests
{
    public class StreamLinesTests
    {
        // n x n grid over [-1, 1]^2 (x along the last index), vector field v at each node
        static Flow MakeFlow(int n, Func<float, float, float[]> v)
        {
            Flow flow = new Flow();
            flow.initialize(n, n, 1, 2, 1, 1);
            Voxel[,,] grid = new Voxel[1, n, n], data = new Voxel[1, n, n];
            for (int j = 0; j < n; j++)
                for (int i = 0; i < n; i++)
                {
                    // With n = 21, i = 0 gives -1, i = 20 gives 1 and the node spacing is 0.1. The
                    // same mapping gives y from j.
                    float x = -1 + 2f * i / (n - 1), y = -1 + 2f * j / (n - 1);
                    float[] d = v(x, y);
                    grid[0, j, i] = new Voxel(x, y, 0);
                    data[0, j, i] = new Voxel(d[0], d[1], 0, new float[] { 0, 0 });
                }
            flow.SetGrid(grid);
            flow.SetData(data, 0);
            flow.SetNbSelDatasets(1);
            return flow;
        }

        // the lines as Render computes them in the viewer, with the tab's controls (name, value) set;
        // the two halves of an evenly spaced line (both from its seed) make one line
        static List<List<Vector>> Lines(Flow flow, params object[] settings)
        {
            using (Mainframe frame = Gui.Open())
            {
                RendererStreamLines sl = new RendererStreamLines(Gui.Field<TabPage>(frame, "TabRendererStreamLines"), flow);
                Gui.Field<CheckBox>(frame, "chkTabStreamLinesEnable").Checked = true;
                // An Update with null comes before any setting, so each later Update only passes
                // the one control that changed.
                sl.Update(null);
                // Settings come as name and value pairs. A CheckBox takes a bool and any other
                // control is cast to TrackBar and takes an int.
                for (int c = 0; c < settings.Length; c += 2)
                {
                    Control ctrl = Gui.Field<Control>(frame, (string)settings[c]);
                    if (ctrl is CheckBox) ((CheckBox)ctrl).Checked = (bool)settings[c + 1];
                    else ((TrackBar)ctrl).Value = (int)settings[c + 1];
                    sl.Update(ctrl);
                }
                frame.getViewer().add(sl);
                frame.getViewer().Render();
                Vector[] points = Gui.Field<Vector[]>(sl, "slPoints");
                List<List<Vector>> lines = new List<List<Vector>>();
                // The buffer holds runs of points, each ended by a null. The outer i++ steps over
                // that null, and a null where a run would start ends the scan.
                for (int i = 0; points[i] != null; i++)
                {
                    List<Vector> last = lines.Count > 0 ? lines[lines.Count - 1] : null;
                    // A run whose first point equals the current line's first point is the second
                    // half from the same seed, so it is appended to that line, seed included.
                    if (last == null || last[0].GetX() != points[i].GetX() || last[0].GetY() != points[i].GetY())
                        lines.Add(last = new List<Vector>());
                    for (; points[i] != null; i++) last.Add(points[i]);
                }
                return lines;
            }
        }

        static double D(Vector p, Vector q) { return Math.Sqrt(Math.Pow(p.GetX() - q.GetX(), 2) + Math.Pow(p.GetY() - q.GetY(), 2)); }

        [Fact]
        public void UniformFlowGivesStraightHorizontalLinesToTheEdge()
        {
            List<List<Vector>> lines = Lines(MakeFlow(21, (x, y) => new float[] { 1, 0 }));
            // Seeds sit at -0.875 + 0.25k, the centres of an 8 x 8 split of [-1, 1]. The lines
            // come row by row, so k % 8 gives the column and k / 8 the row.
            Assert.Equal(64, lines.Count); // 8 x 8 seeds, a line from each
            for (int k = 0; k < lines.Count; k++)
            {
                List<Vector> line = lines[k];
                Assert.Equal(-0.875f + 0.25f * (k % 8), line[0].GetX(), 4);
                Assert.Equal(-0.875f + 0.25f * (k / 8), line[0].GetY(), 4);
                for (int i = 1; i < line.Count; i++)
                {
                    Assert.Equal(line[0].GetY(), line[i].GetY());
                    Assert.True(line[i].GetX() > line[i - 1].GetX());
                }
                // The last point must lie within 0.01 of x = 1.
                Assert.True(line[line.Count - 1].GetX() + 0.01f > 1f, "reaches the right edge");
            }
        }

        [Theory]
        [InlineData(false, 0.06)]
        [InlineData(true, 0.01)]
        public void RotatingFlowStaysNearItsCircle(bool rungeKutta, double tolerance)
        {
            List<List<Vector>> lines = Lines(MakeFlow(41, (x, y) => new float[] { -y, x }),
                "chkTabStreamLinesRungeKutta", rungeKutta);
            // For the field (-y, x) every point has a constant distance from the origin. This is
            // checked as a ratio to the seed's radius: 6% for Euler and 1% for Runge-Kutta.
            Assert.NotEmpty(lines);
            foreach (List<Vector> line in lines)
            {
                double r0 = D(line[0], new Vector());
                // 630 points is just over 2π / 0.01 ≈ 628, so only about one revolution is checked
                // even if a line runs longer.
                for (int i = 0; i < line.Count && i < 630; i++) // one turn: 0.01 rad a step
                    Assert.InRange(D(line[i], new Vector()) / r0, 1 - tolerance, 1 + tolerance);
            }
        }

        [Fact]
        public void LinearFlowBetweenNodesIsInterpolatedBilinearly()
        {
            // v = (1, y) on cells 1 wide: dy/dx = y, so a line from (x0, y0) follows y0 * e^(x - x0)
            foreach (List<Vector> line in Lines(MakeFlow(3, (x, y) => new float[] { 1, y })))
                foreach (Vector p in line)
                {
                    double y = line[0].GetY() * Math.Exp(p.GetX() - line[0].GetX());
                    // Each point may be off by 2% of the expected y, plus 0.001 so that points
                    // near y = 0 still pass.
                    Assert.InRange(p.GetY(), y - 0.02 * Math.Abs(y) - 1e-3, y + 0.02 * Math.Abs(y) + 1e-3);
                }
        }

        [Fact]
        public void ZeroFlowGivesNoLineBeyondItsSeed()
        {
            List<List<Vector>> lines = Lines(MakeFlow(21, (x, y) => new float[] { 0, 0 }));
            Assert.Equal(64, lines.Count);
            // With no velocity no step moves, so every line is just its seed: 64 lines of one
            // point each.
            Assert.All(lines, line => Assert.Single(line));
        }

        [Fact]
        public void EvenlySpacedLinesKeepDtestDsepApart()
        {
            // dsep 0.2 of the grid's extent 2, dtest 0.5: lines at least 0.5 * 0.2 * 2 apart
            List<List<Vector>> lines = Lines(MakeFlow(21, (x, y) => new float[] { 1, -y }),
                "chkTabStreamLinesEvenlySpaced", true, "trbTabStreamLinesdsep", 20, "trbTabStreamLinesFactor", 5);
            // More than 5 lines are required, so the spacing check below cannot pass trivially on
            // one or two lines.
            Assert.True(lines.Count > 5);
            for (int a = 0; a < lines.Count; a++)
                for (int b = a + 1; b < lines.Count; b++)
                    foreach (Vector p in lines[a])
                        foreach (Vector q in lines[b])
                            Assert.True(D(p, q) >= 0.2 - 1e-6, "lines too near");
        }
    }
}
