namespace DordaBex {
	using System;
	
	using Tao.OpenGl;
	
	public class RendererTexture
		:Renderer
	{
		private float ratioX;
		private float ratioY;
		private float ratioZ;
		private Texture2D activeTexture;
		private int iTexture;

		public RendererTexture(float _ratioX, float _ratioY, float _ratioZ)
		{
			bool constructed = false;
			try {
				ratioX = _ratioX;
				ratioY = _ratioY;
				ratioZ = _ratioZ;
				iTexture = 0;
				constructed = true;
			} finally {
				if (!constructed) {
					base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Rendering function.
		/// </summary>
		public override void Render()
		{
			// Runs on every frame.
			Console.WriteLine("render cr {0}   x/y {1}/{2}", iTexture,ratioX,ratioY);

			// Binds the raw id set by SetActiveTexture(int); 0 binds the default texture. The
			// Texture2D stored by the other overload is not read here.
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, iTexture);
			// A fixed quad from -1 to 1. ratioX and ratioY are only logged.
			renderTexturedQuad(1.0f, 1.0f);

			Gl.glBindTexture(Gl.GL_TEXTURE_2D, 0);
			// Texturing is left off after drawing. Viewer's attribute push and pop restore the
			// state for the next renderer.
			Gl.glDisable(Gl.GL_TEXTURE_2D);

		}
		
		/// <summary>
		/// On resize substitued for default value, probably unused
		/// </summary>
		public override void Resize(int width, int height)
		{
		}
		
		public void SetActiveTexture(int _iTexture)
		{
			iTexture = _iTexture;
		}
		
		public void SetActiveTexture(Texture2D _activeTexture)
		{
			activeTexture = _activeTexture;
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
