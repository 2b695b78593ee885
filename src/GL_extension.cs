/*
 * Collects the OpenGL enum values for shader stages and texture targets that Shader, ShaderProgram
 * and Texture use to tag and compare their objects.
 */
namespace DordaBex
{
	#region GL_extension

	internal static class GL_extension
	{
		#region F

	   public const uint GL_FRAGMENT_SHADER = 35632;

		#endregion

		#region T

	   public const uint GL_TEXTURE_1D = 3552;

	   public const uint GL_TEXTURE_2D = 3553;

	   public const uint GL_TEXTURE_3D = 32879;

	   public const uint GL_TEXTURE_RECTANGLE = 34037;
		#endregion

		#region V

	   public const uint GL_VERTEX_SHADER = 35633;
		#endregion
	}
	#endregion
}
