/*
 * Drives a two-step import into a shared Flow. Import Grid picks a grid file, parses its
 * 40-character text header to initialize the flow, reads one coordinate triple per voxel and hands
 * the grid to the flow, then lists sibling numbered .dat files. Import Data loads each checked
 * file in list order through ImportData, which rescales every attribute to 0..1 and stores it
 * under a consecutive index. Only when every file succeeds are the dataset count, textures and
 * imported flag set on the flow and the form closed.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using DordaBex;

namespace DordaBex
{
	/// <summary>
	/// Summary description for frmImporter.
	/// </summary>
	public partial class frmImporter : System.Windows.Forms.Form
	{
		UInt16[] size;
		UInt16[] memoryData;
		float[,,] memoryGrid;
		Flow theFlow;
		/// <summary>
		/// Kept equal to the checkbox and read by OnLoadDataClick to choose the texture kind.
		/// </summary>
		bool tex3D;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Used for the readers over voxel payloads; ReadSingle reads raw little-endian bytes
		/// regardless of it.
		/// </summary>
		public Encoding encoding;

		public frmImporter(Flow flow)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			theFlow = flow;
			memoryData = null;
			memoryGrid = null;
			encoding = Encoding.Unicode;
			// CheckedChanged fires only on later changes, so the designer's initial state is
			// copied here.
			tex3D = chkUse3DTextures.Checked;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				memoryData = null;
				memoryGrid = null;
			}
			base.Dispose( disposing );
		}

		public void ImportFlow(String filename, bool multi)
		{
		}

		private short ImportGrid(String filename)
		{
			/*Dimension */
			int sx, sy, sz;
			float x, y, z, maxx, maxy, maxz;
			FileStream fs = null;
			BinaryReader reader;
			String info;

			try
			{
				fs = new FileStream(filename, FileMode.Open);
				reader = new BinaryReader(fs, System.Text.Encoding.ASCII);

				Globals.Log( LogLevel.SYSTEM, "Importer", "Loading Grid {0}", filename );

				// The header is exactly 40 ASCII chars, e.g. "SN4DB 10 20 30 2 5 1" gives sx=10,
				// sy=20, sz=30, nf=2, nt=5, dt=1; dt must be digits only.
				info = new String(reader.ReadChars(40), 0, 40);
				Regex r = new Regex(@"^SN4DB\s(?<SX>\d+)\s*(?<SY>\d+)\s*(?<SZ>\d+)\s*(?<NF>\d+)\s*(?<NT>\d+)\s*(?<DT>\d+)", 
					RegexOptions.Compiled | RegexOptions.IgnoreCase);
				Match m = r.Match(info);
				// A failed Match has no captures, so a header not matching the pattern ends the
				// import with -1.
				if(m.Captures.Count == 0)
				{
					Globals.Log( LogLevel.VERBOSE, "Importer", "Can't read Header, {0} from Gridfile {1}", info, filename);
					return(-1);
				}
				theFlow.initialize(
					Convert.ToInt32(m.Groups["SX"].Value),
					Convert.ToInt32(m.Groups["SY"].Value),
					Convert.ToInt32(m.Groups["SZ"].Value),
					Convert.ToInt32(m.Groups["NF"].Value),
					Convert.ToInt32(m.Groups["NT"].Value),
					Convert.ToSingle(m.Groups["DT"].Value));

				// Sizes are read back from the flow, so whatever initialize stored governs the
				// allocation and loops.
				sx = theFlow.GetSizeX();
				sy = theFlow.GetSizeY();
				sz = theFlow.GetSizeZ();

				// Wraps the same stream, continuing from its current position after the header.
				reader = new BinaryReader( fs, encoding );

				//try to allocate enough memory, as the required size might vary after change of grid

				Voxel[,,] grid = new Voxel[sz, sy, sx];
				if (grid == null)
				{
					Globals.Log( LogLevel.SYSTEM, "Importer", "Couldn't allocate enough memory");
					return(-1);
				}
				Globals.Log( LogLevel.SYSTEM, "Importer", "Memory allocated");

				x = 0; y = 0; z = 0; maxx = 0; maxy = 0; maxz = 0;
				for(int k=0; k<sz; k++)
				{
					for(int j=0; j<sy; j++)
					{
						for(int i=0; i<sx; i++)
						{
							// Each voxel is three floats x, y, z, with i (x) varying fastest in
							// the file; maxima start at 0, so all-negative coordinates leave a
							// maximum of 0.
							x = reader.ReadSingle();
							y = reader.ReadSingle();
							z = reader.ReadSingle();
							if(maxx < x)
								maxx = x;
							if(maxy < y)
								maxy = y;
							if(maxz < z)
								maxz = z;
							grid[k,j,i] = new Voxel(x, y, z);
						}
						// Reported after each row as (k*sy+j)/(sz*sy)*100, e.g. sz=2, sy=4, k=1,
						// j=2 gives 6/8 = 75. The last row never reaches 100, hence the explicit
						// log below.
						Globals.Progress( LogLevel.VERBOSE, "Importer", "Reading Grid", (int)((float)(k*sy+j)/(sz*sy)*100) );
					}
				}
				theFlow.SetGridMax(maxx, maxy, maxz);
				// If x is equal at both ends of the first row, the grid is flagged as reverted. A
				// zero dimension throws here and the catch returns -1.
				if( grid[0,0,0].GetX() == grid[0, 0, sx-1].GetX())
					theFlow.SetRevertedGrid(true);
				Globals.Log( LogLevel.VERBOSE, "Importer", "Reading Grid 100%");
				Globals.Log( LogLevel.SYSTEM, "Importer", "Reading File complete" );
				fs.Close();

				if(theFlow.SetGrid(grid) == -1)
					return(-1);
			}
			catch(Exception e)
			{
				// Missing files, truncated data (end of stream) and unparsable numbers all land
				// here and yield -1.
				Console.WriteLine( "[{0}] {1}", "Importer", string.Format("Error loading file: \"{0}\" ", e.Message) );
				return( -1 );
			}
			finally
			{
				if(fs != null)
					fs.Close();
			}

			return(0);
		}

		/// <summary>
		/// Reads a dataset file laid out like the grid but with nf extra floats per voxel. A first
		/// pass stores values and tracks per-attribute min and max, and a second pass rescales each
		/// value to 0..1. The result goes to the flow under index; the return is 0 on success, -1
		/// on failure.
		/// </summary>
		private short ImportData(String filename, int index)
		{
			/*Dimension */
			int sx, sy, sz;
			/*number of attributes to display */
			int nf;
			/*data, fastest of all */
			float[] dat;

			// nf comes from the grid header, so ImportGrid must have run; nf = 0 rejects the file.
			nf = theFlow.GetNbAdSets();

			/* try loading 4D data */
			if(nf == 0)
			{
				Console.WriteLine( "[{0}] {1}", "Importer", string.Format("No additional Data in datafile. NF:{0}", 0));
				return(-1);
			}
			BinaryReader reader = null;
			try
			{
				sx = theFlow.GetSizeX();
				sy = theFlow.GetSizeY();
				sz = theFlow.GetSizeZ();

				// The reader owns the stream, so closing it in finally also closes the file.
				reader = new BinaryReader(new FileStream(filename, FileMode.Open), encoding);

				Globals.Log( LogLevel.SYSTEM, "Importer", "Loading Data {0}", filename );
				Voxel[,,] data = new Voxel[sz,sy,sx];

				if (data == null)
				{
					Globals.Log( LogLevel.SYSTEM, "Importer", "Couldn't allocate enough memory");
					return(-1);
				}
				Globals.Log( LogLevel.SYSTEM, "Importer", "Memory allocated");

				float gridx = 0f, gridy = 0f, gridz = 0f;
				float[] datamaxs, datamins;
				dat = new float[nf];datamaxs = new float[nf];datamins = new float[nf];
				datamaxs.Initialize();datamins.Initialize();
				// Seeding with the extremes lets the first value replace both bounds.
				for(int n=0; n<nf; ++n) { datamaxs[n] = float.MinValue; datamins[n] = float.MaxValue; }

				for(int k=0; k<sz; k++)
				{
					for(int j=0; j<sy; j++)
					{
						for (int i=0; i<sx; i++)
						{
							gridx = reader.ReadSingle();
							gridy = reader.ReadSingle();
							gridz = reader.ReadSingle();
							for(int n=0; n<nf; ++n)
							{
								dat[n] = reader.ReadSingle();
								if( dat[n] > datamaxs[n] )
									datamaxs[n] = dat[n];
								if( dat[n] < datamins[n] )
									datamins[n] = dat[n];
							}
							data[k,j,i] = new Voxel(gridx, gridy, gridz, dat);
						}
						Globals.Progress( LogLevel.VERBOSE, "Importer", "Reading Data", (int)((float)(k*sy+j)/(sz*sy)*100)	);
					}
				}
				Globals.Log( LogLevel.VERBOSE, "Importer", "Reading Data 100%");

				float[] datarangesmax, datarangesmin;
				datarangesmax = new float[nf];datarangesmin = new float[nf];
				datarangesmax.Initialize();datarangesmin.Initialize();

				for(int k=0; k<sz; k++)
				{
					for(int j=0; j<sy; j++)
					{
						for (int i=0; i<sx; i++)
						{
							gridx = data[k,j,i].GetX();
							gridy = data[k,j,i].GetY();
							gridz = data[k,j,i].GetZ();
							for(int n=0; n<nf; ++n)
							{
								// Example: min 2, max 6, value 5 gives (5-2)/4 = 0.75. A constant
								// attribute (max equal to min) maps to 0 instead of dividing by
								// zero.
								dat[n] = datamaxs[n] > datamins[n] ? (data[k,j,i].GetData(n) - datamins[n])/(datamaxs[n] - datamins[n]) : 0;
								if( dat[n] > datarangesmax[n] )
									datarangesmax[n] = dat[n];
								if( dat[n] < datarangesmin[n] )
									datarangesmin[n] = dat[n];
							}
							// Replaces each voxel with a copy holding the same coordinates and the
							// rescaled values.
							data[k,j,i] = new Voxel(gridx, gridy, gridz, dat);
						}
						Globals.Progress( LogLevel.VERBOSE, "Importer", "Resizing Data", (int)((float)(k*sy+j)/(sz*sy)*100)	);
					}
				}
				Globals.Log( LogLevel.VERBOSE, "Importer", "Resizing Data 100%");

				if(theFlow.SetData(data, index) == -1)
					return(-1);
			}
			catch(Exception e)
			{
				Console.WriteLine( "[{0}] {1}", "Importer", string.Format("Error loading file: \"{0}\" ", e.Message) );
				return( -1 );
			}
			finally
			{
				if(reader != null)
					reader.Close();
			}
			return(0);
		}

		/// <summary>
		/// Returns the chosen path, or null if the dialog is cancelled.
		/// </summary>
		private String GetGridFilename()
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = System.Windows.Forms.Application.StartupPath;
			dlg.Filter = "Grid Files (*.gri)|*.gri|All Files (*.*)|*.*||";
			dlg.FilterIndex = 1;
			dlg.RestoreDirectory = true;
			
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				return dlg.FileName;
			}
			return null;
		}

		private void OnLoadGridClick(object sender, System.EventArgs e)
		{
			int i;
			String filename, additionalFNs;
			bool found = false;

			// The UI is reset first, so a cancelled or failed grid load leaves data import
			// disabled and the list empty.
			btnImportData.Enabled = false;
			chkSelectUnselectAll.Enabled = false;
			chkSelectUnselectAll.Checked = true;
			chkListDatFiles.Items.Clear();

			filename = GetGridFilename();
			if(filename != null)
			{
				if(ImportGrid(filename) == -1)
				{
					Console.WriteLine( "[{0}] {1}", "Importer", string.Format("Error Importing Grid {0}", filename ));
					return;
				}
			}
			else
				return;

			String path = System.IO.Path.GetDirectoryName(filename);
			String fileWithoutPath = System.IO.Path.GetFileNameWithoutExtension(filename);
			// Runs nt+1 times (0..nt inclusive); grid "C:\d\flow.gri" with i=7 probes
			// "C:\d\flow.00007.dat". Only existing files are added, pre-checked.
			for(i=0; i<=theFlow.GetNbTimeSteps(); ++i)
			{
				additionalFNs = string.Format("{0}{1}{2}.{3:D5}.dat", path, System.IO.Path.DirectorySeparatorChar, fileWithoutPath, i);
				if( System.IO.File.Exists(additionalFNs) )
				{
					found = true;
					chkListDatFiles.Items.Add( additionalFNs, true );
					Console.WriteLine( "[{0}] {1}", "Importer", string.Format("Found Datafile {0}", additionalFNs));
				}
			}
			if(found)
			{
				btnImportData.Enabled = true;
				chkSelectUnselectAll.Enabled = true;
			}
		}

		/// <summary>
		/// Also fires when OnLoadGridClick sets Checked to true, before the list is cleared.
		/// </summary>
		private void OnSelectDeselectAllClick(object sender, System.EventArgs e)
		{
			for(int i=0; i<chkListDatFiles.Items.Count; ++i)
			{
				chkListDatFiles.SetItemCheckState(i, chkSelectUnselectAll.CheckState);
			}
		}

		private void OnLoadDataClick(object sender, System.EventArgs e)
		{
			int index = 0;
			// index counts successes in checked order, so slots stay consecutive whichever items
			// are unchecked. A failure returns at once; datasets already set remain, but no
			// textures are built and the form stays open.
			foreach (String filename in chkListDatFiles.CheckedItems)
			{
				if (ImportData(filename, index) == -1)
				{
					Console.WriteLine( "[{0}] {1}", "Importer", string.Format("Error Importing Data {0}", filename ));
					return;
				}
				index++;
			}
			// The count must be set before textures are built from the stored datasets.
			theFlow.SetNbSelDatasets(index);
			theFlow.buildTextures(tex3D);
			theFlow.SetImported(true);
			Close();
		}

		private void OnUse3DTexture(object sender, System.EventArgs e)
		{
			tex3D = chkUse3DTextures.Checked;
		}
	}
}
