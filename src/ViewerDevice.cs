namespace DordaBex {

	using System;
	using System.Runtime.InteropServices;

	using Tao.OpenGl;
	using System.Windows.Forms;

	public class ViewerDevice : System.IDisposable {
		private IntPtr hRC;
		private IntPtr hWnd;
		private IntPtr hDC;

		[DllImport("opengl32.dll")]
		private static extern int wglMakeCurrent(IntPtr hdc, IntPtr hglrc);

		[DllImport("opengl32.dll")]
		private static extern int wglDeleteContext(IntPtr hglrc);

		[DllImport("user32.dll")]
		private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

		[DllImport("user32.dll")]
		private static extern int DestroyWindow(IntPtr hWnd);

		[DllImport("gdi32.dll")]
		private static extern int SwapBuffers(IntPtr hdc);

		protected bool KillGLWindow()
		{
			if( hRC != IntPtr.Zero) {
			
				if(wglMakeCurrent(IntPtr.Zero, IntPtr.Zero) == 0) {
					Console.WriteLine("[{0}] {1}", "Viewer", "Release Of DC And RC Failed.");
				}
			
				if(wglDeleteContext(hRC) == 0) {
					Console.WriteLine("[{0}] {1}", "Viewer", "Release Rendering Context Failed.");
				}
				hRC = IntPtr.Zero;
			}
		
			if(hDC != IntPtr.Zero && ReleaseDC(hWnd, hDC) == 0) {
				Console.WriteLine("[{0}] {1}", "Viewer", "Release Device Context Failed.");
				hDC = IntPtr.Zero;
			}

			if(hWnd != IntPtr.Zero && DestroyWindow(hWnd) == 0) {
				Console.WriteLine("[{0}] {1}", "Viewer", "Could Not Release hWnd");
				hWnd = IntPtr.Zero;
			}

			Console.WriteLine("[{0}] {1}", "Viewer", "GLWindow killed.");
		
			return true;
		}

		protected bool makeCurrent()
		{
			if(wglMakeCurrent(hDC, hRC) == 0) {
				Console.WriteLine("[{0}] {1}", "Viewer", "Can't Activate The GL Rendering Context.");
				return false;
			}

			return true;
		}

		protected bool SwapBuffer()
		{

			Gl.glFlush();

			SwapBuffers(hDC);

			return true;
		}

		/// <summary>
		/// C# Cleanup and object managed resource handling.
		/// </summary>
		protected virtual void Dispose(bool managed) {
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ViewerDevice()
		{
			hRC = IntPtr.Zero;
			hWnd = IntPtr.Zero;
			hDC = IntPtr.Zero;
		}

		/// <summary>
		/// C# Cleanup and object managed resource handling.
		/// </summary>
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
