/*
 * Renderer subclass whose only state is a single slicing shader program.
 */
namespace DordaBex
{
	public class Slicer : Renderer
	{
		private ShaderProgram ShaderSlicer;
	}
}
