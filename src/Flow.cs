/*
 * Stores a flow dataset as an array of voxel volumes, one slot per time step or selected data set,
 * plus a grid of voxel positions, and turns them into OpenGL textures. initialize must run first:
 * it sets sizes, counts and ratios, allocates the outer data array with empty slots and an empty
 * grid, and resets the textures. SetData fills the slots, and iCurrTS picks which slot AddVoxel,
 * GetVoxel and GetData use. buildTextures reads the first z layer of the slots and of the grid,
 * and writes parameter, vector and grid textures, which destroy releases on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Tao.OpenGl;

namespace DordaBex
{
	#region Flow

	public class Flow : IDisposable
	{
		#region p

	   /// <summary>
	   /// Indexed [slot][z, y, x]; each slot is null until SetData or ResizeData stores a volume in
	   /// it.
	   /// </summary>
	   private Voxel[][,,] madata;

	   /// <summary>
	   /// Voxel positions indexed [z, y, x]; buildTextures, ResizeGrid and ResizeData read only the
	   /// layer z = 0.
	   /// </summary>
	   private Voxel[,,] magrid;

	   private int SX;
	   private int SY;
	   private int SZ;
	   /// <summary>
	   /// Largest of SX, SY and SZ, set by initialize and used as the divisor for the three ratios.
	   /// </summary>
	   private int SMax;

	   private int NF;
	   private int NT;
	   private float DT;
	   /// <summary>
	   /// Number of selected data sets; initialize resets it to 0, so it must be set before
	   /// buildTextures(true) or ResizeData use it as a layer count.
	   /// </summary>
	   private int NDS;

	   private bool revertedGrid;
	   private bool imported;

	   /// <summary>
	   /// Slot of madata used by AddVoxel, GetVoxel and GetData; it is not range checked.
	   /// </summary>
	   private int iCurrTS;
	   private float ratioX;
	   private float ratioY;
	   private float ratioZ;

	   /// <summary>
	   /// One texture per additional parameter, sized NF by initialize and filled by buildTextures.
	   /// </summary>
	   private Texture[] texParameter;
	   private Texture texVector;
	   private Texture texGrid;

	   private float fmaxGridX;
	   private float fmaxGridY;
	   private float fmaxGridZ;
		#endregion

		#region C

	   [return: MarshalAs(UnmanagedType.U1)]
	   private bool checkFlow()
		{
			// Rejects the state the constructor leaves, where counts, step and size are zero,
			// before checking that both arrays exist.
			if (NF == 0 || NT == 0 || DT == 0 || SMax == 0)
			{
				Console.WriteLine("[{0}] {1}", "Flow", string.Format("Invalid Environment for Flow: sx:{0} sy:{1} sz:{2} nf:{3} nt:{4} dt:{5}", SX, SY, SZ, NF, NT, DT));

				return false;
			}

			if (magrid == null)
			{
				Console.WriteLine("[{0}] {1}", "Flow", string.Format("Invalid Environment for Flow: GridData:{0} ", magrid));

				return false;
			}

			if (madata == null)
			{
				Console.WriteLine("[{0}] {1}", "Flow", string.Format("Invalid Environment for Flow: Data:{0} ", madata));

				return false;
			}

			return true;
		}

	   private void Resize()
		{
		}
		#endregion

		#region m

	   /// <summary>
	   /// Zeroes the sizes, counts, ratios and current index, so checkFlow reports the flow as
	   /// invalid until initialize runs.
	   /// </summary>
	   public Flow()
		{
			revertedGrid = false;
			imported = false;
			if (madata != null)
			{
				madata = null;
			}

			if (magrid != null)
			{
				magrid = null;
			}

			if (texParameter != null)
			{
				foreach (Texture texture in texParameter)
				{
					texture.destroy();
				}
			}

			if (texVector != null)
			{
				texVector.Dispose();
			}

			if (texGrid != null)
			{
				texGrid.Dispose();
			}

			SX = 0;
			SY = 0;
			SZ = 0;
			SMax = 0;
			NF = 0;
			NT = 0;
			DT = 0;
			ratioX = 0;
			ratioY = 0;
			ratioZ = 0;
			iCurrTS = 0;
		}

	   /// <summary>
	   /// Releases each texture through its destroy method and drops the data, grid and texture
	   /// references, so initialize must run again before further use.
	   /// </summary>
	   private void destroy()
		{
			if (madata != null)
			{
				madata = null;
			}

			madata = null;

			if (magrid != null)
			{
				magrid = null;
			}

			magrid = null;

			if (texParameter != null)
			{
				for (int i = 0; i < texParameter.Length; i++)
				{
					if (texParameter[i] != null) texParameter[i].destroy();
					texParameter[i] = null;
				}
			}

			texParameter = null;

			//Texture vector
			if (texVector != null)
			{
				texVector.destroy();
			}

			texVector = null;

			//Texture grid
			if (texGrid != null)
			{
				texGrid.destroy();
			}

			texGrid = null;
		}
	   #endregion

		#region A

	   /// <summary>
	   /// Arguments come as x, y, z but the volume is indexed [z, y, x]; the current slot must
	   /// already hold a volume, since ResizeDataArray leaves slots null.
	   /// </summary>
	   public void AddVoxel(int x, int y, int z, Voxel item)
	   {
		  madata[iCurrTS][z, y, x] = item;
	   }
		#endregion

		#region G

	   public Voxel GetVoxel(int x, int y, int z)
	   {
		  return madata[iCurrTS][z, y, x];
	   }

	   public int GetSizeX()
		{
			return SX;
		}

	   public int GetSizeY()
		{
			return SY;
		}
		#endregion

		#region S

	   /// <summary>
	   /// Changes only the stored size; no array is resized.
	   /// </summary>
	   public void SetSizeX(int i)
		{
			SX = i;
		}

	   public void SetSizeY(int i)
		{
			SY = i;
		}
		#endregion

		#region G

	   public int GetSizeZ()
		{
			return SZ;
		}

	   public float GetRatioX()
		{
			return ratioX;
		}

	   public float GetRatioY()
		{
			return ratioY;
		}

	   public float GetRatioZ()
		{
			return ratioZ;
		}

	   public int GetSizeMax()
		{
			return SMax;
		}

	   public int GetNbAdSets()
		{
			return NF;
		}

	   public int GetNbTimeSteps()
		{
			return NT;
		}
		#endregion

		#region S

	   public void SetNbTimeSteps(int i)
		{
			NT = i;
		}

	   public int GetNbSelDatasets()
		{
			return NDS;
		}

	   public void SetNbSelDatasets(int i)
		{
			NDS = i;
		}
		#endregion

		#region G

	   public float GetTimeBetween()
		{
			return DT;
		}

	   public Texture GetTextureParameter(int index)
		{
			return texParameter[index];
		}

	   public Texture GetTextureVector()
		{
			return texVector;
		}

	   public Texture GetTextureGrid()
		{
			return texGrid;
		}
		#endregion

		#region D

	   public Voxel[,,] GetGrid()
	   {
		  return magrid;
	   }
		#endregion

		#region G

	   public Voxel[,,] GetData()
	   {
		  return madata[iCurrTS];
	   }
		#endregion

		#region B

	   /// <summary>
	   /// Build the textures of the selected data sets: one per additional parameter (its normalised
	   /// value), one of the flow vectors (scaled by the longest, 0.5 at zero, length in alpha) and the
	   /// grid's positions (scaled to its extent). 3D: one layer per selected data set, else the first.
	   /// </summary>
	   public void buildTextures(bool is3D)
		{
			// Without 3D only the first slot is used. Each texel takes four floats (RGBA), so SX =
			// 4, SY = 3 and depth = 2 give 96 floats per texture.
			int depth = is3D ? NDS : 1;
			int size = SX * SY * depth * 4;
			float[][] param = new float[NF][];
			float[] vector = new float[size];
			float[] grid = new float[SX * SY * 4];
			float maxLength = 0;

			for (int n = 0; n < NF; n++)
			{
				param[n] = new float[size];
			}

			// First pass finds the longest flow vector over the first z layer of each used slot,
			// so vector components can be scaled into range.
			for (int d = 0; d < depth; d++)
			{
				for (int y = 0; y < SY; y++)
				{
					for (int x = 0; x < SX; x++)
					{
						maxLength = Math.Max(maxLength, madata[d][0, y, x].GetVector().GetLength());
					}
				}
			}

			// Avoids dividing by zero when every vector is zero; all vector texels then become 0.5
			// with alpha 0.
			if (maxLength == 0)
			{
				maxLength = 1;
			}

			// Bounds cover the whole grid, every z layer included, seeded from its first voxel,
			// which must be non-null.
			float minX = magrid[0, 0, 0].GetX(), maxX = minX, minY = magrid[0, 0, 0].GetY(), maxY = minY;
			foreach (Voxel voxel in magrid)
			{
				minX = Math.Min(minX, voxel.GetX());
				maxX = Math.Max(maxX, voxel.GetX());
				minY = Math.Min(minY, voxel.GetY());
				maxY = Math.Max(maxY, voxel.GetY());
			}

			for (int d = 0; d < depth; d++)
			{
				for (int y = 0; y < SY; y++)
				{
					for (int x = 0; x < SX; x++)
					{
						// Row-major texel offset: with SX = 4 and SY = 3, d = 1, y = 2, x = 3
						// gives ((3 + 2) * 4 + 3) * 4 = 92, the last texel.
						int i = ((d * SY + y) * SX + x) * 4;
						Voxel voxel = madata[d][0, y, x];
						for (int n = 0; n < NF; n++)
						{
							// Parameter n is stored as grey in red, green and blue with full
							// alpha; GetData returns 0 for a voxel with fewer values.
							param[n][i] = param[n][i + 1] = param[n][i + 2] = voxel.GetData(n);
							param[n][i + 3] = 1;
						}

						// Maps a component in the range minus to plus maxLength onto 0 to 1, so
						// with maxLength 2 a component of -2 becomes 0 and a component of 1
						// becomes 0.75.
						vector[i] = 0.5f + 0.5f * voxel.GetX() / maxLength;
						vector[i + 1] = 0.5f + 0.5f * voxel.GetY() / maxLength;
						vector[i + 2] = 0.5f + 0.5f * voxel.GetZ() / maxLength;
						vector[i + 3] = voxel.GetVector().GetLength() / maxLength;

						// The grid texture has a single layer, so it is filled only while d is 0;
						// blue stays 0, and x and y are scaled to the grid's extent.
						if (d == 0)
						{
							grid[i] = (magrid[0, y, x].GetX() - minX) / (maxX - minX);
							grid[i + 1] = (magrid[0, y, x].GetY() - minY) / (maxY - minY);
							grid[i + 3] = 1;
						}
					}
				}
			}

			for (int n = 0; n < NF; n++)
			{
				// New texture objects are built on each call, and their type follows is3D.
				texParameter[n] = is3D ? (Texture)new Texture3D() : new Texture2D();
				texParameter[n].buildTexture(SX, SY, depth, param[n]);
				texParameter[n].buildTextureFilter(Gl.GL_LINEAR);
			}

			texVector = is3D ? (Texture)new Texture3D() : new Texture2D();
			texVector.buildTexture(SX, SY, depth, vector);
			texVector.buildTextureFilter(Gl.GL_LINEAR);

			// texGrid is not created here and relies on initialize having made it; it is built
			// with one layer and nearest filtering.
			texGrid.buildTexture(SX, SY, 1, grid);
			texGrid.buildTextureFilter(Gl.GL_NEAREST);
		}
		#endregion

		#region R

	   /// <summary>
	   /// Replaces the outer array with size empty slots; any stored volumes are dropped.
	   /// </summary>
	   public void ResizeDataArray(int size)
		{
			if (madata != null)
			{
				madata = null;
			}

			madata = new Voxel[size][,,];
			Console.WriteLine("[{0}] {1}", "Flow", string.Format("Resizing Data Array: {0} ", size));
		}
		#endregion

		#region i

	   /// <summary>
	   /// SMax becomes the largest of the three sizes and each ratio is its size over SMax, so 64,
	   /// 32 and 16 give SMax 64 and ratios 1, 0.5 and 0.25.
	   /// </summary>
	   public void initialize(int _SX, int _SY, int _SZ, int _NF, int _NT, float _DT)
		{
			SX = _SX;
			SY = _SY;
			SZ = _SZ;

			int max;
			if (_SY > _SZ)
			{
				max = _SY;
			}
			else
			{
				max = _SZ;
			}

			int size;
			if (_SX > max)
			{
				size = _SX;
			}
			else
			{
				if (_SY > _SZ)
				{
					max = _SY;
				}
				else
				{
					max = _SZ;
				}

				size = max;
			}

			SMax = size;
			NF = _NF;
			NT = _NT;
			DT = _DT;
			iCurrTS = 0;
			NDS = 0;

			ratioX = (float)_SX / size;
			ratioY = (float)_SY / size;
			ratioZ = (float)_SZ / size;

			Globals.Log(LogLevel.LOG_DEBUG, "Flow", "Dataset Size X: {0} Y: {1} Z: {2} Max: {3}", _SX, _SY, _SZ, size);
			Console.WriteLine("[{0}] {1}", "Importer", string.Format("Additional Sets: {0} Number of timesteps: {1} Timestep between steps: {2}", NF, NT, DT));

			//Texture parameter
			if (texParameter != null)
			{
				for (int i1 = 0; i1 < texParameter.Length; i1++)
				{
					if (texParameter[i1] != null) texParameter[i1].destroy();
					texParameter[i1] = null;
				}
			}

			texParameter = null;
			// The previous parameter textures were destroyed above; a fresh array of NF null
			// entries now waits for buildTextures.
			texParameter = new Texture[NF];

			//Texture vector
			if (texVector != null)
			{
				texVector.destroy();
			}

			texVector = null;

			//Texture grid
			if (texGrid == null)
			{
				// The grid texture is created once and reused across calls, while the vector and
				// parameter textures are destroyed.
				texGrid = new Texture2D();
			}

			//Data
			if (madata != null)
			{
				madata = null;
			}

			// One empty slot per time step; SetData must fill them before any read.
			ResizeDataArray(NT);

			if (magrid != null)
			{
				magrid = null;
			}

			// Fresh grid of null voxels; SetGrid can replace it with a prepared one.
			magrid = new Voxel[SZ, SY, SX];
		}
		#endregion

		#region S

	   /// <summary>
	   /// Keeps the caller's array itself and always returns 0.
	   /// </summary>
	   public short SetGrid(Voxel[,,] grid)
	   {
		  magrid = grid;
		  return 0;
	   }

	   /// <summary>
	   /// Stores the volume at index, which must be below the slot count set by ResizeDataArray;
	   /// always returns 0.
	   /// </summary>
	   public short SetData(Voxel[,,] data, int index)
	   {
		  Console.WriteLine("[{0}] {1}", "Flow", string.Format("Add Voxel Data at index {0} ", index));
		  madata[index] = data;
		  return 0;
	   }

	   public void SetRevertedGrid([MarshalAs(UnmanagedType.U1)] bool b)
		{
			revertedGrid = b;
		}
		#endregion

		#region I

	   [return: MarshalAs(UnmanagedType.U1)]
	   public bool IsRevertedGrid()
		{
			return revertedGrid;
		}
		#endregion

		#region S

	   public void SetGridMax(float maxX, float maxY, float maxZ)
		{
			fmaxGridX = maxX;
			fmaxGridY = maxY;
			fmaxGridZ = maxZ;
		}

	   public void SetImported([MarshalAs(UnmanagedType.U1)] bool b)
		{
			imported = b;
		}
		#endregion

		#region I

	   [return: MarshalAs(UnmanagedType.U1)]
	   public bool IsImported()
		{
			return imported;
		}
		#endregion

		#region G

	   public int GetCurrIndex()
		{
			return iCurrTS;
		}
		#endregion

		#region S

	   public void SetCurrIndex(int i)
		{
			iCurrTS = i;
		}

	   /// <summary>
	   /// Builds a one-layer sizeX by sizeY volume for each of the first NDS slots. Voxels inside
	   /// the old SX by SY area are copied, and the rest are filled with copies of voxel [0, 0, 0],
	   /// so enlarging 2 by 2 to 3 by 3 fills the new row and column that way. Slots beyond NDS are
	   /// dropped, and SX and SY are not updated here.
	   /// </summary>
	   public void ResizeData(int sizeX, int sizeY)
	   {
		  int x, y, set;
		  Voxel[,,] space;

		  Voxel[][,,] newData = new Voxel[GetNbSelDatasets()][,,];
		  if (newData == null)
		  {
			 Console.WriteLine("[{0}] {1}", "Importer", "Couldn't allocate enough memory");
			 return;
		  }

		  Console.WriteLine("[{0}] {1}", "Importer", "Memory allocated");

		  for (set = 0; set < GetNbSelDatasets(); set++)
		  {
			 space = new Voxel[1, sizeY, sizeX];
			 if (space == null)
			 {
				Console.WriteLine("[{0}] {1}", "Importer", "Couldn't allocate enough memory");
				return;
			 }

			 Console.WriteLine("[{0}] {1}", "Importer", "Memory allocated");

			 space.Initialize();

			 for (y = 0; y < sizeY; y++)
			 {
				for (x = 0; x < sizeX; x++)
				{
				   if (y < SY && x < SX)
				   {
					  // Copies go through Voxel's copy constructor, so the new volume shares no
					  // voxels with the old one.
					  space[0, y, x] = new Voxel(madata[set][0, y, x]);
				   }
				   else
				   {
					  space[0, y, x] = new Voxel(madata[set][0, 0, 0]);
				   }
				}
			 }

			 newData[set] = space;
		  }

		  madata = newData;

	   }
	   #endregion

		#region R

	   /// <summary>
	   /// Same resizing as ResizeData, applied to the grid's first layer, which then replaces the
	   /// whole grid.
	   /// </summary>
	   public void ResizeGrid(int sizeX, int sizeY)
	   {
		  int x, y;
		  Voxel[,,] space;

		  space = new Voxel[1, sizeY, sizeX];
		  if (space == null)
		  {
			 Console.WriteLine("[{0}] {1}", "Importer", "Couldn't allocate enough memory");
			 return;

		  }

		  Console.WriteLine("[{0}] {1}", "Importer", "Memory allocated");

		  space.Initialize();

		  for (y = 0; y < sizeY; y++)
		  {
			 for (x = 0; x < sizeX; x++)
			 {
				if (y < SY && x < SX)
				{
				   space[0, y, x] = new Voxel(magrid[0, y, x]);
				}
				else
				{
				   space[0, y, x] = new Voxel(magrid[0, 0, 0]);
				}
			 }
		  }

		  magrid = space;
	   }
		#endregion

		#region I

	   /// <summary>
	   /// Only an explicit Dispose releases the textures.
	   /// </summary>
	   protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				destroy();
			}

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
