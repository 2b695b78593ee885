namespace DordaBex
{
    partial class frmImporter
    {
        private System.Windows.Forms.Button btnImportGrid;
        private System.Windows.Forms.CheckedListBox chkListDatFiles;
        private System.Windows.Forms.Button btnImportData;
        private System.Windows.Forms.CheckBox chkSelectUnselectAll;
        private System.Windows.Forms.CheckBox chkUse3DTextures;

        private void InitializeComponent()
        {
            this.btnImportGrid = new System.Windows.Forms.Button();
            this.chkListDatFiles = new System.Windows.Forms.CheckedListBox();
            this.btnImportData = new System.Windows.Forms.Button();
            this.chkSelectUnselectAll = new System.Windows.Forms.CheckBox();
            this.chkUse3DTextures = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // btnImportGrid
            this.btnImportGrid.Location = new System.Drawing.Point(236, 7);
            this.btnImportGrid.Name = "btnImportGrid";
            this.btnImportGrid.Size = new System.Drawing.Size(75, 23);
            this.btnImportGrid.TabIndex = 0;
            this.btnImportGrid.Text = "Import Grid";
            this.btnImportGrid.UseVisualStyleBackColor = true;
            this.btnImportGrid.Click += new System.EventHandler(this.OnLoadGridClick);
            // chkListDatFiles
            this.chkListDatFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkListDatFiles.BackColor = System.Drawing.SystemColors.Window;
            this.chkListDatFiles.CheckOnClick = true;
            this.chkListDatFiles.FormattingEnabled = true;
            this.chkListDatFiles.HorizontalScrollbar = true;
            this.chkListDatFiles.Location = new System.Drawing.Point(13, 95);
            this.chkListDatFiles.Name = "chkListDatFiles";
            this.chkListDatFiles.Size = new System.Drawing.Size(298, 199);
            this.chkListDatFiles.TabIndex = 3;
            this.chkListDatFiles.ThreeDCheckBoxes = true;
            // btnImportData
            this.btnImportData.Enabled = false;
            this.btnImportData.Location = new System.Drawing.Point(236, 36);
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Size = new System.Drawing.Size(75, 23);
            this.btnImportData.TabIndex = 4;
            this.btnImportData.Text = "Import Data";
            this.btnImportData.UseVisualStyleBackColor = true;
            this.btnImportData.Click += new System.EventHandler(this.OnLoadDataClick);
            // chkSelectUnselectAll
            this.chkSelectUnselectAll.AutoSize = true;
            this.chkSelectUnselectAll.Checked = true;
            this.chkSelectUnselectAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSelectUnselectAll.Enabled = false;
            this.chkSelectUnselectAll.Location = new System.Drawing.Point(13, 72);
            this.chkSelectUnselectAll.Name = "chkSelectUnselectAll";
            this.chkSelectUnselectAll.Size = new System.Drawing.Size(144, 17);
            this.chkSelectUnselectAll.TabIndex = 5;
            this.chkSelectUnselectAll.Text = "check/uncheck all Items";
            this.chkSelectUnselectAll.UseVisualStyleBackColor = true;
            this.chkSelectUnselectAll.CheckedChanged += new System.EventHandler(this.OnSelectDeselectAllClick);
            // chkUse3DTextures
            this.chkUse3DTextures.AutoSize = true;
            this.chkUse3DTextures.Checked = true;
            this.chkUse3DTextures.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUse3DTextures.Location = new System.Drawing.Point(13, 13);
            this.chkUse3DTextures.Name = "chkUse3DTextures";
            this.chkUse3DTextures.Size = new System.Drawing.Size(106, 17);
            this.chkUse3DTextures.TabIndex = 6;
            this.chkUse3DTextures.Text = "Use 3D Textures";
            this.chkUse3DTextures.UseVisualStyleBackColor = true;
            this.chkUse3DTextures.CheckedChanged += new System.EventHandler(this.OnUse3DTexture);
            // frmImporter
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 338);
            this.Controls.Add(this.chkUse3DTextures);
            this.Controls.Add(this.chkSelectUnselectAll);
            this.Controls.Add(this.btnImportData);
            this.Controls.Add(this.chkListDatFiles);
            this.Controls.Add(this.btnImportGrid);
            this.Name = "frmImporter";
            this.Text = "frmImporter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
