using System;
namespace DordaBex
{
	public partial class RendererBackground
	{
		public void LoadTexture(string filename) { throw new NotImplementedException(); }
	}
}
