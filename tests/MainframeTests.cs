using System.Collections;
using Xunit;

namespace DordaBex.Tests
{
    public class MainframeTests
    {
        [Fact]
        public void StartHoldsBackgroundAndDebugRenderers()
        {
            using (Mainframe frame = Gui.Open())
            {
                ArrayList renderers = frame.getViewer().GetRenderer();
                Assert.Equal(2, renderers.Count);
                Assert.IsType<RendererBackground>(renderers[0]);
                Assert.IsType<RendererDebug>(renderers[1]);
            }
        }
    }
}
