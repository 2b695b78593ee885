namespace DordaBex {
	using Tao.OpenGl;
	
	/// <summary>
	/// Draws the x axis in red, the y axis in green and the z axis in blue, each from -10 to 10.
	/// </summary>
	public class RendererCoordSystem
		:Renderer
	{
		public RendererCoordSystem()
		{
		}
		
		/// <summary>
		/// Rendering routine.
		/// </summary>
		public override void Render()
		{
			// draw the axes x, y and z
			// but polygon offset first to provide depth including visible axes
			Gl.glEnable( Gl.GL_POLYGON_OFFSET_LINE );

			Gl.glPolygonOffset( 1.0f, 1.0f );
			Gl.glLineWidth( 0.5f );

			Gl.glColor4f( 1.0f, 0.0f, 0.0f, 1.0f );
			Gl.glBegin( Gl.GL_LINES );
			Gl.glVertex3f( -10.0f, 0.0f, 0.0f );
			Gl.glVertex3f( 10.0f, 0.0f, 0.0f );
			
			Gl.glEnd();
			Gl.glColor4f( 0.0f, 1.0f, 0.0f, 1.0f );
			
			Gl.glBegin( Gl.GL_LINES );
			Gl.glVertex3f( 0.0f, -10.0f, 0.0f );
			Gl.glVertex3f( 0.0f, 10.0f, 0.0f );
			
			Gl.glEnd();
			Gl.glColor4f( 0.0f, 0.0f, 1.0f, 1.0f );
			
			Gl.glBegin( Gl.GL_LINES );
			Gl.glVertex3f( 0.0f, 0.0f, -10.0f );
			Gl.glVertex3f( 0.0f, 0.0f, 10.0f );
			Gl.glEnd();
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
			// The try is empty and holds no subclass cleanup. The base call sits in finally, so it
			// would still run if cleanup added there threw.
			if (managed)
			{
				try
				{   }
				finally
				{   base.Dispose(true); }
			}
			else
				base.Dispose(false);
		}
	}
}
