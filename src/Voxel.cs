/*
 * A point with x, y and z plus an optional array of extra values. In Flow the coordinates serve as
 * grid positions or, through GetVector, as flow vectors, and the extra values feed the parameter
 * textures through GetData(index).
 */
using System;
using System.Runtime.InteropServices;

namespace DordaBex
{
	#region Voxel

	public class Voxel : IDisposable
	{
	   #region p
	   private float x;
	   private float y;
	   private float z;

	   private float[] data;
		#endregion

		#region m

	   public Voxel(Voxel other)
	   {
		  // Copies the values array so the two voxels do not share it; a null array stays null.
		  float[] sourceData = other.data;
		  if (sourceData != null)
		  {
			 data = new float[sourceData.Length];
			 Array.Copy(sourceData, data, sourceData.Length);
		  }
		  x = other.x;
		  y = other.y;
		  z = other.z;
	   }

	   /// <summary>
	   /// Keeps at most the first two values in a new array of length 2: one value v gives [v, 0],
	   /// and five values keep only the first two; a null array throws.
	   /// </summary>
	   public Voxel(float _x, float _y, float _z, float[] _data)
	   {
		  data = new float[2];
		  Array.Copy(_data, data, Math.Min(2, _data.Length));


		  x = _x;
		  y = _y;
		  z = _z;
	   }

	   public Voxel(float _x, float _y, float _z)
	   {
		  data = null;
		  x = _x;
		  y = _y;
		  z = _z;
	   }

	   public Voxel()
	   {
		  data = null;
		  x = 0;
		  y = 0;
		  z = 0;
	   }
		#endregion

		#region Get

	   public float GetX()
		{
			return x;
		}

	   public float GetY()
		{
			return y;
		}

	   public float GetZ()
		{
			return z;
		}

	   public float[] GetData()
		{
			return data;
		}

	   public float GetData(int index)
		{
			if (data == null)
			{
				return 0;
			}

			// Indexes past the end read as 0; a negative index still throws.
			if (index >= data.Length)
			{
				return 0;
			}

			return data[index];
		}
		#endregion

		#region Set

	   public void SetVoxel(Voxel other)
	   {
		  x = other.x;
		  y = other.y;
		  z = other.z;
		  // Shares the other voxel's values array rather than copying it, unlike the copy
		  // constructor.
		  data = other.data;
	   }
		#endregion

		#region G

	   public Voxel GetVoxel()
		{
			return new Voxel(this);
		}

	   public Vector GetVector()
		{
			return new Vector(x, y, z);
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
