using System.Drawing;
using Tao.OpenGl;
namespace DordaBex
{
	public partial class RendererBackground
	{
		public void LoadTexture(string filename)
		{	using (Bitmap bitmap = new Bitmap(filename))
			{	float[] rgba = new float[4 * bitmap.Width * bitmap.Height];
				int i = 0;
				for (int y = bitmap.Height - 1; y >= 0; y--)
					for (int x = 0; x < bitmap.Width; x++)
					{	System.Drawing.Color c = bitmap.GetPixel(x, y);
						rgba[i++] = c.R / 255f; rgba[i++] = c.G / 255f; rgba[i++] = c.B / 255f; rgba[i++] = c.A / 255f;
					}
				texImage.buildTexture(bitmap.Width, bitmap.Height, 1, rgba);
			}
			texImage.buildTextureFilter(Gl.GL_LINEAR);
		}
		public override void Render()
		{	if (texImage == null) return;
			// over the whole viewport, whatever the view's projection, turn, pan or zoom
			Gl.glMatrixMode(Gl.GL_PROJECTION);
			Gl.glPushMatrix();
			Gl.glLoadIdentity();
			Gl.glMatrixMode(Gl.GL_MODELVIEW);
			Gl.glPushMatrix();
			Gl.glLoadIdentity();
			texImage.enable();
			texImage.bind();
			renderTexturedQuad(1.0f, 1.0f);
			texImage.unbind();
			Gl.glPopMatrix();
			Gl.glMatrixMode(Gl.GL_PROJECTION);
			Gl.glPopMatrix();
		}
	}
}
