/*
 * Builds the main window: a picture box where the Viewer draws, a small tab control for data and
 * view settings, and a second tab control holding one page per renderer. The constructor only lays
 * out the controls. initialize() must then run before Application.Run to create the shared Flow
 * and the Viewer and to add the background and debug renderers. Every renderer page is paired with
 * a Renderer in the Viewer's list. Handlers reach that renderer, or its interactor, by passing the
 * selected tab page back to the Viewer. Importing data adds or refreshes the parameter, arrow-plot
 * and stream-line pages, and the up/dn buttons reorder the pages and the Viewer's renderer list
 * together.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace DordaBex
{
    public class Mainframe : Form
    {
        private TabControl TabControl;
        private TabPage TabViewer;
        private TabPage TabData;
        private TabPage TabRendererDebug;
        private Button mTabDataBtnImport;
        /// <summary>
        /// Created in initialize() from picViewer and null until then. Dispose sets it back to null
        /// after disposing it.
        /// </summary>
        private Viewer TheViewer;
        private Label lblTabDataNFName;
        private Label lblTabDataNTName;
        private Label lblTabDataNFValue;
        private Label lblTabDataNTValue;
        private Label lblTabDataSXYZValue;
        private Label lblTabDataSXYZName;
        private TabPage TabRendererArrowPlot;
        private CheckBox chkTabArrowPlotEnable;
        private TabPage TabRendererParam1;
        private Label lblTabParam1TFName;
        private PictureBox picTabParam1TFButton;
        private PictureBox picTabParam1CTF;
        private TrackBar trbTabParam1Alpha;
        private Label lblTabParam1AValue;
        private Label lblTabParam1AName;
        private CheckBox chkTabParam1Enable;
        private TabPage TabRendererParam0;
        private Label lblTabParam0TFName;
        private PictureBox picTabParam0TFButton;
        private PictureBox picTabParam0CTF;
        private TrackBar trbTabParam0Alpha;
        private Label lblTabParam0AValue;
        private Label lblTabParam0AName;
        private CheckBox chkTabParam0Enable;
        private CheckBox chkTabDebugGrid;
        private CheckBox chkTabDebugTexture;
        private CheckBox chkTabDebugCross;
        private TrackBar trbTabDebugAlpha;
        private Label lblTabDebugAValue;
        private Label lblTabDebugAName;
        private CheckBox chkTabDebugEnable;
        private TabPage TabRendererBackgd;
        private Button btnTabBackgdLoadImg;
        private TrackBar trbTabBackgdAlpha;
        private Label lblTabBackgdAValue;
        private Label lblTabBackgdAName;
        private CheckBox chkTabBackgdEnable;
        /// <summary>
        /// Holds only the pages whose renderer has been added to the Viewer. After a reorder, the
        /// page order is also the order of the Viewer's renderer list.
        /// </summary>
        private TabControl TabRenderer;
        private ComboBox cmbTabDebugTexture;
        private Label lblTabArrowPlotTFName;
        private PictureBox picTabArrowPlotTFButton;
        private PictureBox picTabArrowPlotCTF;
        private TrackBar trbTabArrowPlotAlpha;
        private Label lblTabArrowPlotAValue;
        private Label lblTabArrowPlotAName;
        private TrackBar trbTabArrowPlotDebug;
        private TrackBar trbTabArrowPlotArrowSize;
        private CheckBox cmbTabDebugDoGrid;
        private CheckBox chkTabDebugGridTexture;
        private CheckBox chkTabArrowPlotDODEBUG;
        private CheckBox chkTabArrowPlotFixedSize;
        private Label lblTabArrowPlotArrowName;
        private ComboBox cmbTabArrowPlotArrow;
        private PictureBox picTabParam0TFAlphaButton;
        private PictureBox picTabArrowPlotTFAlphaButton;
        private PictureBox picTabParam1TFAlphaButton;
        private RadioButton radTabViewerOrthogonal;
        private RadioButton radTabViewerPerspective;
        private Button btnTabViewerResetView;
        private PictureBox picTabBackgdColor;
        private Button btnTabBackgdLoadColor;
        private PictureBox picTabBackgdImage;
        private Button btnTabParam0Down;
        private Button btnTabParam0Up;
        private Button btnTabParam1Down;
        private Button btnTabParam1Up;
        private Button btnTabArrowPlotDown;
        private Button btnTabArrowPlotUp;
        private TabPage TabRendererStreamLines;
        private TrackBar trbTabStreamLinesAlpha;
        private Label lblTabStreamLinesAValue;
        private Label lblTabStreamLinesAName;
        private CheckBox chkTabStreamLinesEnable;
        private TrackBar trbTabStreamLinesFactor;
        private Label lblTabStreamLinesFactorValue;
        private Label lblTabStreamLinesFactorName;
        private TrackBar trbTabStreamLinesStepX;
        private Label lblTabStreamLinesStepXValue;
        private Label lblTabStreamLinesStepXName;
        private TrackBar trbTabStreamLinesStepY;
        private Label lblTabStreamLinesStepYValue;
        private Label lblTabStreamLinesStepYName;
        private TrackBar trbTabStreamLinesVecLen;
        private Label lblTabStreamLinesVecLenValue;
        private Label lblTabStreamLinesVecLenName;
        private TrackBar trbTabStreamLinesLineW;
        private Label lblTabStreamLinesLineWValue;
        private Label lblTabStreamLinesLineWName;
        private TrackBar trbTabStreamLinesdtest;
        private Label lblTabStreamLinesdtestValue;
        private Label lblTabStreamLinesdtestName;
        private TrackBar trbTabStreamLinesdsep;
        private Label lblTabStreamLinesdsepValue;
        private Label lblTabStreamLinesdsepName;
        private ComboBox cmbTabStreamLinesMethode;
        private CheckBox chkTabStreamLinesEvenlySpaced;
        private CheckBox chkTabStreamLinesRungeKutta;
        private Label lblTabArrowPlotSizeName;
        private ComboBox cmbTabArrowPlotSize;
        private Label lblTabArrowPlotColorName;
        private ComboBox cmbTabArrowPlotColor;
        private Label lblTabArrowPlotNumberName;
        private PictureBox picViewer;
        private Button btnTabStreamLinesDown;
        private Button btnTabStreamLinesUp;
        /// <summary>
        /// Its range is set after each import from the number of selected datasets. It stays
        /// disabled while there is at most one.
        /// </summary>
        private TrackBar trbTabViewerCurrIndex;
        private Label lblTabViewerCurrIndexName;
        private Label lblTabViewerCurrIndexValue;
        private Label lblTabDataDTValue;
        private Label lblTabDataDTName;
        /// <summary>
        /// Data source handed to every renderer created here. It is created in initialize() and
        /// disposed in Dispose.
        /// </summary>
        private Flow TheFlow;
        private System.ComponentModel.Container components;

        public Mainframe()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The designer adds all six renderer pages. Clearing them means a page appears only
            // once initialize() or OnTabData has created its renderer.
            TabRenderer.TabPages.Clear();
        }

        /// <summary>
        /// Must follow the constructor and precede Application.Run. The Flow is created first
        /// because the debug renderer takes it, and the Viewer needs picViewer from
        /// InitializeComponent.
        /// </summary>
        public void initialize()
        {
            TheFlow = new Flow();
            TheViewer = new Viewer(picViewer);
            if (TheViewer == null)
            {
                Console.WriteLine("[{0}] {1}", "Mainframe", "Can't init viewer");
                Globals.exit(-1);
            }

            // Background at index 0 and debug at index 1 are fixed slots. OnTabRendererChange
            // moves only pages at index 2 or later.
            TabRenderer.TabPages.Insert(0, TabRendererBackgd);
            TheViewer.add(new RendererBackground(TabRendererBackgd, TheViewer));

            TabRenderer.TabPages.Insert(1, TabRendererDebug);
            TheViewer.add(new RendererDebug(TabRendererDebug, TheFlow));
            // Runs after both renderers are added.
            TheViewer.UpdateInteractor();
        }

        /// <summary>
        /// Windows Forms requires a single-threaded apartment on the UI thread. The frame must be
        /// initialized before the message loop starts.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Mainframe frame = new Mainframe();
            frame.initialize();
            Application.Run(frame);
        }

        public Viewer getViewer()
        {
            return TheViewer;
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the designer components, the Viewer and the Flow.
            // Nulling the two fields makes a repeated call skip them.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (TheViewer != null)
                {
                    TheViewer.Dispose();
                }
                TheViewer = null;
                if (TheFlow != null)
                {
                    TheFlow.Dispose();
                }
                TheFlow = null;
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Shared by picViewer and the transfer-function picture boxes of the parameter and
        /// arrow-plot pages, and the sender picks the branch. Presses on the viewer pass code 0 to
        /// the Viewer without rendering. Presses on a transfer-function box go to the transfer
        /// function of the selected page's interactor, and a null result means that page has none.
        /// The sender is forwarded so the transfer function can tell which of its boxes was hit.
        /// </summary>
        protected void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (sender.Equals(picViewer))
            {

                TheViewer.OnMouse(e, 0);
            }
            else
            {
                TransferFunction transferFunction = TheViewer.getActiveInteractor(TabRenderer.SelectedTab).GetTransferfunction();
                if (transferFunction != null)
                {
                    transferFunction.OnMouse(e, 0, sender);
                    TheViewer.Render();
                }
            }
        }

        /// <summary>
        /// Only drags are forwarded, that is, moves while some button is held. Both branches pass
        /// code 2 and re-render on every move.
        /// </summary>
        protected void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.None)
            {

                if (sender.Equals(picViewer))
                {

                    TheViewer.OnMouse(e, 2);
                    TheViewer.Render();
                }
                else
                {
                    TransferFunction transferFunction = TheViewer.getActiveInteractor(TabRenderer.SelectedTab).GetTransferfunction();
                    if (transferFunction != null)
                    {
                        transferFunction.OnMouse(e, 2, sender);
                        TheViewer.Render();
                    }
                }
            }
        }
        /// <summary>
        /// Only the viewer gets release code 1. Releases over a transfer-function box reach this
        /// handler and do nothing.
        /// </summary>
        protected void OnMouseUp(object sender, MouseEventArgs e)
        {
            if (sender.Equals(picViewer))
            {

                TheViewer.OnMouse(e, 1);

            }
        }
        /// <summary>
        /// Wired only to transfer-function boxes, so no sender check is made. The double click is
        /// passed with code 1, the same code the viewer gets on release.
        /// </summary>
        protected void OnMouseDoubleClick(object sender, MouseEventArgs e)
        {
            TransferFunction transferFunction = TheViewer.getActiveInteractor(TabRenderer.SelectedTab).GetTransferfunction();
            if (transferFunction != null)
            {
                transferFunction.OnMouse(e, 1, sender);
                TheViewer.Render();
            }
        }

        /// <summary>
        /// Wired to picViewer.Resize. The anchored picture box follows the form, and its client
        /// size becomes the Viewer's size.
        /// </summary>
        protected void OnResize(object sender, EventArgs e)
        {
            if (TheViewer == null)
                return; // Mono scales the form to its fonts inside InitializeComponent, before initialize()
            Console.WriteLine("[{0}] {1}", "Mainframe", String.Format("Resizing Window {0}  {1}", picViewer.ClientRectangle.Width, picViewer.ClientRectangle.Height));
            this.Refresh();
            TheViewer.Resize(picViewer.ClientRectangle.Width, picViewer.ClientRectangle.Height);
            TheViewer.Render();
        }


        /// <summary>
        /// Shared by the step slider, the reset button and both projection radio buttons, with the
        /// sender picking the branch.
        /// </summary>
        protected void OnTabViewer(object sender, EventArgs e)
        {
            // The slider value is the dataset index given to the Flow. Stream lines are recomputed
            // because they depend on the current step.
            if (sender.Equals(this.trbTabViewerCurrIndex))
            {
                this.lblTabViewerCurrIndexValue.Text = this.trbTabViewerCurrIndex.Value.ToString();
                this.TheFlow.SetCurrIndex(this.trbTabViewerCurrIndex.Value);
                ((RendererStreamLines)TheViewer.getActiveRenderer(this.TabRendererStreamLines)).ReCompute(true);
                this.TheViewer.Render();
            }
            else if (sender.Equals(this.btnTabViewerResetView))
            {
                // ClearView resets the camera, and rendering shows the result at once.
                TheViewer.ClearView();
                TheViewer.Render();
                TheViewer.Render();
            }
            else if (sender.Equals(this.radTabViewerOrthogonal))
            {
                // false selects the orthogonal projection. Resize is called with the unchanged
                // size so the Viewer rebuilds its projection for the new mode.
                TheViewer.SetView(false);
                TheViewer.Resize(picViewer.ClientRectangle.Width, picViewer.ClientRectangle.Height);
                TheViewer.Render();
            }

            else if (sender.Equals(this.radTabViewerPerspective))
            {
                // true selects the perspective projection, followed by the same resize and render.
                TheViewer.SetView(true);
                TheViewer.Resize(picViewer.ClientRectangle.Width, picViewer.ClientRectangle.Height);
                TheViewer.Render();
            }
        }


        /// <summary>
        /// Runs the import dialog, then brings the renderer pages and the data labels in line with
        /// the Flow.
        /// </summary>
        protected void OnTabData(object sender, EventArgs e)
        {
            if (sender.Equals(this.mTabDataBtnImport))
            {
                // Clearing the flag before the modal dialog lets the check below catch an import
                // that was cancelled or failed.
                this.TheFlow.SetImported(false);
                frmImporter importer = new frmImporter(TheFlow);
                importer.ShowDialog();
                // With zero or one selected dataset the slider is pinned to 0..0 and disabled.
                if (TheFlow.GetNbSelDatasets() <= 1)
                {
                    this.trbTabViewerCurrIndex.Minimum = 0;
                    this.trbTabViewerCurrIndex.Maximum = 0;
                    this.trbTabViewerCurrIndex.Value = 0;
                    this.trbTabViewerCurrIndex.Enabled = false;
                }

                else
                {
                    // Otherwise the range is 0..n-1, for example 0..3 for four datasets, and the
                    // thumb starts at the Flow's current index.
                    this.trbTabViewerCurrIndex.Minimum = 0;
                    this.trbTabViewerCurrIndex.Maximum = TheFlow.GetNbSelDatasets() > 0 ? TheFlow.GetNbSelDatasets() - 1 : 0;
                    this.trbTabViewerCurrIndex.Value = TheFlow.GetCurrIndex();
                    this.trbTabViewerCurrIndex.Enabled = true;
                }
            }
            // An unsuccessful import stops here, leaving pages and labels as they were.
            if (!TheFlow.IsImported())
            {
                Console.WriteLine("[{0}] {1}", "Mainframe", "Error initializing Importer");
                return;
            }
            
            // The first additional set gets a page appended at the end the first time. On later
            // imports that page's existing renderer is reinitialized instead.
            if (!TabRenderer.TabPages.Contains(TabRendererParam0) && TheFlow.GetNbAdSets() >= 1)
            {
                TabRenderer.TabPages.Insert(TabRenderer.TabCount, TabRendererParam0);
                TheViewer.add(new RendererParameter(TabRendererParam0, TheFlow, 0, picTabParam0CTF,picTabParam0TFButton,picTabParam0TFAlphaButton));
            }
            else if (TabRenderer.TabPages.Contains(TabRendererParam0))
            {
                ((RendererParameter)TheViewer.getActiveRenderer(TabRendererParam0)).initialize();
            }
            // The second page is added when at least two sets exist and reinitialized while that
            // still holds. When fewer than two exist, its renderer is taken out of the Viewer's
            // list and destroyed, and its page is removed.
            if (!TabRenderer.TabPages.Contains(TabRendererParam1) && TheFlow.GetNbAdSets() >= 2)
            {
                TabRenderer.TabPages.Insert(TabRenderer.TabCount, TabRendererParam1);
                TheViewer.add(new RendererParameter(TabRendererParam1, TheFlow, 1, picTabParam1CTF, picTabParam1TFButton, picTabParam1TFAlphaButton));
            }
            else if (TabRenderer.TabPages.Contains(TabRendererParam1) && TheFlow.GetNbAdSets() >= 2)
            {
                ((RendererParameter)TheViewer.getActiveRenderer(this.TabRendererParam1)).initialize();
            }
            else if (TabRenderer.TabPages.Contains(TabRendererParam1))
            {
                Renderer param1 = TheViewer.getActiveRenderer(TabRendererParam1);
                TheViewer.GetRenderer().Remove(param1);
                param1.destroy();
                TabRenderer.TabPages.Remove(TabRendererParam1);
            }
           
            // Sets beyond the second get no page, only this console note.
            if (TheFlow.GetNbAdSets() > 2)
            {
                Console.WriteLine("[{0}] {1}", "Mainframe", "There are only two additional Parameter supported.");
            }

            // The three combo boxes get their first entry selected before the arrow-plot renderer
            // is constructed. Setting SelectedIndex raises SelectedIndexChanged, which calls
            // OnTabRenderer.
            if (!TabRenderer.TabPages.Contains(TabRendererArrowPlot))
            {
                cmbTabArrowPlotArrow.SelectedIndex = 0;
                cmbTabArrowPlotColor.SelectedIndex = 0;
                cmbTabArrowPlotSize.SelectedIndex = 0;
                TabRenderer.TabPages.Insert(TabRenderer.TabCount, TabRendererArrowPlot);
                TheViewer.add(new RendererArrowPlot(TabRendererArrowPlot,TheFlow, picTabArrowPlotCTF,picTabArrowPlotTFButton,picTabArrowPlotTFAlphaButton));
            }
            else 
            {
                ((RendererArrowPlot)TheViewer.getActiveRenderer(TabRendererArrowPlot)).initialize();
            }

            // The stream-line renderer is created once. The line after this block recomputes it on
            // every successful import.
            if (!TabRenderer.TabPages.Contains(TabRendererStreamLines))
            {
                cmbTabStreamLinesMethode.SelectedIndex = 0;
                TabRenderer.TabPages.Insert(TabRenderer.TabCount, TabRendererStreamLines);
                TheViewer.add(new RendererStreamLines(TabRendererStreamLines,TheFlow));
            }
            ((RendererStreamLines)TheViewer.getActiveRenderer(TabRendererStreamLines)).ReCompute(true);
            
            // Size is shown as X/Y/Z, for example "64/64/1", followed by the additional-set count,
            // time-step count and time between steps.
            this.lblTabDataSXYZValue.Text = String.Format("{0}/{1}/{2}",TheFlow.GetSizeX().ToString(),TheFlow.GetSizeY().ToString(),TheFlow.GetSizeZ().ToString());
            this.lblTabDataNFValue.Text = TheFlow.GetNbAdSets().ToString();
            this.lblTabDataNTValue.Text = TheFlow.GetNbTimeSteps().ToString();
            this.lblTabDataDTValue.Text = TheFlow.GetTimeBetween().ToString();
        }

        /// <summary>
        /// Wired to picViewer.Paint. It draws the scene, then the interactor of the selected
        /// renderer page.
        /// </summary>
        protected void OnPaint(object sender, PaintEventArgs e)
        {
            TheViewer.Render();
            TheViewer.RenderInteractor(TabRenderer.SelectedTab);
        }

        /// <summary>
        /// Shared by tab selection changes and every control on the renderer pages. The Viewer
        /// receives the selected page and the sender so the matching renderer can read the changed
        /// control.
        /// </summary>
        protected void OnTabRenderer(object sender, EventArgs e)
        {
            if (TheViewer == null)
                return; // Mono fires SelectedIndexChanged when the constructor clears the tabs
            TheViewer.UpdateRenderer(TabRenderer.SelectedTab, sender);
            TheViewer.RenderInteractor(TabRenderer.SelectedTab);
            TheViewer.Render();
        }

        /// <summary>
        /// Handles every up/dn button. UpdateRenderer marks the moved renderer with a nonzero
        /// direction, which is read back through GetIndexChanged.
        /// </summary>
        protected void OnTabRendererChange(object sender, EventArgs e)
        {
            
            TheViewer.UpdateRenderer(TabRenderer.SelectedTab, sender);
            int tabIndex;
            System.Collections.ArrayList allRend= TheViewer.GetRenderer();
            int end = TabRenderer.TabCount;
            // The page to move is the one whose interactor belongs to the selected tab. tabIndex
            // starts as its current position.
            TabPage curtab = TheViewer.getActiveInteractor(TabRenderer.SelectedTab).GetTab();
            tabIndex = TabRenderer.TabPages.IndexOf(curtab);
            Console.WriteLine("[{0}] {1}", "WW", String.Format("Selected Tab {0}   with Index {1}", curtab.Name, tabIndex));
            
            // Pages at 0 and 1 are never moved. The range check also skips a page that is not
            // currently shown.
            if (tabIndex >= 2 && tabIndex < end)
            {
                // The pages are rebuilt in the Viewer's list order, holding out the marked
                // renderer.
                TabRenderer.TabPages.Clear();
                foreach (Renderer ren in allRend)
                {
                    
                    TabPage gtab = ren.GetInteractor().GetTab();
                    Globals.Log(LogLevel.DEBUG, "WW", "Tab {0}", gtab.Name);
                    // A zero direction means the renderer was not moved, and its page is re-added
                    // in place.
                    int direction = ren.GetIndexChanged();
                    if (direction == 0)
                    {
                        TabRenderer.TabPages.Add(gtab);
                        continue;
                    }
                    // A positive direction moves the page one slot toward the front, never below
                    // index 2. A negative direction moves it one slot toward the end, never past
                    // end-1. For example, with Background, Debug, Parameter 0, ArrowPlot,
                    // StreamLines and ArrowPlot marked positive, the others are re-added, tabIndex
                    // becomes 2, and ArrowPlot lands before Parameter 0.
                    if(direction > 0 && tabIndex > 2)
                                tabIndex--;
                    if (direction < 0 && tabIndex < end-1)
                                tabIndex++;
                    // Clearing the mark keeps the next press from reusing it.
                    ren.SetIndexChanged(0);
                }

                Console.WriteLine("[{0}] {1}", "WW", String.Format("Selected Tab {0}   with Index {1}", curtab.Name, tabIndex));
                // The held-out page is inserted at its new slot and reselected, so the up/dn
                // buttons stay under the cursor.
                TabRenderer.TabPages.Insert(tabIndex, curtab);
                TabRenderer.SelectedIndex = tabIndex;

                // The renderer list is rebuilt by walking the pages in their new order. A page
                // without a renderer is logged and left out.
                System.Collections.ArrayList newRend= new System.Collections.ArrayList();
                for (int k = 0; k < TabRenderer.TabCount; k++)
                {
                    Renderer foundRenderer= TheViewer.getActiveRenderer(TabRenderer.TabPages[k]);
                    if (foundRenderer != null)
                    {
                        newRend.Add(foundRenderer);
                        continue;
                    }
                    Console.WriteLine("[{0}] {1}", "WW", String.Format("No Renderer {0} found for    {1}", foundRenderer, TabRenderer.TabPages[k]));
                }
                // Replacing the Viewer's list keeps its order identical to the page order, which
                // the next reorder relies on.
                TheViewer.SetRenderer(newRend);
                
                TheViewer.RenderInteractor(curtab);
                TheViewer.Render();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is used by the designer to set
        /// the properties of the form. You can modify
        /// the contents of this method, but it will always
        /// be overwritten by the designer! You should 
        /// not expect to understand the designer code at
        /// all, so just leave it be for now.
        /// </summary>
        private void InitializeComponent()
        {
            this.picViewer = new System.Windows.Forms.PictureBox();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabData = new System.Windows.Forms.TabPage();
            this.lblTabDataDTValue = new System.Windows.Forms.Label();
            this.lblTabDataDTName = new System.Windows.Forms.Label();
            this.lblTabDataNFName = new System.Windows.Forms.Label();
            this.lblTabDataNTName = new System.Windows.Forms.Label();
            this.lblTabDataNFValue = new System.Windows.Forms.Label();
            this.lblTabDataNTValue = new System.Windows.Forms.Label();
            this.lblTabDataSXYZValue = new System.Windows.Forms.Label();
            this.lblTabDataSXYZName = new System.Windows.Forms.Label();
            this.mTabDataBtnImport = new System.Windows.Forms.Button();
            this.TabViewer = new System.Windows.Forms.TabPage();
            this.lblTabViewerCurrIndexName = new System.Windows.Forms.Label();
            this.lblTabViewerCurrIndexValue = new System.Windows.Forms.Label();
            this.trbTabViewerCurrIndex = new System.Windows.Forms.TrackBar();
            this.radTabViewerOrthogonal = new System.Windows.Forms.RadioButton();
            this.radTabViewerPerspective = new System.Windows.Forms.RadioButton();
            this.btnTabViewerResetView = new System.Windows.Forms.Button();
            this.TabRendererArrowPlot = new System.Windows.Forms.TabPage();
            this.lblTabArrowPlotColorName = new System.Windows.Forms.Label();
            this.cmbTabArrowPlotColor = new System.Windows.Forms.ComboBox();
            this.lblTabArrowPlotNumberName = new System.Windows.Forms.Label();
            this.lblTabArrowPlotSizeName = new System.Windows.Forms.Label();
            this.cmbTabArrowPlotSize = new System.Windows.Forms.ComboBox();
            this.btnTabArrowPlotDown = new System.Windows.Forms.Button();
            this.btnTabArrowPlotUp = new System.Windows.Forms.Button();
            this.picTabArrowPlotTFAlphaButton = new System.Windows.Forms.PictureBox();
            this.lblTabArrowPlotArrowName = new System.Windows.Forms.Label();
            this.cmbTabArrowPlotArrow = new System.Windows.Forms.ComboBox();
            this.chkTabArrowPlotFixedSize = new System.Windows.Forms.CheckBox();
            this.chkTabArrowPlotDODEBUG = new System.Windows.Forms.CheckBox();
            this.trbTabArrowPlotArrowSize = new System.Windows.Forms.TrackBar();
            this.trbTabArrowPlotDebug = new System.Windows.Forms.TrackBar();
            this.lblTabArrowPlotTFName = new System.Windows.Forms.Label();
            this.picTabArrowPlotTFButton = new System.Windows.Forms.PictureBox();
            this.picTabArrowPlotCTF = new System.Windows.Forms.PictureBox();
            this.trbTabArrowPlotAlpha = new System.Windows.Forms.TrackBar();
            this.lblTabArrowPlotAValue = new System.Windows.Forms.Label();
            this.lblTabArrowPlotAName = new System.Windows.Forms.Label();
            this.chkTabArrowPlotEnable = new System.Windows.Forms.CheckBox();
            this.TabRendererParam1 = new System.Windows.Forms.TabPage();
            this.btnTabParam1Down = new System.Windows.Forms.Button();
            this.btnTabParam1Up = new System.Windows.Forms.Button();
            this.picTabParam1TFAlphaButton = new System.Windows.Forms.PictureBox();
            this.lblTabParam1TFName = new System.Windows.Forms.Label();
            this.picTabParam1TFButton = new System.Windows.Forms.PictureBox();
            this.picTabParam1CTF = new System.Windows.Forms.PictureBox();
            this.trbTabParam1Alpha = new System.Windows.Forms.TrackBar();
            this.lblTabParam1AValue = new System.Windows.Forms.Label();
            this.lblTabParam1AName = new System.Windows.Forms.Label();
            this.chkTabParam1Enable = new System.Windows.Forms.CheckBox();
            this.TabRendererParam0 = new System.Windows.Forms.TabPage();
            this.btnTabParam0Down = new System.Windows.Forms.Button();
            this.btnTabParam0Up = new System.Windows.Forms.Button();
            this.picTabParam0TFAlphaButton = new System.Windows.Forms.PictureBox();
            this.lblTabParam0TFName = new System.Windows.Forms.Label();
            this.picTabParam0TFButton = new System.Windows.Forms.PictureBox();
            this.picTabParam0CTF = new System.Windows.Forms.PictureBox();
            this.trbTabParam0Alpha = new System.Windows.Forms.TrackBar();
            this.lblTabParam0AValue = new System.Windows.Forms.Label();
            this.lblTabParam0AName = new System.Windows.Forms.Label();
            this.chkTabParam0Enable = new System.Windows.Forms.CheckBox();
            this.TabRendererDebug = new System.Windows.Forms.TabPage();
            this.chkTabDebugGridTexture = new System.Windows.Forms.CheckBox();
            this.cmbTabDebugDoGrid = new System.Windows.Forms.CheckBox();
            this.cmbTabDebugTexture = new System.Windows.Forms.ComboBox();
            this.chkTabDebugGrid = new System.Windows.Forms.CheckBox();
            this.chkTabDebugTexture = new System.Windows.Forms.CheckBox();
            this.chkTabDebugCross = new System.Windows.Forms.CheckBox();
            this.trbTabDebugAlpha = new System.Windows.Forms.TrackBar();
            this.lblTabDebugAValue = new System.Windows.Forms.Label();
            this.lblTabDebugAName = new System.Windows.Forms.Label();
            this.chkTabDebugEnable = new System.Windows.Forms.CheckBox();
            this.TabRendererBackgd = new System.Windows.Forms.TabPage();
            this.picTabBackgdImage = new System.Windows.Forms.PictureBox();
            this.picTabBackgdColor = new System.Windows.Forms.PictureBox();
            this.btnTabBackgdLoadColor = new System.Windows.Forms.Button();
            this.btnTabBackgdLoadImg = new System.Windows.Forms.Button();
            this.trbTabBackgdAlpha = new System.Windows.Forms.TrackBar();
            this.lblTabBackgdAValue = new System.Windows.Forms.Label();
            this.lblTabBackgdAName = new System.Windows.Forms.Label();
            this.chkTabBackgdEnable = new System.Windows.Forms.CheckBox();
            this.TabRenderer = new System.Windows.Forms.TabControl();
            this.TabRendererStreamLines = new System.Windows.Forms.TabPage();
            this.btnTabStreamLinesDown = new System.Windows.Forms.Button();
            this.btnTabStreamLinesUp = new System.Windows.Forms.Button();
            this.cmbTabStreamLinesMethode = new System.Windows.Forms.ComboBox();
            this.chkTabStreamLinesEvenlySpaced = new System.Windows.Forms.CheckBox();
            this.chkTabStreamLinesRungeKutta = new System.Windows.Forms.CheckBox();
            this.trbTabStreamLinesdtest = new System.Windows.Forms.TrackBar();
            this.lblTabStreamLinesdtestValue = new System.Windows.Forms.Label();
            this.lblTabStreamLinesdtestName = new System.Windows.Forms.Label();
            this.trbTabStreamLinesdsep = new System.Windows.Forms.TrackBar();
            this.lblTabStreamLinesdsepValue = new System.Windows.Forms.Label();
            this.lblTabStreamLinesdsepName = new System.Windows.Forms.Label();
            this.trbTabStreamLinesLineW = new System.Windows.Forms.TrackBar();
            this.lblTabStreamLinesLineWValue = new System.Windows.Forms.Label();
            this.lblTabStreamLinesLineWName = new System.Windows.Forms.Label();
            this.trbTabStreamLinesFactor = new System.Windows.Forms.TrackBar();
            this.lblTabStreamLinesFactorValue = new System.Windows.Forms.Label();
            this.lblTabStreamLinesFactorName = new System.Windows.Forms.Label();
            this.trbTabStreamLinesStepX = new System.Windows.Forms.TrackBar();
            this.lblTabStreamLinesStepXValue = new System.Windows.Forms.Label();
            this.lblTabStreamLinesStepXName = new System.Windows.Forms.Label();
            this.trbTabStreamLinesStepY = new System.Windows.Forms.TrackBar();
            this.lblTabStreamLinesStepYValue = new System.Windows.Forms.Label();
            this.lblTabStreamLinesStepYName = new System.Windows.Forms.Label();
            this.trbTabStreamLinesVecLen = new System.Windows.Forms.TrackBar();
            this.lblTabStreamLinesVecLenValue = new System.Windows.Forms.Label();
            this.lblTabStreamLinesVecLenName = new System.Windows.Forms.Label();
            this.trbTabStreamLinesAlpha = new System.Windows.Forms.TrackBar();
            this.lblTabStreamLinesAValue = new System.Windows.Forms.Label();
            this.lblTabStreamLinesAName = new System.Windows.Forms.Label();
            this.chkTabStreamLinesEnable = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picViewer)).BeginInit();
            this.TabControl.SuspendLayout();
            this.TabData.SuspendLayout();
            this.TabViewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabViewerCurrIndex)).BeginInit();
            this.TabRendererArrowPlot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTabArrowPlotTFAlphaButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabArrowPlotArrowSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabArrowPlotDebug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabArrowPlotTFButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabArrowPlotCTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabArrowPlotAlpha)).BeginInit();
            this.TabRendererParam1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTabParam1TFAlphaButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabParam1TFButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabParam1CTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabParam1Alpha)).BeginInit();
            this.TabRendererParam0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTabParam0TFAlphaButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabParam0TFButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabParam0CTF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabParam0Alpha)).BeginInit();
            this.TabRendererDebug.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabDebugAlpha)).BeginInit();
            this.TabRendererBackgd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTabBackgdImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabBackgdColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabBackgdAlpha)).BeginInit();
            this.TabRenderer.SuspendLayout();
            this.TabRendererStreamLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesdtest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesdsep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesLineW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesStepX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesStepY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesVecLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesAlpha)).BeginInit();
            this.SuspendLayout();
            // 
            // picViewer
            // 
            this.picViewer.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right;
            this.picViewer.BackColor = System.Drawing.Color.Black;
            this.picViewer.Location = new System.Drawing.Point(240, 5);
            this.picViewer.Name = "picViewer";
            this.picViewer.Size = new System.Drawing.Size(600, 600);
            this.picViewer.TabIndex = 0;
            this.picViewer.TabStop = false;
            this.picViewer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.picViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.picViewer.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
            this.picViewer.Resize += new System.EventHandler(this.OnResize);
            this.picViewer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // TabControl
            // 
            this.TabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.TabControl.Controls.Add(this.TabData);
            this.TabControl.Controls.Add(this.TabViewer);
            this.TabControl.HotTrack = true;
            this.TabControl.ItemSize = new System.Drawing.Size(19, 25);
            this.TabControl.Location = new System.Drawing.Point(2, 5);
            this.TabControl.Multiline = true;
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(235, 142);
            this.TabControl.TabIndex = 2;
            // 
            // TabData
            // 
            this.TabData.Controls.Add(this.lblTabDataDTValue);
            this.TabData.Controls.Add(this.lblTabDataDTName);
            this.TabData.Controls.Add(this.lblTabDataNFName);
            this.TabData.Controls.Add(this.lblTabDataNTName);
            this.TabData.Controls.Add(this.lblTabDataNFValue);
            this.TabData.Controls.Add(this.lblTabDataNTValue);
            this.TabData.Controls.Add(this.lblTabDataSXYZValue);
            this.TabData.Controls.Add(this.lblTabDataSXYZName);
            this.TabData.Controls.Add(this.mTabDataBtnImport);
            this.TabData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabData.Location = new System.Drawing.Point(29, 4);
            this.TabData.Name = "TabData";
            this.TabData.Padding = new System.Windows.Forms.Padding(3);
            this.TabData.Size = new System.Drawing.Size(202, 134);
            this.TabData.TabIndex = 2;
            this.TabData.Text = "Data";
            this.TabData.UseVisualStyleBackColor = true;
            // 
            // lblTabDataDTValue
            // 
            this.lblTabDataDTValue.AutoSize = true;
            this.lblTabDataDTValue.Location = new System.Drawing.Point(142, 113);
            this.lblTabDataDTValue.Name = "lblTabDataDTValue";
            this.lblTabDataDTValue.Size = new System.Drawing.Size(22, 13);
            this.lblTabDataDTValue.TabIndex = 8;
            this.lblTabDataDTValue.Text = "0.0";
            // 
            // lblTabDataDTName
            // 
            this.lblTabDataDTName.AutoSize = true;
            this.lblTabDataDTName.Location = new System.Drawing.Point(19, 113);
            this.lblTabDataDTName.Name = "lblTabDataDTName";
            this.lblTabDataDTName.Size = new System.Drawing.Size(79, 13);
            this.lblTabDataDTName.TabIndex = 7;
            this.lblTabDataDTName.Text = "Timestep Time:";
            // 
            // lblTabDataNFName
            // 
            this.lblTabDataNFName.AutoSize = true;
            this.lblTabDataNFName.Location = new System.Drawing.Point(19, 77);
            this.lblTabDataNFName.Name = "lblTabDataNFName";
            this.lblTabDataNFName.Size = new System.Drawing.Size(117, 13);
            this.lblTabDataNFName.TabIndex = 6;
            this.lblTabDataNFName.Text = "# Additional Parameter:";
            // 
            // lblTabDataNTName
            // 
            this.lblTabDataNTName.AutoSize = true;
            this.lblTabDataNTName.Location = new System.Drawing.Point(19, 95);
            this.lblTabDataNTName.Name = "lblTabDataNTName";
            this.lblTabDataNTName.Size = new System.Drawing.Size(68, 13);
            this.lblTabDataNTName.TabIndex = 5;
            this.lblTabDataNTName.Text = "# Timesteps:";
            // 
            // lblTabDataNFValue
            // 
            this.lblTabDataNFValue.AutoSize = true;
            this.lblTabDataNFValue.Location = new System.Drawing.Point(142, 77);
            this.lblTabDataNFValue.Name = "lblTabDataNFValue";
            this.lblTabDataNFValue.Size = new System.Drawing.Size(13, 13);
            this.lblTabDataNFValue.TabIndex = 4;
            this.lblTabDataNFValue.Text = "0";
            // 
            // lblTabDataNTValue
            // 
            this.lblTabDataNTValue.AutoSize = true;
            this.lblTabDataNTValue.Location = new System.Drawing.Point(142, 95);
            this.lblTabDataNTValue.Name = "lblTabDataNTValue";
            this.lblTabDataNTValue.Size = new System.Drawing.Size(13, 13);
            this.lblTabDataNTValue.TabIndex = 3;
            this.lblTabDataNTValue.Text = "0";
            // 
            // lblTabDataSXYZValue
            // 
            this.lblTabDataSXYZValue.AutoSize = true;
            this.lblTabDataSXYZValue.Location = new System.Drawing.Point(142, 59);
            this.lblTabDataSXYZValue.Name = "lblTabDataSXYZValue";
            this.lblTabDataSXYZValue.Size = new System.Drawing.Size(35, 13);
            this.lblTabDataSXYZValue.TabIndex = 2;
            this.lblTabDataSXYZValue.Text = "0/0/0";
            // 
            // lblTabDataSXYZName
            // 
            this.lblTabDataSXYZName.AutoSize = true;
            this.lblTabDataSXYZName.Location = new System.Drawing.Point(19, 59);
            this.lblTabDataSXYZName.Name = "lblTabDataSXYZName";
            this.lblTabDataSXYZName.Size = new System.Drawing.Size(70, 13);
            this.lblTabDataSXYZName.TabIndex = 1;
            this.lblTabDataSXYZName.Text = "Dataset Size:";
            // 
            // mTabDataBtnImport
            // 
            this.mTabDataBtnImport.Location = new System.Drawing.Point(64, 23);
            this.mTabDataBtnImport.Name = "mTabDataBtnImport";
            this.mTabDataBtnImport.Size = new System.Drawing.Size(75, 23);
            this.mTabDataBtnImport.TabIndex = 0;
            this.mTabDataBtnImport.Text = "Import Data";
            this.mTabDataBtnImport.UseVisualStyleBackColor = true;
            this.mTabDataBtnImport.Click += new System.EventHandler(this.OnTabData);
            // 
            // TabViewer
            // 
            this.TabViewer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.TabViewer.Controls.Add(this.lblTabViewerCurrIndexName);
            this.TabViewer.Controls.Add(this.lblTabViewerCurrIndexValue);
            this.TabViewer.Controls.Add(this.trbTabViewerCurrIndex);
            this.TabViewer.Controls.Add(this.radTabViewerOrthogonal);
            this.TabViewer.Controls.Add(this.radTabViewerPerspective);
            this.TabViewer.Controls.Add(this.btnTabViewerResetView);
            this.TabViewer.Location = new System.Drawing.Point(29, 4);
            this.TabViewer.Name = "TabViewer";
            this.TabViewer.Padding = new System.Windows.Forms.Padding(3);
            this.TabViewer.Size = new System.Drawing.Size(202, 134);
            this.TabViewer.TabIndex = 0;
            this.TabViewer.Text = "View";
            this.TabViewer.UseVisualStyleBackColor = true;
            // 
            // lblTabViewerCurrIndexName
            // 
            this.lblTabViewerCurrIndexName.AutoSize = true;
            this.lblTabViewerCurrIndexName.Location = new System.Drawing.Point(3, 59);
            this.lblTabViewerCurrIndexName.Name = "lblTabViewerCurrIndexName";
            this.lblTabViewerCurrIndexName.Size = new System.Drawing.Size(32, 13);
            this.lblTabViewerCurrIndexName.TabIndex = 19;
            this.lblTabViewerCurrIndexName.Text = "Step:";
            // 
            // lblTabViewerCurrIndexValue
            // 
            this.lblTabViewerCurrIndexValue.AutoSize = true;
            this.lblTabViewerCurrIndexValue.Location = new System.Drawing.Point(157, 59);
            this.lblTabViewerCurrIndexValue.Name = "lblTabViewerCurrIndexValue";
            this.lblTabViewerCurrIndexValue.Size = new System.Drawing.Size(13, 13);
            this.lblTabViewerCurrIndexValue.TabIndex = 18;
            this.lblTabViewerCurrIndexValue.Text = "0";
            // 
            // trbTabViewerCurrIndex
            // 
            this.trbTabViewerCurrIndex.Enabled = false;
            this.trbTabViewerCurrIndex.Location = new System.Drawing.Point(34, 54);
            this.trbTabViewerCurrIndex.Name = "trbTabViewerCurrIndex";
            this.trbTabViewerCurrIndex.Size = new System.Drawing.Size(124, 42);
            this.trbTabViewerCurrIndex.TabIndex = 3;
            this.trbTabViewerCurrIndex.Scroll += new System.EventHandler(this.OnTabViewer);
            // 
            // radTabViewerOrthogonal
            // 
            this.radTabViewerOrthogonal.AutoSize = true;
            this.radTabViewerOrthogonal.Location = new System.Drawing.Point(8, 31);
            this.radTabViewerOrthogonal.Name = "radTabViewerOrthogonal";
            this.radTabViewerOrthogonal.Size = new System.Drawing.Size(101, 17);
            this.radTabViewerOrthogonal.TabIndex = 2;
            this.radTabViewerOrthogonal.TabStop = true;
            this.radTabViewerOrthogonal.Text = "orthogonal View";
            this.radTabViewerOrthogonal.UseVisualStyleBackColor = true;
            this.radTabViewerOrthogonal.CheckedChanged += new System.EventHandler(this.OnTabViewer);
            // 
            // radTabViewerPerspective
            // 
            this.radTabViewerPerspective.AutoSize = true;
            this.radTabViewerPerspective.Checked = true;
            this.radTabViewerPerspective.Location = new System.Drawing.Point(8, 7);
            this.radTabViewerPerspective.Name = "radTabViewerPerspective";
            this.radTabViewerPerspective.Size = new System.Drawing.Size(106, 17);
            this.radTabViewerPerspective.TabIndex = 1;
            this.radTabViewerPerspective.TabStop = true;
            this.radTabViewerPerspective.Text = "perspective View";
            this.radTabViewerPerspective.UseVisualStyleBackColor = true;
            this.radTabViewerPerspective.CheckedChanged += new System.EventHandler(this.OnTabViewer);
            // 
            // btnTabViewerResetView
            // 
            this.btnTabViewerResetView.Location = new System.Drawing.Point(63, 96);
            this.btnTabViewerResetView.Name = "btnTabViewerResetView";
            this.btnTabViewerResetView.Size = new System.Drawing.Size(75, 32);
            this.btnTabViewerResetView.TabIndex = 0;
            this.btnTabViewerResetView.Text = "Reset View";
            this.btnTabViewerResetView.UseVisualStyleBackColor = true;
            this.btnTabViewerResetView.Click += new System.EventHandler(this.OnTabViewer);
            // 
            // TabRendererArrowPlot
            // 
            this.TabRendererArrowPlot.Controls.Add(this.lblTabArrowPlotColorName);
            this.TabRendererArrowPlot.Controls.Add(this.cmbTabArrowPlotColor);
            this.TabRendererArrowPlot.Controls.Add(this.lblTabArrowPlotNumberName);
            this.TabRendererArrowPlot.Controls.Add(this.lblTabArrowPlotSizeName);
            this.TabRendererArrowPlot.Controls.Add(this.cmbTabArrowPlotSize);
            this.TabRendererArrowPlot.Controls.Add(this.btnTabArrowPlotDown);
            this.TabRendererArrowPlot.Controls.Add(this.btnTabArrowPlotUp);
            this.TabRendererArrowPlot.Controls.Add(this.picTabArrowPlotTFAlphaButton);
            this.TabRendererArrowPlot.Controls.Add(this.lblTabArrowPlotArrowName);
            this.TabRendererArrowPlot.Controls.Add(this.cmbTabArrowPlotArrow);
            this.TabRendererArrowPlot.Controls.Add(this.chkTabArrowPlotFixedSize);
            this.TabRendererArrowPlot.Controls.Add(this.chkTabArrowPlotDODEBUG);
            this.TabRendererArrowPlot.Controls.Add(this.trbTabArrowPlotArrowSize);
            this.TabRendererArrowPlot.Controls.Add(this.trbTabArrowPlotDebug);
            this.TabRendererArrowPlot.Controls.Add(this.lblTabArrowPlotTFName);
            this.TabRendererArrowPlot.Controls.Add(this.picTabArrowPlotTFButton);
            this.TabRendererArrowPlot.Controls.Add(this.picTabArrowPlotCTF);
            this.TabRendererArrowPlot.Controls.Add(this.trbTabArrowPlotAlpha);
            this.TabRendererArrowPlot.Controls.Add(this.lblTabArrowPlotAValue);
            this.TabRendererArrowPlot.Controls.Add(this.lblTabArrowPlotAName);
            this.TabRendererArrowPlot.Controls.Add(this.chkTabArrowPlotEnable);
            this.TabRendererArrowPlot.Location = new System.Drawing.Point(29, 4);
            this.TabRendererArrowPlot.Name = "TabRendererArrowPlot";
            this.TabRendererArrowPlot.Padding = new System.Windows.Forms.Padding(3);
            this.TabRendererArrowPlot.Size = new System.Drawing.Size(203, 445);
            this.TabRendererArrowPlot.TabIndex = 7;
            this.TabRendererArrowPlot.Text = "ArrowPlot";
            this.TabRendererArrowPlot.UseVisualStyleBackColor = true;
            // 
            // lblTabArrowPlotColorName
            // 
            this.lblTabArrowPlotColorName.AutoSize = true;
            this.lblTabArrowPlotColorName.Location = new System.Drawing.Point(6, 278);
            this.lblTabArrowPlotColorName.Name = "lblTabArrowPlotColorName";
            this.lblTabArrowPlotColorName.Size = new System.Drawing.Size(61, 13);
            this.lblTabArrowPlotColorName.TabIndex = 42;
            this.lblTabArrowPlotColorName.Text = "Arrow Color";
            // 
            // cmbTabArrowPlotColor
            // 
            this.cmbTabArrowPlotColor.FormattingEnabled = true;
            this.cmbTabArrowPlotColor.Items.AddRange(new object[] {
            "Length",
            "Angle"});
            this.cmbTabArrowPlotColor.Location = new System.Drawing.Point(73, 274);
            this.cmbTabArrowPlotColor.Name = "cmbTabArrowPlotColor";
            this.cmbTabArrowPlotColor.Size = new System.Drawing.Size(119, 21);
            this.cmbTabArrowPlotColor.TabIndex = 41;
            this.cmbTabArrowPlotColor.SelectedIndexChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabArrowPlotNumberName
            // 
            this.lblTabArrowPlotNumberName.AutoSize = true;
            this.lblTabArrowPlotNumberName.Location = new System.Drawing.Point(6, 304);
            this.lblTabArrowPlotNumberName.Name = "lblTabArrowPlotNumberName";
            this.lblTabArrowPlotNumberName.Size = new System.Drawing.Size(44, 13);
            this.lblTabArrowPlotNumberName.TabIndex = 40;
            this.lblTabArrowPlotNumberName.Text = "# Arrow";
            // 
            // lblTabArrowPlotSizeName
            // 
            this.lblTabArrowPlotSizeName.AutoSize = true;
            this.lblTabArrowPlotSizeName.Location = new System.Drawing.Point(6, 252);
            this.lblTabArrowPlotSizeName.Name = "lblTabArrowPlotSizeName";
            this.lblTabArrowPlotSizeName.Size = new System.Drawing.Size(57, 13);
            this.lblTabArrowPlotSizeName.TabIndex = 39;
            this.lblTabArrowPlotSizeName.Text = "Arrow Size";
            // 
            // cmbTabArrowPlotSize
            // 
            this.cmbTabArrowPlotSize.FormattingEnabled = true;
            this.cmbTabArrowPlotSize.Items.AddRange(new object[] {
            "Length",
            "Angle"});
            this.cmbTabArrowPlotSize.Location = new System.Drawing.Point(73, 248);
            this.cmbTabArrowPlotSize.Name = "cmbTabArrowPlotSize";
            this.cmbTabArrowPlotSize.Size = new System.Drawing.Size(119, 21);
            this.cmbTabArrowPlotSize.TabIndex = 38;
            this.cmbTabArrowPlotSize.SelectedIndexChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // btnTabArrowPlotDown
            // 
            this.btnTabArrowPlotDown.Location = new System.Drawing.Point(168, 3);
            this.btnTabArrowPlotDown.Name = "btnTabArrowPlotDown";
            this.btnTabArrowPlotDown.Size = new System.Drawing.Size(29, 23);
            this.btnTabArrowPlotDown.TabIndex = 37;
            this.btnTabArrowPlotDown.Text = "dn";
            this.btnTabArrowPlotDown.UseVisualStyleBackColor = true;
            this.btnTabArrowPlotDown.Click += new System.EventHandler(this.OnTabRendererChange);
            // 
            // btnTabArrowPlotUp
            // 
            this.btnTabArrowPlotUp.Location = new System.Drawing.Point(133, 3);
            this.btnTabArrowPlotUp.Name = "btnTabArrowPlotUp";
            this.btnTabArrowPlotUp.Size = new System.Drawing.Size(29, 23);
            this.btnTabArrowPlotUp.TabIndex = 36;
            this.btnTabArrowPlotUp.Text = "up";
            this.btnTabArrowPlotUp.UseVisualStyleBackColor = true;
            this.btnTabArrowPlotUp.Click += new System.EventHandler(this.OnTabRendererChange);
            // 
            // picTabArrowPlotTFAlphaButton
            // 
            this.picTabArrowPlotTFAlphaButton.BackColor = System.Drawing.SystemColors.Control;
            this.picTabArrowPlotTFAlphaButton.Location = new System.Drawing.Point(9, 112);
            this.picTabArrowPlotTFAlphaButton.Name = "picTabArrowPlotTFAlphaButton";
            this.picTabArrowPlotTFAlphaButton.Size = new System.Drawing.Size(183, 18);
            this.picTabArrowPlotTFAlphaButton.TabIndex = 35;
            this.picTabArrowPlotTFAlphaButton.TabStop = false;
            this.picTabArrowPlotTFAlphaButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.picTabArrowPlotTFAlphaButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.picTabArrowPlotTFAlphaButton.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseDoubleClick);
            this.picTabArrowPlotTFAlphaButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // lblTabArrowPlotArrowName
            // 
            this.lblTabArrowPlotArrowName.AutoSize = true;
            this.lblTabArrowPlotArrowName.Location = new System.Drawing.Point(6, 226);
            this.lblTabArrowPlotArrowName.Name = "lblTabArrowPlotArrowName";
            this.lblTabArrowPlotArrowName.Size = new System.Drawing.Size(61, 13);
            this.lblTabArrowPlotArrowName.TabIndex = 34;
            this.lblTabArrowPlotArrowName.Text = "Arrow Type";
            // 
            // cmbTabArrowPlotArrow
            // 
            this.cmbTabArrowPlotArrow.FormattingEnabled = true;
            this.cmbTabArrowPlotArrow.Items.AddRange(new object[] {
            "Arrow01",
            "Arrow02",
            "Arrow03",
            "Arrow04",
            "Arrow05"});
            this.cmbTabArrowPlotArrow.Location = new System.Drawing.Point(73, 223);
            this.cmbTabArrowPlotArrow.Name = "cmbTabArrowPlotArrow";
            this.cmbTabArrowPlotArrow.Size = new System.Drawing.Size(119, 21);
            this.cmbTabArrowPlotArrow.TabIndex = 33;
            this.cmbTabArrowPlotArrow.SelectedIndexChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // chkTabArrowPlotFixedSize
            // 
            this.chkTabArrowPlotFixedSize.AutoSize = true;
            this.chkTabArrowPlotFixedSize.Location = new System.Drawing.Point(9, 200);
            this.chkTabArrowPlotFixedSize.Name = "chkTabArrowPlotFixedSize";
            this.chkTabArrowPlotFixedSize.Size = new System.Drawing.Size(74, 17);
            this.chkTabArrowPlotFixedSize.TabIndex = 32;
            this.chkTabArrowPlotFixedSize.Text = "Fixed Size";
            this.chkTabArrowPlotFixedSize.UseVisualStyleBackColor = true;
            this.chkTabArrowPlotFixedSize.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // chkTabArrowPlotDODEBUG
            // 
            this.chkTabArrowPlotDODEBUG.AutoSize = true;
            this.chkTabArrowPlotDODEBUG.Location = new System.Drawing.Point(9, 403);
            this.chkTabArrowPlotDODEBUG.Name = "chkTabArrowPlotDODEBUG";
            this.chkTabArrowPlotDODEBUG.Size = new System.Drawing.Size(58, 17);
            this.chkTabArrowPlotDODEBUG.TabIndex = 31;
            this.chkTabArrowPlotDODEBUG.Text = "Debug";
            this.chkTabArrowPlotDODEBUG.UseVisualStyleBackColor = true;
            this.chkTabArrowPlotDODEBUG.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // trbTabArrowPlotArrowSize
            // 
            this.trbTabArrowPlotArrowSize.LargeChange = 10;
            this.trbTabArrowPlotArrowSize.Location = new System.Drawing.Point(73, 301);
            this.trbTabArrowPlotArrowSize.Maximum = 100;
            this.trbTabArrowPlotArrowSize.Name = "trbTabArrowPlotArrowSize";
            this.trbTabArrowPlotArrowSize.Size = new System.Drawing.Size(118, 42);
            this.trbTabArrowPlotArrowSize.TabIndex = 30;
            this.trbTabArrowPlotArrowSize.TickFrequency = 10;
            this.trbTabArrowPlotArrowSize.Value = 10;
            this.trbTabArrowPlotArrowSize.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // trbTabArrowPlotDebug
            // 
            this.trbTabArrowPlotDebug.LargeChange = 10;
            this.trbTabArrowPlotDebug.Location = new System.Drawing.Point(73, 403);
            this.trbTabArrowPlotDebug.Maximum = 360;
            this.trbTabArrowPlotDebug.Name = "trbTabArrowPlotDebug";
            this.trbTabArrowPlotDebug.Size = new System.Drawing.Size(127, 42);
            this.trbTabArrowPlotDebug.TabIndex = 29;
            this.trbTabArrowPlotDebug.TickFrequency = 20;
            this.trbTabArrowPlotDebug.Value = 100;
            this.trbTabArrowPlotDebug.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabArrowPlotTFName
            // 
            this.lblTabArrowPlotTFName.AutoSize = true;
            this.lblTabArrowPlotTFName.Location = new System.Drawing.Point(6, 93);
            this.lblTabArrowPlotTFName.Name = "lblTabArrowPlotTFName";
            this.lblTabArrowPlotTFName.Size = new System.Drawing.Size(84, 13);
            this.lblTabArrowPlotTFName.TabIndex = 28;
            this.lblTabArrowPlotTFName.Text = "Transferfunction";
            // 
            // picTabArrowPlotTFButton
            // 
            this.picTabArrowPlotTFButton.BackColor = System.Drawing.SystemColors.Control;
            this.picTabArrowPlotTFButton.Location = new System.Drawing.Point(9, 170);
            this.picTabArrowPlotTFButton.Name = "picTabArrowPlotTFButton";
            this.picTabArrowPlotTFButton.Size = new System.Drawing.Size(183, 18);
            this.picTabArrowPlotTFButton.TabIndex = 27;
            this.picTabArrowPlotTFButton.TabStop = false;
            this.picTabArrowPlotTFButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.picTabArrowPlotTFButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.picTabArrowPlotTFButton.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseDoubleClick);
            this.picTabArrowPlotTFButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // picTabArrowPlotCTF
            // 
            this.picTabArrowPlotCTF.BackColor = System.Drawing.SystemColors.Control;
            this.picTabArrowPlotCTF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTabArrowPlotCTF.Location = new System.Drawing.Point(9, 130);
            this.picTabArrowPlotCTF.Name = "picTabArrowPlotCTF";
            this.picTabArrowPlotCTF.Size = new System.Drawing.Size(183, 40);
            this.picTabArrowPlotCTF.TabIndex = 26;
            this.picTabArrowPlotCTF.TabStop = false;
            // 
            // trbTabArrowPlotAlpha
            // 
            this.trbTabArrowPlotAlpha.LargeChange = 10;
            this.trbTabArrowPlotAlpha.Location = new System.Drawing.Point(40, 34);
            this.trbTabArrowPlotAlpha.Maximum = 100;
            this.trbTabArrowPlotAlpha.Name = "trbTabArrowPlotAlpha";
            this.trbTabArrowPlotAlpha.Size = new System.Drawing.Size(119, 42);
            this.trbTabArrowPlotAlpha.TabIndex = 23;
            this.trbTabArrowPlotAlpha.TickFrequency = 10;
            this.trbTabArrowPlotAlpha.Value = 100;
            this.trbTabArrowPlotAlpha.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabArrowPlotAValue
            // 
            this.lblTabArrowPlotAValue.AutoSize = true;
            this.lblTabArrowPlotAValue.Location = new System.Drawing.Point(159, 42);
            this.lblTabArrowPlotAValue.Name = "lblTabArrowPlotAValue";
            this.lblTabArrowPlotAValue.Size = new System.Drawing.Size(33, 13);
            this.lblTabArrowPlotAValue.TabIndex = 25;
            this.lblTabArrowPlotAValue.Text = "100%";
            // 
            // lblTabArrowPlotAName
            // 
            this.lblTabArrowPlotAName.AutoSize = true;
            this.lblTabArrowPlotAName.Location = new System.Drawing.Point(6, 40);
            this.lblTabArrowPlotAName.Name = "lblTabArrowPlotAName";
            this.lblTabArrowPlotAName.Size = new System.Drawing.Size(34, 13);
            this.lblTabArrowPlotAName.TabIndex = 24;
            this.lblTabArrowPlotAName.Text = "Alpha";
            // 
            // chkTabArrowPlotEnable
            // 
            this.chkTabArrowPlotEnable.AutoSize = true;
            this.chkTabArrowPlotEnable.Location = new System.Drawing.Point(6, 6);
            this.chkTabArrowPlotEnable.Name = "chkTabArrowPlotEnable";
            this.chkTabArrowPlotEnable.Size = new System.Drawing.Size(58, 17);
            this.chkTabArrowPlotEnable.TabIndex = 16;
            this.chkTabArrowPlotEnable.Text = "enable";
            this.chkTabArrowPlotEnable.UseVisualStyleBackColor = true;
            this.chkTabArrowPlotEnable.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // TabRendererParam1
            // 
            this.TabRendererParam1.Controls.Add(this.btnTabParam1Down);
            this.TabRendererParam1.Controls.Add(this.btnTabParam1Up);
            this.TabRendererParam1.Controls.Add(this.picTabParam1TFAlphaButton);
            this.TabRendererParam1.Controls.Add(this.lblTabParam1TFName);
            this.TabRendererParam1.Controls.Add(this.picTabParam1TFButton);
            this.TabRendererParam1.Controls.Add(this.picTabParam1CTF);
            this.TabRendererParam1.Controls.Add(this.trbTabParam1Alpha);
            this.TabRendererParam1.Controls.Add(this.lblTabParam1AValue);
            this.TabRendererParam1.Controls.Add(this.lblTabParam1AName);
            this.TabRendererParam1.Controls.Add(this.chkTabParam1Enable);
            this.TabRendererParam1.Location = new System.Drawing.Point(29, 4);
            this.TabRendererParam1.Name = "TabRendererParam1";
            this.TabRendererParam1.Padding = new System.Windows.Forms.Padding(3);
            this.TabRendererParam1.Size = new System.Drawing.Size(203, 445);
            this.TabRendererParam1.TabIndex = 5;
            this.TabRendererParam1.Text = "Parameter 1";
            this.TabRendererParam1.UseVisualStyleBackColor = true;
            // 
            // btnTabParam1Down
            // 
            this.btnTabParam1Down.Location = new System.Drawing.Point(168, 7);
            this.btnTabParam1Down.Name = "btnTabParam1Down";
            this.btnTabParam1Down.Size = new System.Drawing.Size(29, 23);
            this.btnTabParam1Down.TabIndex = 25;
            this.btnTabParam1Down.Text = "dn";
            this.btnTabParam1Down.UseVisualStyleBackColor = true;
            this.btnTabParam1Down.Click += new System.EventHandler(this.OnTabRendererChange);
            // 
            // btnTabParam1Up
            // 
            this.btnTabParam1Up.Location = new System.Drawing.Point(136, 7);
            this.btnTabParam1Up.Name = "btnTabParam1Up";
            this.btnTabParam1Up.Size = new System.Drawing.Size(29, 23);
            this.btnTabParam1Up.TabIndex = 24;
            this.btnTabParam1Up.Text = "up";
            this.btnTabParam1Up.UseVisualStyleBackColor = true;
            this.btnTabParam1Up.Click += new System.EventHandler(this.OnTabRendererChange);
            // 
            // picTabParam1TFAlphaButton
            // 
            this.picTabParam1TFAlphaButton.BackColor = System.Drawing.SystemColors.Control;
            this.picTabParam1TFAlphaButton.Location = new System.Drawing.Point(9, 112);
            this.picTabParam1TFAlphaButton.Name = "picTabParam1TFAlphaButton";
            this.picTabParam1TFAlphaButton.Size = new System.Drawing.Size(183, 18);
            this.picTabParam1TFAlphaButton.TabIndex = 23;
            this.picTabParam1TFAlphaButton.TabStop = false;
            this.picTabParam1TFAlphaButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.picTabParam1TFAlphaButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.picTabParam1TFAlphaButton.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseDoubleClick);
            this.picTabParam1TFAlphaButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // lblTabParam1TFName
            // 
            this.lblTabParam1TFName.AutoSize = true;
            this.lblTabParam1TFName.Location = new System.Drawing.Point(6, 93);
            this.lblTabParam1TFName.Name = "lblTabParam1TFName";
            this.lblTabParam1TFName.Size = new System.Drawing.Size(84, 13);
            this.lblTabParam1TFName.TabIndex = 22;
            this.lblTabParam1TFName.Text = "Transferfunction";
            // 
            // picTabParam1TFButton
            // 
            this.picTabParam1TFButton.BackColor = System.Drawing.SystemColors.Control;
            this.picTabParam1TFButton.Location = new System.Drawing.Point(9, 170);
            this.picTabParam1TFButton.Name = "picTabParam1TFButton";
            this.picTabParam1TFButton.Size = new System.Drawing.Size(183, 18);
            this.picTabParam1TFButton.TabIndex = 21;
            this.picTabParam1TFButton.TabStop = false;
            this.picTabParam1TFButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.picTabParam1TFButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.picTabParam1TFButton.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseDoubleClick);
            this.picTabParam1TFButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // picTabParam1CTF
            // 
            this.picTabParam1CTF.BackColor = System.Drawing.SystemColors.Control;
            this.picTabParam1CTF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTabParam1CTF.Location = new System.Drawing.Point(9, 130);
            this.picTabParam1CTF.Name = "picTabParam1CTF";
            this.picTabParam1CTF.Size = new System.Drawing.Size(183, 40);
            this.picTabParam1CTF.TabIndex = 20;
            this.picTabParam1CTF.TabStop = false;
            // 
            // trbTabParam1Alpha
            // 
            this.trbTabParam1Alpha.LargeChange = 10;
            this.trbTabParam1Alpha.Location = new System.Drawing.Point(40, 34);
            this.trbTabParam1Alpha.Maximum = 100;
            this.trbTabParam1Alpha.Name = "trbTabParam1Alpha";
            this.trbTabParam1Alpha.Size = new System.Drawing.Size(119, 42);
            this.trbTabParam1Alpha.TabIndex = 16;
            this.trbTabParam1Alpha.TickFrequency = 10;
            this.trbTabParam1Alpha.Value = 100;
            this.trbTabParam1Alpha.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabParam1AValue
            // 
            this.lblTabParam1AValue.AutoSize = true;
            this.lblTabParam1AValue.Location = new System.Drawing.Point(159, 42);
            this.lblTabParam1AValue.Name = "lblTabParam1AValue";
            this.lblTabParam1AValue.Size = new System.Drawing.Size(33, 13);
            this.lblTabParam1AValue.TabIndex = 18;
            this.lblTabParam1AValue.Text = "100%";
            // 
            // lblTabParam1AName
            // 
            this.lblTabParam1AName.AutoSize = true;
            this.lblTabParam1AName.Location = new System.Drawing.Point(6, 40);
            this.lblTabParam1AName.Name = "lblTabParam1AName";
            this.lblTabParam1AName.Size = new System.Drawing.Size(34, 13);
            this.lblTabParam1AName.TabIndex = 17;
            this.lblTabParam1AName.Text = "Alpha";
            // 
            // chkTabParam1Enable
            // 
            this.chkTabParam1Enable.AutoSize = true;
            this.chkTabParam1Enable.Location = new System.Drawing.Point(7, 7);
            this.chkTabParam1Enable.Name = "chkTabParam1Enable";
            this.chkTabParam1Enable.Size = new System.Drawing.Size(58, 17);
            this.chkTabParam1Enable.TabIndex = 15;
            this.chkTabParam1Enable.Text = "enable";
            this.chkTabParam1Enable.UseVisualStyleBackColor = true;
            this.chkTabParam1Enable.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // TabRendererParam0
            // 
            this.TabRendererParam0.Controls.Add(this.btnTabParam0Down);
            this.TabRendererParam0.Controls.Add(this.btnTabParam0Up);
            this.TabRendererParam0.Controls.Add(this.picTabParam0TFAlphaButton);
            this.TabRendererParam0.Controls.Add(this.lblTabParam0TFName);
            this.TabRendererParam0.Controls.Add(this.picTabParam0TFButton);
            this.TabRendererParam0.Controls.Add(this.picTabParam0CTF);
            this.TabRendererParam0.Controls.Add(this.trbTabParam0Alpha);
            this.TabRendererParam0.Controls.Add(this.lblTabParam0AValue);
            this.TabRendererParam0.Controls.Add(this.lblTabParam0AName);
            this.TabRendererParam0.Controls.Add(this.chkTabParam0Enable);
            this.TabRendererParam0.Location = new System.Drawing.Point(29, 4);
            this.TabRendererParam0.Name = "TabRendererParam0";
            this.TabRendererParam0.Padding = new System.Windows.Forms.Padding(3);
            this.TabRendererParam0.Size = new System.Drawing.Size(203, 445);
            this.TabRendererParam0.TabIndex = 4;
            this.TabRendererParam0.Text = "Parameter 0";
            this.TabRendererParam0.UseVisualStyleBackColor = true;
            // 
            // btnTabParam0Down
            // 
            this.btnTabParam0Down.Location = new System.Drawing.Point(171, 7);
            this.btnTabParam0Down.Name = "btnTabParam0Down";
            this.btnTabParam0Down.Size = new System.Drawing.Size(29, 23);
            this.btnTabParam0Down.TabIndex = 18;
            this.btnTabParam0Down.Text = "dn";
            this.btnTabParam0Down.UseVisualStyleBackColor = true;
            this.btnTabParam0Down.Click += new System.EventHandler(this.OnTabRendererChange);
            // 
            // btnTabParam0Up
            // 
            this.btnTabParam0Up.Location = new System.Drawing.Point(136, 7);
            this.btnTabParam0Up.Name = "btnTabParam0Up";
            this.btnTabParam0Up.Size = new System.Drawing.Size(29, 23);
            this.btnTabParam0Up.TabIndex = 17;
            this.btnTabParam0Up.Text = "up";
            this.btnTabParam0Up.UseVisualStyleBackColor = true;
            this.btnTabParam0Up.Click += new System.EventHandler(this.OnTabRendererChange);
            // 
            // picTabParam0TFAlphaButton
            // 
            this.picTabParam0TFAlphaButton.BackColor = System.Drawing.SystemColors.Control;
            this.picTabParam0TFAlphaButton.Location = new System.Drawing.Point(9, 112);
            this.picTabParam0TFAlphaButton.Name = "picTabParam0TFAlphaButton";
            this.picTabParam0TFAlphaButton.Size = new System.Drawing.Size(183, 18);
            this.picTabParam0TFAlphaButton.TabIndex = 16;
            this.picTabParam0TFAlphaButton.TabStop = false;
            this.picTabParam0TFAlphaButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.picTabParam0TFAlphaButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.picTabParam0TFAlphaButton.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseDoubleClick);
            this.picTabParam0TFAlphaButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // lblTabParam0TFName
            // 
            this.lblTabParam0TFName.AutoSize = true;
            this.lblTabParam0TFName.Location = new System.Drawing.Point(6, 93);
            this.lblTabParam0TFName.Name = "lblTabParam0TFName";
            this.lblTabParam0TFName.Size = new System.Drawing.Size(84, 13);
            this.lblTabParam0TFName.TabIndex = 15;
            this.lblTabParam0TFName.Text = "Transferfunction";
            // 
            // picTabParam0TFButton
            // 
            this.picTabParam0TFButton.BackColor = System.Drawing.SystemColors.Control;
            this.picTabParam0TFButton.Location = new System.Drawing.Point(9, 170);
            this.picTabParam0TFButton.Name = "picTabParam0TFButton";
            this.picTabParam0TFButton.Size = new System.Drawing.Size(183, 18);
            this.picTabParam0TFButton.TabIndex = 14;
            this.picTabParam0TFButton.TabStop = false;
            this.picTabParam0TFButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.picTabParam0TFButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.picTabParam0TFButton.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseDoubleClick);
            this.picTabParam0TFButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // picTabParam0CTF
            // 
            this.picTabParam0CTF.BackColor = System.Drawing.SystemColors.Control;
            this.picTabParam0CTF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTabParam0CTF.Location = new System.Drawing.Point(9, 130);
            this.picTabParam0CTF.Name = "picTabParam0CTF";
            this.picTabParam0CTF.Size = new System.Drawing.Size(183, 40);
            this.picTabParam0CTF.TabIndex = 13;
            this.picTabParam0CTF.TabStop = false;
            // 
            // trbTabParam0Alpha
            // 
            this.trbTabParam0Alpha.LargeChange = 10;
            this.trbTabParam0Alpha.Location = new System.Drawing.Point(40, 34);
            this.trbTabParam0Alpha.Maximum = 100;
            this.trbTabParam0Alpha.Name = "trbTabParam0Alpha";
            this.trbTabParam0Alpha.Size = new System.Drawing.Size(119, 42);
            this.trbTabParam0Alpha.TabIndex = 8;
            this.trbTabParam0Alpha.TickFrequency = 10;
            this.trbTabParam0Alpha.Value = 100;
            this.trbTabParam0Alpha.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabParam0AValue
            // 
            this.lblTabParam0AValue.AutoSize = true;
            this.lblTabParam0AValue.Location = new System.Drawing.Point(159, 42);
            this.lblTabParam0AValue.Name = "lblTabParam0AValue";
            this.lblTabParam0AValue.Size = new System.Drawing.Size(33, 13);
            this.lblTabParam0AValue.TabIndex = 10;
            this.lblTabParam0AValue.Text = "100%";
            // 
            // lblTabParam0AName
            // 
            this.lblTabParam0AName.AutoSize = true;
            this.lblTabParam0AName.Location = new System.Drawing.Point(6, 40);
            this.lblTabParam0AName.Name = "lblTabParam0AName";
            this.lblTabParam0AName.Size = new System.Drawing.Size(34, 13);
            this.lblTabParam0AName.TabIndex = 9;
            this.lblTabParam0AName.Text = "Alpha";
            // 
            // chkTabParam0Enable
            // 
            this.chkTabParam0Enable.AutoSize = true;
            this.chkTabParam0Enable.Location = new System.Drawing.Point(7, 7);
            this.chkTabParam0Enable.Name = "chkTabParam0Enable";
            this.chkTabParam0Enable.Size = new System.Drawing.Size(58, 17);
            this.chkTabParam0Enable.TabIndex = 7;
            this.chkTabParam0Enable.Text = "enable";
            this.chkTabParam0Enable.UseVisualStyleBackColor = true;
            this.chkTabParam0Enable.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // TabRendererDebug
            // 
            this.TabRendererDebug.Controls.Add(this.chkTabDebugGridTexture);
            this.TabRendererDebug.Controls.Add(this.cmbTabDebugDoGrid);
            this.TabRendererDebug.Controls.Add(this.cmbTabDebugTexture);
            this.TabRendererDebug.Controls.Add(this.chkTabDebugGrid);
            this.TabRendererDebug.Controls.Add(this.chkTabDebugTexture);
            this.TabRendererDebug.Controls.Add(this.chkTabDebugCross);
            this.TabRendererDebug.Controls.Add(this.trbTabDebugAlpha);
            this.TabRendererDebug.Controls.Add(this.lblTabDebugAValue);
            this.TabRendererDebug.Controls.Add(this.lblTabDebugAName);
            this.TabRendererDebug.Controls.Add(this.chkTabDebugEnable);
            this.TabRendererDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabRendererDebug.Location = new System.Drawing.Point(29, 4);
            this.TabRendererDebug.Name = "TabRendererDebug";
            this.TabRendererDebug.Padding = new System.Windows.Forms.Padding(3);
            this.TabRendererDebug.Size = new System.Drawing.Size(203, 445);
            this.TabRendererDebug.TabIndex = 2;
            this.TabRendererDebug.Text = "Debug";
            this.TabRendererDebug.UseVisualStyleBackColor = true;
            // 
            // chkTabDebugGridTexture
            // 
            this.chkTabDebugGridTexture.AutoSize = true;
            this.chkTabDebugGridTexture.Location = new System.Drawing.Point(19, 80);
            this.chkTabDebugGridTexture.Name = "chkTabDebugGridTexture";
            this.chkTabDebugGridTexture.Size = new System.Drawing.Size(87, 17);
            this.chkTabDebugGridTexture.TabIndex = 19;
            this.chkTabDebugGridTexture.Text = "Grid & Texture";
            this.chkTabDebugGridTexture.UseVisualStyleBackColor = true;
            this.chkTabDebugGridTexture.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // cmbTabDebugDoGrid
            // 
            this.cmbTabDebugDoGrid.AutoSize = true;
            this.cmbTabDebugDoGrid.Location = new System.Drawing.Point(19, 219);
            this.cmbTabDebugDoGrid.Name = "cmbTabDebugDoGrid";
            this.cmbTabDebugDoGrid.Size = new System.Drawing.Size(80, 17);
            this.cmbTabDebugDoGrid.TabIndex = 18;
            this.cmbTabDebugDoGrid.Text = "checkBox1";
            this.cmbTabDebugDoGrid.UseVisualStyleBackColor = true;
            this.cmbTabDebugDoGrid.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // cmbTabDebugTexture
            // 
            this.cmbTabDebugTexture.FormattingEnabled = true;
            this.cmbTabDebugTexture.Items.AddRange(new object[] {
            "Texture 0",
            "Texture 1",
            "Texture 2",
            "Texture 3",
            "Texture 4",
            "Texture 5",
            "Texture 6",
            "Texture 7",
            "Texture 8",
            "Texture 9",
            "Texture 10"});
            this.cmbTabDebugTexture.Location = new System.Drawing.Point(35, 172);
            this.cmbTabDebugTexture.Name = "cmbTabDebugTexture";
            this.cmbTabDebugTexture.Size = new System.Drawing.Size(143, 21);
            this.cmbTabDebugTexture.TabIndex = 17;
            this.cmbTabDebugTexture.SelectedIndexChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // chkTabDebugGrid
            // 
            this.chkTabDebugGrid.AutoSize = true;
            this.chkTabDebugGrid.Location = new System.Drawing.Point(19, 126);
            this.chkTabDebugGrid.Name = "chkTabDebugGrid";
            this.chkTabDebugGrid.Size = new System.Drawing.Size(45, 17);
            this.chkTabDebugGrid.TabIndex = 16;
            this.chkTabDebugGrid.Text = "Grid";
            this.chkTabDebugGrid.UseVisualStyleBackColor = true;
            this.chkTabDebugGrid.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // chkTabDebugTexture
            // 
            this.chkTabDebugTexture.AutoSize = true;
            this.chkTabDebugTexture.Location = new System.Drawing.Point(19, 149);
            this.chkTabDebugTexture.Name = "chkTabDebugTexture";
            this.chkTabDebugTexture.Size = new System.Drawing.Size(62, 17);
            this.chkTabDebugTexture.TabIndex = 15;
            this.chkTabDebugTexture.Text = "Texture";
            this.chkTabDebugTexture.UseVisualStyleBackColor = true;
            this.chkTabDebugTexture.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // chkTabDebugCross
            // 
            this.chkTabDebugCross.AutoSize = true;
            this.chkTabDebugCross.Location = new System.Drawing.Point(19, 103);
            this.chkTabDebugCross.Name = "chkTabDebugCross";
            this.chkTabDebugCross.Size = new System.Drawing.Size(52, 17);
            this.chkTabDebugCross.TabIndex = 14;
            this.chkTabDebugCross.Text = "Cross";
            this.chkTabDebugCross.UseVisualStyleBackColor = true;
            this.chkTabDebugCross.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // trbTabDebugAlpha
            // 
            this.trbTabDebugAlpha.LargeChange = 10;
            this.trbTabDebugAlpha.Location = new System.Drawing.Point(40, 34);
            this.trbTabDebugAlpha.Maximum = 100;
            this.trbTabDebugAlpha.Name = "trbTabDebugAlpha";
            this.trbTabDebugAlpha.Size = new System.Drawing.Size(119, 42);
            this.trbTabDebugAlpha.TabIndex = 11;
            this.trbTabDebugAlpha.TickFrequency = 10;
            this.trbTabDebugAlpha.Value = 100;
            this.trbTabDebugAlpha.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabDebugAValue
            // 
            this.lblTabDebugAValue.AutoSize = true;
            this.lblTabDebugAValue.Location = new System.Drawing.Point(159, 42);
            this.lblTabDebugAValue.Name = "lblTabDebugAValue";
            this.lblTabDebugAValue.Size = new System.Drawing.Size(33, 13);
            this.lblTabDebugAValue.TabIndex = 13;
            this.lblTabDebugAValue.Text = "100%";
            // 
            // lblTabDebugAName
            // 
            this.lblTabDebugAName.AutoSize = true;
            this.lblTabDebugAName.Location = new System.Drawing.Point(6, 40);
            this.lblTabDebugAName.Name = "lblTabDebugAName";
            this.lblTabDebugAName.Size = new System.Drawing.Size(34, 13);
            this.lblTabDebugAName.TabIndex = 12;
            this.lblTabDebugAName.Text = "Alpha";
            // 
            // chkTabDebugEnable
            // 
            this.chkTabDebugEnable.AutoSize = true;
            this.chkTabDebugEnable.Location = new System.Drawing.Point(7, 7);
            this.chkTabDebugEnable.Name = "chkTabDebugEnable";
            this.chkTabDebugEnable.Size = new System.Drawing.Size(58, 17);
            this.chkTabDebugEnable.TabIndex = 4;
            this.chkTabDebugEnable.Text = "enable";
            this.chkTabDebugEnable.UseVisualStyleBackColor = true;
            this.chkTabDebugEnable.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // TabRendererBackgd
            // 
            this.TabRendererBackgd.Controls.Add(this.picTabBackgdImage);
            this.TabRendererBackgd.Controls.Add(this.picTabBackgdColor);
            this.TabRendererBackgd.Controls.Add(this.btnTabBackgdLoadColor);
            this.TabRendererBackgd.Controls.Add(this.btnTabBackgdLoadImg);
            this.TabRendererBackgd.Controls.Add(this.trbTabBackgdAlpha);
            this.TabRendererBackgd.Controls.Add(this.lblTabBackgdAValue);
            this.TabRendererBackgd.Controls.Add(this.lblTabBackgdAName);
            this.TabRendererBackgd.Controls.Add(this.chkTabBackgdEnable);
            this.TabRendererBackgd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabRendererBackgd.Location = new System.Drawing.Point(29, 4);
            this.TabRendererBackgd.Name = "TabRendererBackgd";
            this.TabRendererBackgd.Padding = new System.Windows.Forms.Padding(3);
            this.TabRendererBackgd.Size = new System.Drawing.Size(203, 445);
            this.TabRendererBackgd.TabIndex = 3;
            this.TabRendererBackgd.Text = "Background";
            this.TabRendererBackgd.UseVisualStyleBackColor = true;
            // 
            // picTabBackgdImage
            // 
            this.picTabBackgdImage.BackColor = System.Drawing.Color.Black;
            this.picTabBackgdImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTabBackgdImage.Location = new System.Drawing.Point(122, 164);
            this.picTabBackgdImage.Name = "picTabBackgdImage";
            this.picTabBackgdImage.Size = new System.Drawing.Size(70, 70);
            this.picTabBackgdImage.TabIndex = 17;
            this.picTabBackgdImage.TabStop = false;
            // 
            // picTabBackgdColor
            // 
            this.picTabBackgdColor.BackColor = System.Drawing.Color.Black;
            this.picTabBackgdColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picTabBackgdColor.Location = new System.Drawing.Point(122, 88);
            this.picTabBackgdColor.Name = "picTabBackgdColor";
            this.picTabBackgdColor.Size = new System.Drawing.Size(70, 70);
            this.picTabBackgdColor.TabIndex = 16;
            this.picTabBackgdColor.TabStop = false;
            // 
            // btnTabBackgdLoadColor
            // 
            this.btnTabBackgdLoadColor.Location = new System.Drawing.Point(9, 116);
            this.btnTabBackgdLoadColor.Name = "btnTabBackgdLoadColor";
            this.btnTabBackgdLoadColor.Size = new System.Drawing.Size(91, 23);
            this.btnTabBackgdLoadColor.TabIndex = 15;
            this.btnTabBackgdLoadColor.Text = "Change Color";
            this.btnTabBackgdLoadColor.UseVisualStyleBackColor = true;
            this.btnTabBackgdLoadColor.Click += new System.EventHandler(this.OnTabRenderer);
            // 
            // btnTabBackgdLoadImg
            // 
            this.btnTabBackgdLoadImg.Location = new System.Drawing.Point(9, 186);
            this.btnTabBackgdLoadImg.Name = "btnTabBackgdLoadImg";
            this.btnTabBackgdLoadImg.Size = new System.Drawing.Size(91, 23);
            this.btnTabBackgdLoadImg.TabIndex = 14;
            this.btnTabBackgdLoadImg.Text = "Change Image";
            this.btnTabBackgdLoadImg.UseVisualStyleBackColor = true;
            this.btnTabBackgdLoadImg.Click += new System.EventHandler(this.OnTabRenderer);
            // 
            // trbTabBackgdAlpha
            // 
            this.trbTabBackgdAlpha.LargeChange = 10;
            this.trbTabBackgdAlpha.Location = new System.Drawing.Point(40, 34);
            this.trbTabBackgdAlpha.Maximum = 100;
            this.trbTabBackgdAlpha.Name = "trbTabBackgdAlpha";
            this.trbTabBackgdAlpha.Size = new System.Drawing.Size(119, 42);
            this.trbTabBackgdAlpha.TabIndex = 11;
            this.trbTabBackgdAlpha.TickFrequency = 10;
            this.trbTabBackgdAlpha.Value = 100;
            this.trbTabBackgdAlpha.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabBackgdAValue
            // 
            this.lblTabBackgdAValue.AutoSize = true;
            this.lblTabBackgdAValue.Location = new System.Drawing.Point(159, 42);
            this.lblTabBackgdAValue.Name = "lblTabBackgdAValue";
            this.lblTabBackgdAValue.Size = new System.Drawing.Size(33, 13);
            this.lblTabBackgdAValue.TabIndex = 13;
            this.lblTabBackgdAValue.Text = "100%";
            // 
            // lblTabBackgdAName
            // 
            this.lblTabBackgdAName.AutoSize = true;
            this.lblTabBackgdAName.Location = new System.Drawing.Point(6, 40);
            this.lblTabBackgdAName.Name = "lblTabBackgdAName";
            this.lblTabBackgdAName.Size = new System.Drawing.Size(34, 13);
            this.lblTabBackgdAName.TabIndex = 12;
            this.lblTabBackgdAName.Text = "Alpha";
            // 
            // chkTabBackgdEnable
            // 
            this.chkTabBackgdEnable.AutoSize = true;
            this.chkTabBackgdEnable.Location = new System.Drawing.Point(7, 7);
            this.chkTabBackgdEnable.Name = "chkTabBackgdEnable";
            this.chkTabBackgdEnable.Size = new System.Drawing.Size(58, 17);
            this.chkTabBackgdEnable.TabIndex = 7;
            this.chkTabBackgdEnable.Text = "enable";
            this.chkTabBackgdEnable.UseVisualStyleBackColor = true;
            this.chkTabBackgdEnable.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // TabRenderer
            // 
            this.TabRenderer.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.TabRenderer.Controls.Add(this.TabRendererBackgd);
            this.TabRenderer.Controls.Add(this.TabRendererDebug);
            this.TabRenderer.Controls.Add(this.TabRendererParam0);
            this.TabRenderer.Controls.Add(this.TabRendererParam1);
            this.TabRenderer.Controls.Add(this.TabRendererArrowPlot);
            this.TabRenderer.Controls.Add(this.TabRendererStreamLines);
            this.TabRenderer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabRenderer.HotTrack = true;
            this.TabRenderer.ItemSize = new System.Drawing.Size(19, 25);
            this.TabRenderer.Location = new System.Drawing.Point(1, 153);
            this.TabRenderer.Multiline = true;
            this.TabRenderer.Name = "TabRenderer";
            this.TabRenderer.SelectedIndex = 0;
            this.TabRenderer.Size = new System.Drawing.Size(236, 453);
            this.TabRenderer.TabIndex = 3;
            this.TabRenderer.SelectedIndexChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // TabRendererStreamLines
            // 
            this.TabRendererStreamLines.Controls.Add(this.btnTabStreamLinesDown);
            this.TabRendererStreamLines.Controls.Add(this.btnTabStreamLinesUp);
            this.TabRendererStreamLines.Controls.Add(this.cmbTabStreamLinesMethode);
            this.TabRendererStreamLines.Controls.Add(this.chkTabStreamLinesEvenlySpaced);
            this.TabRendererStreamLines.Controls.Add(this.chkTabStreamLinesRungeKutta);
            this.TabRendererStreamLines.Controls.Add(this.trbTabStreamLinesdtest);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesdtestValue);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesdtestName);
            this.TabRendererStreamLines.Controls.Add(this.trbTabStreamLinesdsep);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesdsepValue);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesdsepName);
            this.TabRendererStreamLines.Controls.Add(this.trbTabStreamLinesLineW);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesLineWValue);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesLineWName);
            this.TabRendererStreamLines.Controls.Add(this.trbTabStreamLinesFactor);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesFactorValue);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesFactorName);
            this.TabRendererStreamLines.Controls.Add(this.trbTabStreamLinesStepX);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesStepXValue);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesStepXName);
            this.TabRendererStreamLines.Controls.Add(this.trbTabStreamLinesStepY);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesStepYValue);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesStepYName);
            this.TabRendererStreamLines.Controls.Add(this.trbTabStreamLinesVecLen);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesVecLenValue);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesVecLenName);
            this.TabRendererStreamLines.Controls.Add(this.trbTabStreamLinesAlpha);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesAValue);
            this.TabRendererStreamLines.Controls.Add(this.lblTabStreamLinesAName);
            this.TabRendererStreamLines.Controls.Add(this.chkTabStreamLinesEnable);
            this.TabRendererStreamLines.Location = new System.Drawing.Point(29, 4);
            this.TabRendererStreamLines.Name = "TabRendererStreamLines";
            this.TabRendererStreamLines.Padding = new System.Windows.Forms.Padding(3);
            this.TabRendererStreamLines.Size = new System.Drawing.Size(203, 445);
            this.TabRendererStreamLines.TabIndex = 8;
            this.TabRendererStreamLines.Text = "StreamLines";
            this.TabRendererStreamLines.UseVisualStyleBackColor = true;
            // 
            // btnTabStreamLinesDown
            // 
            this.btnTabStreamLinesDown.Location = new System.Drawing.Point(168, 3);
            this.btnTabStreamLinesDown.Name = "btnTabStreamLinesDown";
            this.btnTabStreamLinesDown.Size = new System.Drawing.Size(29, 23);
            this.btnTabStreamLinesDown.TabIndex = 55;
            this.btnTabStreamLinesDown.Text = "dn";
            this.btnTabStreamLinesDown.UseVisualStyleBackColor = true;
            this.btnTabStreamLinesDown.Click += new System.EventHandler(this.OnTabRendererChange);
            // 
            // btnTabStreamLinesUp
            // 
            this.btnTabStreamLinesUp.Location = new System.Drawing.Point(133, 3);
            this.btnTabStreamLinesUp.Name = "btnTabStreamLinesUp";
            this.btnTabStreamLinesUp.Size = new System.Drawing.Size(29, 23);
            this.btnTabStreamLinesUp.TabIndex = 54;
            this.btnTabStreamLinesUp.Text = "up";
            this.btnTabStreamLinesUp.UseVisualStyleBackColor = true;
            this.btnTabStreamLinesUp.Click += new System.EventHandler(this.OnTabRendererChange);
            // 
            // cmbTabStreamLinesMethode
            // 
            this.cmbTabStreamLinesMethode.FormattingEnabled = true;
            this.cmbTabStreamLinesMethode.Items.AddRange(new object[] {
            "lines",
            "glyph mapping",
            "sample points"});
            this.cmbTabStreamLinesMethode.Location = new System.Drawing.Point(12, 412);
            this.cmbTabStreamLinesMethode.Name = "cmbTabStreamLinesMethode";
            this.cmbTabStreamLinesMethode.Size = new System.Drawing.Size(121, 21);
            this.cmbTabStreamLinesMethode.TabIndex = 53;
            this.cmbTabStreamLinesMethode.SelectedIndexChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // chkTabStreamLinesEvenlySpaced
            // 
            this.chkTabStreamLinesEvenlySpaced.AutoSize = true;
            this.chkTabStreamLinesEvenlySpaced.Location = new System.Drawing.Point(14, 388);
            this.chkTabStreamLinesEvenlySpaced.Name = "chkTabStreamLinesEvenlySpaced";
            this.chkTabStreamLinesEvenlySpaced.Size = new System.Drawing.Size(98, 17);
            this.chkTabStreamLinesEvenlySpaced.TabIndex = 52;
            this.chkTabStreamLinesEvenlySpaced.Text = "Evenly Spaced";
            this.chkTabStreamLinesEvenlySpaced.UseVisualStyleBackColor = true;
            this.chkTabStreamLinesEvenlySpaced.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // chkTabStreamLinesRungeKutta
            // 
            this.chkTabStreamLinesRungeKutta.AutoSize = true;
            this.chkTabStreamLinesRungeKutta.Location = new System.Drawing.Point(14, 364);
            this.chkTabStreamLinesRungeKutta.Name = "chkTabStreamLinesRungeKutta";
            this.chkTabStreamLinesRungeKutta.Size = new System.Drawing.Size(86, 17);
            this.chkTabStreamLinesRungeKutta.TabIndex = 51;
            this.chkTabStreamLinesRungeKutta.Text = "Runge Kutta";
            this.chkTabStreamLinesRungeKutta.UseVisualStyleBackColor = true;
            this.chkTabStreamLinesRungeKutta.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // trbTabStreamLinesdtest
            // 
            this.trbTabStreamLinesdtest.LargeChange = 10;
            this.trbTabStreamLinesdtest.Location = new System.Drawing.Point(68, 342);
            this.trbTabStreamLinesdtest.Maximum = 100;
            this.trbTabStreamLinesdtest.Minimum = 1;
            this.trbTabStreamLinesdtest.Name = "trbTabStreamLinesdtest";
            this.trbTabStreamLinesdtest.Size = new System.Drawing.Size(110, 42);
            this.trbTabStreamLinesdtest.TabIndex = 48;
            this.trbTabStreamLinesdtest.TickFrequency = 10;
            this.trbTabStreamLinesdtest.Value = 50;
            this.trbTabStreamLinesdtest.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabStreamLinesdtestValue
            // 
            this.lblTabStreamLinesdtestValue.AutoSize = true;
            this.lblTabStreamLinesdtestValue.Location = new System.Drawing.Point(178, 350);
            this.lblTabStreamLinesdtestValue.Name = "lblTabStreamLinesdtestValue";
            this.lblTabStreamLinesdtestValue.Size = new System.Drawing.Size(28, 13);
            this.lblTabStreamLinesdtestValue.TabIndex = 50;
            this.lblTabStreamLinesdtestValue.Text = "0.5";
            // 
            // lblTabStreamLinesdtestName
            // 
            this.lblTabStreamLinesdtestName.AutoSize = true;
            this.lblTabStreamLinesdtestName.Location = new System.Drawing.Point(11, 348);
            this.lblTabStreamLinesdtestName.Name = "lblTabStreamLinesdtestName";
            this.lblTabStreamLinesdtestName.Size = new System.Drawing.Size(30, 13);
            this.lblTabStreamLinesdtestName.TabIndex = 49;
            this.lblTabStreamLinesdtestName.Text = "dtest";
            // 
            // trbTabStreamLinesdsep
            // 
            this.trbTabStreamLinesdsep.LargeChange = 10;
            this.trbTabStreamLinesdsep.Location = new System.Drawing.Point(68, 301);
            this.trbTabStreamLinesdsep.Maximum = 200;
            this.trbTabStreamLinesdsep.Minimum = 2;
            this.trbTabStreamLinesdsep.Name = "trbTabStreamLinesdsep";
            this.trbTabStreamLinesdsep.Size = new System.Drawing.Size(110, 42);
            this.trbTabStreamLinesdsep.TabIndex = 45;
            this.trbTabStreamLinesdsep.TickFrequency = 10;
            this.trbTabStreamLinesdsep.Value = 50;
            this.trbTabStreamLinesdsep.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabStreamLinesdsepValue
            // 
            this.lblTabStreamLinesdsepValue.AutoSize = true;
            this.lblTabStreamLinesdsepValue.Location = new System.Drawing.Point(178, 309);
            this.lblTabStreamLinesdsepValue.Name = "lblTabStreamLinesdsepValue";
            this.lblTabStreamLinesdsepValue.Size = new System.Drawing.Size(28, 13);
            this.lblTabStreamLinesdsepValue.TabIndex = 47;
            this.lblTabStreamLinesdsepValue.Text = "0.5";
            // 
            // lblTabStreamLinesdsepName
            // 
            this.lblTabStreamLinesdsepName.AutoSize = true;
            this.lblTabStreamLinesdsepName.Location = new System.Drawing.Point(11, 307);
            this.lblTabStreamLinesdsepName.Name = "lblTabStreamLinesdsepName";
            this.lblTabStreamLinesdsepName.Size = new System.Drawing.Size(30, 13);
            this.lblTabStreamLinesdsepName.TabIndex = 46;
            this.lblTabStreamLinesdsepName.Text = "dsep";
            // 
            // trbTabStreamLinesLineW
            // 
            this.trbTabStreamLinesLineW.LargeChange = 10;
            this.trbTabStreamLinesLineW.Location = new System.Drawing.Point(66, 260);
            this.trbTabStreamLinesLineW.Maximum = 5;
            this.trbTabStreamLinesLineW.Minimum = 1;
            this.trbTabStreamLinesLineW.Name = "trbTabStreamLinesLineW";
            this.trbTabStreamLinesLineW.Size = new System.Drawing.Size(110, 42);
            this.trbTabStreamLinesLineW.TabIndex = 42;
            this.trbTabStreamLinesLineW.Value = 1;
            this.trbTabStreamLinesLineW.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabStreamLinesLineWValue
            // 
            this.lblTabStreamLinesLineWValue.AutoSize = true;
            this.lblTabStreamLinesLineWValue.Location = new System.Drawing.Point(176, 268);
            this.lblTabStreamLinesLineWValue.Name = "lblTabStreamLinesLineWValue";
            this.lblTabStreamLinesLineWValue.Size = new System.Drawing.Size(13, 13);
            this.lblTabStreamLinesLineWValue.TabIndex = 44;
            this.lblTabStreamLinesLineWValue.Text = "1";
            // 
            // lblTabStreamLinesLineWName
            // 
            this.lblTabStreamLinesLineWName.AutoSize = true;
            this.lblTabStreamLinesLineWName.Location = new System.Drawing.Point(9, 266);
            this.lblTabStreamLinesLineWName.Name = "lblTabStreamLinesLineWName";
            this.lblTabStreamLinesLineWName.Size = new System.Drawing.Size(58, 13);
            this.lblTabStreamLinesLineWName.TabIndex = 43;
            this.lblTabStreamLinesLineWName.Text = "Line Width";
            // 
            // trbTabStreamLinesFactor
            // 
            this.trbTabStreamLinesFactor.LargeChange = 10;
            this.trbTabStreamLinesFactor.Location = new System.Drawing.Point(68, 221);
            this.trbTabStreamLinesFactor.Maximum = 100;
            this.trbTabStreamLinesFactor.Minimum = 1;
            this.trbTabStreamLinesFactor.Name = "trbTabStreamLinesFactor";
            this.trbTabStreamLinesFactor.Size = new System.Drawing.Size(110, 42);
            this.trbTabStreamLinesFactor.TabIndex = 39;
            this.trbTabStreamLinesFactor.TickFrequency = 10;
            this.trbTabStreamLinesFactor.Value = 1;
            this.trbTabStreamLinesFactor.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabStreamLinesFactorValue
            // 
            this.lblTabStreamLinesFactorValue.AutoSize = true;
            this.lblTabStreamLinesFactorValue.Location = new System.Drawing.Point(178, 229);
            this.lblTabStreamLinesFactorValue.Name = "lblTabStreamLinesFactorValue";
            this.lblTabStreamLinesFactorValue.Size = new System.Drawing.Size(28, 13);
            this.lblTabStreamLinesFactorValue.TabIndex = 41;
            this.lblTabStreamLinesFactorValue.Text = "0.01";
            // 
            // lblTabStreamLinesFactorName
            // 
            this.lblTabStreamLinesFactorName.AutoSize = true;
            this.lblTabStreamLinesFactorName.Location = new System.Drawing.Point(11, 227);
            this.lblTabStreamLinesFactorName.Name = "lblTabStreamLinesFactorName";
            this.lblTabStreamLinesFactorName.Size = new System.Drawing.Size(37, 13);
            this.lblTabStreamLinesFactorName.TabIndex = 40;
            this.lblTabStreamLinesFactorName.Text = "Factor";
            // 
            // trbTabStreamLinesStepX
            // 
            this.trbTabStreamLinesStepX.LargeChange = 10;
            this.trbTabStreamLinesStepX.Location = new System.Drawing.Point(66, 178);
            this.trbTabStreamLinesStepX.Maximum = 50;
            this.trbTabStreamLinesStepX.Minimum = 1;
            this.trbTabStreamLinesStepX.Name = "trbTabStreamLinesStepX";
            this.trbTabStreamLinesStepX.Size = new System.Drawing.Size(107, 42);
            this.trbTabStreamLinesStepX.TabIndex = 36;
            this.trbTabStreamLinesStepX.TickFrequency = 10;
            this.trbTabStreamLinesStepX.Value = 8;
            this.trbTabStreamLinesStepX.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabStreamLinesStepXValue
            // 
            this.lblTabStreamLinesStepXValue.AutoSize = true;
            this.lblTabStreamLinesStepXValue.Location = new System.Drawing.Point(173, 186);
            this.lblTabStreamLinesStepXValue.Name = "lblTabStreamLinesStepXValue";
            this.lblTabStreamLinesStepXValue.Size = new System.Drawing.Size(13, 13);
            this.lblTabStreamLinesStepXValue.TabIndex = 38;
            this.lblTabStreamLinesStepXValue.Text = "8";
            // 
            // lblTabStreamLinesStepXName
            // 
            this.lblTabStreamLinesStepXName.AutoSize = true;
            this.lblTabStreamLinesStepXName.Location = new System.Drawing.Point(6, 184);
            this.lblTabStreamLinesStepXName.Name = "lblTabStreamLinesStepXName";
            this.lblTabStreamLinesStepXName.Size = new System.Drawing.Size(44, 13);
            this.lblTabStreamLinesStepXName.TabIndex = 37;
            this.lblTabStreamLinesStepXName.Text = "Steps X";
            // 
            // trbTabStreamLinesStepY
            // 
            this.trbTabStreamLinesStepY.LargeChange = 10;
            this.trbTabStreamLinesStepY.Location = new System.Drawing.Point(66, 130);
            this.trbTabStreamLinesStepY.Maximum = 50;
            this.trbTabStreamLinesStepY.Minimum = 1;
            this.trbTabStreamLinesStepY.Name = "trbTabStreamLinesStepY";
            this.trbTabStreamLinesStepY.Size = new System.Drawing.Size(107, 42);
            this.trbTabStreamLinesStepY.TabIndex = 33;
            this.trbTabStreamLinesStepY.TickFrequency = 10;
            this.trbTabStreamLinesStepY.Value = 8;
            this.trbTabStreamLinesStepY.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabStreamLinesStepYValue
            // 
            this.lblTabStreamLinesStepYValue.AutoSize = true;
            this.lblTabStreamLinesStepYValue.Location = new System.Drawing.Point(173, 138);
            this.lblTabStreamLinesStepYValue.Name = "lblTabStreamLinesStepYValue";
            this.lblTabStreamLinesStepYValue.Size = new System.Drawing.Size(13, 13);
            this.lblTabStreamLinesStepYValue.TabIndex = 35;
            this.lblTabStreamLinesStepYValue.Text = "8";
            // 
            // lblTabStreamLinesStepYName
            // 
            this.lblTabStreamLinesStepYName.AutoSize = true;
            this.lblTabStreamLinesStepYName.Location = new System.Drawing.Point(6, 136);
            this.lblTabStreamLinesStepYName.Name = "lblTabStreamLinesStepYName";
            this.lblTabStreamLinesStepYName.Size = new System.Drawing.Size(44, 13);
            this.lblTabStreamLinesStepYName.TabIndex = 34;
            this.lblTabStreamLinesStepYName.Text = "Steps Y";
            // 
            // trbTabStreamLinesVecLen
            // 
            this.trbTabStreamLinesVecLen.LargeChange = 10;
            this.trbTabStreamLinesVecLen.Location = new System.Drawing.Point(66, 82);
            this.trbTabStreamLinesVecLen.Maximum = 100;
            this.trbTabStreamLinesVecLen.Minimum = 1;
            this.trbTabStreamLinesVecLen.Name = "trbTabStreamLinesVecLen";
            this.trbTabStreamLinesVecLen.Size = new System.Drawing.Size(107, 42);
            this.trbTabStreamLinesVecLen.TabIndex = 30;
            this.trbTabStreamLinesVecLen.TickFrequency = 10;
            this.trbTabStreamLinesVecLen.Value = 2;
            this.trbTabStreamLinesVecLen.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabStreamLinesVecLenValue
            // 
            this.lblTabStreamLinesVecLenValue.AutoSize = true;
            this.lblTabStreamLinesVecLenValue.Location = new System.Drawing.Point(173, 90);
            this.lblTabStreamLinesVecLenValue.Name = "lblTabStreamLinesVecLenValue";
            this.lblTabStreamLinesVecLenValue.Size = new System.Drawing.Size(34, 13);
            this.lblTabStreamLinesVecLenValue.TabIndex = 32;
            this.lblTabStreamLinesVecLenValue.Text = "0.002";
            // 
            // lblTabStreamLinesVecLenName
            // 
            this.lblTabStreamLinesVecLenName.AutoSize = true;
            this.lblTabStreamLinesVecLenName.Location = new System.Drawing.Point(6, 88);
            this.lblTabStreamLinesVecLenName.Name = "lblTabStreamLinesVecLenName";
            this.lblTabStreamLinesVecLenName.Size = new System.Drawing.Size(40, 13);
            this.lblTabStreamLinesVecLenName.TabIndex = 31;
            this.lblTabStreamLinesVecLenName.Text = "Lenght";
            // 
            // trbTabStreamLinesAlpha
            // 
            this.trbTabStreamLinesAlpha.LargeChange = 10;
            this.trbTabStreamLinesAlpha.Location = new System.Drawing.Point(66, 34);
            this.trbTabStreamLinesAlpha.Maximum = 100;
            this.trbTabStreamLinesAlpha.Name = "trbTabStreamLinesAlpha";
            this.trbTabStreamLinesAlpha.Size = new System.Drawing.Size(107, 42);
            this.trbTabStreamLinesAlpha.TabIndex = 27;
            this.trbTabStreamLinesAlpha.TickFrequency = 10;
            this.trbTabStreamLinesAlpha.Value = 100;
            this.trbTabStreamLinesAlpha.Scroll += new System.EventHandler(this.OnTabRenderer);
            // 
            // lblTabStreamLinesAValue
            // 
            this.lblTabStreamLinesAValue.AutoSize = true;
            this.lblTabStreamLinesAValue.Location = new System.Drawing.Point(173, 42);
            this.lblTabStreamLinesAValue.Name = "lblTabStreamLinesAValue";
            this.lblTabStreamLinesAValue.Size = new System.Drawing.Size(33, 13);
            this.lblTabStreamLinesAValue.TabIndex = 29;
            this.lblTabStreamLinesAValue.Text = "100%";
            // 
            // lblTabStreamLinesAName
            // 
            this.lblTabStreamLinesAName.AutoSize = true;
            this.lblTabStreamLinesAName.Location = new System.Drawing.Point(6, 40);
            this.lblTabStreamLinesAName.Name = "lblTabStreamLinesAName";
            this.lblTabStreamLinesAName.Size = new System.Drawing.Size(34, 13);
            this.lblTabStreamLinesAName.TabIndex = 28;
            this.lblTabStreamLinesAName.Text = "Alpha";
            // 
            // chkTabStreamLinesEnable
            // 
            this.chkTabStreamLinesEnable.AutoSize = true;
            this.chkTabStreamLinesEnable.Location = new System.Drawing.Point(6, 6);
            this.chkTabStreamLinesEnable.Name = "chkTabStreamLinesEnable";
            this.chkTabStreamLinesEnable.Size = new System.Drawing.Size(58, 17);
            this.chkTabStreamLinesEnable.TabIndex = 26;
            this.chkTabStreamLinesEnable.Text = "enable";
            this.chkTabStreamLinesEnable.UseVisualStyleBackColor = true;
            this.chkTabStreamLinesEnable.CheckedChanged += new System.EventHandler(this.OnTabRenderer);
            // 
            // Mainframe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 606);
            this.Controls.Add(this.TabRenderer);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.picViewer);
            this.Name = "Mainframe";
            this.Text = "Mainframe";
            ((System.ComponentModel.ISupportInitialize)(this.picViewer)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.TabData.ResumeLayout(false);
            this.TabData.PerformLayout();
            this.TabViewer.ResumeLayout(false);
            this.TabViewer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabViewerCurrIndex)).EndInit();
            this.TabRendererArrowPlot.ResumeLayout(false);
            this.TabRendererArrowPlot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTabArrowPlotTFAlphaButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabArrowPlotArrowSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabArrowPlotDebug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabArrowPlotTFButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabArrowPlotCTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabArrowPlotAlpha)).EndInit();
            this.TabRendererParam1.ResumeLayout(false);
            this.TabRendererParam1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTabParam1TFAlphaButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabParam1TFButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabParam1CTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabParam1Alpha)).EndInit();
            this.TabRendererParam0.ResumeLayout(false);
            this.TabRendererParam0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTabParam0TFAlphaButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabParam0TFButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabParam0CTF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabParam0Alpha)).EndInit();
            this.TabRendererDebug.ResumeLayout(false);
            this.TabRendererDebug.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabDebugAlpha)).EndInit();
            this.TabRendererBackgd.ResumeLayout(false);
            this.TabRendererBackgd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTabBackgdImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTabBackgdColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabBackgdAlpha)).EndInit();
            this.TabRenderer.ResumeLayout(false);
            this.TabRendererStreamLines.ResumeLayout(false);
            this.TabRendererStreamLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesdtest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesdsep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesLineW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesStepX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesStepY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesVecLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbTabStreamLinesAlpha)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
