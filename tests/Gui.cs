using System;
using System.Reflection;
using System.Windows.Forms;
using DordaBex;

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

        /// <summary>A private field of the first commit's classes, as the program holds it.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
