/*
 * Wraps GL shader and program objects. A shader is created from its type, then load reads a GLSL
 * file from the program folder and compiles it, logging the GL log on failure instead of throwing.
 * A program is created, has its shaders attached and is then linked; it owns those shaders and
 * deletes them in destroy before deleting itself. Uniforms go to whichever program is in use, so
 * setUniform calls belong between bind and unbind.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace DordaBex
{
	#region Shader

	public partial class Shader
	{
		#region i

	   protected void initialize()
		{
			// A returned 0 marks failure, and destroy then skips the delete.
			Object = Globals.glCreateShader(Type);
		}
		#endregion

		#region l

	   /// <summary>
	   /// Load the GLSL file from the program's folder and compile it.
	   /// </summary>
	   protected void load(string fileName)
		{
			Name = fileName;
			// A missing file throws here, before any GL call is made.
			string source = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
			Globals.glShaderSource(Object, 1, new string[] { source }, null);
			Globals.glCompileShader(Object);

			int status;
			Globals.glGetShaderiv(Object, Globals.GL_COMPILE_STATUS, out status);
			if (status == 0)
			{
				// Logs longer than the 4096-character buffer are cut off.
				StringBuilder log = new StringBuilder(4096);
				int length;
				Globals.glGetShaderInfoLog(Object, log.Capacity, out length, log);
				Console.WriteLine("[{0}] {1}", "Shader", string.Format("Error compiling {0}: {1}", Name, log));
			}
		}
		#endregion

		#region d

	   public void destroy()
		{
			// Setting Object to zero makes a second destroy call do nothing.
			if (Object != 0)
			{
				Globals.glDeleteShader(Object);
				Object = 0;
			}
		}
		#endregion
	}
	#endregion

	#region ShaderVertex

	public partial class ShaderVertex
	{
	   public ShaderVertex(string fileName) : base(GL_extension.GL_VERTEX_SHADER)
		{
			load(fileName);
		}
	}
	#endregion

	#region ShaderFragment

	public partial class ShaderFragment
	{
	   public ShaderFragment(string fileName) : base(GL_extension.GL_FRAGMENT_SHADER)
		{
			load(fileName);
		}
	}
	#endregion

	#region ShaderProgram

	public partial class ShaderProgram
	{
		#region i

	   private void initialize()
		{
			Object = Globals.glCreateProgram();
			ShaderList = new ArrayList();
		}
		#endregion

		#region a

	   public void attach(Shader shader)
		{
			Globals.glAttachShader(Object, shader.GetObject());
			ShaderList.Add(shader);
		}
		#endregion

		#region l

	   public void link()
		{
			Globals.glLinkProgram(Object);

			int status;
			Globals.glGetProgramiv(Object, Globals.GL_LINK_STATUS, out status);
			if (status == 0)
			{
				StringBuilder log = new StringBuilder(4096);
				int length;
				Globals.glGetProgramInfoLog(Object, log.Capacity, out length, log);
				Console.WriteLine("[{0}] {1}", "Shader", string.Format("Error linking Shaderprogram {0}: {1}", Object, log));
			}
		}
		#endregion

		#region b

	   public void bind()
		{
			Globals.glUseProgram(Object);
		}

	   public void unbind()
		{
			Globals.glUseProgram(0);
		}
		#endregion

		#region s

	   /// <summary>
	   /// Set a uniform of the bound program.
	   /// </summary>
	   public void setUniform(string name, int value)
		{
			// The location is looked up in this program, but the value goes to the program in use;
			// a missing name gives -1, which GL ignores.
			Globals.glUniform1i(Globals.glGetUniformLocation(Object, name), value);
		}

	   public void setUniform(string name, float value)
		{
			Globals.glUniform1f(Globals.glGetUniformLocation(Object, name), value);
		}
		#endregion

		#region d

	   public void destroy()
		{
			if (Object == 0)
			{
				return;
			}

			// Attached shaders are deleted along with the program, so a shader shared by two
			// programs is deleted by whichever program is destroyed first.
			foreach (Shader shader in ShaderList)
			{
				shader.destroy();
			}
			ShaderList.Clear();
			Globals.glDeleteProgram(Object);
			Object = 0;
		}
		#endregion
	}
	#endregion
}
