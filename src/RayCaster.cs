/*
 * Renderer subclass holding bounding and ray-casting shaders, front and back textures, a
 * framebuffer handle and size.
 */
namespace DordaBex
{
	public class RayCaster : Renderer
	{
		private ShaderProgram ShaderBounding;
		private ShaderProgram ShaderRayCaster;
		private Texture2D TextureFront;
		private Texture2D TextureBack;
		private uint framebuffer;
		private int Width;
		private int Height;
	}
}
