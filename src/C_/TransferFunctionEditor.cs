using System;
using System.Windows.Forms;

namespace DordaBex
{
    public partial class TransferFunction
    {
        private void InsertPoint(int x, bool alpha) { throw new NotImplementedException(); }
        private void ChangePointColor(int index, System.Drawing.Color color) { throw new NotImplementedException(); }
        private void ChangePointAlpha(int index, int alpha) { throw new NotImplementedException(); }
        private void MovePoint(int index, int x, bool alpha) { throw new NotImplementedException(); }
        private void CombineArrays() { throw new NotImplementedException(); }
        private void genTexture() { throw new NotImplementedException(); }
        private Form FormAlphaGetSlider(int index) { throw new NotImplementedException(); }
    }
}
