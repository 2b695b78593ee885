/*
 * Holds a second Flow and a text encoding that defaults to UTF-16 Unicode. Its constructor and its
 * Dispose(true) path both clear the two buffer references.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace DordaBex
{
	/// <summary>
	/// Summary description for Importer.
	/// </summary>
	public class Importer : Flow
	{
		UInt16[] size;
		UInt16[] memoryData;
		float[,,] memoryGrid;
		Flow theFlow;
		public Encoding encoding = Encoding.Unicode; 

		public Importer(Flow _theFlow) 
		{
			theFlow = _theFlow;
			memoryData = null;
			memoryGrid = null;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				memoryData = null;
				memoryGrid = null;
			}
			base.Dispose( disposing );
		}
	}
}
