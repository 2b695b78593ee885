/*
 * Loads an image file into texImage with linear filtering and draws it as a quad that fills the
 * viewport under identity matrices, then restores both matrix stacks.
 */
using Tao.OpenGl;
namespace DordaBex
{
	public partial class RendererBackground
	{
		public void LoadTexture(string filename)
		{	texImage.buildTexture(filename);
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
			// The method leaves projection as the current matrix mode.
			Gl.glPopMatrix();
			Gl.glMatrixMode(Gl.GL_PROJECTION);
			Gl.glPopMatrix();
		}
	}
}
