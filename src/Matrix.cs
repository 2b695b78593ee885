/*
 * Holds a 4x4 float matrix in m_44, indexed [row, column], for building transforms. The set
 * methods overwrite the whole matrix with one transform and return this, while RotateX, RotateY,
 * Rotate and Scale build a temporary matrix and fold it in through op_MultiplicationAssignment, so
 * the result is this * M. Translation sits in column 3, so the transforms act on column vectors,
 * v' = M * v. GetPtrToMatrix hands the values to unmanaged code in column-major order, the same
 * order the 16-float constructor takes them in. Calls can be chained because most methods return
 * this.
 */
using System;

namespace DordaBex
{
    public class Matrix : IDisposable
    {

        /// <summary>
        /// Row-major storage: the first index is the row and the second the column. Every
        /// constructor allocates it, so no method needs to check it for null.
        /// </summary>
        private float[,] m_44;
        //
        // Konstruktor
        //

        public Matrix(Matrix other)
        {
        // Element-by-element copy, so the new matrix shares no array with other and later changes
        // to either leave the other alone.
        m_44 = new float[4,4];
        m_44[0,0]= other.m_44[0,0];
        m_44[0,1]= other.m_44[0,1];
        m_44[0,2]= other.m_44[0,2];
        m_44[0,3]= other.m_44[0,3];
        
        m_44[1,0]= other.m_44[1,0];
        m_44[1,1]= other.m_44[1,1];
        m_44[1,2]= other.m_44[1,2];
        m_44[1,3]= other.m_44[1,3];
        
        m_44[2,0]= other.m_44[2,0];
        m_44[2,1]= other.m_44[2,1];
        m_44[2,2]= other.m_44[2,2];
        m_44[2,3]= other.m_44[2,3];
        
        m_44[3,0]= other.m_44[3,0];
        m_44[3,1]= other.m_44[3,1];
        m_44[3,2]= other.m_44[3,2];
        m_44[3,3]= other.m_44[3,3];
    }

        /// <summary>
        /// The arguments arrive column by column: _m_0.._m_3 fill column 0, _m_4.._m_7 column 1,
        /// and so on, so _m_12.._m_14 land in the translation column.
        /// </summary>
        public Matrix(float _m_0,  float _m_1,  float _m_2,  float _m_3,
             float _m_4,  float _m_5,  float _m_6,  float _m_7,
             float _m_8,  float _m_9,  float _m_10,  float _m_11,
             float _m_12,  float _m_13,  float _m_14,  float _m_15)
        {
            m_44 = new float[4,4];
            m_44[0,0] = _m_0;
            m_44[0,1] = _m_4;
            m_44[0,2] = _m_8; 
            m_44[0,3] = _m_12;
            m_44[1,0] = _m_1;
            m_44[1,1] = _m_5;
            m_44[1,2] = _m_9;
            m_44[1,3] = _m_13;
            m_44[2,0] = _m_2;
            m_44[2,1] = _m_6;
            m_44[2,2] = _m_10;
            m_44[2,3] = _m_14;
            m_44[3,0] = _m_3;
            m_44[3,1] = _m_7;
            m_44[3,2] = _m_11;
            m_44[3,3] = _m_15;
        }

        /// <summary>
        /// A default matrix starts as the identity, which the Rotate and Scale helpers rely on
        /// before they call a set method.
        /// </summary>
        public Matrix()
        {
            m_44 = new float[4,4];
            setIdentity();
        }
        /// <summary>
        /// There are no resources to free; the method is kept so the Dispose pattern has its usual
        /// shape.
        /// </summary>
        protected virtual void Dispose(bool disposeManagedResources)
        {
        }

        //
        // Matrix * Matrix
        //
        [System.Runtime.CompilerServices.SpecialName]
        public Matrix op_Multiply(Matrix other)
        {
            // Works on a copy, so the left operand is unchanged and a new matrix holds this *
            // other.
            Matrix m = new Matrix(this);
            m.op_MultiplicationAssignment(other);
            return m;
        }

        //
        // Matrix *= Matrix
        //
        [System.Runtime.CompilerServices.SpecialName]
        public void op_MultiplicationAssignment(Matrix other)
        {
            // The snapshot is needed because this.m_44 is overwritten while the loop runs, and
            // later elements still need the original row values.
            Matrix thisM = new Matrix(this);
            for (int i = 0; i < 4; i++)
                for (int k = 0; k < 4; k++)
                {
                    // Standard product: element [i,k] is the sum over j of this[i,j] * other[j,k].
                    // For example, if this is a translation by (1,0,0) and other is the identity,
                    // [0,3] stays 1.
                    this.m_44[i, k] = thisM.m_44[i, 3] * other.m_44[3, k] + (thisM.m_44[i, 2] * other.m_44[2, k] + thisM.m_44[i, 1] * other.m_44[1, k] + thisM.m_44[i, 0] * other.m_44[0, k]);
                }
        }
        //
        // Matrix = Matrix
        //
        [System.Runtime.CompilerServices.SpecialName]
        public Matrix op_Assign(Matrix other)
        {
            // Copies values into the existing array instead of sharing other's array, then returns
            // this for chaining.
            for (int i = 0; i < 4; i++)
                for (int k = 0; k < 4; k++)
                    m_44[i, k] = other.m_44[i, k];
            return this;
        }

