namespace DordaBex {
	using Tao.OpenGl;
	
	public class RendererGridTexture
		:Renderer
	{
		private Flow flow;
		public bool bDoGrid;

		public RendererGridTexture(Flow _flow)
		{
			bool constructed = false;
			try {
			flow = _flow;
			bDoGrid = false;
			constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Draw the flow's grid texture on the flow's quad.
		/// </summary>
		public override void Render()
		{
			Texture texGrid;
			if((texGrid=flow.GetTextureGrid())!=null)
			{
				// With blending off, the grid texture draws opaque whatever fAlpha is. Viewer's
				// attribute pop restores blending afterwards.
				Gl.glDisable(Gl.GL_BLEND);
				// Enable and bind come before the quad, and unbind and disable after it, so
				// texturing does not carry over to later renderers.
				texGrid.enable();
				texGrid.bind();
				renderTexturedQuad(flow);
				texGrid.unbind();
				texGrid.disable();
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
