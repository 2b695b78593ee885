namespace DordaBex {
	using Tao.OpenGl;
	
	public class RendererGrid
		:Renderer
	{
		private Flow flow;

		public RendererGrid(Flow _flow)
		{
			// The base cleanup runs only if an assignment above throws before constructed is set.
			bool constructed = false;
			try {
			flow = _flow;
			constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}
		
		public override void Render()
		{
			Voxel[,,] pGrid;
			if((pGrid=flow.GetGrid())!=null)
			{
				Gl.glPointSize(2.0f);
				Gl.glBegin(Gl.GL_POINTS);
				
				// The grid is indexed [z,y,x]. Every z slice is visited but only every 5th y and
				// x, so a 100x100x10 grid draws 20*20*10 = 4000 points.
				for (int  i=0; i<flow.GetSizeZ(); i=i+1)
				{
					for (int  j=0; j<flow.GetSizeY(); j=j+5)
					{
						for (int  k=0; k<flow.GetSizeX(); k=k+5)
						{
							// Alpha drives the blue channel here, not opacity.
							Gl.glColor3f(1,0, GetAlpha());
							Gl.glVertex3f(pGrid[i,j,k].GetX(), pGrid[i,j,k].GetY(), pGrid[i,j,k].GetZ());
						}
					}
				}
				Gl.glEnd();
			}
		}
		
		/// <summary>
		/// On resize substitued for default value, probably unused
		/// </summary>
		public override void Resize(int width, int height)
		{
		}

		/// <summary>
		/// Cleanup. Call destructor (virtual!) and do object cleanup.
		/// </summary>
		/// <param name="managed">true if called normally</param>
		protected override void Dispose(bool managed) {
			if (managed)
			{
				try {
				
				}
				finally
				{  base.Dispose(true); }
			}
			else
				base.Dispose(false);
		}
	}
}