        // 
        // Setzt die Matrix als Einheitsmatrix
        // 
        public void setIdentity()
        {
            for (int i = 0; i < 4; i++)
                for (int k = 0; k < 4; k++)
                    if (i == k) m_44[i, k] = 1; else m_44[i, k] = 0;
        }

        //
        // Matrix asl Translationsmatrix
        //
        public Matrix setTranslate(Vector vecTrans)
        {
            // Starts from the identity so that the old rotation or scale parts are dropped, then
            // places the offset in column 3.
            setIdentity();
            m_44[0, 3] = vecTrans.GetX();
            m_44[1, 3] = vecTrans.GetY();
            m_44[2, 3] = vecTrans.GetZ();
            return this;
        }

        //
        // Matrix spaltenweise in einen neu angelegten Speicherbereich
        //
        public unsafe float* GetPtrToMatrix()
        {
            // Gets 64 bytes, which is 16 floats of 4 bytes each. A fresh block is allocated on
            // every call and this object keeps no reference to it.
            float* m44 = (float*)Globals.malloc(64u);
            // Index column * 4 + row gives column-major order, so element [r,c] goes to offset
            // c*4+r. Element [0,3], the x translation, lands at offset 12.
            m44[0 * 4 + 0] = m_44[0, 0];
            m44[1 * 4 + 0] = m_44[0, 1];
            m44[2 * 4 + 0] = m_44[0, 2];
            m44[3 * 4 + 0] = m_44[0, 3];
            m44[0 * 4 + 1] = m_44[1, 0];
            m44[1 * 4 + 1] = m_44[1, 1];
            m44[2 * 4 + 1] = m_44[1, 2];
            m44[3 * 4 + 1] = m_44[1, 3];
            m44[0 * 4 + 2] = m_44[2, 0];
            m44[1 * 4 + 2] = m_44[2, 1];
            m44[2 * 4 + 2] = m_44[2, 2];
            m44[3 * 4 + 2] = m_44[2, 3];
            m44[0 * 4 + 3] = m_44[3, 0];
            m44[1 * 4 + 3] = m_44[3, 1];
            m44[2 * 4 + 3] = m_44[3, 2];
            m44[3 * 4 + 3] = m_44[3, 3];
            return m44;

        }

        //
        // Matrix als Rotation um die x-Achse
        //
        public Matrix setRotateX(float falpha)
        {
            float cosalpha, sinalpha;
            // The angle is in radians because Math.Cos and Math.Sin take radians.
            cosalpha = (float)Math.Cos(falpha);
            sinalpha = (float)Math.Sin(falpha);
            m_44[0, 0] = 1;
            m_44[0, 1] = 0;
            m_44[0, 2] = 0;
            m_44[0, 3] = 0;
            m_44[1, 0] = 0;
            // Rotation about x: x is left as it is. With falpha = pi/2, cos is 0 and sin is 1, so
            // the column vector (0,1,0) maps to (0,0,1).
            m_44[1, 1] = cosalpha;
            m_44[1, 2] = -sinalpha;
            m_44[1, 3] = 0;
            m_44[2, 0] = 0;
            m_44[2, 1] = sinalpha;
            m_44[2, 2] = cosalpha;
            m_44[2, 3] = 0;
            m_44[3, 0] = 0;
            m_44[3, 1] = 0;
            m_44[3, 2] = 0;
            m_44[3, 3] = 1;
            return this;
        }

        //
        // Matrix als Rotation um die Y-Achse
        //

        public Matrix setRotateY(float falpha)
        {
            float cosalpha, sinalpha;
            cosalpha = (float)Math.Cos(falpha);
            sinalpha = (float)Math.Sin(falpha);
            // Rotation about y: with falpha = pi/2 the column vector (1,0,0) maps to (0,0,-1),
            // because row 2 is (-sin, 0, cos).
            m_44[0, 0] = cosalpha;
            m_44[0, 1] = 0;
            m_44[0, 2] = sinalpha;
            m_44[0, 3] = 0;
            m_44[1, 0] = 0;
            m_44[1, 1] = 1;
            m_44[1, 2] = 0;
            m_44[1, 3] = 0;
            m_44[2, 0] = -sinalpha;
            m_44[2, 1] = 0;
            m_44[2, 2] = cosalpha;
            m_44[2, 3] = 0;
            m_44[3, 0] = 0;
            m_44[3, 1] = 0;
            m_44[3, 2] = 0;
            m_44[3, 3] = 1;
            return this;
        }

