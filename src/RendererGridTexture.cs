namespace DordaBex {
	using Tao.OpenGl;
	
	public class RendererGridTexture
		:Renderer
	{
		private Flow flow;
		public bool bDoGrid;

		public RendererGridTexture(Flow _flow)
		{
			bool x = false;
			try {
			flow = _flow;
			bDoGrid = false;
			x = true;
			} finally {
				if (!x) {
					base.Dispose(true);
				}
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
