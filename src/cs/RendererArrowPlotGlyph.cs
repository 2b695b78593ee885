using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Tao.OpenGl;
namespace DordaBex
{
	public partial class RendererArrowPlot
	{
		////////////////////////////////////////////////////
		public RendererArrowPlot(TabPage Object, Flow _flow, PictureBox ColorBox, PictureBox ClickBox, PictureBox AlphaBox)
		////////////////////////////////////////////////////
		{	flow		= _flow;
			iArrowSize	= 10;
			iDebug		= 100;
			iArrowName	= 1;
			SetInteractor(new Interactor(Object, new TransferFunction(ColorBox, 300, ClickBox, AlphaBox)));
			genTexture();
			initialize();
		}
		////////////////////////////////////////////////////
		public void genTexture()
		////////////////////////////////////////////////////
		{	if (texArrow == null) texArrow = new Texture2D();
			using (Bitmap bitmap = new Bitmap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("Arrow{0:D2}.bmp", iArrowName))))
			{	float[] rgba = new float[4 * bitmap.Width * bitmap.Height];
				int i = 0;
				for (int y = bitmap.Height - 1; y >= 0; y--)
					for (int x = 0; x < bitmap.Width; x++)
					{	System.Drawing.Color c = bitmap.GetPixel(x, y);
						rgba[i++] = c.R / 255f; rgba[i++] = c.G / 255f; rgba[i++] = c.B / 255f; rgba[i++] = c.A / 255f;
					}
				texArrow.buildTexture(bitmap.Width, bitmap.Height, 1, rgba);
			}
			texArrow.buildTextureFilter(Gl.GL_LINEAR);
		}
		////////////////////////////////////////////////////
		public override void Render()
		////////////////////////////////////////////////////
		{	Gl.glActiveTexture(Gl.GL_TEXTURE0);	texFlow.bind();
			Gl.glActiveTexture(Gl.GL_TEXTURE1);	texTransfer.bind();
			Gl.glActiveTexture(Gl.GL_TEXTURE2);	texArrow.bind();
			shader.bind();
			shader.setUniform("texFlow", 0);
			shader.setUniform("texTransfer", 1);
			shader.setUniform("texArrow", 2);
			shader.setUniform("arrowsX", (float)iArrowSize);
			shader.setUniform("arrowsY", (float)Math.Round(iArrowSize * flow.GetRatioY() / flow.GetRatioX()));	// near square cells
			shader.setUniform("debug", bDebug ? 1 : 0);
			shader.setUniform("angle", iDebug);
			shader.setUniform("fixedSize", bfixedSize ? 1 : 0);
			shader.setUniform("sizeBy", iArrowShaderSize);
			shader.setUniform("colorBy", iArrowShaderColor);
			renderTexturedQuad(flow, texFlow.Is3D());
			shader.unbind();
			texArrow.unbind();
			Gl.glActiveTexture(Gl.GL_TEXTURE1);	texTransfer.unbind();
			Gl.glActiveTexture(Gl.GL_TEXTURE0);	texFlow.unbind();
		}
	}
}
