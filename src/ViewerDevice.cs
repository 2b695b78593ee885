/*
 * Binds an OpenGL rendering context to a Windows Forms control's native window through Win32 and
 * WGL calls. CreateGLWindow takes the control's device context, picks and sets a double-buffered
 * pixel format, creates a context and makes it current. InitGL then sets the first shading and
 * depth state. The three handles are shared by creation, makeCurrent, SwapBuffer and KillGLWindow,
 * and any failed creation step calls KillGLWindow to release what was already obtained.
 * Dispose(bool) does nothing here and is left to subclasses to override.
 */
namespace DordaBex {

	using System;
	using System.Runtime.InteropServices;

	using Tao.OpenGl;
	using System.Windows.Forms;

	public class ViewerDevice : System.IDisposable {
		/// <summary>
		/// Nonzero only between a successful wglCreateContext and KillGLWindow, which checks it to
		/// skip releasing a context that was never made.
		/// </summary>
		private IntPtr hRC;
		private IntPtr hWnd;
		private IntPtr hDC;

		[DllImport("opengl32.dll")]
		private static extern int wglMakeCurrent(IntPtr hdc, IntPtr hglrc);

		[DllImport("opengl32.dll")]
		private static extern int wglDeleteContext(IntPtr hglrc);

		[DllImport("user32.dll")]
		private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

		[DllImport("gdi32.dll")]
		private static extern int SwapBuffers(IntPtr hdc);

		[DllImport("user32.dll")]
		private static extern IntPtr GetDC(IntPtr hWnd);

		[DllImport("gdi32.dll")]
		private static extern int ChoosePixelFormat(IntPtr hdc, ref PIXELFORMATDESCRIPTOR ppfd);

		[DllImport("gdi32.dll")]
		private static extern int SetPixelFormat(IntPtr hdc, int format, ref PIXELFORMATDESCRIPTOR ppfd);

		[DllImport("opengl32.dll")]
		private static extern IntPtr wglCreateContext(IntPtr hdc);

		[StructLayout(LayoutKind.Sequential)]
		private struct PIXELFORMATDESCRIPTOR {
			public short nSize, nVersion;
			public int dwFlags;
			public byte iPixelType, cColorBits, cRedBits, cRedShift, cGreenBits, cGreenShift, cBlueBits, cBlueShift;
			public byte cAlphaBits, cAlphaShift, cAccumBits, cAccumRedBits, cAccumGreenBits, cAccumBlueBits, cAccumAlphaBits;
			public byte cDepthBits, cStencilBits, cAuxBuffers, iLayerType, bReserved;
			public int dwLayerMask, dwVisibleMask, dwDamageMask;
		}

		/// <summary>
		/// Create the OpenGL rendering context on the control's window.
		/// </summary>
		protected bool CreateGLWindow(PictureBox control)
		{
			PIXELFORMATDESCRIPTOR pfd = new PIXELFORMATDESCRIPTOR();
			// Win32 reads nSize to check the struct layout; every field left unset stays zero.
			pfd.nSize = (short)Marshal.SizeOf(pfd);
			pfd.nVersion = 1;
			pfd.dwFlags = 0x25;	// PFD_DRAW_TO_WINDOW | PFD_SUPPORT_OPENGL | PFD_DOUBLEBUFFER
			pfd.cColorBits = 24;
			// ChoosePixelFormat returns the closest available format, so the chosen color and
			// depth sizes may differ from these requests.
			pfd.cDepthBits = 16;

			hWnd = control.Handle;

			// Every failing step below calls KillGLWindow first, so the handles obtained by
			// earlier steps are released before false is returned.
			if((hDC = GetDC(hWnd)) == IntPtr.Zero) {
				KillGLWindow();
				Console.WriteLine("[{0}] {1}", "Viewer", "Can't Create A GL Device Context.");
				return false;
			}

			int pixelFormat = ChoosePixelFormat(hDC, ref pfd);
			if(pixelFormat == 0) {
				KillGLWindow();
				Console.WriteLine("[{0}] {1}", "Viewer", "Can't Find A Suitable PixelFormat.");
				return false;
			}

			if(SetPixelFormat(hDC, pixelFormat, ref pfd) == 0) {
				KillGLWindow();
				Console.WriteLine("[{0}] {1}", "Viewer", "Can't Set The PixelFormat.");
				return false;
			}

			if((hRC = wglCreateContext(hDC)) == IntPtr.Zero) {
				KillGLWindow();
				Console.WriteLine("[{0}] {1}", "Viewer", "Can't Create A GL Rendering Context.");
				return false;
			}

			if(!makeCurrent()) {
				KillGLWindow();
				return false;
			}

			return true;
		}

		/// <summary>
		/// First OpenGL state.
		/// </summary>
		protected bool InitGL()
		{
			Gl.glShadeModel(Gl.GL_SMOOTH);
			Gl.glClearColor(0.0f, 0.0f, 0.0f, 0.0f);
			Gl.glClearDepth(1.0f);
			Gl.glEnable(Gl.GL_DEPTH_TEST);
			Gl.glDepthFunc(Gl.GL_LEQUAL);

			return true;
		}

		protected bool KillGLWindow()
		{
			if( hRC != IntPtr.Zero) {
			
				// The context is detached from the calling thread before it is deleted.
				if(wglMakeCurrent(IntPtr.Zero, IntPtr.Zero) == 0) {
					Console.WriteLine("[{0}] {1}", "Viewer", "Release Of DC And RC Failed.");
				}
			
				if(wglDeleteContext(hRC) == 0) {
					Console.WriteLine("[{0}] {1}", "Viewer", "Release Rendering Context Failed.");
				}
				hRC = IntPtr.Zero;
			}
		
			// ReleaseDC is skipped when no device context was obtained, and hDC is zeroed either
			// way, so a second call releases nothing.
			if(hDC != IntPtr.Zero && ReleaseDC(hWnd, hDC) == 0) {
				Console.WriteLine("[{0}] {1}", "Viewer", "Release Device Context Failed.");
			}
			hDC = IntPtr.Zero;

			// the control's window belongs to the forms framework: only its handle is let go
			hWnd = IntPtr.Zero;

			Console.WriteLine("[{0}] {1}", "Viewer", "GLWindow killed.");
		
			return true;
		}

		protected bool makeCurrent()
		{
			// A zero result means failure; Viewer.Render checks this value and draws nothing when
			// it is false.
			if(wglMakeCurrent(hDC, hRC) == 0) {
				Console.WriteLine("[{0}] {1}", "Viewer", "Can't Activate The GL Rendering Context.");
				return false;
			}

			return true;
		}

		protected bool SwapBuffer()
		{

			// Queued commands are flushed before the back buffer is presented; the SwapBuffers
			// result is ignored, so this always returns true.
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
			// Dispatches to overrides such as Viewer's, which destroys its renderers and the GL
			// context.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
