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
			Object = Module1.glCreateShader(Type);
		}
		#endregion

		#region l

	   /// <summary>
	   /// Load the GLSL file from the program's folder and compile it.
	   /// </summary>
	   protected void load(string fileName)
		{
			Name = fileName;
			string source = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
			Module1.glShaderSource(Object, 1, new string[] { source }, null);
			Module1.glCompileShader(Object);

			int status;
			Module1.glGetShaderiv(Object, Module1.GL_COMPILE_STATUS, out status);
			if (status == 0)
			{
				StringBuilder log = new StringBuilder(4096);
				int length;
				Module1.glGetShaderInfoLog(Object, log.Capacity, out length, log);
				Console.WriteLine("[{0}] {1}", "Shader", string.Format("Error compiling {0}: {1}", Name, log));
			}
		}
		#endregion

		#region d

	   public void destroy()
		{
			if (Object != 0)
			{
				Module1.glDeleteShader(Object);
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
			Object = Module1.glCreateProgram();
			ShaderList = new ArrayList();
		}
		#endregion

		#region a

	   public void attach(Shader shader)
		{
			Module1.glAttachShader(Object, shader.GetObject());
			ShaderList.Add(shader);
		}
		#endregion

		#region l

	   public void link()
		{
			Module1.glLinkProgram(Object);

			int status;
			Module1.glGetProgramiv(Object, Module1.GL_LINK_STATUS, out status);
			if (status == 0)
			{
				StringBuilder log = new StringBuilder(4096);
				int length;
				Module1.glGetProgramInfoLog(Object, log.Capacity, out length, log);
				Console.WriteLine("[{0}] {1}", "Shader", string.Format("Error linking Shaderprogram {0}: {1}", Object, log));
			}
		}
		#endregion

		#region b

	   public void bind()
		{
			Module1.glUseProgram(Object);
		}

	   public void unbind()
		{
			Module1.glUseProgram(0);
		}
		#endregion

		#region s

	   /// <summary>
	   /// Set a uniform of the bound program.
	   /// </summary>
	   public void setUniform(string name, int value)
		{
			Module1.glUniform1i(Module1.glGetUniformLocation(Object, name), value);
		}

	   public void setUniform(string name, float value)
		{
			Module1.glUniform1f(Module1.glGetUniformLocation(Object, name), value);
		}
		#endregion

		#region d

	   public void destroy()
		{
			if (Object == 0)
			{
				return;
			}

			foreach (Shader shader in ShaderList)
			{
				shader.destroy();
			}
			ShaderList.Clear();
			Module1.glDeleteProgram(Object);
			Object = 0;
		}
		#endregion
	}
	#endregion
}
