namespace DordaBex
{
	#region GL_extension

	internal static class GL_extension
	{
		#region F

	   #region F1

	   public const uint GL_FRAGMENT_SHADER = 35632;

		#endregion

		#endregion

		#region T

	   #region T3

	   public const uint GL_TYPE_TEXTURE_1D = 3552;

		#endregion

		#region T4

	   public const uint GL_TYPE_TEXTURE_2D = 3553;

		#endregion

		#region T5

	   public const uint GL_TYPE_TEXTURE_3D = 32879;

		#endregion

		#region T6

	   public const uint GL_TYPE_TEXTURE_RECT = 34037;

		#endregion
		#endregion

		#region V

	   #region V7

	   public const uint GL_VERTEX_SHADER = 35633;

		#endregion
		#endregion
	}
	#endregion
}
