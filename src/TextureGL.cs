using System.Drawing;

namespace DordaBex
{
	#region Texture

	public partial class Texture
	{
		#region i

	   protected void initialize(uint _Type, uint _genType)
		{
			Type = _Type;
			genType = _genType;
			// Only a texture name is generated here; storage is allocated later by buildTexture.
			Globals.glGenTextures(1, out Object);
		}
		#endregion

		#region d

	   public void destroy()
		{
			if (Object != 0)
			{
				Globals.glDeleteTextures(1, ref Object);
				Object = 0;
			}
		}
		#endregion

		#region b

	   public void buildTextureFilter(int min, int mag)
		{
			// Leaves the target unbound afterwards instead of restoring any earlier binding.
			bind();
			Globals.glTexParameteri(Type, Globals.GL_TEXTURE_MIN_FILTER, min);
			Globals.glTexParameteri(Type, Globals.GL_TEXTURE_MAG_FILTER, mag);
			unbind();
		}

	   /// <summary>
	   /// Fill the texture with RGBA floats (width x height x depth texels; height and depth 1 where unused).
	   /// </summary>
	   public void buildTexture(int width, int height, int depth, float[] rgba)
		{
			bind();
			if (Is1D())
			{
				// rgba must hold 4 floats per texel, that is 4 x width x height x depth.
				Globals.glTexImage1D(Type, 0, (int)Globals.GL_RGBA, width, 0, Globals.GL_RGBA, Globals.GL_FLOAT, rgba);
			}
			else if (Is3D())
			{
				Globals.glTexImage3D(Type, 0, (int)Globals.GL_RGBA, width, height, depth, 0, Globals.GL_RGBA, Globals.GL_FLOAT, rgba);
			}
			else
			{
				Globals.glTexImage2D(Type, 0, (int)Globals.GL_RGBA, width, height, 0, Globals.GL_RGBA, Globals.GL_FLOAT, rgba);
			}
			unbind();
		}

	   /// <summary>
	   /// Fill the 2D texture with an image file, rows from the bottom as GL reads them.
	   /// </summary>
	   public void buildTexture(string fileName)
		{
			using (Bitmap bitmap = new Bitmap(fileName))
			{
				float[] rgba = new float[4 * bitmap.Width * bitmap.Height];
				int i = 0;
				// Bitmap row 0 is the top and GL row 0 the bottom, so rows are copied bottom-up;
				// for a 2x2 image the first 8 floats come from row y = 1.
				for (int y = bitmap.Height - 1; y >= 0; y--)
				{
					for (int x = 0; x < bitmap.Width; x++)
					{
						System.Drawing.Color c = bitmap.GetPixel(x, y);
						// Bytes 0..255 become 0..1; for example 128 gives about 0.502.
						rgba[i++] = c.R / 255f;
						rgba[i++] = c.G / 255f;
						rgba[i++] = c.B / 255f;
						rgba[i++] = c.A / 255f;
					}
				}
				buildTexture(bitmap.Width, bitmap.Height, 1, rgba);
			}
		}
		#endregion
	}
	#endregion
}
