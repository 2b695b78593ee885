/*
 * Gathers process-wide helpers: process exit, unmanaged allocation, console logging, and direct
 * P/Invoke bindings to opengl32.dll with the few GL enum values that the texture and shader code
 * passes to them. The texture code generates, fills and filters textures through these bindings,
 * and the shader code compiles, links and feeds programs through them. Each binding must therefore
 * match the C signature of the GL call it names. Every GL call acts on whatever context is current
 * on the calling thread, and none of these methods makes a context current.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace DordaBex
{
	#region LogLevel

	public enum LogLevel
	{
		LOG_DEBUG,
		SYSTEM,
		VERBOSE,
		DEBUG
	}
	#endregion

	#region Globals

	internal static class Globals
	{
		#region e

	   /// <summary>
	   /// Ends the process at once with the given exit code, so code after the call does not run.
	   /// </summary>
	   public static void exit(int code)
		{
			Environment.Exit(code);
		}
		#endregion

		#region m

	   /// <summary>
	   /// The memory comes from the unmanaged heap and is neither collected nor zeroed, so it must
	   /// be released with Marshal.FreeHGlobal. The uint size is cast to int before the call.
	   /// </summary>
	   public static unsafe void* malloc(uint n)
		{
			return (void*)Marshal.AllocHGlobal((int)n);
		}
		#endregion

		#region L

	   /// <summary>
	   /// Writes one console line with the class tag in brackets, then the formatted text:
	   /// Log(level, "Shader", "{0} errors", 3) prints "[Shader] 3 errors". A format with more
	   /// placeholders than arguments throws FormatException.
	   /// </summary>
	   public static void Log(LogLevel level, string sClass, string format, params object[] args)
		{
			Console.WriteLine("[{0}] {1}", sClass, string.Format(format, args));
		}

	   /// <summary>
	   /// Uses the same line shape with the percent appended: Progress(level, "Import", "Reading",
	   /// 40) prints "[Import] Reading 40%".
	   /// </summary>
	   public static void Progress(LogLevel level, string sClass, string text, int percent)
		{
			Console.WriteLine("[{0}] {1}", sClass, string.Format("{0} {1}%", text, percent));
		}
		#endregion

		#region gl

	   /// <summary>
	   /// These are typed uint so that they pass straight into the uint parameters of the bindings
	   /// below.
	   /// </summary>
	   public const uint GL_TEXTURE_MIN_FILTER = 0x2801;
	   public const uint GL_TEXTURE_MAG_FILTER = 0x2800;
	   public const uint GL_RGBA = 0x1908;
	   public const uint GL_FLOAT = 0x1406;
	   public const uint GL_COMPILE_STATUS = 0x8B81;
	   public const uint GL_LINK_STATUS = 0x8B82;

	   [DllImport("opengl32.dll")] public static extern void glPushAttrib(uint mask);
	   [DllImport("opengl32.dll")] public static extern void glPopAttrib();
	   [DllImport("opengl32.dll")] public static extern void glClearColor(float red, float green, float blue, float alpha);
	   [DllImport("opengl32.dll")] public static extern void glDrawBuffer(uint mode);
	   [DllImport("opengl32.dll")] public static extern void glReadBuffer(uint mode);
	   [DllImport("opengl32.dll")] public static extern void glBindTexture(uint target, uint texture);
	   [DllImport("opengl32.dll")] public static extern void glEnable(uint cap);
	   [DllImport("opengl32.dll")] public static extern void glDisable(uint cap);

	   /// <summary>
	   /// The out uint receives a single texture name, so n must be 1; the texture code calls it
	   /// that way.
	   /// </summary>
	   [DllImport("opengl32.dll")] public static extern void glGenTextures(int n, out uint textures);
	   [DllImport("opengl32.dll")] public static extern void glDeleteTextures(int n, ref uint textures);
	   [DllImport("opengl32.dll")] public static extern void glTexParameteri(uint target, uint pname, int param);
	   [DllImport("opengl32.dll")] public static extern void glTexImage1D(uint target, int level, int internalFormat, int width, int border, uint format, uint type, float[] pixels);
	   [DllImport("opengl32.dll")] public static extern void glTexImage2D(uint target, int level, int internalFormat, int width, int height, int border, uint format, uint type, float[] pixels);
	   [DllImport("opengl32.dll")] public static extern void glTexImage3D(uint target, int level, int internalFormat, int width, int height, int depth, int border, uint format, uint type, float[] pixels);

	   [DllImport("opengl32.dll")] public static extern uint glCreateShader(uint type);
	   /// <summary>
	   /// A null length array tells GL that each source string ends at its terminator, which the
	   /// marshaled string supplies.
	   /// </summary>
	   [DllImport("opengl32.dll")] public static extern void glShaderSource(uint shader, int count, string[] source, int[] length);
	   [DllImport("opengl32.dll")] public static extern void glCompileShader(uint shader);
	   [DllImport("opengl32.dll")] public static extern void glGetShaderiv(uint shader, uint pname, out int param);
	   /// <summary>
	   /// The StringBuilder is marshaled as a writable buffer of its capacity, so maxLength must
	   /// not exceed that capacity; this is why callers pass log.Capacity.
	   /// </summary>
	   [DllImport("opengl32.dll")] public static extern void glGetShaderInfoLog(uint shader, int maxLength, out int length, StringBuilder infoLog);
	   [DllImport("opengl32.dll")] public static extern void glDeleteShader(uint shader);
	   [DllImport("opengl32.dll")] public static extern uint glCreateProgram();
	   [DllImport("opengl32.dll")] public static extern void glAttachShader(uint program, uint shader);
	   [DllImport("opengl32.dll")] public static extern void glLinkProgram(uint program);
	   [DllImport("opengl32.dll")] public static extern void glGetProgramiv(uint program, uint pname, out int param);
	   [DllImport("opengl32.dll")] public static extern void glGetProgramInfoLog(uint program, int maxLength, out int length, StringBuilder infoLog);
	   [DllImport("opengl32.dll")] public static extern void glUseProgram(uint program);
	   [DllImport("opengl32.dll")] public static extern void glDeleteProgram(uint program);
	   /// <summary>
	   /// Returns -1 for a name that the linked program has no active uniform for, and GL ignores
	   /// glUniform calls made with location -1.
	   /// </summary>
	   [DllImport("opengl32.dll")] public static extern int glGetUniformLocation(uint program, string name);
	   [DllImport("opengl32.dll")] public static extern void glUniform1i(int location, int v0);
	   [DllImport("opengl32.dll")] public static extern void glUniform1f(int location, float v0);
		#endregion
	}
	#endregion
}
