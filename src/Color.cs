/*
 * Holds an RGBA colour as four public float channels. It can be built empty, from four values, by
 * copying another Color, or by blending two System.Drawing.Color values into the 0 to 1 range.
 */
using System;
using System.Runtime.InteropServices;

namespace DordaBex
{
	#region Color

	public class Color : IDisposable
	{
		#region A

	   public float Red;

	   public float Green;

	   public float Blue;

	   public float Alpha;
		#endregion

		#region m

	   public Color(Color _col)
		{
			Red = _col.Red;
			Green = _col.Green;
			Blue = _col.Blue;
			Alpha = _col.Alpha;
		}

	   public Color(float _r, float _g, float _b, float _a)
		{
			Red = _r;
			Green = _g;
			Blue = _b;
			Alpha = _a;
		}

	   public Color()
		{
			Red = 0;
			Green = 0;
			Blue = 0;
			Alpha = 0;
		}
		#endregion

		#region Set

	   /// <summary>
	   /// Each channel is the weighted sum of the two byte channels, halved and divided by 255.
	   /// With weights 1 and 1, red 255 and 51 gives (255 + 51) * 0.5 / 255 = 0.6, the mean scaled
	   /// to 0 to 1.
	   /// </summary>
	   public void SetInterpolate(System.Drawing.Color col1, float col1weight, System.Drawing.Color col2, float col2weight)
		{

			double temp = (double)col1.A * col1weight + (double)col2.A * col2weight;
			Alpha = (float)(temp * 0.5 / 255.0);

			temp = (double)col1.R * col1weight + (double)col2.R * col2weight;
			Red = (float)(temp * 0.5 / 255.0);

			temp = (double)col1.G * col1weight + (double)col2.G * col2weight;
			Green = (float)(temp * 0.5 / 255.0);

			temp = (double)col1.B * col1weight + (double)col2.B * col2weight;
			Blue = (float)(temp * 0.5 / 255.0);

		}
		#endregion

		#region I

	   protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}

		#endregion

		#region I1

	   public void Dispose()
		{
			Dispose(true);

			GC.SuppressFinalize(this);
		}
		#endregion
	}
	#endregion
}
