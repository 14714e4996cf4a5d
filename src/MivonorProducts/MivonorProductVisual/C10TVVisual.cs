/*
 * Shows a ten-key product with five level LEDs in a Windows Forms window, and keeps the window in
 * step with the C10TVProduct it was built with. Key buttons set the product's selected key on both
 * Click and MouseDown. A level step goes through product.NextLevel. After every change, showLevel
 * or showKey repaints the LEDs and the name label from product state. Copy and paste move the
 * current memory location through ProductClipboard from either the key context menu or the Edit
 * menu, and their enabled state is recomputed each time a menu opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrisaTia.MivonorProducts.MivonorProductClipBoard;

namespace PrisaTia.MivonorProducts.MivonorProductVisual
{
    class C10TVVisual : ProductVisual
    {
        /// <summary>
        /// Model the form reads and writes; LED colours and the label are always derived from it on
        /// repaint rather than stored in the form.
        /// </summary>
        private C10TVProduct product;

        #region layout
        /// <summary>
        /// Container that owns key_cms, so Dispose releases the context menu through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Flat, transparent buttons laid over the background image. Each one shares key_cms as its
        /// context menu and is wired to both a Click and a MouseDown handler.
        /// </summary>
        private System.Windows.Forms.Button key1_bn;
        private System.Windows.Forms.ContextMenuStrip key_cms;
        private System.Windows.Forms.Button key2_bn;
        private System.Windows.Forms.Button key3_bn;
        private System.Windows.Forms.Button key4_bn;
        private System.Windows.Forms.Button key5_bn;
        private System.Windows.Forms.Button key6_bn;
        private System.Windows.Forms.Button key7_bn;
        private System.Windows.Forms.Button key8_bn;
        private System.Windows.Forms.Button key9_bn;
        private System.Windows.Forms.Button key0_bn;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        /// <summary>
        /// Five level indicators; showLevel lights at most one of them, in a colour that encodes
        /// the level's band.
        /// </summary>
        private LedVisual level1_led;
        private LedVisual level2_led;
        private LedVisual level3_led;
        private LedVisual level4_led;
        private LedVisual level5_led;
        /// <summary>
        /// One indicator per key button, placed near its button's top-left corner (key1_bn at
        /// 45,100 and key1_led at 46,102).
        /// </summary>
        private LedVisual key1_led;
        private LedVisual key2_led;
        private LedVisual key3_led;
        private LedVisual key4_led;
        private LedVisual key5_led;
        private LedVisual key6_led;
        private LedVisual key7_led;
        private LedVisual key8_led;
        private LedVisual key9_led;
        private LedVisual key0_led;
        private GroupBox data_gb;
        private Label data_level;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openBackupFileToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        /// <summary>
        /// Edit-menu twins of the context-menu Copy and Paste items, with the same actions and the
        /// same enabling rules.
        /// </summary>
        private ToolStripMenuItem copyToolStripMenuItem1;
        private ToolStripMenuItem pasteToolStripMenuItem1;
        private ToolStripMenuItem renameToolStripMenuItem1;
        private ToolStripMenuItem renameToolStripMenuItem;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because it creates the LEDs used below. The product
        /// is stored before showLevel because showLevel and showKey read it.
        /// </summary>
        public C10TVVisual(C10TVProduct product)
        {
            InitializeComponent();
            this.product = product;
            level1_led.EnableBlink(500);
            level2_led.EnableBlink(500);
            level3_led.EnableBlink(500);
            level4_led.EnableBlink(500);
            level5_led.EnableBlink(500);
            showLevel();
        }

        /// <summary>
        /// The product decides the next level value; showLevel then repaints the level LEDs and,
        /// through showKey, the key LEDs and label.
        /// </summary>
        private void key_level_bn_Click(object sender, EventArgs e)
        {
            product.NextLevel();
            showLevel();
        }

        /// <summary>
        /// Repaints the five level LEDs from product.Level and then refreshes the key display.
        /// </summary>
        private void showLevel()
        {
            // All five are cleared first, so after any change at most one level LED stays lit.
            level1_led.SetColor(LedVisual.LED_COLOR.NONE);
            level2_led.SetColor(LedVisual.LED_COLOR.NONE);
            level3_led.SetColor(LedVisual.LED_COLOR.NONE);
            level4_led.SetColor(LedVisual.LED_COLOR.NONE);
            level5_led.SetColor(LedVisual.LED_COLOR.NONE);
            // Levels 1–5 light red, 6–10 green and 11–15 orange, on LED ((Level-1) % 5) + 1. For
            // example, Level 8 gives (7 % 5) + 1 = 3, so level3_led shows green. Any value outside
            // 1–15 leaves all five LEDs off.
            switch (product.Level)
            {
                case 1:
                    level1_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case 6:
                    level1_led.SetColor(LedVisual.LED_COLOR.GREEN);
                    break;
                case 11:
                    level1_led.SetColor(LedVisual.LED_COLOR.ORANGE);
                    break;
                case 2:
                    level2_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case 7:
                    level2_led.SetColor(LedVisual.LED_COLOR.GREEN);
                    break;
                case 12:
                    level2_led.SetColor(LedVisual.LED_COLOR.ORANGE);
                    break;
                case 3:
                    level3_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case 8:
                    level3_led.SetColor(LedVisual.LED_COLOR.GREEN);
                    break;
                case 13:
                    level3_led.SetColor(LedVisual.LED_COLOR.ORANGE);
                    break;
                case 4:
                    level4_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case 9:
                    level4_led.SetColor(LedVisual.LED_COLOR.GREEN);
                    break;
                case 14:
                    level4_led.SetColor(LedVisual.LED_COLOR.ORANGE);
                    break;
                case 5:
                    level5_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case 10:
                    level5_led.SetColor(LedVisual.LED_COLOR.GREEN);
                    break;
                case 15:
                    level5_led.SetColor(LedVisual.LED_COLOR.ORANGE);
                    break;
            }
            // Called here so a level change also refreshes the key LEDs and the memory-location
            // name.
            showKey();
        }

        /// <summary>
        /// Clears all ten key LEDs and then lights the one matching product.Key in red. A Key value
        /// outside the ten listed leaves them all off.
        /// </summary>
        private void showKey()
        {
            key1_led.SetColor(LedVisual.LED_COLOR.NONE);
            key2_led.SetColor(LedVisual.LED_COLOR.NONE);
            key3_led.SetColor(LedVisual.LED_COLOR.NONE);
            key4_led.SetColor(LedVisual.LED_COLOR.NONE);
            key5_led.SetColor(LedVisual.LED_COLOR.NONE);
            key6_led.SetColor(LedVisual.LED_COLOR.NONE);
            key7_led.SetColor(LedVisual.LED_COLOR.NONE);
            key8_led.SetColor(LedVisual.LED_COLOR.NONE);
            key9_led.SetColor(LedVisual.LED_COLOR.NONE);
            key0_led.SetColor(LedVisual.LED_COLOR.NONE);
            switch (product.Key)
            {
                case C10TVProduct.KEY.KEY1:
                    key1_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case C10TVProduct.KEY.KEY2:
                    key2_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case C10TVProduct.KEY.KEY3:
                    key3_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case C10TVProduct.KEY.KEY4:
                    key4_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case C10TVProduct.KEY.KEY5:
                    key5_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case C10TVProduct.KEY.KEY6:
                    key6_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case C10TVProduct.KEY.KEY7:
                    key7_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case C10TVProduct.KEY.KEY8:
                    key8_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case C10TVProduct.KEY.KEY9:
                    key9_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case C10TVProduct.KEY.KEY0:
                    key0_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
            }
            // The label is read back from the product after every key, level, paste or rename
            // change, so it shows whichever memory location the product now reports as current.
            data_level.Text = product.CurrentMemoryLocation.Name;
        }

        /// <summary>
        /// Runs each time the context menu opens. Copy is enabled only when the current location
        /// reports IsOk, and Paste only when the clipboard holds a memory location.
        /// </summary>
        private void key_cms_Opening(object sender, CancelEventArgs e)
        {
            copyToolStripMenuItem.Enabled = product.CurrentMemoryLocation.IsOk;
            pasteToolStripMenuItem.Enabled = ProductClipboard.ContainsMemoryLocation();
        }

        /// <summary>
        /// Selects key 1 and repaints. A left click also fires MouseDown first, so the key is set
        /// twice to the same value, which has no extra effect.
        /// </summary>
        private void key1_bn_Click(object sender, EventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY1;
            showKey();
        }

        private void key_cms_Click(object sender, EventArgs e)
        {

        }

        private void key2_bn_Click(object sender, EventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY2;
            showKey();
        }

        private void key3_bn_Click(object sender, EventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY3;
            showKey();
        }

        private void key4_bn_Click(object sender, EventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY4;
            showKey();
        }

        private void key5_bn_Click(object sender, EventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY5;
            showKey();
        }

        private void key6_bn_Click(object sender, EventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY6;
            showKey();
        }

        private void key7_bn_Click(object sender, EventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY7;
            showKey();
        }

        private void key8_bn_Click(object sender, EventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY8;
            showKey();
        }

        private void key9_bn_Click(object sender, EventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY9;
            showKey();
        }

        private void key0_bn_Click(object sender, EventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY0;
            showKey();
        }

        /// <summary>
        /// MouseDown fires for any mouse button, so a right-click selects this key before its
        /// context menu opens. Copy, Paste and Rename then act on the key under the pointer.
        /// </summary>
        private void key1_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY1;
            showKey();
        }
        private void key2_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY2;
            showKey();
        }
        private void key3_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY3;
            showKey();
        }
        private void key4_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY4;
            showKey();
        }
        private void key5_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY5;
            showKey();
        }
        private void key6_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY6;
            showKey();
        }
        private void key7_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY7;
            showKey();
        }
        private void key8_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY8;
            showKey();
        }
        private void key9_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY9;
            showKey();
        }
        private void key0_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = C10TVProduct.KEY.KEY0;
            showKey();
        }

        /// <summary>
        /// Puts the product's current memory location on ProductClipboard. No repaint is needed
        /// because the product is unchanged.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProductClipboard.MemoryLocation = product.CurrentMemoryLocation;
        }

        /// <summary>
        /// Replaces the product's current memory location with the clipboard's, then calls showKey
        /// so the label shows the pasted location's name.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            product.CurrentMemoryLocation = ProductClipboard.MemoryLocation;
            showKey();
        }

        /// <summary>
        /// Edit-menu Copy, with the same effect as the context-menu Copy.
        /// </summary>
        private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ProductClipboard.MemoryLocation = product.CurrentMemoryLocation;
        }

        /// <summary>
        /// Recomputed on every drop-down, with the same conditions as key_cms_Opening, so the Edit
        /// items reflect the current key and clipboard.
        /// </summary>
        private void editToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            copyToolStripMenuItem1.Enabled = product.CurrentMemoryLocation.IsOk;
            pasteToolStripMenuItem1.Enabled = ProductClipboard.ContainsMemoryLocation();
        }

        /// <summary>
        /// Edit-menu Paste; like the context-menu version, it repaints afterwards to update the
        /// label.
        /// </summary>
        private void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            product.CurrentMemoryLocation = ProductClipboard.MemoryLocation;
            showKey();
        }

        /// <summary>
        /// Shared by both Rename items. The dialog is seeded with the current name, and a null
        /// result leaves the name unchanged. showKey then refreshes the label either way.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QueryName qn = new QueryName(product.CurrentMemoryLocation.Name);
            string ret = qn.ShowDialog();
            if (ret != null)
            {
                product.CurrentMemoryLocation.Name = ret;
            }
            showKey();
        }

        /// <summary>
        /// Delegates to the base ProductVisual, which handles opening the backup product's window.
        /// </summary>
        private void openBackupFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenBackupFileVisual();
        }

        /// <summary>
        /// DialogResult is set to OK before Close, so a caller that opened this form with
        /// ShowDialog receives OK.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Enables Open backup file from the base class's BackupProductVisible each time the File
        /// menu opens.
        /// </summary>
        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            openBackupFileToolStripMenuItem.Enabled = BackupProductVisible;
        }

        /// <summary>
        /// Releases the component container, and with it the context menu, before the base form's
        /// own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form. All ten key buttons share key_cms and are wired to both Click and
        /// MouseDown. Buttons and LEDs sit at fixed pixel positions over the Control10 background
        /// image. Both Rename items point to renameToolStripMenuItem_Click, and Aqua is set as the
        /// form's transparency key.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(C10TVVisual));
            this.key1_bn = new System.Windows.Forms.Button();
            this.key_cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.key2_bn = new System.Windows.Forms.Button();
            this.key3_bn = new System.Windows.Forms.Button();
            this.key4_bn = new System.Windows.Forms.Button();
            this.key5_bn = new System.Windows.Forms.Button();
            this.key6_bn = new System.Windows.Forms.Button();
            this.key7_bn = new System.Windows.Forms.Button();
            this.key8_bn = new System.Windows.Forms.Button();
            this.key9_bn = new System.Windows.Forms.Button();
            this.key0_bn = new System.Windows.Forms.Button();
            this.data_gb = new System.Windows.Forms.GroupBox();
            this.data_level = new System.Windows.Forms.Label();
            this.key0_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key6_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key9_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key7_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key5_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key3_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key8_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.level5_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.level4_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key4_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key2_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key1_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.level3_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.level2_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.level1_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openBackupFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.key_cms.SuspendLayout();
            this.data_gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.key0_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key6_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key9_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key7_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key5_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key3_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key8_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level5_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level4_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key4_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key2_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key1_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level3_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level2_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level1_led)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // key1_bn
            // 
            this.key1_bn.BackColor = System.Drawing.Color.Transparent;
            this.key1_bn.ContextMenuStrip = this.key_cms;
            this.key1_bn.FlatAppearance.BorderSize = 0;
            this.key1_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key1_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key1_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key1_bn.ForeColor = System.Drawing.Color.Transparent;
            this.key1_bn.Location = new System.Drawing.Point(45, 100);
            this.key1_bn.Name = "key1_bn";
            this.key1_bn.Size = new System.Drawing.Size(43, 43);
            this.key1_bn.TabIndex = 0;
            this.key1_bn.UseVisualStyleBackColor = false;
            this.key1_bn.Click += new System.EventHandler(this.key1_bn_Click);
            this.key1_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key1_bn_MouseDown);
            // 
            // key_cms
            // 
            this.key_cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.renameToolStripMenuItem});
            this.key_cms.Name = "key_cms";
            this.key_cms.Size = new System.Drawing.Size(118, 70);
            this.key_cms.Opening += new System.ComponentModel.CancelEventHandler(this.key_cms_Opening);
            this.key_cms.Click += new System.EventHandler(this.key_cms_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // key2_bn
            // 
            this.key2_bn.BackColor = System.Drawing.Color.Transparent;
            this.key2_bn.ContextMenuStrip = this.key_cms;
            this.key2_bn.FlatAppearance.BorderSize = 0;
            this.key2_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key2_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key2_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key2_bn.Location = new System.Drawing.Point(44, 178);
            this.key2_bn.Name = "key2_bn";
            this.key2_bn.Size = new System.Drawing.Size(43, 43);
            this.key2_bn.TabIndex = 4;
            this.key2_bn.UseVisualStyleBackColor = false;
            this.key2_bn.Click += new System.EventHandler(this.key2_bn_Click);
            this.key2_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key2_bn_MouseDown);
            // 
            // key3_bn
            // 
            this.key3_bn.BackColor = System.Drawing.Color.Transparent;
            this.key3_bn.ContextMenuStrip = this.key_cms;
            this.key3_bn.FlatAppearance.BorderSize = 0;
            this.key3_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key3_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key3_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key3_bn.Location = new System.Drawing.Point(44, 255);
            this.key3_bn.Name = "key3_bn";
            this.key3_bn.Size = new System.Drawing.Size(43, 43);
            this.key3_bn.TabIndex = 5;
            this.key3_bn.UseVisualStyleBackColor = false;
            this.key3_bn.Click += new System.EventHandler(this.key3_bn_Click);
            this.key3_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key3_bn_MouseDown);
            // 
            // key4_bn
            // 
            this.key4_bn.BackColor = System.Drawing.Color.Transparent;
            this.key4_bn.ContextMenuStrip = this.key_cms;
            this.key4_bn.FlatAppearance.BorderSize = 0;
            this.key4_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key4_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key4_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key4_bn.Location = new System.Drawing.Point(44, 333);
            this.key4_bn.Name = "key4_bn";
            this.key4_bn.Size = new System.Drawing.Size(43, 43);
            this.key4_bn.TabIndex = 6;
            this.key4_bn.UseVisualStyleBackColor = false;
            this.key4_bn.Click += new System.EventHandler(this.key4_bn_Click);
            this.key4_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key4_bn_MouseDown);
            // 
            // key5_bn
            // 
            this.key5_bn.BackColor = System.Drawing.Color.Transparent;
            this.key5_bn.ContextMenuStrip = this.key_cms;
            this.key5_bn.FlatAppearance.BorderSize = 0;
            this.key5_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key5_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key5_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key5_bn.Location = new System.Drawing.Point(142, 100);
            this.key5_bn.Name = "key5_bn";
            this.key5_bn.Size = new System.Drawing.Size(43, 43);
            this.key5_bn.TabIndex = 7;
            this.key5_bn.UseVisualStyleBackColor = false;
            this.key5_bn.Click += new System.EventHandler(this.key5_bn_Click);
            this.key5_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key5_bn_MouseDown);
            // 
            // key6_bn
            // 
            this.key6_bn.BackColor = System.Drawing.Color.Transparent;
            this.key6_bn.ContextMenuStrip = this.key_cms;
            this.key6_bn.FlatAppearance.BorderSize = 0;
            this.key6_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key6_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key6_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key6_bn.Location = new System.Drawing.Point(142, 178);
            this.key6_bn.Name = "key6_bn";
            this.key6_bn.Size = new System.Drawing.Size(43, 43);
            this.key6_bn.TabIndex = 8;
            this.key6_bn.UseVisualStyleBackColor = false;
            this.key6_bn.Click += new System.EventHandler(this.key6_bn_Click);
            this.key6_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key6_bn_MouseDown);
            // 
            // key7_bn
            // 
            this.key7_bn.BackColor = System.Drawing.Color.Transparent;
            this.key7_bn.ContextMenuStrip = this.key_cms;
            this.key7_bn.FlatAppearance.BorderSize = 0;
            this.key7_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key7_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key7_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key7_bn.Location = new System.Drawing.Point(142, 255);
            this.key7_bn.Name = "key7_bn";
            this.key7_bn.Size = new System.Drawing.Size(43, 43);
            this.key7_bn.TabIndex = 9;
            this.key7_bn.UseVisualStyleBackColor = false;
            this.key7_bn.Click += new System.EventHandler(this.key7_bn_Click);
            this.key7_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key7_bn_MouseDown);
            // 
            // key8_bn
            // 
            this.key8_bn.BackColor = System.Drawing.Color.Transparent;
            this.key8_bn.ContextMenuStrip = this.key_cms;
            this.key8_bn.FlatAppearance.BorderSize = 0;
            this.key8_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key8_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key8_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key8_bn.Location = new System.Drawing.Point(142, 333);
            this.key8_bn.Name = "key8_bn";
            this.key8_bn.Size = new System.Drawing.Size(43, 43);
            this.key8_bn.TabIndex = 10;
            this.key8_bn.UseVisualStyleBackColor = false;
            this.key8_bn.Click += new System.EventHandler(this.key8_bn_Click);
            this.key8_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key8_bn_MouseDown);
            // 
            // key9_bn
            // 
            this.key9_bn.BackColor = System.Drawing.Color.Transparent;
            this.key9_bn.ContextMenuStrip = this.key_cms;
            this.key9_bn.FlatAppearance.BorderSize = 0;
            this.key9_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key9_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key9_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key9_bn.Location = new System.Drawing.Point(93, 139);
            this.key9_bn.Name = "key9_bn";
            this.key9_bn.Size = new System.Drawing.Size(43, 43);
            this.key9_bn.TabIndex = 16;
            this.key9_bn.UseVisualStyleBackColor = false;
            this.key9_bn.Click += new System.EventHandler(this.key9_bn_Click);
            this.key9_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key9_bn_MouseDown);
            // 
            // key0_bn
            // 
            this.key0_bn.BackColor = System.Drawing.Color.Transparent;
            this.key0_bn.ContextMenuStrip = this.key_cms;
            this.key0_bn.FlatAppearance.BorderSize = 0;
            this.key0_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key0_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key0_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key0_bn.Location = new System.Drawing.Point(93, 294);
            this.key0_bn.Name = "key0_bn";
            this.key0_bn.Size = new System.Drawing.Size(43, 43);
            this.key0_bn.TabIndex = 19;
            this.key0_bn.UseVisualStyleBackColor = false;
            this.key0_bn.Click += new System.EventHandler(this.key0_bn_Click);
            this.key0_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key0_bn_MouseDown);
            // 
            // data_gb
            // 
            this.data_gb.BackColor = System.Drawing.Color.Transparent;
            this.data_gb.Controls.Add(this.data_level);
            this.data_gb.Location = new System.Drawing.Point(64, 41);
            this.data_gb.Name = "data_gb";
            this.data_gb.Size = new System.Drawing.Size(96, 36);
            this.data_gb.TabIndex = 44;
            this.data_gb.TabStop = false;
            this.data_gb.Text = "Key info";
            // 
            // data_level
            // 
            this.data_level.AutoSize = true;
            this.data_level.Location = new System.Drawing.Point(8, 16);
            this.data_level.Name = "data_level";
            this.data_level.Size = new System.Drawing.Size(0, 13);
            this.data_level.TabIndex = 0;
            // 
            // key0_led
            // 
            this.key0_led.BackColor = System.Drawing.Color.Transparent;
            this.key0_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key0_led.Image = ((System.Drawing.Image)(resources.GetObject("key0_led.Image")));
            this.key0_led.Location = new System.Drawing.Point(94, 295);
            this.key0_led.Name = "key0_led";
            this.key0_led.Size = new System.Drawing.Size(10, 10);
            this.key0_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key0_led.TabIndex = 42;
            this.key0_led.TabStop = false;
            // 
            // key6_led
            // 
            this.key6_led.BackColor = System.Drawing.Color.Transparent;
            this.key6_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key6_led.Image = ((System.Drawing.Image)(resources.GetObject("key6_led.Image")));
            this.key6_led.Location = new System.Drawing.Point(143, 179);
            this.key6_led.Name = "key6_led";
            this.key6_led.Size = new System.Drawing.Size(10, 10);
            this.key6_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key6_led.TabIndex = 31;
            this.key6_led.TabStop = false;
            // 
            // key9_led
            // 
            this.key9_led.BackColor = System.Drawing.Color.Transparent;
            this.key9_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key9_led.Image = ((System.Drawing.Image)(resources.GetObject("key9_led.Image")));
            this.key9_led.Location = new System.Drawing.Point(94, 140);
            this.key9_led.Name = "key9_led";
            this.key9_led.Size = new System.Drawing.Size(10, 10);
            this.key9_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key9_led.TabIndex = 39;
            this.key9_led.TabStop = false;
            // 
            // key7_led
            // 
            this.key7_led.BackColor = System.Drawing.Color.Transparent;
            this.key7_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key7_led.Image = ((System.Drawing.Image)(resources.GetObject("key7_led.Image")));
            this.key7_led.Location = new System.Drawing.Point(143, 256);
            this.key7_led.Name = "key7_led";
            this.key7_led.Size = new System.Drawing.Size(10, 10);
            this.key7_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key7_led.TabIndex = 32;
            this.key7_led.TabStop = false;
            // 
            // key5_led
            // 
            this.key5_led.BackColor = System.Drawing.Color.Transparent;
            this.key5_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key5_led.Image = ((System.Drawing.Image)(resources.GetObject("key5_led.Image")));
            this.key5_led.Location = new System.Drawing.Point(143, 102);
            this.key5_led.Name = "key5_led";
            this.key5_led.Size = new System.Drawing.Size(10, 10);
            this.key5_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key5_led.TabIndex = 30;
            this.key5_led.TabStop = false;
            // 
            // key3_led
            // 
            this.key3_led.BackColor = System.Drawing.Color.Transparent;
            this.key3_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key3_led.Image = ((System.Drawing.Image)(resources.GetObject("key3_led.Image")));
            this.key3_led.Location = new System.Drawing.Point(46, 257);
            this.key3_led.Name = "key3_led";
            this.key3_led.Size = new System.Drawing.Size(10, 10);
            this.key3_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key3_led.TabIndex = 28;
            this.key3_led.TabStop = false;
            // 
            // key8_led
            // 
            this.key8_led.BackColor = System.Drawing.Color.Transparent;
            this.key8_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key8_led.Image = ((System.Drawing.Image)(resources.GetObject("key8_led.Image")));
            this.key8_led.Location = new System.Drawing.Point(142, 334);
            this.key8_led.Name = "key8_led";
            this.key8_led.Size = new System.Drawing.Size(10, 10);
            this.key8_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key8_led.TabIndex = 33;
            this.key8_led.TabStop = false;
            // 
            // level5_led
            // 
            this.level5_led.BackColor = System.Drawing.Color.Transparent;
            this.level5_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.level5_led.Image = ((System.Drawing.Image)(resources.GetObject("level5_led.Image")));
            this.level5_led.Location = new System.Drawing.Point(171, 51);
            this.level5_led.Name = "level5_led";
            this.level5_led.Size = new System.Drawing.Size(12, 12);
            this.level5_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.level5_led.TabIndex = 25;
            this.level5_led.TabStop = false;
            // 
            // level4_led
            // 
            this.level4_led.BackColor = System.Drawing.Color.Transparent;
            this.level4_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.level4_led.Image = ((System.Drawing.Image)(resources.GetObject("level4_led.Image")));
            this.level4_led.Location = new System.Drawing.Point(171, 36);
            this.level4_led.Name = "level4_led";
            this.level4_led.Size = new System.Drawing.Size(12, 12);
            this.level4_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.level4_led.TabIndex = 24;
            this.level4_led.TabStop = false;
            // 
            // key4_led
            // 
            this.key4_led.BackColor = System.Drawing.Color.Transparent;
            this.key4_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key4_led.Image = ((System.Drawing.Image)(resources.GetObject("key4_led.Image")));
            this.key4_led.Location = new System.Drawing.Point(45, 334);
            this.key4_led.Name = "key4_led";
            this.key4_led.Size = new System.Drawing.Size(10, 10);
            this.key4_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key4_led.TabIndex = 29;
            this.key4_led.TabStop = false;
            // 
            // key2_led
            // 
            this.key2_led.BackColor = System.Drawing.Color.Transparent;
            this.key2_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key2_led.Image = ((System.Drawing.Image)(resources.GetObject("key2_led.Image")));
            this.key2_led.Location = new System.Drawing.Point(46, 179);
            this.key2_led.Name = "key2_led";
            this.key2_led.Size = new System.Drawing.Size(10, 10);
            this.key2_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key2_led.TabIndex = 27;
            this.key2_led.TabStop = false;
            // 
            // key1_led
            // 
            this.key1_led.BackColor = System.Drawing.Color.Transparent;
            this.key1_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key1_led.Image = ((System.Drawing.Image)(resources.GetObject("key1_led.Image")));
            this.key1_led.Location = new System.Drawing.Point(46, 102);
            this.key1_led.Name = "key1_led";
            this.key1_led.Size = new System.Drawing.Size(10, 10);
            this.key1_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key1_led.TabIndex = 26;
            this.key1_led.TabStop = false;
            // 
            // level3_led
            // 
            this.level3_led.BackColor = System.Drawing.Color.Transparent;
            this.level3_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.level3_led.Image = ((System.Drawing.Image)(resources.GetObject("level3_led.Image")));
            this.level3_led.Location = new System.Drawing.Point(44, 66);
            this.level3_led.Name = "level3_led";
            this.level3_led.Size = new System.Drawing.Size(12, 12);
            this.level3_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.level3_led.TabIndex = 23;
            this.level3_led.TabStop = false;
            // 
            // level2_led
            // 
            this.level2_led.BackColor = System.Drawing.Color.Transparent;
            this.level2_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.level2_led.Image = ((System.Drawing.Image)(resources.GetObject("level2_led.Image")));
            this.level2_led.Location = new System.Drawing.Point(44, 51);
            this.level2_led.Name = "level2_led";
            this.level2_led.Size = new System.Drawing.Size(12, 12);
            this.level2_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.level2_led.TabIndex = 22;
            this.level2_led.TabStop = false;
            // 
            // level1_led
            // 
            this.level1_led.BackColor = System.Drawing.Color.Transparent;
            this.level1_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.level1_led.Image = ((System.Drawing.Image)(resources.GetObject("level1_led.Image")));
            this.level1_led.Location = new System.Drawing.Point(44, 36);
            this.level1_led.Name = "level1_led";
            this.level1_led.Size = new System.Drawing.Size(12, 12);
            this.level1_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.level1_led.TabIndex = 21;
            this.level1_led.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.ForeColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(67, 1);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(84, 24);
            this.menuStrip1.TabIndex = 47;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openBackupFileToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpening);
            // 
            // openBackupFileToolStripMenuItem
            // 
            this.openBackupFileToolStripMenuItem.Name = "openBackupFileToolStripMenuItem";
            this.openBackupFileToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.openBackupFileToolStripMenuItem.Text = "Open backup file";
            this.openBackupFileToolStripMenuItem.ToolTipText = "Opens up a backup file in a new Visual window to enable copying.";
            this.openBackupFileToolStripMenuItem.Click += new System.EventHandler(this.openBackupFileToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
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
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.DropDownOpening += new System.EventHandler(this.editToolStripMenuItem_DropDownOpening);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            this.copyToolStripMenuItem1.Text = "Copy";
            this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            // 
            // pasteToolStripMenuItem1
            // 
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            this.pasteToolStripMenuItem1.Text = "Paste";
            this.pasteToolStripMenuItem1.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
            // 
            // renameToolStripMenuItem1
            // 
            this.renameToolStripMenuItem1.Name = "renameToolStripMenuItem1";
            this.renameToolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            this.renameToolStripMenuItem1.Text = "Rename";
            this.renameToolStripMenuItem1.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // C10TVVisual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrisaTia.Properties.Resources.Control10;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(227, 433);
            this.Controls.Add(this.data_gb);
            this.Controls.Add(this.key0_led);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.key6_led);
            this.Controls.Add(this.key9_led);
            this.Controls.Add(this.key7_led);
            this.Controls.Add(this.key5_led);
            this.Controls.Add(this.key3_led);
            this.Controls.Add(this.key8_led);
            this.Controls.Add(this.level5_led);
            this.Controls.Add(this.level4_led);
            this.Controls.Add(this.key4_led);
            this.Controls.Add(this.key2_led);
            this.Controls.Add(this.key1_led);
            this.Controls.Add(this.level3_led);
            this.Controls.Add(this.level2_led);
            this.Controls.Add(this.level1_led);
            this.Controls.Add(this.key0_bn);
            this.Controls.Add(this.key6_bn);
            this.Controls.Add(this.key9_bn);
            this.Controls.Add(this.key8_bn);
            this.Controls.Add(this.key7_bn);
            this.Controls.Add(this.key4_bn);
            this.Controls.Add(this.key5_bn);
            this.Controls.Add(this.key3_bn);
            this.Controls.Add(this.key1_bn);
            this.Controls.Add(this.key2_bn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "C10TVVisual";
            this.Text = "Control10";
            this.TransparencyKey = System.Drawing.Color.Aqua;
            this.key_cms.ResumeLayout(false);
            this.data_gb.ResumeLayout(false);
            this.data_gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.key0_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key6_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key9_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key7_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key5_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key3_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key8_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level5_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level4_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key4_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key2_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key1_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level3_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level2_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level1_led)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
