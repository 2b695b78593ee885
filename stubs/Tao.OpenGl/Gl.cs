// Stand-in for Tao.OpenGl (no registry here serves it): the members that DordaBex calls, each
// handing on to Mesa's OpenGL (libGL.so.1) and GLU (libGLU.so.1). Signatures follow Tao's (int enums).
namespace Tao.OpenGl
{
	using System.Runtime.InteropServices;

	public static class Gl
	{
		/// <summary>
		/// Every entry point here binds to libGL.so.1, whereas Tao.OpenGl names opengl32.dll.
		/// </summary>
		private const string LIB = "libGL.so.1";

		public const int GL_ALL_ATTRIB_BITS = 0x000FFFFF;
		public const int GL_BLEND = 0x0BE2;
		public const int GL_COLOR_BUFFER_BIT = 0x00004000;
		public const int GL_DEPTH_BUFFER_BIT = 0x00000100;
		public const int GL_DEPTH_TEST = 0x0B71;
		public const int GL_BACK = 0x0405;
		public const int GL_LEQUAL = 0x0203;
		public const int GL_LINEAR = 0x2601;
		public const int GL_LINES = 0x0001;
		public const int GL_LINE_STRIP = 0x0003;
		public const int GL_MODELVIEW = 0x1700;
		public const int GL_NEAREST = 0x2600;
		public const int GL_ONE = 1;
		public const int GL_ONE_MINUS_SRC_ALPHA = 0x0303;
		public const int GL_POINTS = 0x0000;
		public const int GL_POLYGON_OFFSET_LINE = 0x2A02;
		public const int GL_PROJECTION = 0x1701;
		public const int GL_QUADS = 0x0007;
		public const int GL_RGBA = 0x1908;
		public const int GL_SMOOTH = 0x1D01;
		public const int GL_SRC_ALPHA = 0x0302;
		public const int GL_SRC_ALPHA_SATURATE = 0x0308;
		public const int GL_TEXTURE0 = 0x84C0;
		public const int GL_TEXTURE1 = 0x84C1;
		public const int GL_TEXTURE2 = 0x84C2;
		public const int GL_TEXTURE_1D = 0x0DE0;
		public const int GL_TEXTURE_2D = 0x0DE1;
		public const int GL_UNSIGNED_BYTE = 0x1401;

		[DllImport(LIB)] public static extern void glActiveTexture(int texture);
		[DllImport(LIB)] public static extern void glBegin(int mode);
		[DllImport(LIB)] public static extern void glBindTexture(int target, int texture);
		[DllImport(LIB)] public static extern void glBlendFunc(int sfactor, int dfactor);
		[DllImport(LIB)] public static extern void glClear(int mask);
		[DllImport(LIB)] public static extern void glClearColor(float red, float green, float blue, float alpha);
		[DllImport(LIB)] public static extern void glClearDepth(double depth);
		[DllImport(LIB)] public static extern void glColor3f(float red, float green, float blue);
		[DllImport(LIB)] public static extern void glColor4f(float red, float green, float blue, float alpha);
		[DllImport(LIB)] public static extern void glDepthFunc(int func);
		[DllImport(LIB)] public static extern void glDisable(int cap);
		[DllImport(LIB)] public static extern void glEnable(int cap);
		[DllImport(LIB)] public static extern void glEnd();
		[DllImport(LIB)] public static extern void glFlush();
		[DllImport(LIB)] public static extern void glGetTexImage(int target, int level, int format, int type, byte[] pixels);
		[DllImport(LIB)] public static extern void glLineWidth(float width);
		[DllImport(LIB)] public static extern void glLoadIdentity();
		[DllImport(LIB)] public static extern void glMatrixMode(int mode);
		/// <summary>
		/// This stub gives only the float pointer form, whereas Tao.OpenGl also accepts a float
		/// array.
		/// </summary>
		[DllImport(LIB)] public static extern unsafe void glMultMatrixf(float* m);
		[DllImport(LIB)] public static extern void glOrtho(double left, double right, double bottom, double top, double zNear, double zFar);
		[DllImport(LIB)] public static extern void glPointSize(float size);
		[DllImport(LIB)] public static extern void glPolygonOffset(float factor, float units);
		[DllImport(LIB)] public static extern void glPopAttrib();
		[DllImport(LIB)] public static extern void glPopMatrix();
		[DllImport(LIB)] public static extern void glPushAttrib(int mask);
		[DllImport(LIB)] public static extern void glPushMatrix();
		[DllImport(LIB)] public static extern void glReadBuffer(int mode);
		[DllImport(LIB)] public static extern void glReadPixels(int x, int y, int width, int height, int format, int type, byte[] pixels);
		[DllImport(LIB)] public static extern void glShadeModel(int mode);
		[DllImport(LIB)] public static extern void glTexCoord2f(float s, float t);
		[DllImport(LIB)] public static extern void glTexCoord3f(float s, float t, float r);
		[DllImport(LIB)] public static extern void glVertex2f(float x, float y);
		[DllImport(LIB)] public static extern void glVertex3f(float x, float y, float z);
		[DllImport(LIB)] public static extern void glViewport(int x, int y, int width, int height);
	}

	public static class Glu
	{
		/// <summary>
		/// This stub binds to libGLU.so.1, whereas Tao's Glu names glu32.dll.
		/// </summary>
		[DllImport("libGLU.so.1")] public static extern void gluPerspective(double fovY, double aspect, double zNear, double zFar);
	}
}
