/*
 * Three-component float vector whose methods are named after the C# operator names but are called
 * as ordinary methods. The compound ones, such as op_AdditionAssignment, change this vector and
 * return it for chaining. op_Addition, op_Subtraction and op_Multiply copy this vector and apply
 * the compound version to the copy, leaving the original unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace DordaBex
{
	#region Vector



	public class Vector : IDisposable
	{
	   #region p
	   private float x;
	   private float y;
	   private float z;
		#endregion

		#region m

	   public Vector(Vector other)
		{
			x = other.x;
			y = other.y;
			z = other.z;
		}

	   /// <summary>
	   /// The two-component form sets z to 0.
	   /// </summary>
	   public Vector(float _x, float _y)
		{
			x = _x;
			y = _y;
			z = 0.0f;
		}

	   public Vector(float _x, float _y, float _z)
		{
			x = _x;
			y = _y;
			z = _z;
		}

	   public Vector()
		{
			x = 0;
			y = 0;
			z = 0;
		}
		#endregion

		#region A

	   /// <summary>
	   /// Copies the components and returns this, so this vector keeps no link to the argument.
	   /// </summary>
	   public Vector op_Assign(Vector other)
		{
			x = other.x;
			y = other.y;
			z = other.z;

			return this;
		}

	   public Vector op_Addition(Vector other)
		{
			Vector result = new Vector(this);
			result.op_AdditionAssignment(other);

			return result;
		}

	   public Vector op_Subtraction(Vector other)
		{
			Vector result = new Vector(this);
			result.op_SubtractionAssignment(other);

			return result;
		}

	   public Vector op_Multiply(float other)
		{
			Vector result = new Vector(this);
			result.op_MultiplicationAssignment(other);

			return result;
		}

	   /// <summary>
	   /// Component-wise product, not a dot or cross product: (1, 2, 3) times (4, 5, 6) gives (4,
	   /// 10, 18).
	   /// </summary>
	   public Vector op_Multiply(Vector other)
		{
			Vector result = new Vector(this);
			result.op_MultiplicationAssignment(other);

			return result;
		}

	   public Vector op_AdditionAssignment(Vector other)
		{
			x += other.x;
			y += other.y;
			z += other.z;

			return this;
		}

	   public Vector op_SubtractionAssignment(Vector other)
		{
			x -= other.x;
			y -= other.y;
			z -= other.z;

			return this;
		}

	   public Vector op_MultiplicationAssignment(float other)
		{
			x *= other;
			y *= other;
			z *= other;

			return this;
		}

	   public Vector op_MultiplicationAssignment(Vector other)
		{
			x *= other.x;
			y *= other.y;
			z *= other.z;

			return this;
		}

	   /// <summary>
	   /// Dividing by zero follows float rules and yields infinity or NaN rather than throwing.
	   /// </summary>
	   public Vector op_DivisionAssignment(float other)
		{
			x /= other;
			y /= other;
			z /= other;

			return this;
		}

	   public Vector op_DivisionAssignment(Vector other)
		{
			x /= other.x;
			y /= other.y;
			z /= other.z;

			return this;
		}

		#region Set

	   public void Set(float _x, float _y, float _z)
		{
			x = _x;
			y = _y;
			z = _z;
		}

	   public void SetX(float _x)
		{
			x = _x;
		}

	   public void SetY(float _y)
		{
			y = _y;
		}

	   public void SetZ(float _z)
		{
			z = _z;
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

	   /// <summary>
	   /// Euclidean length: (3, 4, 0) gives 5.
	   /// </summary>
	   public float GetLength()
		{
			return (float)Math.Sqrt(x * x + y * y + z * z);
		}

		#endregion

		#region other

	   public void normalize()
		{
			float length = GetLength();

			// A zero vector is left unchanged instead of becoming NaN, and a length of exactly 1
			// needs no work; (0, 3, 4) becomes (0, 0.6, 0.8).
			if (length != 1f && length != 0f)
			{
				x /= length;
				y /= length;
				z /= length;

			}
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
		#endregion
	}
	#endregion
}
