using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using DordaBex;
using Tao.OpenGl;

namespace DordaBex.Tests
{
    /// <summary>
    /// The main window as the program's Main makes it, shown (GL needs a mapped window to read back).
    /// Dispose it at the end of a test: that releases its GL context for the next test's thread.
    /// </summary>
    public static class Gui
    {
        public static Mainframe Open()
        {
            Mainframe frame = new Mainframe();
            frame.initialize();
            // Show and DoEvents let the window be mapped and painted before anything is read back.
            frame.Show();
            Application.DoEvents();
            return frame;
        }

        /// <summary>
        /// Renders the viewer and reads back the RGBA pixels of the w x h block at (x, y), counted from the
        /// viewer's lower left corner, row by row.
        /// </summary>
        public static byte[] Pixels(Mainframe frame, int x, int y, int w, int h)
        {
            frame.getViewer().Render();
            // Four bytes a pixel, so a 1 x 7 block takes 28 bytes.
            byte[] rgba = new byte[4 * w * h];
            Gl.glReadBuffer(Gl.GL_BACK);
            Gl.glReadPixels(x, y, w, h, Gl.GL_RGBA, Gl.GL_UNSIGNED_BYTE, rgba);
            return rgba;
        }

        /// <summary>Whether any pixel of the block is near the colour (r, g, b).</summary>
        public static bool Has(byte[] rgba, int r, int g, int b)
        {
            // Steps of 4 skip alpha; each channel must be within 39, so (220, 30, 250) counts as
            // near (255, 0, 255).
            for (int i = 0; i < rgba.Length; i += 4)
                if (Math.Abs(rgba[i] - r) < 40 && Math.Abs(rgba[i + 1] - g) < 40 && Math.Abs(rgba[i + 2] - b) < 40)
                    return true;
            return false;
        }

        /// <summary>
        /// Writes NAME.gri (sx x sy x 1 grid at (x, y, 0), nf parameters, nt steps, dt) and NAME.00000.dat,
        /// NAME.00001.dat, ... whose voxel (step, x, y) is voxel(step, x, y): vector x, y, z, then nf values.
        /// Returns the .gri's path.
        /// </summary>
        public static string WriteSet(int sx, int sy, int nf, int nt, Func<int, int, int, float[]> voxel)
        {
            string dir = Path.Combine(Path.GetTempPath(), "dordabex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string gri = Path.Combine(dir, "set.gri");
            using (BinaryWriter w = new BinaryWriter(File.Create(gri)))
            {
                // The header is always at least 40 bytes. PadRight only pads, so a longer header
                // is written in full. Example: (3, 2, 2, 2) writes "SN4DB 3 2 1 2 2 1" and spaces.
                w.Write(Encoding.ASCII.GetBytes(string.Format("SN4DB {0} {1} 1 {2} {3} 1", sx, sy, nf, nt).PadRight(40)));
                // Nodes go row by row with x fastest, each at its integer (x, y) and z 0.
                for (int y = 0; y < sy; y++)
                    for (int x = 0; x < sx; x++)
                    {
                        w.Write((float)x); w.Write((float)y); w.Write(0f);
                    }
            }
            // voxel must return 3 + nf floats; nothing here checks the count. Five-digit step
            // numbers make name order match step order.
            for (int t = 0; t < nt; t++)
                using (BinaryWriter w = new BinaryWriter(File.Create(Path.Combine(dir, string.Format("set.{0:D5}.dat", t)))))
                    for (int y = 0; y < sy; y++)
                        for (int x = 0; x < sx; x++)
                            foreach (float f in voxel(t, x, y))
                                w.Write(f);
            return gri;
        }

        /// <summary>
        /// Imports the set as the Data tab's Import Data does: its dialog, driven once it is open, imports the
        /// grid, then (unless importData is false) every step file checked, through frmImporter's own methods
        /// on the window's Flow; then it closes.
        /// </summary>
        public static void Import(Mainframe frame, string gri, bool tex3D, bool importData = true)
        {
            // Declared before it is assigned so the handler can remove itself.
            EventHandler drive = null;
            drive = delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    frmImporter importer = form as frmImporter;
                    // Idle fires repeatedly until a visible importer is found; other forms are
                    // passed over.
                    if (importer == null || !importer.Visible)
                        continue;
                    // Removed before driving, so Idle events raised during the import do not drive
                    // a second time.
                    Application.Idle -= drive;
                    Field<CheckBox>(importer, "chkUse3DTextures").Checked = tex3D;
                    Call(importer, "ImportGrid", gri);
                    if (!importData)
                    {
                        importer.Close();
                        return;
                    }
                    CheckedListBox files = Field<CheckedListBox>(importer, "chkListDatFiles");
                    string[] dats = Directory.GetFiles(Path.GetDirectoryName(gri), "*.dat");
                    // Sorting keeps the checked files in step order.
                    Array.Sort(dats);
                    foreach (string dat in dats)
                        files.Items.Add(dat, true);
                    Call(importer, "OnLoadDataClick", importer, EventArgs.Empty);
                    importer.Close();
                    return;
                }
            };
            // Subscribed before the click so the handler is in place when the dialog opens.
            Application.Idle += drive;
            Call(frame, "OnTabData", Field<Button>(frame, "mTabDataBtnImport"), EventArgs.Empty);
        }

        /// <summary>A private method of the first commit's classes, called as the program calls it.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            // Static methods are not found. An unknown name gives null, and the call then throws
            // NullReferenceException. An overloaded name throws AmbiguousMatchException.
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>A private field of the first commit's classes, as the program holds it.</summary>
        public static T Field<T>(object owner, string name)
        {
            // Only non-public instance fields declared on the runtime type are found, so public
            // fields and private fields of base classes are not.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
