/*
 * Wraps an OpenGL texture. Type is the target used to bind, enable and disable it, and genType is
 * its dimension as tested by Is1D, Is2D and Is3D. Texture1D, Texture2D and Texture3D use the same
 * value for both, while TextureRect binds as a rectangle texture but reports 2D. The subclasses
 * only set these types and forward disposal, which ends in destroy.
 */
using System;
using System.Runtime.InteropServices;

namespace DordaBex
{
	#region Texture

	public partial class Texture : IDisposable
	{
		protected uint Type;
		protected uint genType;
		protected uint Object;

	   public Texture(uint _Type, uint _genType)
		{
			initialize(_Type, _genType);
		}

	   public Texture(uint _Type)
		{
			initialize(_Type, _Type);
		}

	   public void bind()
		{
			// Binding is skipped while no GL object exists.
			if (Object != 0)
			{
				Globals.glBindTexture(Type, Object);
			}
		}

	   public void unbind()
		{
			// Unbinding binds name 0 to the target and is skipped only when no target is set.
			if (Type != 0)
			{
				Globals.glBindTexture(Type, 0);
			}
		}

	   public void enable()
		{
			Globals.glEnable(Type);
		}

	   public void disable()
		{
			Globals.glDisable(Type);
		}

	   public uint GetObject()
		{
			return Object;
		}

	   /// <summary>
	   /// Returns the bind target as uint, hiding object.GetType.
	   /// </summary>
	   public uint GetType()
		{
			return Type;
		}

	   public uint GetgenType()
		{
			return genType;
		}

	   [return: MarshalAs(UnmanagedType.U1)]
	   public bool Is1D()
		{
			return genType.Equals(GL_extension.GL_TEXTURE_1D);
		}

	   [return: MarshalAs(UnmanagedType.U1)]
	   public bool Is2D()
		{
			return genType.Equals(GL_extension.GL_TEXTURE_2D);
		}

	   [return: MarshalAs(UnmanagedType.U1)]
	   public bool Is3D()
		{
			return genType.Equals(GL_extension.GL_TEXTURE_3D);
		}

	   /// <summary>
	   /// Uses one filter for both minification and magnification, as Flow does with linear and
	   /// nearest filtering.
	   /// </summary>
	   public void buildTextureFilter(int minmag)
		{
			buildTextureFilter(minmag, minmag);
		}

	   protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only an explicit Dispose calls destroy; Dispose(false) releases nothing.
			if (disposing)
			{
				destroy();
			}

		}

	   public void Dispose()
		{
			Dispose(true);

			GC.SuppressFinalize(this);
		}
	}
	#endregion

	#region Texture3D

	public class Texture3D : Texture
	{
		#region m

	   public Texture3D() : base(GL_extension.GL_TEXTURE_3D)
		{
		}
		#endregion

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

	#region Texture2D

	public class Texture2D : Texture
	{
		#region m

	   public Texture2D() : base(GL_extension.GL_TEXTURE_2D)
		{
		}
		#endregion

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

	#region TextureRect

	public class TextureRect : Texture
	{
		#region m

	   /// <summary>
	   /// Bound as a rectangle texture, but genType is 2D, so Is2D returns true for it.
	   /// </summary>
	   public TextureRect() : base (GL_extension.GL_TEXTURE_RECTANGLE, GL_extension.GL_TEXTURE_2D)
		{
		}
		#endregion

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

	#region Texture1D

	public class Texture1D : Texture
	{
		#region m

	   public Texture1D() : base(GL_extension.GL_TEXTURE_1D)
		{
		}
		#endregion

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
}
