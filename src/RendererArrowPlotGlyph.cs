/*
 * Builds the arrow-plot renderer and draws it. The constructor sets the arrow count, the angle and
 * the arrow image number, hooks up an interactor with a transfer function, and loads the arrow
 * bitmap into a linearly filtered texture. Render feeds the flow, transfer and arrow textures to
 * the shader on units 0, 1 and 2, then draws one textured quad over the flow.
 */
using System;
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
			// With iArrowName 1 this loads Arrow01.bmp from the program folder; calling genTexture
			// again after changing iArrowName reloads the image into the same texture object.
			texArrow.buildTexture(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("Arrow{0:D2}.bmp", iArrowName)));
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
			// For example, iArrowSize 10 with ratio Y 1 and ratio X 2 gives 5 rows of arrows.
			shader.setUniform("arrowsY", (float)Math.Round(iArrowSize * flow.GetRatioY() / flow.GetRatioX()));	// near square cells
			shader.setUniform("debug", bDebug ? 1 : 0);
			shader.setUniform("angle", iDebug);
			shader.setUniform("fixedSize", bfixedSize ? 1 : 0);
			shader.setUniform("sizeBy", iArrowShaderSize);
			shader.setUniform("colorBy", iArrowShaderColor);
			renderTexturedQuad(flow, texFlow.Is3D());
			shader.unbind();
			// The textures are released in reverse order, each while its own unit is active, so
			// unit 0 is the active unit at the end.
			texArrow.unbind();
			Gl.glActiveTexture(Gl.GL_TEXTURE1);	texTransfer.unbind();
			Gl.glActiveTexture(Gl.GL_TEXTURE0);	texFlow.unbind();
		}
	}
}
