/*
 * Lists every memory location of one product as numbered lines and edits the selected one with
 * copy, paste and rename, offered in both the list's context menu and the Edit menu. Each action
 * reads the selection through Selected and the locations through Locations, and after a change it
 * redraws that one line with showLocation. Copy and paste go through the static ProductClipboard,
 * not a field of this window. The File menu closes the window with an OK result or opens a backup
 * file.
 */
using System;
using System.Windows.Forms;
using PrisaTia.MivonorProducts.MivonorProductClipBoard;
using PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations;

namespace PrisaTia.MivonorProducts.MivonorProductVisual
{
    /// <summary>
    /// The generic display for models without a product-specific editor. These have no levels or
    /// keys, so it lists the product's memory locations and offers copy, paste and rename for the
    /// selected one.
    /// </summary>
    class DefaultVisual : PrisaTia.MivonorProducts.MivonorProductVisual.ProductVisual
    {
        private Product product;

        public DefaultVisual(Product product)
        {
            InitializeComponent();
            this.product = product;
            // One line per location, from 0 to Size - 1. An empty placeholder is added first
            // because showLocation assigns Items[i], which needs that item to exist.
            for (uint i = 0; i < Locations.Size; i++)
            {
                locations_lb.Items.Add("");
                showLocation(i);
            }
            // Starting with item 0 selected keeps Selected valid for the menus before any click.
            // With no selection, SelectedIndex is -1, and the uint cast would turn it into
            // 4294967295.
            locations_lb.SelectedIndex = 0;
        }

        private ProductMemoryLocations Locations
        {
            get { return product.ProductMemory.ProductMemoryLocations; }
        }

        private uint Selected
        {
            get { return (uint)locations_lb.SelectedIndex; }
        }

        /// <summary>
        /// Each line shows the location number and its name, which reads "No data" for an empty
        /// location.
        /// </summary>
        private void showLocation(uint i)
        {
            locations_lb.Items[(int)i] = i + ": " + Locations[i].Name;
        }

        /// <summary>
        /// A press of either button selects the location under the pointer, so the context menu
        /// acts on that location.
        /// </summary>
        private void locations_lb_MouseDown(object sender, MouseEventArgs e)
        {
            // IndexFromPoint gives -1 below the last item, and then the selection stays as it was.
            int index = locations_lb.IndexFromPoint(e.Location);
            if (index >= 0)
            {
                locations_lb.SelectedIndex = index;
            }
        }

        /// <summary>
        /// The context menu and the Edit menu apply the same enabling rule: Copy only for a
        /// location that holds data, Paste only when the clipboard holds a memory location.
        /// </summary>
        private void menu_Opening(object sender, EventArgs e)
        {
            // Both the context menu's Opening and the Edit menu's DropDownOpening are hooked here,
            // because the (object, EventArgs) signature also fits a CancelEventHandler. Each line
            // sets a context-menu item and its Edit-menu twin together.
            copyToolStripMenuItem.Enabled = copyToolStripMenuItem1.Enabled = Locations[Selected].IsOk;
            pasteToolStripMenuItem.Enabled = pasteToolStripMenuItem1.Enabled = ProductClipboard.ContainsMemoryLocation();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProductClipboard.MemoryLocation = Locations[Selected];
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clipboard's location replaces the selected one in the product, and only that
            // line is redrawn.
            Locations[Selected] = ProductClipboard.MemoryLocation;
            showLocation(Selected);
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QueryName qn = new QueryName(Locations[Selected].Name);
            string name = qn.ShowDialog();
            // A null answer leaves the name unchanged. The line is redrawn in both cases.
            if (name != null)
            {
                Locations[Selected].Name = name;
            }
            showLocation(Selected);
        }

        private void openBackupFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenBackupFileVisual();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close hands OK to a caller that opened this window with
            // ShowDialog.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Checked each time the File menu opens, so it follows the current value of the
            // inherited BackupProductVisible.
            openBackupFileToolStripMenuItem.Enabled = BackupProductVisible;
        }

        /// <summary>
        /// Owns the context menu, which is created with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox locations_lb;
        private System.Windows.Forms.ContextMenuStrip location_cms;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openBackupFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.locations_lb = new System.Windows.Forms.ListBox();
            this.location_cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openBackupFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.location_cms.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // locations_lb
            // 
            this.locations_lb.ContextMenuStrip = this.location_cms;
            this.locations_lb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locations_lb.IntegralHeight = false;
            this.locations_lb.Name = "locations_lb";
            this.locations_lb.TabIndex = 0;
            this.locations_lb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.locations_lb_MouseDown);
            // 
            // location_cms
            // 
            this.location_cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.renameToolStripMenuItem});
            this.location_cms.Name = "location_cms";
            this.location_cms.Opening += new System.ComponentModel.CancelEventHandler(this.menu_Opening);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openBackupFileToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpening);
            // 
            // openBackupFileToolStripMenuItem
            // 
            this.openBackupFileToolStripMenuItem.Name = "openBackupFileToolStripMenuItem";
            this.openBackupFileToolStripMenuItem.Text = "Open backup file";
            this.openBackupFileToolStripMenuItem.ToolTipText = "Opens up a backup file in a new Visual window to enable copying.";
            this.openBackupFileToolStripMenuItem.Click += new System.EventHandler(this.openBackupFileToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem1,
            this.pasteToolStripMenuItem1,
            this.renameToolStripMenuItem1});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.DropDownOpening += new System.EventHandler(this.menu_Opening);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Text = "Copy";
            this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem1
            // 
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.Text = "Paste";
            this.pasteToolStripMenuItem1.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem1
            // 
            this.renameToolStripMenuItem1.Name = "renameToolStripMenuItem1";
            this.renameToolStripMenuItem1.Text = "Rename";
            this.renameToolStripMenuItem1.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // DefaultVisual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 400);
            this.Controls.Add(this.locations_lb);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "DefaultVisual";
            this.Text = "DefaultVisual";
            this.location_cms.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
