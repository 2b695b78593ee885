using System;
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
            byte[] rgba = new byte[4 * w * h];
            Gl.glReadBuffer(Gl.GL_BACK);
            Gl.glReadPixels(x, y, w, h, Gl.GL_RGBA, Gl.GL_UNSIGNED_BYTE, rgba);
            return rgba;
        }

        /// <summary>Whether any pixel of the block is near the colour (r, g, b).</summary>
        public static bool Has(byte[] rgba, int r, int g, int b)
        {
            for (int i = 0; i < rgba.Length; i += 4)
                if (Math.Abs(rgba[i] - r) < 40 && Math.Abs(rgba[i + 1] - g) < 40 && Math.Abs(rgba[i + 2] - b) < 40)
                    return true;
            return false;
        }

        /// <summary>A private field of the first commit's classes, as the program holds it.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
