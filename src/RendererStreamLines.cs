/*
 * Streamline layer over the first slice of the flow grid. Render rebuilds the lines through
 * Compute whenever a setting has changed, then draws them as strips, arrows or points. Compute
 * seeds lines on a lattice over the grid's extent, and Line, Trace and Step walk each line through
 * the field sampled by GetVecAt, which finds the grid cell by binary search and interpolates its
 * corner vectors. In evenly spaced mode, lines run both ways, steps have a fixed length, extra
 * seeds go beside existing lines, and Near stops lines that come too close.
 */
using System.Windows.Forms; using System;   
using Tao.OpenGl;

namespace DordaBex
{
////////////////////////////////////////////////////
	public class RendererStreamLines : Renderer
////////////////////////////////////////////////////
	{
		Flow		flow;
		/// <summary>
		/// Lines are stored back to back, each ended by a null in slPoints, and a second null after
		/// the last line ends the list. Each point's Z holds its signed distance along its line.
		/// </summary>
		Vector[]	slPoints, slVectors;
		bool		reCompute;
		float		minVectorLength, stepCountV, stepCountH, vecFactor;
		bool		rungeKutta;
		bool		evenlySpaced;
		int		methode;
		float		dsep, dtest;
		int		lineWidth;
		float		sizeDataV, sizeDataH, sizeDataMax;
		float		minGridH, minGridV, maxGridH, maxGridV, sizeGridV, sizeGridH, sizeGridMax;
		float		stepSizeV, stepSizeH;
		////////////////////////////////////////////////////
		public RendererStreamLines(TabPage Object, Flow _flow)
		////////////////////////////////////////////////////
		{	flow		= _flow;
			slPoints	= new Vector[1000000];
			slVectors	= new Vector[1000000];
			reCompute = true;
			SetInteractor(new Interactor(Object));
			minVectorLength 	= 0.002f;
			stepCountV 		= 8;
			stepCountH 		= 8;
			vecFactor 		= 0.01f;
			rungeKutta 		= false;
			evenlySpaced 	= false;
			methode 		= 0;
			lineWidth 		= 1;
			dsep			= 0.5f;
			dtest			= 0.5f; 
		}

		public override void Resize(int width, int height){}
		////////////////////////////////////////////////////
		////////////////////////////////////////////////////
		public override void Update(object arg0) 
		////////////////////////////////////////////////////
		{
			foreach (Control ctrl in GetInteractor().GetTab().Controls)
			{	if (ctrl.Name == "chkTabStreamLinesEnable") bActive = ((CheckBox)ctrl).Checked;
				if (ctrl.Name == "trbTabStreamLinesAlpha") fAlpha = ((TrackBar)ctrl).Value/100f;
				if (ctrl.Name == "trbTabStreamLinesVecLen" && ctrl.Equals(arg0))
				{	{minVectorLength = ((TrackBar)ctrl).Value / 1000f;
					Label vecLenLbl = (Label)GetInteractor().GetControl("lblTabStreamLinesVecLenValue");
					if (vecLenLbl != null) vecLenLbl.Text = string.Format("{0:F3}", minVectorLength );
					}
					// Every setting change marks the lines stale, and they are rebuilt on the next
					// Render rather than here.
					reCompute = true; break;
				}
				if (ctrl.Name == "trbTabStreamLinesStepY" && ctrl.Equals(arg0))
				{	{stepCountV = ((TrackBar)ctrl).Value;
					Label stepNoLbl = (Label)GetInteractor().GetControl("lblTabStreamLinesStepYValue");
					if (stepNoLbl != null) stepNoLbl.Text = string.Format("{0}", stepCountV);
					}
					reCompute = true; break;
				}
				if (ctrl.Name == "trbTabStreamLinesStepX" && ctrl.Equals(arg0))
				{	{stepCountH = ((TrackBar)ctrl).Value;
					Label stepNoLbl = (Label)GetInteractor().GetControl("lblTabStreamLinesStepXValue");
					if (stepNoLbl != null) stepNoLbl.Text = string.Format("{0}", stepCountH);
					}
					reCompute = true; break;
				}
				if (ctrl.Name == "trbTabStreamLinesFactor" && ctrl.Equals(arg0))
				{	{vecFactor = ((TrackBar)ctrl).Value / 100f;
					Label vecFactorLbl = (Label)GetInteractor().GetControl("lblTabStreamLinesFactorValue");
					if (vecFactorLbl != null) vecFactorLbl.Text = string.Format("{0:F2}", vecFactor);
					}
					reCompute = true; break;
				}
				if (ctrl.Name == "trbTabStreamLinesLineW" && ctrl.Equals(arg0))
				{	{lineWidth = ((TrackBar)ctrl).Value;
					Label lineWLbl = (Label)GetInteractor().GetControl("lblTabStreamLinesLineWValue");
					if (lineWLbl != null) lineWLbl.Text = string.Format("{0}", lineWidth);
					}
					reCompute = true; break;
				}
				if (ctrl.Name == "trbTabStreamLinesdsep" && ctrl.Equals(arg0))
				{	{dsep = ((TrackBar)ctrl).Value / 100f;
					Label dsepLbl = (Label)GetInteractor().GetControl("lblTabStreamLinesdsepValue");
					if (dsepLbl != null) dsepLbl.Text = string.Format("{0:F2}", dsep);
					}
					reCompute = true; break;
				}
				if (ctrl.Name == "trbTabStreamLinesdtest" && ctrl.Equals(arg0))
				{	{dtest = ((TrackBar)ctrl).Value / 100f;
					Label dtestLbl = (Label)GetInteractor().GetControl("lblTabStreamLinesdtestValue");
					if (dtestLbl != null) dtestLbl.Text = string.Format("{0:F2}", dtest);
					}
					reCompute = true; break;
				}
				if(ctrl.Name == "chkTabStreamLinesRungeKutta" && ctrl.Equals(arg0))
				{
					rungeKutta = ((CheckBox)ctrl).Checked; 
					reCompute = true; break; 
				}
				if(ctrl.Name == "chkTabStreamLinesEvenlySpaced" && ctrl.Equals(arg0))
				{
					evenlySpaced = ((CheckBox)ctrl).Checked; 
					reCompute = true; break; 
				}
				if(ctrl.Name == "cmbTabStreamLinesMethode" && ctrl.Equals(arg0))
				{
					methode=((ComboBox)ctrl).SelectedIndex;
					reCompute = true; break; 
				}
				if(ctrl.Name == "btnTabStreamLinesUp" && ctrl.Equals(arg0)) { iIndexChanged = 1; break; }
				if(ctrl.Name == "btnTabStreamLinesDown" && ctrl.Equals(arg0)) { iIndexChanged = -1; break; }
			}
		}
		////////////////////////////////////////////////////
		public void ReCompute(bool _recompute) {reCompute= _recompute;}
		////////////////////////////////////////////////////
		public override void Render()
		////////////////////////////////////////////////////
		{	if (reCompute) Compute();
			Gl.glLineWidth(lineWidth);	Gl.glPointSize(lineWidth);
			Gl.glColor4f(1f, 1f, 1f, fAlpha);
			// The outer loop draws one primitive per line. The inner loop stops on the line's
			// null, the outer i++ steps past it, and a second null ends drawing, so an empty set
			// draws nothing.
			for (int i = 0; slPoints[i] != null; i++)
			{	Gl.glBegin(methode == 0 ? Gl.GL_LINE_STRIP : methode == 1 ? Gl.GL_LINES : Gl.GL_POINTS);
				for (; slPoints[i] != null; i++)
				{	float x = (slPoints[i].GetX() - minGridH) / sizeGridH * sizeDataH - sizeDataH / 2;
					float y = (slPoints[i].GetY() - minGridV) / sizeGridV * sizeDataV - sizeDataV / 2;
					Gl.glVertex2f(x, y);
					// In arrow mode, the five vertices below form three segments together with the
					// point above: the shaft to the tip, and two barbs from the tip back to 0.7 of
					// the shaft.
					if (methode != 1) continue;
					float vx = slVectors[i].GetX() / sizeGridH * sizeDataH, vy = slVectors[i].GetY() / sizeGridV * sizeDataV;
					Gl.glVertex2f(x + vx, y + vy);	Gl.glVertex2f(x + vx, y + vy);
					Gl.glVertex2f(x + 0.7f * vx - 0.2f * vy, y + 0.7f * vy + 0.2f * vx);
					Gl.glVertex2f(x + vx, y + vy);
					Gl.glVertex2f(x + 0.7f * vx + 0.2f * vy, y + 0.7f * vy - 0.2f * vx);
				}
				Gl.glEnd();
			}
		}
		////////////////////////////////////////////////////
		void Compute()
		////////////////////////////////////////////////////
		{	Voxel[,,] grid = flow.GetGrid();
			minGridH = grid[0, 0, 0].GetX();	maxGridH = grid[0, flow.GetSizeY()-1, flow.GetSizeX()-1].GetX();
			minGridV = grid[0, 0, 0].GetY();	maxGridV = grid[0, flow.GetSizeY()-1, flow.GetSizeX()-1].GetY();
			sizeGridH = maxGridH - minGridH;	sizeGridV = maxGridV - minGridV;	sizeGridMax = Math.Max(sizeGridH, sizeGridV);
			sizeDataH = 2f * flow.GetRatioX();	sizeDataV = 2f * flow.GetRatioY();
			// Seeds sit at the cell centers of the lattice. For example, with x from 0 to 10 and 8
			// steps, stepSizeH is 1.25 and the seeds lie at 0.625, 1.875, ... 9.375.
			stepSizeH = sizeGridH / stepCountH;	stepSizeV = sizeGridV / stepCountV;
			int n = 0, q = 0;
			for (int j = 0; j < stepCountV; j++)
				for (int i = 0; i < stepCountH; i++)
				{	n = Line(minGridH + (i + 0.5f) * stepSizeH, minGridV + (j + 0.5f) * stepSizeV, n);
					// q keeps its place across seeds and also reaches the points of lines added by
					// this loop, so new lines keep spawning seeds until no gap is left or the
					// arrays are nearly full.
					for (; evenlySpaced && q < n && n < slPoints.Length - 2; q++)	// seeds beside the lines, at dsep
						if (slPoints[q] != null)
						{	n = Beside(slPoints[q], Rotate90(new Vector(slVectors[q])), n);
							n = Beside(slPoints[q], Rotate90R(new Vector(slVectors[q])), n);
						}
				}
			// This closes the list after the last line's own null; with no lines at all, it is
			// index 0.
			slPoints[n] = null;
			reCompute = false;
		}
		////////////////////////////////////////////////////
		int Beside(Vector p, Vector dir, int n)
		////////////////////////////////////////////////////
		{	dir.normalize();
			// The new seed lies dsep of the grid's larger side away, so dsep 0.5 and sizeGridMax
			// 10 put it 5 units off the line.
			return Line(p.GetX() + dir.GetX() * dsep * sizeGridMax, p.GetY() + dir.GetY() * dsep * sizeGridMax, n);
		}
		////////////////////////////////////////////////////
		int Line(float x, float y, int n)	// a line from the seed; evenly spaced: both ways, if dsep away from all lines
		////////////////////////////////////////////////////
		{	int start = n;
			// With start and end both set to n, every stored point counts, so the seed is dropped
			// when it is closer to any line than dsep times the larger side.
			if (evenlySpaced && Near(x, y, dsep * sizeGridMax, n, n, 0f)) return n;
			n = Trace(x, y, 1f, n, start);
			// The backward half passes the same start, so Near treats the forward half as part of
			// this line.
			if (evenlySpaced) n = Trace(x, y, -1f, n, start);
			return n;
		}
		////////////////////////////////////////////////////
		unsafe int Trace(float x, float y, float dir, int n, int start)	// points from n on (z: the way along the line), then null; returns the next free index
		////////////////////////////////////////////////////
		{	float xx, yy, xm, ym, way = 0f;
			int ret = Step(x, y, &xx, &yy);
			// A seed outside the grid, or full arrays, adds nothing to the arrays, not even a
			// null.
			if (ret == -1 || n >= slPoints.Length - 2) return n;
			while (true)
			{	slPoints[n] = new Vector(x, y, way);	slVectors[n++] = new Vector(xx, yy);
				// A failed sample (-2, or -3 for a too short vector) is still stored as the line's
				// last point. The Length - 2 limit leaves room for this line's null and the list's
				// final null.
				if (ret != 0 || n >= slPoints.Length - 2) break;
				if (rungeKutta)	// midpoint
				{	if (Step(x + dir * xx / 2, y + dir * yy / 2, &xm, &ym) != 0) break;
					xx = xm;	yy = ym;
				}
				// way grows by one nominal step. In evenly spaced mode this equals the real step
				// length, because Step scales the vector to exactly that length.
				x += dir * xx;	y += dir * yy;	way += dir * vecFactor * sizeGridMax;
				ret = Step(x, y, &xx, &yy);
				// A position outside the grid, or one closer to another line than dtest times the
				// separation distance, ends the line without being stored.
				if (ret == -1 || evenlySpaced && Near(x, y, dtest * dsep * sizeGridMax, start, n, way)) break;
			}
			slPoints[n++] = null;
			return n;
		}
		////////////////////////////////////////////////////
		unsafe int Step(float x, float y, float *xx, float *yy)	// evenly spaced: only the direction, vecFactor of the grid's extent long
		////////////////////////////////////////////////////
		{	int ret = GetVecAt(x, y, xx, yy, vecFactor, minVectorLength);
			if (ret != 0 || !evenlySpaced) return ret;
			// Evenly spaced mode keeps only the direction, so with vecFactor 0.01 and sizeGridMax
			// 10 each step is 0.1 long.
			Vector v = new Vector(*xx, *yy);	v.normalize();
			*xx = v.GetX() * vecFactor * sizeGridMax;	*yy = v.GetY() * vecFactor * sizeGridMax;
			return ret;
		}
		////////////////////////////////////////////////////
		bool Near(float x, float y, float d, int start, int end, float way)	// a point of slPoints[0..end) nearer than d; of this line (from start) only 2d along it away
		////////////////////////////////////////////////////
		{	Vector p = new Vector(x, y);
			for (int i = end - 1; i >= 0; i--)
				if (slPoints[i] != null && (i < start || Math.Abs(slPoints[i].GetZ() - way) > 2 * d) && GetDistance(p, slPoints[i]) < d) return true;
			return false;
		}
		////////////////////////////////////////////////////
		////////////////////////////////////////////////////
		int FindIndexX(float s, bool r) 
		////////////////////////////////////////////////////
		{	int lowerBoundIdx = 0;
			int upperBoundIdx;
			if (r) upperBoundIdx = flow.GetSizeY()-1;
			else   upperBoundIdx = flow.GetSizeX()-1;
			int currentIdx=upperBoundIdx;
			float value;
			float value2;
			if (r)
			{	if (flow.GetGrid()[0, 0, 0].GetY() > s) return -1;
				if (flow.GetGrid()[0, 0, upperBoundIdx].GetY() < s) return -1;
			}else
			{	if (flow.GetGrid()[0, 0, 0].GetX() > s) return -1;
				if (flow.GetGrid()[0, 0, upperBoundIdx].GetX() < s) return -1;
			}

			for (; lowerBoundIdx <= upperBoundIdx;)
			{	currentIdx = ((upperBoundIdx - lowerBoundIdx) / 2) + lowerBoundIdx;
				if(r){	value = flow.GetGrid()[0, 0, currentIdx].GetY(); 
					value2 = flow.GetGrid()[0, 0, currentIdx+1].GetY();
				}else{  value = flow.GetGrid()[0, 0, currentIdx].GetX();
					value2 = flow.GetGrid()[0, 0, currentIdx+1].GetX();
				}
				if (value <= s && value2 >= s)  return currentIdx;
				if (value > s) { upperBoundIdx = currentIdx; } else { lowerBoundIdx = currentIdx; }
			}
			return -1;
		}

		////////////////////////////////////////////////////
		int FindIndexY(float s, bool r)
		////////////////////////////////////////////////////
		{	int lowerBoundIdx = 0;
			int upperBoundIdx;
			if (r) upperBoundIdx = flow.GetSizeX()-1;
			else   upperBoundIdx = flow.GetSizeY()-1;
			int currentIdx=upperBoundIdx;
			float value;
			float value2;
			if (r)
			{	if (flow.GetGrid()[0, 0, 0].GetX() > s) return -1;
				if (flow.GetGrid()[0, upperBoundIdx, 0].GetX() < s) return -1;
			}else
			{	if (flow.GetGrid()[0, 0, 0].GetY() > s) return -1;
				if (flow.GetGrid()[0, upperBoundIdx, 0].GetY() < s) return -1;
			}

			for (; lowerBoundIdx < upperBoundIdx;)
			{	currentIdx = ((upperBoundIdx - lowerBoundIdx) / 2) + lowerBoundIdx;
		  		if(r){	value = flow.GetGrid()[0, currentIdx, 0].GetX();
					value2 = flow.GetGrid()[0, currentIdx+1, 0].GetX();
				}else{	value = flow.GetGrid()[0, currentIdx, 0].GetY();
					value2 = flow.GetGrid()[0, currentIdx+1, 0].GetY();
				}
				if (value <= s && value2 >= s)		return currentIdx;
				if (value > s) { upperBoundIdx = currentIdx; } else { lowerBoundIdx = currentIdx; }
			}
			return -1;
		}
		////////////////////////////////////////////////////
		unsafe int GetVecAt(float x, float y, float *xx, float *yy, float factor, float minLength)
		////////////////////////////////////////////////////
		{	int xidx, yidx;
			float sum;
			double right, bottom;
			float leftTop, rightTop, leftBottom, rightBottom;
			Voxel vecLeftTop, vecLeftBottom, vecRightTop, vecRightBottom;

			// For a reverted grid, the two lookups swap: x is searched along the middle dimension
			// and y along the last.
			if (flow.IsRevertedGrid())
			{	xidx = FindIndexY(x, true);	yidx = FindIndexX(y, true);
			}else{	xidx = FindIndexX(x, false);	yidx = FindIndexY(y, false);
			}
			if (xidx >= 0 && yidx >= 0)
			{	vecLeftBottom	= flow.GetData()[0, yidx, xidx];
				vecRightBottom	= flow.GetData()[0, yidx, xidx + 1];
				vecLeftTop	= flow.GetData()[0, yidx + 1, xidx];
				vecRightTop	= flow.GetData()[0, yidx + 1, xidx + 1];
				right	= (float)(x - flow.GetGrid()[0, yidx, xidx].GetX());
				bottom	= (float)(y - flow.GetGrid()[0, yidx, xidx].GetY());
				leftTop	= (float)System.Math.Abs(right * bottom);
				right	= (float)(x - flow.GetGrid()[0, yidx, xidx + 1].GetX());
				bottom	= (float)(y - flow.GetGrid()[0, yidx, xidx + 1].GetY());
				rightTop	= (float)System.Math.Abs(right * bottom);
				right	= (float)(x - flow.GetGrid()[0, yidx + 1, xidx].GetX());
				bottom	= (float)(y - flow.GetGrid()[0, yidx + 1, xidx].GetY());
				leftBottom	= (float)System.Math.Abs(right * bottom);
				right	= (float)(x - flow.GetGrid()[0, yidx + 1, xidx + 1].GetX());
				bottom	= (float)(y - flow.GetGrid()[0, yidx + 1, xidx + 1].GetY());
				rightBottom	= (float)System.Math.Abs(right * bottom);
				// For example, at (0.25, 0.5) from corner [yidx, xidx] in a unit cell, the four
				// areas are 0.125, 0.375, 0.125 and 0.375, summing to 1. That corner's vector gets
				// weight 0.375 = 0.75 * 0.5.
				sum = rightTop + leftTop + leftBottom + rightBottom;
				if (sum <= 0.0f) return -2;
				// bilinear: each corner weighted by the area between the point and the opposite corner
				*xx	= (vecRightBottom.GetX()*leftBottom/sum+vecLeftBottom.GetX()*rightBottom/sum
					+vecLeftTop.GetX()*rightTop/sum + vecRightTop.GetX()*leftTop/sum) * factor;
				*yy = (vecRightBottom.GetY()*leftBottom/sum+vecLeftBottom.GetY()*rightBottom/sum
					+vecLeftTop.GetY()*rightTop/sum+vecRightTop.GetY()*leftTop/sum) * factor;
				// The test is made per component rather than on the vector's length. With
				// minLength 0.002, (0.001, -0.0015) returns -3 while (0.003, 0) passes. In evenly
				// spaced mode, short vectors are kept.
				if (*xx < minLength && *yy < minLength)
				{	if (*xx > -minLength && *yy > -minLength)
					{	if (evenlySpaced == false) return -3;
					}
				}
				return 0;
			}
			return -1;
		}
		/// <summary>
		/// Only X and Y count here, since Z holds a point's distance along its line.
		/// </summary>
		float GetDistance(Vector a, Vector b) 
		{	float deltaX = a.GetX() - b.GetX();
			float deltaY = a.GetY() - b.GetY();
			return (float)System.Math.Sqrt(deltaX*deltaX+deltaY*deltaY);
		}
		/// <summary>
		/// Turns the vector a quarter turn counterclockwise in place, so (1, 0) becomes (0, 1).
		/// Rotate90R turns it clockwise instead, so (1, 0) becomes (0, -1).
		/// </summary>
		Vector Rotate90(Vector v) { float newX = -v.GetY();	float newY = v.GetX(); v.SetX(newX); v.SetY(newY); return v; }
		Vector Rotate90R(Vector v) { float newX = v.GetY();	float newY = -v.GetX(); v.SetX(newX); v.SetY(newY); return v; }
		////////////////////////////////////////////////////		
		protected override void Dispose(System.Boolean disposing)
		////////////////////////////////////////////////////
		{	if (disposing)
			{
			} base.Dispose(disposing);
		}
	} // RendererStreamLines
} // DordaBex