        //rotate matrix around x-axis
        public Matrix RotateX(float falpha)
        {
            // Multiplies on the right, so for a column vector this rotation acts before whatever
            // this already held.
            Matrix m = new Matrix();
            m.setRotateX(falpha);
            this.op_MultiplicationAssignment(m);
            return this;
        }

        //rotate matrix around y-axis
        public Matrix RotateY(float falpha)
        {
            Matrix m = new Matrix();
            m.setRotateY(falpha);
            this.op_MultiplicationAssignment(m);
            return this;
        }

        //
        // Rotation um die übergebenen Winkel ( erst x-Achse, dann y-Achse )
        //
        public Matrix Rotate(float _x, float _y)
        {
            // The product is this * Rx * Ry. Applied to a column vector, the y rotation acts first
            // and the x rotation second.
            Matrix m;
            m = new Matrix();
            m.setRotateX(_x);
            this.op_MultiplicationAssignment(m);
            m = new Matrix();
            m.setRotateY(_y);
            this.op_MultiplicationAssignment(m);
            return this;
        }

        //
        // Rotation um den zu übergebenden Vector
        //
        public Matrix Rotate(Vector vecAngle)
        {
            // Same as Rotate(float, float) with the vector's X and Y as the two angles. Its Z
            // component is not read.
            Matrix m;
            m = new Matrix();
            m.setRotateX(vecAngle.GetX());
            this.op_MultiplicationAssignment(m);
            m = new Matrix();
            m.setRotateY(vecAngle.GetY());
            this.op_MultiplicationAssignment(m);
            return this;

        }
        //overloaded setScale
        public Matrix setScale(float fs)
        {
            // A fix point of (0,0,0) gives a zero translation, so the result is a plain scale
            // about the origin.
            return setScale(fs, fs, fs, new Vector(0, 0, 0));
        }
        //overloaded setScale
        public Matrix setScale(float fsx, float fsy, float fsz)
        {
            return setScale(fsx, fsy, fsz, new Vector(0, 0, 0));
        }
        //overloaded setScale
        public Matrix setScale(float fs, Vector vecFixPnt)
        {
            return setScale(fs, fs, fs, vecFixPnt);
        }
        //overloaded setScale
        public Matrix setScale(float fsx, float fsy, float fsz, Vector vecFixPnt)
        {
            // the fix point stays where it is: it is moved by fix * (1 - factor)
            float x = vecFixPnt.GetX() * (1 - fsx);
            // Example: fix point x = 2 and fsx = 3 give x = 2 * (1 - 3) = -4, so the point 2 maps
            // to 3*2 - 4 = 2 and stays where it is.
            float y = vecFixPnt.GetY() * (1 - fsy);
            float z = vecFixPnt.GetZ() * (1 - fsz);

            // Every element is written, so the old contents of the matrix do not matter.
            m_44[0, 0] = fsx;
            m_44[0, 1] = 0;
            m_44[0, 2] = 0;
            m_44[0, 3] = x;
            m_44[1, 0] = 0;
            m_44[1, 1] = fsy;
            m_44[1, 2] = 0;
            m_44[1, 3] = y;
            m_44[2, 0] = 0;
            m_44[2, 1] = 0;
            m_44[2, 2] = fsz;
            m_44[2, 3] = z;
            m_44[3, 0] = 0;
            m_44[3, 1] = 0;
            m_44[3, 2] = 0;
            m_44[3, 3] = 1;
            return this;
        }

        //
        // Skalierung um der fix-Punkt ( überladen)
        //

        public Matrix Scale(float fs, Vector vecFixPnt)
        {
            // Right-multiplies as the rotation helpers do, so the scale acts on vectors before the
            // existing transform.
            Matrix m = new Matrix();
            m.setScale(fs, fs, fs, vecFixPnt);
            this.op_MultiplicationAssignment(m);
            return this;
        }
        public Matrix Scale(float fsx, float fsy, float fsz, Vector vecFixPnt)
        {
            Matrix m = new Matrix();
            m.setScale(fsx, fsy, fsz, vecFixPnt);
            this.op_MultiplicationAssignment(m);
            return this;
        }

        /// <summary>
        /// Calls the overridable Dispose(true) and turns off finalization, following the usual
        /// IDisposable pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
