namespace DordaBex
{
	public class Slicer : Renderer
	{
		private Program ShaderSlicer;
	}
}
