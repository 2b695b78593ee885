/*
 * Wraps OpenGL shaders and programs. A Shader records its stage type, GL object id and name,
 * ShaderVertex and ShaderFragment only forward disposal to it, and ShaderProgram joins one vertex
 * and one fragment shader. The program constructor checks the pair's types, then creates the
 * program, attaches both shaders, links it and unbinds it.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DordaBex
{
	#region Shader

	public partial class Shader : IDisposable
	{
		protected uint Type;
		protected uint Object;
		protected string Name;

	   /// <summary>
	   /// Protected, so shaders are made through derived classes; Type is stored before initialize
	   /// is called so that initialize can see it.
	   /// </summary>
	   protected Shader(uint _Type)
		{
			Type = _Type;
			Object = 0;
			initialize();
		}

	   public uint GetObject()
		{
			return Object;
		}

	   /// <summary>
	   /// Returns the GL stage type as uint, hiding object.GetType, so calling it on a Shader does
	   /// not yield a System.Type.
	   /// </summary>
	   public uint GetType()
		{
			return Type;
		}

	   public string GetName()
		{
			return Name;
		}
		#endregion

		#region I

	   protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
		#endregion

		#region I1

	   public void Dispose()
		{
			Dispose(true);

			GC.SuppressFinalize(this);
		}
	}
	#endregion

	#region ShaderVertex

	public partial class ShaderVertex : Shader
	{
		#region I

	   /// <summary>
	   /// Passes the flag through unchanged to the base, whose Dispose(bool) does nothing.
	   /// </summary>
	   protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				base.Dispose(true);
			}
			else
			{
				base.Dispose(false);
			}
		}
		#endregion
	}
	#endregion

	#region ShaderFragment

	public partial class ShaderFragment : Shader
	{
		#region I

	   protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				base.Dispose(true);
			}
			else
			{
				base.Dispose(false);
			}
		}
		#endregion
	}
	#endregion

	#region ShaderProgram

	public partial class ShaderProgram : IDisposable
	{
		#region p

	    private uint Object;
	   private ArrayList ShaderList;
		#endregion

		#region m

	   public ShaderProgram(Shader AShader, Shader BShader)
	   {
		  uint t1 = AShader.GetType();
		  uint t2 = BShader.GetType();

		  // Accepts a vertex and a fragment shader in either order; any other pair logs and
		  // returns, leaving Object at 0 and no program built.
		  if ((t1 != GL_extension.GL_VERTEX_SHADER || t2 != GL_extension.GL_FRAGMENT_SHADER) &&
			  (t1 != GL_extension.GL_FRAGMENT_SHADER || t2 != GL_extension.GL_VERTEX_SHADER))
		  {
			 Console.WriteLine("[{0}] {1}", "Shader", string.Format("Unable to creating Shaderprogram {0} with {1}{2}", Object, AShader.GetName(), BShader.GetName()));
			 return;
		  }

		  // Attaching needs the program object to exist, and linking must follow both attachments.
		  initialize();
		  attach(AShader);
		  attach(BShader);
		  link();
		  unbind();

		  Console.WriteLine("[{0}] {1}", "Shader", string.Format("Shaderprogram {0} with {1} {2} ready to use", Object, AShader.GetName(), BShader.GetName()));
	   }
		#endregion

		#region I

	   protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				destroy();
			}

		}
		#endregion

		#region I1

	   public void Dispose()
		{
			Dispose(true);

			GC.SuppressFinalize(this);
		}
		#endregion
	}
	#endregion
}
