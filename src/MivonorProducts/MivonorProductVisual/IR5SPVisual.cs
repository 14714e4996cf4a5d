/*
 * Shows an IR5SP product as a window of clickable keys and LEDs and keeps the LEDs in step with
 * the product's state. Key button handlers set product.Key, and the level button advances the
 * level. Each change goes through showLevel or showKey, which clear their LEDs, light the one
 * matching the product and put the current memory location's name in the label. The context menu
 * and the Edit menu copy or paste that location through ProductClipboard, rename it, or replace it
 * with one built in a CreateKeySimulation dialog. The form holds no key or level state of its own;
 * it rereads the product after every change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation;
using PrisaTia.MivonorProducts.MivonorProductClipBoard;

namespace PrisaTia.MivonorProducts.MivonorProductVisual
{
    class IR5SPVisual : ProductVisual
    {
        /// <summary>
        /// The product this window reads from and writes to; every handler and both show methods
        /// dereference it, so it must not be null once the constructor has stored it.
        /// </summary>
        IR5SPProduct product;

        private System.Windows.Forms.Button key1_bn;
        private System.Windows.Forms.Button key2_bn;
        private System.Windows.Forms.Button key3_bn;
        private System.Windows.Forms.Button key4_bn;
        private System.Windows.Forms.Button key9_bn;
        private System.Windows.Forms.Button keystar_bn;
        private System.Windows.Forms.Button keysquare_bn;
        private System.Windows.Forms.Button keyex_bn;
        private System.Windows.Forms.Button keylevel_bn;
        /// <summary>
        /// Level indicators; showLevel lights at most one of them, red, for levels 1 to 4.
        /// </summary>
        private LedVisual level1_led;
        private LedVisual level2_led;
        private LedVisual level3_led;
        private LedVisual level4_led;
        /// <summary>
        /// Key indicators; showKey lights at most one of them, red, for the selected key.
        /// </summary>
        private LedVisual key1_led;
        private LedVisual key2_led;
        private LedVisual key3_led;
        private LedVisual key4_led;
        private LedVisual keyex_led;
        private System.Windows.Forms.GroupBox data_gb;
        /// <summary>
        /// Shows product.CurrentMemoryLocation.Name; showKey rewrites it on every refresh.
        /// </summary>
        private System.Windows.Forms.Label data_level;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set as ContextMenuStrip on key1 to key4 and keyex, but not on keylevel_bn, so
        /// right-clicking the level button opens no menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip key_cms;
        private System.Windows.Forms.ToolStripMenuItem addkeyboardsimulationToolStripMenuItem;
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

        /// <summary>
        /// The product is stored before showLevel runs, because showLevel and showKey read it to
        /// set the first LED state and the label.
        /// </summary>
        public IR5SPVisual(IR5SPProduct product)
        {
            // Must run first: it creates the LED controls that the following lines call into.
            InitializeComponent();

            this.product = product;

            level1_led.EnableBlink(500); 
            level2_led.EnableBlink(500);
            level3_led.EnableBlink(500);
            level4_led.EnableBlink(500);

            // Calling showLevel also runs showKey, so one call sets the level LEDs, the key LEDs
            // and the label.
            showLevel();
        }

        private void key_level_bn_Click(object sender, EventArgs e)
        {
            product.NextLevel();
            showLevel();
        }

        /// <summary>
        /// Turns all four level LEDs off and then lights the one for product.Level. For example,
        /// with Level 3 only level3_led turns red. A level outside 1 to 4 matches no case and
        /// leaves all of them off.
        /// </summary>
        private void showLevel()
        {

            // Clearing first means the LED of the previous level goes dark; without it, two LEDs
            // could stay lit after NextLevel.
            level1_led.SetColor(LedVisual.LED_COLOR.NONE);
            level2_led.SetColor(LedVisual.LED_COLOR.NONE);
            level3_led.SetColor(LedVisual.LED_COLOR.NONE);
            level4_led.SetColor(LedVisual.LED_COLOR.NONE);

            switch (product.Level)
            {
                case 1:
                    level1_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case 2:
                    level2_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case 3:
                    level3_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case 4:
                    level4_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
            }

            // Refreshes the key LEDs and the label too, since a level change can also change what
            // the product reports for them.
            showKey();
        }

        /// <summary>
        /// Turns all five key LEDs off and lights the one for product.Key, then shows the current
        /// location's name. A key with no case below leaves every key LED off, but the label still
        /// updates.
        /// </summary>
        private void showKey()
        {
            key1_led.SetColor(LedVisual.LED_COLOR.NONE);
            key2_led.SetColor(LedVisual.LED_COLOR.NONE);
            key3_led.SetColor(LedVisual.LED_COLOR.NONE);
            key4_led.SetColor(LedVisual.LED_COLOR.NONE);
            keyex_led.SetColor(LedVisual.LED_COLOR.NONE);

            switch (product.Key)
            {
                case IR5SPProduct.KEY.KEY1:
                    key1_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR5SPProduct.KEY.KEY2:
                    key2_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR5SPProduct.KEY.KEY3:
                    key3_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR5SPProduct.KEY.KEY4:
                    key4_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR5SPProduct.KEY.KEY_EX:
                    keyex_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
            }

            // Throws if CurrentMemoryLocation is null, so the product is expected to always return
            // a location here.
            data_level.Text = product.CurrentMemoryLocation.Name;
        }

        /// <summary>
        /// Opens the simulation dialog and applies its result. A null result is treated as cancel,
        /// so the product and the display are left unchanged.
        /// </summary>
        private void addkeyboardsimulationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CreateKeySimulation createKeySimulation = new CreateKeySimulation();
            ProductMemoryLocation location = createKeySimulation.ShowDialog();
            if (location != null)
            {
                product.CurrentMemoryLocation = location;
                showKey();
            }
        }

        /// <summary>
        /// Runs each time key_cms opens, so the enabled state of Copy and Paste reflects the
        /// product and clipboard at that moment, not when the form was built.
        /// </summary>
        private void key_cms_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // If current location is NOT OK, disable copy.
            copyToolStripMenuItem.Enabled = product.CurrentMemoryLocation.IsOk;

            // If clipboard does NOT contain a location, disable paste.
            pasteToolStripMenuItem.Enabled = ProductClipboard.ContainsMemoryLocation();
        }

        /// <summary>
        /// Left-click handler; the MouseDown handler for the same button has already set this key,
        /// so this assignment repeats the same value.
        /// </summary>
        private void key1_bn_Click(object sender, System.EventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY1;
            showKey();
        }

        private void key2_bn_Click(object sender, System.EventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY2;
            showKey();
        }

        private void key3_bn_Click(object sender, System.EventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY3;
            showKey();
        }

        private void key4_bn_Click(object sender, System.EventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY4;
            showKey();
        }

        private void key5_bn_Click(object sender, System.EventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY5;
            showKey();
        }

        private void key6_bn_Click(object sender, System.EventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY6;
            showKey();
        }

        private void key7_bn_Click(object sender, System.EventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY7;
            showKey();
        }

        private void key8_bn_Click(object sender, System.EventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY8;
            showKey();
        }

        private void keyex_bn_Click(object sender, System.EventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY_EX;
            showKey();
        }

        private void keylevel_bn_Click(object sender, System.EventArgs e)
        {
            product.NextLevel();
            showLevel();
        }

        /// <summary>
        /// MouseDown fires for any mouse button. A right-click therefore selects this key before
        /// key_cms opens and reads product.CurrentMemoryLocation.
        /// </summary>
        private void key1_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY1;
            showKey();
        }

        private void key2_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY2;
            showKey();
        }

        private void key3_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY3;
            showKey();
        }

        private void key4_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY4;
            showKey();
        }

        private void key5_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY5;
            showKey();
        }

        private void key6_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY6;
            showKey();
        }

        private void key7_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY7;
            showKey();
        }

        private void key8_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY8;
            showKey();
        }

        private void keyex_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR5SPProduct.KEY.KEY_EX;
            showKey();
        }

        private void keylevel_bn_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Puts the product's current location object on ProductClipboard. The menu item is enabled
        /// only when that location's IsOk is true.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProductClipboard.MemoryLocation = product.CurrentMemoryLocation;
        }

        /// <summary>
        /// Only reachable when ProductClipboard.ContainsMemoryLocation() was true as the menu
        /// opened. showKey then shows the pasted location's name.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            product.CurrentMemoryLocation = ProductClipboard.MemoryLocation;
            showKey();
        }

        /// <summary>
        /// Shared by the context menu and Edit menu Rename items. It asks for a name, starting from
        /// the current one, and writes it to the location in place.
        /// </summary>
        private void renameLocation()
        {
            QueryName queryName = new QueryName(product.CurrentMemoryLocation.Name);

            string newName = queryName.ShowDialog();
            // A null answer from QueryName means cancel, so the name is kept.
            if (newName != null)
            {
                product.CurrentMemoryLocation.Name = newName;
            }

            // Runs even on cancel; it only redraws the display from the product.
            showKey();
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            renameLocation();
        }


        private void openBackupFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

            OpenBackupFileVisual();
        }

        /// <summary>
        /// Setting DialogResult to OK before Close lets a caller using ShowDialog tell that the
        /// window was closed through File &gt; Close.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ProductClipboard.MemoryLocation = product.CurrentMemoryLocation;
        }

        private void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            product.CurrentMemoryLocation = ProductClipboard.MemoryLocation;
            showKey();
        }

        private void renameToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            renameLocation();
        }

        /// <summary>
        /// Same enable rules as key_cms_Opening, applied to the Edit menu's own copies of Copy and
        /// Paste.
        /// </summary>
        private void editToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // If current location is NOT OK, disable copy.
            copyToolStripMenuItem1.Enabled = product.CurrentMemoryLocation.IsOk;

            // If clipboard does NOT contain a location, disable paste.
            pasteToolStripMenuItem1.Enabled = ProductClipboard.ContainsMemoryLocation();
        }

        /// <summary>
        /// Evaluated each time the File menu drops down, so the Open backup file item follows the
        /// current BackupProductVisible value.
        /// </summary>
        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            openBackupFileToolStripMenuItem.Enabled = this.BackupProductVisible;
        }

        /// <summary>
        /// Disposes the components container, which owns key_cms, and then the base form and its
        /// child controls.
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
        /// Builds the layout: transparent flat buttons sit over the IR_5SP background image as hit
        /// areas. The LEDs are picture boxes placed beside them. With TransparencyKey set to Aqua,
        /// any part of the form drawn in Aqua becomes see-through.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IR5SPVisual));
            this.key1_bn = new System.Windows.Forms.Button();
            this.key_cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addkeyboardsimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.key2_bn = new System.Windows.Forms.Button();
            this.key3_bn = new System.Windows.Forms.Button();
            this.key4_bn = new System.Windows.Forms.Button();
            this.key9_bn = new System.Windows.Forms.Button();
            this.keystar_bn = new System.Windows.Forms.Button();
            this.keysquare_bn = new System.Windows.Forms.Button();
            this.keyex_bn = new System.Windows.Forms.Button();
            this.keylevel_bn = new System.Windows.Forms.Button();
            this.data_gb = new System.Windows.Forms.GroupBox();
            this.data_level = new System.Windows.Forms.Label();
            this.keyex_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key3_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key4_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key2_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key1_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.level2_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.level4_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.level3_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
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
            ((System.ComponentModel.ISupportInitialize)(this.keyex_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key3_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key4_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key2_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key1_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level2_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level4_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level3_led)).BeginInit();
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
            this.key1_bn.Location = new System.Drawing.Point(27, 75);
            this.key1_bn.Name = "key1_bn";
            this.key1_bn.Size = new System.Drawing.Size(77, 86);
            this.key1_bn.TabIndex = 0;
            this.key1_bn.UseVisualStyleBackColor = false;
            this.key1_bn.Click += new System.EventHandler(this.key1_bn_Click);
            this.key1_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key1_bn_MouseDown);
            // 
            // key_cms
            // 
            this.key_cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addkeyboardsimulationToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.renameToolStripMenuItem});
            this.key_cms.Name = "key_cms";
            this.key_cms.Size = new System.Drawing.Size(118, 70);
            this.key_cms.Opening += new System.ComponentModel.CancelEventHandler(this.key_cms_Opening);
            // 
            // addkeyboardsimulationToolStripMenuItem
            // 
            this.addkeyboardsimulationToolStripMenuItem.Name = "addkeyboardsimulationToolStripMenuItem";
            this.addkeyboardsimulationToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.addkeyboardsimulationToolStripMenuItem.Text = "Add keyboard simulation";
            this.addkeyboardsimulationToolStripMenuItem.Click += new System.EventHandler(this.addkeyboardsimulationToolStripMenuItem_Click);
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
            this.key2_bn.Location = new System.Drawing.Point(124, 73);
            this.key2_bn.Name = "key2_bn";
            this.key2_bn.Size = new System.Drawing.Size(77, 91);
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
            this.key3_bn.Location = new System.Drawing.Point(27, 172);
            this.key3_bn.Name = "key3_bn";
            this.key3_bn.Size = new System.Drawing.Size(79, 82);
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
            this.key4_bn.Location = new System.Drawing.Point(123, 173);
            this.key4_bn.Name = "key4_bn";
            this.key4_bn.Size = new System.Drawing.Size(78, 79);
            this.key4_bn.TabIndex = 6;
            this.key4_bn.UseVisualStyleBackColor = false;
            this.key4_bn.Click += new System.EventHandler(this.key4_bn_Click);
            this.key4_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key4_bn_MouseDown);
            // 
            // key9_bn
            // 
            this.key9_bn.Location = new System.Drawing.Point(0, 0);
            this.key9_bn.Name = "key9_bn";
            this.key9_bn.Size = new System.Drawing.Size(75, 23);
            this.key9_bn.TabIndex = 51;
            // 
            // keystar_bn
            // 
            this.keystar_bn.Location = new System.Drawing.Point(0, 0);
            this.keystar_bn.Name = "keystar_bn";
            this.keystar_bn.Size = new System.Drawing.Size(75, 23);
            this.keystar_bn.TabIndex = 50;
            // 
            // keysquare_bn
            // 
            this.keysquare_bn.Location = new System.Drawing.Point(0, 0);
            this.keysquare_bn.Name = "keysquare_bn";
            this.keysquare_bn.Size = new System.Drawing.Size(75, 23);
            this.keysquare_bn.TabIndex = 49;
            // 
            // keyex_bn
            // 
            this.keyex_bn.BackColor = System.Drawing.Color.Transparent;
            this.keyex_bn.ContextMenuStrip = this.key_cms;
            this.keyex_bn.FlatAppearance.BorderSize = 0;
            this.keyex_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyex_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyex_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyex_bn.Location = new System.Drawing.Point(30, 274);
            this.keyex_bn.Name = "keyex_bn";
            this.keyex_bn.Size = new System.Drawing.Size(73, 78);
            this.keyex_bn.TabIndex = 16;
            this.keyex_bn.UseVisualStyleBackColor = false;
            this.keyex_bn.Click += new System.EventHandler(this.keyex_bn_Click);
            this.keyex_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyex_bn_MouseDown);
            // 
            // keylevel_bn
            // 
            this.keylevel_bn.BackColor = System.Drawing.Color.Transparent;
            this.keylevel_bn.FlatAppearance.BorderSize = 0;
            this.keylevel_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keylevel_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keylevel_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keylevel_bn.Location = new System.Drawing.Point(128, 277);
            this.keylevel_bn.Name = "keylevel_bn";
            this.keylevel_bn.Size = new System.Drawing.Size(74, 73);
            this.keylevel_bn.TabIndex = 19;
            this.keylevel_bn.UseVisualStyleBackColor = false;
            this.keylevel_bn.Click += new System.EventHandler(this.keylevel_bn_Click);
            this.keylevel_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keylevel_bn_MouseDown);
            // 
            // data_gb
            // 
            this.data_gb.BackColor = System.Drawing.Color.Transparent;
            this.data_gb.Controls.Add(this.data_level);
            this.data_gb.ForeColor = System.Drawing.Color.White;
            this.data_gb.Location = new System.Drawing.Point(63, 38);
            this.data_gb.Name = "data_gb";
            this.data_gb.Size = new System.Drawing.Size(96, 36);
            this.data_gb.TabIndex = 44;
            this.data_gb.TabStop = false;
            this.data_gb.Text = "Key info";
            // 
            // data_level
            // 
            this.data_level.AutoSize = true;
            this.data_level.ForeColor = System.Drawing.Color.White;
            this.data_level.Location = new System.Drawing.Point(8, 16);
            this.data_level.Name = "data_level";
            this.data_level.Size = new System.Drawing.Size(0, 13);
            this.data_level.TabIndex = 0;
            // 
            // keyex_led
            // 
            this.keyex_led.BackColor = System.Drawing.Color.Transparent;
            this.keyex_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keyex_led.Image = ((System.Drawing.Image)(resources.GetObject("keyex_led.Image")));
            this.keyex_led.Location = new System.Drawing.Point(59, 280);
            this.keyex_led.Name = "keyex_led";
            this.keyex_led.Size = new System.Drawing.Size(10, 10);
            this.keyex_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.keyex_led.TabIndex = 39;
            this.keyex_led.TabStop = false;
            // 
            // key3_led
            // 
            this.key3_led.BackColor = System.Drawing.Color.Transparent;
            this.key3_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key3_led.Image = ((System.Drawing.Image)(resources.GetObject("key3_led.Image")));
            this.key3_led.Location = new System.Drawing.Point(58, 179);
            this.key3_led.Name = "key3_led";
            this.key3_led.Size = new System.Drawing.Size(10, 10);
            this.key3_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key3_led.TabIndex = 28;
            this.key3_led.TabStop = false;
            // 
            // key4_led
            // 
            this.key4_led.BackColor = System.Drawing.Color.Transparent;
            this.key4_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key4_led.Image = ((System.Drawing.Image)(resources.GetObject("key4_led.Image")));
            this.key4_led.Location = new System.Drawing.Point(158, 180);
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
            this.key2_led.Location = new System.Drawing.Point(159, 79);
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
            this.key1_led.Location = new System.Drawing.Point(60, 80);
            this.key1_led.Name = "key1_led";
            this.key1_led.Size = new System.Drawing.Size(10, 10);
            this.key1_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key1_led.TabIndex = 26;
            this.key1_led.TabStop = false;
            // 
            // level2_led
            // 
            this.level2_led.BackColor = System.Drawing.Color.Transparent;
            this.level2_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.level2_led.Image = ((System.Drawing.Image)(resources.GetObject("level2_led.Image")));
            this.level2_led.Location = new System.Drawing.Point(150, 145);
            this.level2_led.Name = "level2_led";
            this.level2_led.Size = new System.Drawing.Size(12, 12);
            this.level2_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.level2_led.TabIndex = 22;
            this.level2_led.TabStop = false;
            // 
            // level4_led
            // 
            this.level4_led.BackColor = System.Drawing.Color.Transparent;
            this.level4_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.level4_led.Image = ((System.Drawing.Image)(resources.GetObject("level4_led.Image")));
            this.level4_led.Location = new System.Drawing.Point(179, 145);
            this.level4_led.Name = "level4_led";
            this.level4_led.Size = new System.Drawing.Size(12, 12);
            this.level4_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.level4_led.TabIndex = 24;
            this.level4_led.TabStop = false;
            // 
            // level3_led
            // 
            this.level3_led.BackColor = System.Drawing.Color.Transparent;
            this.level3_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.level3_led.Image = ((System.Drawing.Image)(resources.GetObject("level3_led.Image")));
            this.level3_led.Location = new System.Drawing.Point(165, 145);
            this.level3_led.Name = "level3_led";
            this.level3_led.Size = new System.Drawing.Size(12, 12);
            this.level3_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.level3_led.TabIndex = 23;
            this.level3_led.TabStop = false;
            // 
            // level1_led
            // 
            this.level1_led.BackColor = System.Drawing.Color.Transparent;
            this.level1_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.level1_led.Image = ((System.Drawing.Image)(resources.GetObject("level1_led.Image")));
            this.level1_led.Location = new System.Drawing.Point(136, 145);
            this.level1_led.Name = "level1_led";
            this.level1_led.Size = new System.Drawing.Size(12, 12);
            this.level1_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.level1_led.TabIndex = 21;
            this.level1_led.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.ForeColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(228, 24);
            this.menuStrip1.TabIndex = 46;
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
            this.renameToolStripMenuItem1.Click += new System.EventHandler(this.renameToolStripMenuItem1_Click);
            // 
            // IR5SPVisual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrisaTia.Properties.Resources.IR_5SP;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(228, 405);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.keyex_led);
            this.Controls.Add(this.key3_led);
            this.Controls.Add(this.key2_led);
            this.Controls.Add(this.key4_led);
            this.Controls.Add(this.level2_led);
            this.Controls.Add(this.key1_led);
            this.Controls.Add(this.key1_bn);
            this.Controls.Add(this.level4_led);
            this.Controls.Add(this.level3_led);
            this.Controls.Add(this.keylevel_bn);
            this.Controls.Add(this.keysquare_bn);
            this.Controls.Add(this.keystar_bn);
            this.Controls.Add(this.keyex_bn);
            this.Controls.Add(this.level1_led);
            this.Controls.Add(this.key9_bn);
            this.Controls.Add(this.key4_bn);
            this.Controls.Add(this.key3_bn);
            this.Controls.Add(this.data_gb);
            this.Controls.Add(this.key2_bn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "IR5SPVisual";
            this.Text = "IR5SP";
            this.TransparencyKey = System.Drawing.Color.Aqua;
            this.key_cms.ResumeLayout(false);
            this.data_gb.ResumeLayout(false);
            this.data_gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keyex_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key3_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key4_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key2_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key1_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level2_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level4_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level3_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level1_led)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
