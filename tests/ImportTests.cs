/*
 * Drives the Data tab's import dialog on a new main window with sets written by Gui.WriteSet, then
 * checks the window's Flow, textures, renderer tabs and labels. Voxel keeps the values traceable:
 * in step t, voxel (x, y) has vector (1 + x, y, 0) and parameters 10t + x and y. Other tests
 * import only the grid, import sets of changing width and parameter count in turn, open every file
 * exclusively after an import, and feed in a header with a changed first byte.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DordaBex.Tests
{
    public class ImportTests
    {
        // step t, voxel (x, y): vector (1 + x, y, 0), parameters 10 * t + x and y
        static float[] Voxel(int t, int x, int y)
        {
            return new float[] { 1 + x, y, 0, 10 * t + x, y };
        }

        [Fact]
        public void ImportDataFillsTheFlowAndAddsTheTabs()
        {
            using (Mainframe frame = Gui.Open())
            {
                // Imports a 3 by 2 grid with 2 parameters and 2 steps into 3D textures; both step
                // files are checked, so 2 datasets are selected.
                Gui.Import(frame, Gui.WriteSet(3, 2, 2, 2, Voxel), true);
                Flow flow = Gui.Field<Flow>(frame, "TheFlow");

                Assert.True(flow.IsImported());
                Assert.Equal(new[] { 3, 2, 1 }, new[] { flow.GetSizeX(), flow.GetSizeY(), flow.GetSizeZ() });
                Assert.Equal(2, flow.GetNbSelDatasets());
                // The grid is indexed with y before x: [0, 1, 2] is x = 2, y = 1, whose written
                // position is (2, 1).
                Assert.Equal(2f, flow.GetGrid()[0, 1, 2].GetX());
                Assert.Equal(1f, flow.GetGrid()[0, 1, 2].GetY());
                Assert.Equal(2f, flow.GetData()[0, 1, 1].GetX());
                // Parameter 0 is 10t + x, which is 1 at step 0 and x = 1; the expected 0.5 matches
                // that value within step 0's range of 0 to 2, and parameter 1, which is y = 1
                // within 0 to 1, matches 1.
                Assert.Equal(0.5f, flow.GetData()[0, 1, 1].GetData(0), 5);
                Assert.Equal(1f, flow.GetData()[0, 1, 1].GetData(1), 5);
                Assert.True(flow.GetTextureParameter(0).Is3D() && flow.GetTextureParameter(1).Is3D());
                Assert.True(flow.GetTextureVector().Is3D() && flow.GetTextureGrid().Is2D());
                Assert.NotEqual(0u, flow.GetTextureParameter(1).GetObject());

                TabControl tabs = Gui.Field<TabControl>(frame, "TabRenderer");
                // There is one Parameter tab per parameter, placed between Debug and ArrowPlot.
                Assert.Equal(new[] { "Background", "Debug", "Parameter 0", "Parameter 1", "ArrowPlot", "StreamLines" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                Assert.Equal("1", Gui.Field<Label>(frame, "lblTabDataDTValue").Text);
                // Two steps give a track bar maximum of 1, the index of the last step.
                Assert.Equal(1, Gui.Field<TrackBar>(frame, "trbTabViewerCurrIndex").Maximum);
            }
        }

        [Fact]
        public void ImportLeavesTheSetsFilesFree()
        {
            string gri = Gui.WriteSet(3, 2, 2, 2, Voxel);
            using (Mainframe frame = Gui.Open())
            {
                GC.Collect(); // a stream left open is closed only when it is collected: none during the import
                Gui.Import(frame, gri, false);
                // FileShare.None throws if any handle on the file is still open, which fails the
                // test.
                foreach (string file in Directory.GetFiles(Path.GetDirectoryName(gri)))
                    File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            }
        }

        [Fact]
        public void OneParameterIn2DTexturesAddsOneParameterTab()
        {
            using (Mainframe frame = Gui.Open())
            {
                // This set has one step and no 3D textures, and its only parameter is x, so x = 2
                // in a range of 0 to 2 is expected as 1, and the step track bar is disabled.
                Gui.Import(frame, Gui.WriteSet(3, 2, 1, 1, (t, x, y) => new float[] { 1, 0, 0, x }), false);
                Flow flow = Gui.Field<Flow>(frame, "TheFlow");

                Assert.True(flow.IsImported());
                Assert.Equal(1f, flow.GetData()[0, 0, 2].GetData(0), 5);
                Assert.True(flow.GetTextureParameter(0).Is2D() && flow.GetTextureVector().Is2D());
                TabControl tabs = Gui.Field<TabControl>(frame, "TabRenderer");
                Assert.Equal(new[] { "Background", "Debug", "Parameter 0", "ArrowPlot", "StreamLines" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                Assert.False(Gui.Field<TrackBar>(frame, "trbTabViewerCurrIndex").Enabled);
            }
        }

        [Fact]
        public void LaterSetsReplaceTheTabsAndTextures()
        {
            using (Mainframe frame = Gui.Open())
            {
                Flow flow = Gui.Field<Flow>(frame, "TheFlow");
                TabControl tabs = Gui.Field<TabControl>(frame, "TabRenderer");
                // This imports the grid only, so the flow does not count as imported until step
                // data is loaded.
                Gui.Import(frame, Gui.WriteSet(3, 2, 2, 1, Voxel), false, false);
                Assert.False(flow.IsImported());
                foreach (int nf in new[] { 2, 1, 2 })
                {
                    // The sets have widths 5, 4 and 5 with 2, 1 and 2 parameters, each voxel cut
                    // to 3 + nf floats; the tabs must follow the latest set, with one renderer per
                    // tab.
                    Gui.Import(frame, Gui.WriteSet(3 + nf, 2, nf, 1, (t, x, y) => Voxel(t, x, y).Take(3 + nf).ToArray()), false);
                    Assert.True(flow.IsImported());
                    Assert.Equal(string.Format("{0}/2/1", 3 + nf), Gui.Field<Label>(frame, "lblTabDataSXYZValue").Text);
                    Assert.Equal(nf, tabs.TabPages.Cast<TabPage>().Count(p => p.Text.StartsWith("Parameter")));
                    Assert.Equal(tabs.TabCount, frame.getViewer().GetRenderer().Count);
                    Assert.NotEqual(0u, flow.GetTextureParameter(nf - 1).GetObject());
                }
            }
        }

        [Fact]
        public void BadHeaderIsRefused()
        {
            string gri = Gui.WriteSet(3, 2, 2, 1, Voxel);
            byte[] bytes = File.ReadAllBytes(gri);
            // Overwrites the first header byte, the 'S' that WriteSet wrote, with 'X'; ImportGrid
            // must then return -1 and leave the flow unimported.
            bytes[0] = (byte)'X';
            File.WriteAllBytes(gri, bytes);
            using (Mainframe frame = Gui.Open())
            {
                Flow flow = Gui.Field<Flow>(frame, "TheFlow");
                using (frmImporter importer = new frmImporter(flow))
                    Assert.Equal((short)-1, Gui.Call(importer, "ImportGrid", gri));
                Assert.False(flow.IsImported());
            }
        }
    }
}
