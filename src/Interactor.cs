using System;
using System.Collections;
using System.Windows.Forms;

namespace DordaBex
{
    /// <summary>
    /// Used to store GUI, Control informations to 
    /// regenerate the control dynamically
    /// </summary>
    public class Interactor : IDisposable
    {
        //the Tab-object
        private TabPage mTab;
        //Transferfunctionobjekt which belongs to the Tab-Object
        private TransferFunction TF;
        
        //to indicate that the Interactor is active and the values can be used
        private bool enable;

        //Control-List
        private ArrayList InteractorList;

        /// <summary>
        /// Initialize the variables
        /// </summary>
        /// <param name="Object">Tab-Object</param>
        /// <param name="_transf">Transferfunction-Object</param>
        public Interactor(TabPage Object, TransferFunction _transf)
        {
            // Starts disabled until Update turns it on.
            mTab = Object;
            TF = _transf;
            enable = false;
        }

        /// <summary>
        /// Without a transfer function, Render only refreshes the tab.
        /// </summary>
        public Interactor(TabPage Object)
        {
            mTab = Object;
        }

        /// <summary>
        /// Disposing the Interactor also disposes its TabPage.
        /// </summary>
        protected virtual void Dispose(bool disposeManagedResources)
        {
            if (disposeManagedResources)
            {

                if (mTab != null) mTab.Dispose();
            }
        }

        /// <summary>
        /// Render the transferfunction and refresh the interactor-tabpage
        /// </summary>
        public void Render()
        {
            //use control refresh, to update all interactor controls
            this.mTab.Refresh();

            //has the interactor-object a transferfunction-object which can be updated
            if (this.TF != null)
            {
                // Before each render, the enable state set by Update is passed on to the transfer
                // function.
                this.TF.SetEnable(enable);
                this.TF.Render();
            }
        }

        //returns the transferfunction to get the Texture
        public TransferFunction GetTransferfunction()
        {
            try
            {
                return this.TF;
            }
            catch (Exception ex)
            {
                Console.WriteLine("[{0}] {1}", "Interactor", String.Format("Error get Interactor: \"{0}\" ", ex.Message));
                return null;
            }
        }

        //returns the tabpage-object
        public TabPage GetTab()
        {
            return this.mTab;
        }

        //return a control with a specific name out of the tabpage
        public Control GetControl(String name)
        {
            return GetControl(name, mTab);
        }

        /// <summary>
        /// returns a control with a specific name out of a tabpage
        /// </summary>
        /// <param name="name">Controlname</param>
        /// <param name="Tab">Tabpage</param>
        public Control GetControl(String name, TabPage Tab)
        {
            // Searches direct children only and returns the first name match, or null if there is
            // none.
            foreach (Control c in Tab.Controls)
            {
                if (c.Name == name)
                {
                    return c;
                }
            }
            return null;
        }

        /// <summary>
        /// Set all controls enabled/disabled
        /// </summary>
        public void Update(bool active, float alpha)
        {

            foreach (Control c in mTab.Controls)
            {
                // Tab names are "TabRenderer" plus a suffix, and Substring(11) keeps the suffix;
                // for example "TabRendererParam0" gives "chkTabParam0Enable". That check box stays
                // usable so the tab can be enabled again. A name shorter than 11 characters
                // throws.
                if (c.Name != String.Format("chkTab{0}Enable", mTab.Name.Substring(11)))
                {
                    c.Enabled = active;
                    enable = active;
                }
                if (c.Name == String.Format("lblTab{0}AValue", mTab.Name.Substring(11)))
                {
                    // Example: alpha 0.5 shows "50%".
                    c.Text = String.Format("{0}%", (float)(alpha * 100.0));
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
}
