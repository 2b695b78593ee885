/*
 * Pairs one texture with one buffer id so drawing or reading can be directed to that buffer.
 * drawBuffer and readBuffer act only when handed the texture stored by initialize, comparing with
 * Equals; otherwise they log an error and leave the GL state unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace DordaBex
{
	#region FrameBuffer

	public class FrameBuffer : IDisposable
	{
	   #region p
	   private uint Object;
	   private Texture2D tex01;
	   private uint buffer01;
		#endregion

		#region D

	   public void drawBuffer(Texture2D texture)
		{
			if (texture.Equals(tex01))
			{
				// Sets the clear colour to transparent black before selecting the draw buffer.
				Globals.glClearColor(0, 0, 0, 0);
				Globals.glDrawBuffer(buffer01);
			}
			else
			{
				Console.WriteLine("[{0}] {1}", "Texture", string.Format("Error set drawBuffer for Texture {0}", texture.GetObject()));
			}

		}

	   public void readBuffer(Texture2D texture)
		{
			if (texture.Equals(tex01))
			{
				Globals.glReadBuffer(buffer01);
			}
			else
			{
				Console.WriteLine("[{0}] {1}", "Texture", string.Format("Error set drawBuffer for Texture {0}", texture.GetObject()));
			}
		}
		#endregion

		#region i

	   private void initialize(int buffer, Texture2D texture)
		{
			tex01 = texture;
			buffer01 = (uint)buffer;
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
		#endregion
	}
	#endregion
}
