using System;
using System.Windows.Forms;
namespace DordaBex
{
	public partial class RendererArrowPlot
	{
		public RendererArrowPlot(TabPage Object, Flow _flow, PictureBox ColorBox, PictureBox ClickBox, PictureBox AlphaBox) { throw new NotImplementedException(); }
		public void genTexture() { throw new NotImplementedException(); }
	}
}
