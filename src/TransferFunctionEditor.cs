using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace DordaBex
{
    public partial class TransferFunction
    {
        /**
         * Adds a point at x, in x order, with the colour the list has there ( the function stays as it was );
         * it becomes the current point, so that a drag after the press moves it
         */
        private void InsertPoint(int x, bool alpha)
        {
            // Requires the list sorted by X; ColorAt below depends on that order.
            ArrayList list = GetArrayList(alpha);
            TFColorPoint p = new TFColorPoint();
            p.point = new Point(x, 0);
            // Colour is read before the insert, so the new point sits on the curve and the
            // function keeps its shape.
            p.color = ColorAt(list, x);
            // Stops at the first point with X >= x, so a point added at an existing x goes in
            // front of it and the list stays sorted.
            int i = 0;
            while (i < list.Count && ((TFColorPoint)list[i]).point.X < x) i++;
            list.Insert(i, p);
            // Every later point's index shifts up by one after this insert.
            currIndex = i;
        }

        private void ChangePointColor(int index, System.Drawing.Color color)
        {
            TFColorPoint p = (TFColorPoint)aTFColor[index];
            // Only the RGB of a colour point counts: CombineArrays takes A from the alpha list.
            p.color = color;
            // Written back so the list holds the changed element even when it is kept as a boxed
            // copy.
            aTFColor[index] = p;
        }

        private void ChangePointAlpha(int index, int alpha)
        {
            TFColorPoint p = (TFColorPoint)aTFAlpha[index];
            // FromArgb keeps RGB and replaces A; an alpha outside 0..255 throws ArgumentException.
            p.color = System.Drawing.Color.FromArgb(alpha, p.color);
            aTFAlpha[index] = p;
        }

        /**
         * Moves the point to x, kept inside its box and between its neighbours
         */
        private void MovePoint(int index, int x, bool alpha)
        {
            ArrayList list = GetArrayList(alpha);
            // Bounds stay one pixel off each neighbour so X stays strictly increasing; neighbours
            // at 10 and 20 limit x to 11..19.
            int min = index > 0 ? ((TFColorPoint)list[index - 1]).point.X + 1 : 0;
            // The last point may reach the right edge of its own box, the alpha box or the colour
            // box by the flag.
            int max = index < list.Count - 1 ? ((TFColorPoint)list[index + 1]).point.X - 1 : (alpha ? UIABox : UIBox).ClientRectangle.Width - 1;
            TFColorPoint p = (TFColorPoint)list[index];
            p.point.X = Math.Max(min, Math.Min(max, x));
            list[index] = p;
        }

        /**
         * Merges the x of the colour and alpha points into aTFPoints, with the colour points' RGB and the alpha points' A there
         */
        private void CombineArrays()
        {
            ArrayList xs = new ArrayList();
            foreach (TFColorPoint t in aTFColor) xs.Add(t.point.X);
            foreach (TFColorPoint t in aTFAlpha) xs.Add(t.point.X);
            // An x present in both lists appears twice; ColorAt passes over the zero-width pair
            // this forms.
            xs.Sort();
            aTFPoints.Clear();
            foreach (int x in xs)
            {
                TFColorPoint p = new TFColorPoint();
                p.point = new Point(x, 0);
                // Each list is sampled at every merged x, so RGB comes only from colour points and
                // A only from alpha points.
                p.color = System.Drawing.Color.FromArgb(ColorAt(aTFAlpha, x).A, ColorAt(aTFColor, x));
                aTFPoints.Add(p);
            }
        }

        /**
         * Fills the texture with aTFPoints across the colour bar's width
         */
        private void genTexture()
        {
            float[] rgba = new float[4 * texTFSize];
            for (int i = 0; i < texTFSize; i++)
            {
                // Samples at texel centres: with TFWidth 200 and texTFSize 100, texel 0 reads x=1
                // and texel 99 reads x=199.
                System.Drawing.Color c = ColorAt(aTFPoints, (i + 0.5f) * TFWidth / texTFSize);
                rgba[4 * i] = c.R / 255f;
                rgba[4 * i + 1] = c.G / 255f;
                rgba[4 * i + 2] = c.B / 255f;
                rgba[4 * i + 3] = c.A / 255f;
            }
            // GL_LINEAR blends neighbouring texels when the texture is sampled.
            texTFFunction.buildTextureFilter(Tao.OpenGl.Gl.GL_LINEAR);
            texTFFunction.buildTexture(texTFSize, 1, 1, rgba);
        }

        /**
         * Colour of the list at x: linear between its points, the end value beyond the ends ( black when empty )
         */
        private static System.Drawing.Color ColorAt(ArrayList list, float x)
        {
            if (list.Count == 0) return System.Drawing.Color.Black;
            TFColorPoint back = (TFColorPoint)list[0];
            if (x <= back.point.X) return back.color;
            // The first pass compares list[0] with itself and only moves on; after that back.X < x
            // <= next.X, so the divisor is never zero.
            foreach (TFColorPoint next in list)
            {
                if (x <= next.point.X)
                {
                    float f = (x - back.point.X) / (next.point.X - back.point.X);
                    // f lies in (0,1], so each channel stays in 0..255; the cast truncates, e.g. A
                    // from 0 to 255 halfway gives 127.
                    return System.Drawing.Color.FromArgb((int)(back.color.A + (next.color.A - back.color.A) * f), (int)(back.color.R + (next.color.R - back.color.R) * f), (int)(back.color.G + (next.color.G - back.color.G) * f), (int)(back.color.B + (next.color.B - back.color.B) * f));
                }
                back = next;
            }
            return back.color;
        }

        private Form FormAlphaGetSlider(int index)
        {
            // An empty form marks first use: controls and handlers are added once, and later calls
            // only refresh the value.
            if (SliderForm.Controls.Count == 0)
            {
                SliderForm.Text = "Alpha";
                SliderForm.ClientSize = new Size(260, 45);
                trAlpha.Minimum = 0;
                trAlpha.Maximum = 255;
                // Ticks at 0, 51, ..., 255, one per 20%.
                trAlpha.TickFrequency = 51;
                trAlpha.Width = 200;
                lblAlpha.Location = new Point(205, 10);
                trAlpha.Scroll += FormAlphaScroll;
                trAlpha.MouseUp += FormAlphaOnMouse;
                SliderForm.Controls.Add(trAlpha);
                SliderForm.Controls.Add(lblAlpha);
            }
            trAlpha.Value = ((TFColorPoint)aTFAlpha[index]).color.A;
            // A of 128 shows "50%" (50.19 truncated).
            lblAlpha.Text = String.Format("{0}%", (int)(trAlpha.Value / 255.0 * 100.0));
            return SliderForm;
        }
    }
}
