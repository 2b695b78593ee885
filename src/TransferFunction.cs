/*
 * Edits a one-dimensional transfer function kept as two lists of stops: colour stops in aTFColor,
 * drawn on UIBox, and alpha stops in aTFAlpha, drawn on UIABox. CombineArrays merges them into
 * aTFPoints. Render draws both marker rows and paints the gradient from aTFPoints into TFBox, and
 * genTexture rebuilds texTFFunction. Mouse input reaches OnMouse, which inserts, selects, removes,
 * moves or recolours a stop and then runs CombineArrays, Render and genTexture in that order.
 * currIndex carries the selected stop from one mouse call to the next, and enable switches the
 * drawing between real colours and greys.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace DordaBex
{
    public partial class TransferFunction : IDisposable
    {
        /// <summary>
        /// Static, so every instance shares the same value.
        /// </summary>
        protected static int texTFSize = 500; //size of the TF-texture ( may not work with texture non power of 2 )

        // Form controls
        protected PictureBox TFBox;
        /// <summary>
        /// Both marker boxes and the gradient box are drawn through Graphics objects created once
        /// from them. Nothing is drawn in paint events.
        /// </summary>
        protected PictureBox UIBox;
        protected PictureBox UIABox;
        protected Graphics TFGraphics;
        protected Graphics UIGraphics;
        protected Graphics UIAGraphics;
        protected Form SliderForm;
        protected TrackBar trAlpha;
        protected Label lblAlpha;

        // Dimension of PictureBox
        protected int TFHeight, TFWidth;
        /// <summary>
        /// Read once in initialize, so a later resize of the boxes does not change these values.
        /// </summary>
        protected int UIHeight, UIWidth;

        /**
         *  Structures to save the positions, color and alpha values
         */
        public struct TFColorPoint
        {
            /// <summary>
            /// Only X is used for placement and hit testing in the shown code.
            /// </summary>
            public Point point; //Position of the color/alpha-value
            /// <summary>
            /// For colour stops the RGB parts matter. For alpha stops Render reads only the A part.
            /// </summary>
            public System.Drawing.Color color; //Color/alpha-value

        }
        //Structure to save the color-line in top of the interactor-window
        protected ArrayList aTFColor; //List of TFColorPoints
        /// <summary>
        /// Render treats consecutive entries as gradient stops from left to right.
        /// </summary>
        protected ArrayList aTFPoints; //Color-Line-points in combinated ( colors and alpha values in one point ) order

        //Structure to save the alpha-Line in bottom of the interactor-window
        protected ArrayList aTFAlpha;

        /// <summary>
        /// Index of the stop picked by the last mouse-down, or -1 if none. A drag (mode 2) moves
        /// the stop at this index.
        /// </summary>
        protected int currIndex;
        /// <summary>
        /// Copied from the trackbar value on a slider mouse event.
        /// </summary>
        protected int currAlpha;

        //Texture to transmit the RGBA-information to the gpu
        protected Texture1D texTFFunction; // TF-Texture with size 500x1x1 RGBA

        //Flag to indicate the current state and availability of the line
        protected bool hasAlpha;
        /// <summary>
        /// Starts false. It only changes how Render colours the markers, and it takes effect on the
        /// next Render.
        /// </summary>
        protected bool enable;

        /**
         * Initialization of unnecessary explained variables
         */
        private void initialize(PictureBox _ColorBox, int _texTFSize, PictureBox _ClickBox)
        {
            // CreateGraphics draws straight onto the control surface, so drawings are lost when
            // the control repaints itself.
            TFBox = _ColorBox;
            TFGraphics = _ColorBox.CreateGraphics();
            UIBox = _ClickBox;
            UIGraphics = _ClickBox.CreateGraphics();
            // The alpha box is unknown here. The four-argument constructor sets it after this
            // method returns, and this method never calls Render, which would read it.
            UIABox = null;
            UIAGraphics = null;
            UIHeight = UIBox.ClientRectangle.Height;
            UIWidth = UIBox.ClientRectangle.Width;
            TFHeight = TFBox.ClientRectangle.Height;
            TFWidth = TFBox.ClientRectangle.Width;
            currIndex = -1;
            // Creates the texture only when none exists yet.
            if (texTFFunction == null)
            {
                texTFFunction = new Texture1D();
                Console.WriteLine("[{0}] {1}", "Flow", String.Format("Generating Transferfunction Texture {0} ", texTFFunction.GetObject()));
            }

            // New lists each time, followed by three colour stops at x 20, 50 and 150 and one
            // alpha stop at x 80. The lists are then combined and the texture is built once, so
            // the object is usable before any user input.
            aTFColor = new ArrayList();
            aTFAlpha = new ArrayList();
            aTFPoints = new ArrayList();
            InsertPoint(20, false);
            ChangePointColor(0, System.Drawing.Color.Black);
            InsertPoint(50, false);
            ChangePointColor(1, System.Drawing.Color.Red);
            InsertPoint(150, false);
            ChangePointColor(2, System.Drawing.Color.Black);
            InsertPoint(80, true);
            ChangePointColor(0, System.Drawing.Color.Black);
            CombineArrays();
            genTexture();
        }
        /**
         * returns the Index of the point in the array is similar to x-position of the mousclick on the top of interactor-window 
         */
        private int GetPoint(int posX, bool alpha)
        {
            // The alpha list is chosen only when hasAlpha is set. Otherwise the result is -1,
            // which callers treat as no point hit.
            ArrayList currentList = null;
            if (alpha)
            {
                if (hasAlpha) currentList = aTFAlpha;
            }
            else
            {
                currentList = aTFColor;
            }
            if (currentList == null) return -1;

            foreach (TFColorPoint point in currentList)
            {
                // A hit is anything within 5 pixels on either side. With a stop at X = 50, a click
                // at 53 hits it and a click at 56 does not. When stops overlap, the first in list
                // order wins.
                if (posX <= point.point.X + 5 && posX >= point.point.X - 5)
                {
                    // IndexOf compares the boxed structs by value, so it returns the first stop
                    // equal to the matched one.
                    return currentList.IndexOf(point);
                }
            }

            return -1;
        }

        private void RemovePoint(int index, bool alpha)
        {
            ArrayList currentList = null;
            if (alpha)
            {
                if (hasAlpha) currentList = aTFAlpha;
            }
            else
            {
                currentList = aTFColor;
            }
            // RemoveAt throws for an index outside the list. OnMouse passes only indices returned
            // by GetPoint.
            if (currentList != null) currentList.RemoveAt(index);
        }

        /// <summary>
        /// Uses the same list choice as GetPoint and RemovePoint. The result is null when alpha is
        /// asked for without hasAlpha.
        /// </summary>
        private ArrayList GetArrayList(bool alpha)
        {
            ArrayList currentList = null;
            if (alpha)
            {
                if (hasAlpha) currentList = aTFAlpha;
            }
            else
            {
                currentList = aTFColor;
            }
            return currentList;
        }

        private void FormAlphaScroll(object sender, EventArgs e)
        {
            // The label shows the percent truncated to an int: a value of 128 gives 128/255*100 =
            // 50.19, shown as 50%.
            lblAlpha.Text = String.Format("{0}%", (int)(trAlpha.Value / 255.0 * 100.0));
            // Writes the new alpha into the selected stop, then reruns the same merge, draw and
            // texture steps as OnMouse.
            ChangePointAlpha(currIndex, trAlpha.Value);
            CombineArrays();
            Render();
            genTexture();
        }

        private void FormAlphaOnMouse(object sender, MouseEventArgs e)
        {
            // Records the slider value on mouse events. The change itself is applied by
            // FormAlphaScroll.
            currAlpha = trAlpha.Value;
        }

        /**
         * Initialisierung des Farbverlauff für die eindimensionale Transferfunktion
        */
        public TransferFunction(PictureBox _ColorBox, int _texTFSize, PictureBox _ClickBox, PictureBox _AlphaBox)
        {
            // Set before initialize, so hasAlpha is already true while initialize builds the
            // default stops, one of which is on the alpha line.
            hasAlpha = true;
            initialize(_ColorBox, _texTFSize, _ClickBox);
            UIABox = _AlphaBox;
            UIAGraphics = _AlphaBox.CreateGraphics();
            // The slider form and its controls are created here and released in Dispose.
            SliderForm = new Form();
            trAlpha = new TrackBar();
            lblAlpha = new Label();
            enable = false;
        }
        protected virtual void Dispose(bool disposeManagedResources)
        {
            if (disposeManagedResources)
            {
                // Destroys the texture and drops the stop lists. Only the Graphics objects made
                // from the PictureBoxes are disposed here, not the PictureBoxes themselves.
                clearLists();
                TFGraphics.Dispose(); UIGraphics.Dispose(); UIAGraphics.Dispose();
                trAlpha.Dispose(); lblAlpha.Dispose(); SliderForm.Dispose();
            }
        }

        /// <summary>
        /// Clear all Lists
        /// </summary>
        private void clearLists()
        {
            // Clear Texture-Function
            if (texTFFunction != null) texTFFunction.destroy(); texTFFunction = null;
            // Render and GetPoint check for these null lists, so after disposal they draw nothing
            // and find no point.
            aTFColor = null;
            aTFAlpha = null;
            aTFPoints = null;
        }

        /**
         * Rendering-Function of the 2d-Dimensional Transfer Function of the Interactor-Form
         */
        public virtual void Render()
        {
            // Clears all surfaces first, because each one is redrawn from scratch on every call.
            UIGraphics.Clear(UIBox.BackColor);
            if (hasAlpha && aTFAlpha != null)
            {
                UIAGraphics.Clear(UIABox.BackColor);
            }
            TFGraphics.Clear(TFBox.BackColor);
            // Size of the Rectangle/Triangles with the mouseclick in Add/Remove a point
            int PSIZE = 5;

            // TFBack and TFNext hold the two stops that bound the gradient piece being painted.
            TFColorPoint TFBack = new TFColorPoint();
            TFColorPoint TFNext = new TFColorPoint();

            //Draw Points on colorline-arraylist on top
            if (aTFColor != null && aTFColor.Count != 0)
            {
                // Each colour stop gets a 10x10 square centred on its X at y = 5, plus a small
                // triangle whose tip touches y = 0 at the same X.
                foreach (TFColorPoint TFPoint in this.aTFColor)
                {
                    System.Drawing.Color cl;
                    if (enable)
                    {
                        cl = TFPoint.color;
                    }
                    else
                    {
                        cl = System.Drawing.Color.LightGray;
                    }
                    int p = 2 * PSIZE;
                    //Draw Rectangle
                    using (SolidBrush brush = new SolidBrush(cl)) UIGraphics.FillRectangle(brush, TFPoint.point.X - PSIZE, PSIZE, p, p);
                    if (enable)
                    {
                        cl = System.Drawing.Color.Black;
                    }else{
                        cl = System.Drawing.Color.Gray;
                    }
                    using (Pen pen = new Pen(cl,1)) UIGraphics.DrawRectangle(pen, TFPoint.point.X - PSIZE, PSIZE, p, p);

                    //Draw Triangle downside
                    Point[] p3 = new Point[3];
                    p3[0] = new Point(TFPoint.point.X - 6, PSIZE);
                    p3[1] = new Point(TFPoint.point.X, 0);
                    p3[2] = new Point(TFPoint.point.X + 6, PSIZE);
                    if (enable)
                    {
                        cl = System.Drawing.Color.Black;
                    }
                    else
                    {
                        cl = System.Drawing.Color.Gray;
                    }
                    using (SolidBrush brush = new SolidBrush(cl)) UIGraphics.FillPolygon(brush, p3);

                }
            }
            if (hasAlpha)
            {
                //Pixel rendern in der UIABox ( Alpha-Line )
                if (aTFAlpha != null && aTFAlpha.Count != 0)
                {
                    foreach (TFColorPoint TsPoint in this.aTFAlpha)
                    {
                        // The alpha marker is grey with brightness 255 - A: a fully opaque stop (A
                        // = 255) is black and a transparent one (A = 0) is white.
                        System.Drawing.Color myColor = System.Drawing.Color.FromArgb(255, 255 - TsPoint.color.A, 255 - TsPoint.color.A, 255 - TsPoint.color.A);
                        System.Drawing.Color cl = myColor;
                        if (enable)
                        {
                            cl = myColor;
                        }
                        else
                        {
                            cl = System.Drawing.Color.LightGray;
                        }

                        int p = 2 * PSIZE;
                        //Draw rectangle
                        using (SolidBrush brush = new SolidBrush(cl)) UIAGraphics.FillRectangle(brush, TsPoint.point.X - PSIZE, 0, p, p);
                        if (enable)
                        {
                            cl = System.Drawing.Color.Black;
                        }else{
                            cl = System.Drawing.Color.Gray;
                        }

                        using (Pen pen = new Pen(cl, 1)) UIAGraphics.DrawRectangle(pen, TsPoint.point.X - PSIZE, 0, p, p);


                        //Draw Triangle upside
                        Point[] p3 = new Point[3];
                        // The alpha triangle reaches from just below the 10-pixel square down to
                        // the bottom edge of the alpha box, at the stop's X.
                        int up_y = p + 1;
                        p3[0] = new Point(TsPoint.point.X - 5, up_y);
                        p3[1] = new Point(TsPoint.point.X, UIABox.Height - 1);
                        p3[2] = new Point(TsPoint.point.X + 6,up_y);
                        if (enable)
                        {
                            cl = System.Drawing.Color.Black;
                        }
                        else
                        {
                            cl = System.Drawing.Color.Gray;
                        }
                        using (SolidBrush brush = new SolidBrush(cl)) UIAGraphics.FillPolygon(brush, p3);

                    }
                }
            }

            //Set colorline-graphic at the bottom of the interactor-window
            System.Drawing.Color cC;
            if (aTFPoints != null && aTFPoints.Count != 0)
            {
                // Left of the first stop, the box is filled with the first stop's colour.
                TFBack = (TFColorPoint)aTFPoints[0];
                int p = TFBack.point.X;
                using (SolidBrush brush = new SolidBrush(TFBack.color)) TFGraphics.FillRectangle(brush, 0, 0, p, TFHeight);
                foreach ( TFColorPoint t in this.aTFPoints)
                {
                    TFNext = t;
                    // Stops that share an X are skipped, which also avoids dividing by zero. The
                    // first loop pass compares entry 0 with itself and is skipped for the same
                    // reason.
                    if (TFBack.point.X != TFNext.point.X)
                    {
                        for (int i = TFBack.point.X; i <= TFNext.point.X; i++)
                        {
                            // Linear blend of all four channels per pixel column. Between black at
                            // x 20 and red at x 50, column 35 gives factor 0.5 and R = (int)(255 *
                            // 0.5) = 127.
                            Single factor = (float)(i - TFBack.point.X) / (TFNext.point.X - TFBack.point.X);
                            Double invFactor = 1 - factor;
                            cC = System.Drawing.Color.FromArgb((int)(TFNext.color.A * factor + TFBack.color.A * invFactor), (int)(TFNext.color.R * factor + TFBack.color.R * invFactor), (int)(TFNext.color.G * factor + TFBack.color.G * invFactor), (int)(TFNext.color.B * factor + TFBack.color.B * invFactor));
                            using (Pen pen = new Pen(cC, 1)) TFGraphics.DrawLine(pen, i, 0, i, TFHeight);
                        }
                    }
                    TFBack = TFNext;
                }
                // Right of the last stop, the box is filled with that stop's colour. The width may
                // run past the box and is clipped.
                using (SolidBrush brush = new SolidBrush(TFNext.color)) TFGraphics.FillRectangle(brush, TFNext.point.X, 0, TFWidth, TFHeight);
            }
        }

        /**
         * Handles events from the PictureBoxes. Depending on the button or PictureBox sender 
         * adwas different
         * @param button MouseEventArgs-Structure, to get the information which mousebutton was pressed
         * @param mode button is pressed down/up
         * @param sender detect the sender ( Colorline or Alphaline )
         */
        public void OnMouse(MouseEventArgs button, int mode, Object sender)
        {
            // A sender equal to the alpha box means alpha stops. Any other sender means colour
            // stops.
            bool a = false;
            if (sender == UIABox)
            {
                a = true;
            }


            switch (button.Button)
            {
                case MouseButtons.Left:
                    {
                        // Mode 0 on empty space inserts a stop at the click X. Mode 0 on an
                        // existing stop only selects it for dragging and returns without
                        // redrawing. Mode 1 removes the stop under the cursor, and mode 2 drags
                        // the selected one. Other modes do nothing.
                        switch (mode)
                        {
                            case 0:
                                {
                                    int i = GetPoint(button.X, a);
                                    currIndex = i;
                                    // currIndex is left at -1 when a new stop is inserted, so a
                                    // drag right after an insert moves nothing.
                                    if (i != -1) return;
                                    InsertPoint(button.X, a);
                                }
                                break;
                            case 1:
                                {
                                    int i = GetPoint(button.X, a);
                                    currIndex = i;
                                    if (i == -1) return;
                                    RemovePoint(i, a);
                                }
                                break;
                            case 2:
                                if (currIndex == -1) return;
                                MovePoint(currIndex, button.X, a);
                                break;
                            default:
                                return;
                        }


                    }
                    break;
                case MouseButtons.Right:
                    {
                        switch (mode)
                        {

                            case 0:
                                {
                                    // A right-click picks a stop. A colour stop opens a colour
                                    // dialog and an alpha stop opens the slider form. A miss or a
                                    // cancelled dialog returns without redrawing.
                                    int i = GetPoint(button.X, a);
                                    currIndex = i;

                                    Console.WriteLine("[{0}] {1}", "Transfer", String.Format("rightclick on {0}    {1}", currIndex, a));
                                    if (currIndex != -1 && a == false)
                                    {
                                        // Create Colordialog-Form to edit the Color at selected point
                                        ColorDialog colorDialog1 = new ColorDialog();
                                        colorDialog1.SolidColorOnly = false;
                                        colorDialog1.AllowFullOpen = true;
                                        colorDialog1.AnyColor = true;
                                        DialogResult result = colorDialog1.ShowDialog();
                                        colorDialog1.Dispose();
                                        if (result == DialogResult.OK)
                                        {
                                            System.Drawing.Color color = colorDialog1.Color;
                                            ChangePointColor(currIndex, color);
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }else if (currIndex != -1 && a == true) {
                                        FormAlphaGetSlider(currIndex).ShowDialog();
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                break;
                            default:
                                return;

                        }
                    }
                    break;
                default:
                    return;
            }
                // Reached only after a change: merge the lists, redraw, then rebuild the texture
                // from the merged stops.
                CombineArrays();
                Render();
                genTexture();
        }

        //returns the texture-object
        public Texture1D GetTextureTransferFunction()
        {
            // Returns the same texture object on each call.
            return texTFFunction;
        }

        //Update the arraylist for colors and alpha
        public void UpdateTexture(ArrayList TFColor, ArrayList TFAlpha)
        {

            // A null argument keeps the current list. The given ArrayList objects are stored as
            // they are, so later changes by the caller show up here, and this method does not
            // redraw.
            if (TFColor != null)
            {
                this.aTFColor = TFColor;
            }

            if (TFAlpha != null)
            {
                this.aTFAlpha = TFAlpha;
            }
            CombineArrays();
            genTexture();
        }

        /// <summary>
        /// Only stores the flag. The new look appears on the next Render.
        /// </summary>
        public void SetEnable(bool _enable)
        {
            enable = _enable;
        }

        /// <summary>
        /// Calls the overridable Dispose(true) and turns off finalization, following the usual
        /// IDisposable pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
