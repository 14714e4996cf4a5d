/*
 * A Windows Forms window that draws a keypad device as image buttons over a background picture,
 * with small LEDs next to the keys and five level LEDs. It keeps no copy of the key or level of
 * its own. A button press writes into the ProgIIIProduct, and then showKey or showLevel repaints
 * every LED and the location label from the product. Because showLevel always ends by calling
 * showKey, a level change also refreshes the key LEDs and the label. The context menu and the Edit
 * menu move memory locations between the product and the static ProductClipboard, or rename them,
 * and the context menu can also replace a location with one from a keyboard-simulation dialog. The
 * File menu hands backup files to the base class or closes the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrisaTia.MivonorProducts.MivonorProductClipBoard;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations;

namespace PrisaTia.MivonorProducts.MivonorProductVisual
{
    /// <summary>
    /// Binds one ProgIIIProduct to the designer-built controls below; every event handler either
    /// changes the product and then calls a show method, or enables menu items from the current
    /// state.
    /// </summary>
    class ProgIIIVisual : ProductVisual
    {
        /// <summary>
        /// Set once in the constructor and read by every handler and show method; the form holds no
        /// other copy of key, level or memory location.
        /// </summary>
        private ProgIIIProduct product;
        /// <summary>
        /// Container for the designer components, including key_cms, which is created with it;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button key1_bn;
        private System.Windows.Forms.Button key2_bn;
        private System.Windows.Forms.Button key3_bn;
        private System.Windows.Forms.Button key4_bn;
        private System.Windows.Forms.Button key5_bn;
        private System.Windows.Forms.Button key6_bn;
        private System.Windows.Forms.Button key7_bn;
        private System.Windows.Forms.Button key8_bn;
        private System.Windows.Forms.Button key9_bn;
        private System.Windows.Forms.Button keystar_bn;
        private System.Windows.Forms.Button key0_bn;
        private System.Windows.Forms.Button keysquare_bn;
        private System.Windows.Forms.Button keya_bn;
        private System.Windows.Forms.Button keyex_bn;
        private System.Windows.Forms.Button keyb_bn;
        private System.Windows.Forms.Button keyc_bn;
        private System.Windows.Forms.Button keylevel_bn;
        private System.Windows.Forms.Button keyd_bn;
        /// <summary>
        /// The five level LEDs show fifteen levels between them, using position and colour; see
        /// showLevel.
        /// </summary>
        private LedVisual level1_led;
        private LedVisual level2_led;
        private LedVisual level3_led;
        private LedVisual level4_led;
        private LedVisual key1_led;
        private LedVisual key2_led;
        private LedVisual key3_led;
        private LedVisual key4_led;
        private LedVisual key5_led;
        private LedVisual key6_led;
        private LedVisual key7_led;
        private LedVisual key8_led;
        private LedVisual key9_led;
        private LedVisual key_star_led;
        private LedVisual key0_led;
        private LedVisual key_square_led;
        private LedVisual keya_led;
        private LedVisual keyex_led;
        private LedVisual keyb_led;
        private LedVisual keyc_led;
        private LedVisual key_level_led;
        private LedVisual keyd_led;
        private System.Windows.Forms.GroupBox data_gb;
        /// <summary>
        /// Shows the name of the product's current memory location, and showKey rewrites it on
        /// every redraw.
        /// </summary>
        private System.Windows.Forms.Label data_level;
        private LedVisual level5_led;
        /// <summary>
        /// One context menu shared by every key button except keylevel_bn, which is given none in
        /// InitializeComponent.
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
        /// InitializeComponent must run first because it creates the LEDs used below, and product
        /// must be assigned before showLevel because showLevel reads product.Level and
        /// product.CurrentMemoryLocation.
        /// </summary>
        public ProgIIIVisual(ProgIIIProduct product)
        {
            InitializeComponent();
            this.product = product;
            // Only the five level LEDs get EnableBlink; the key LEDs are never set to blink in
            // this class.
            level1_led.EnableBlink(500);
            level2_led.EnableBlink(500);
            level3_led.EnableBlink(500);
            level4_led.EnableBlink(500);
            level5_led.EnableBlink(500);

            showLevel();
            
        }

        private void key_level_bn_Click(object sender, EventArgs e)
        {
            product.NextLevel();
            showLevel();
        }

        /// <summary>
        /// Switches all five level LEDs off and then lights at most one of them, so a previous
        /// level never stays shown.
        /// </summary>
        private void showLevel()
        {
            level1_led.SetColor(LedVisual.LED_COLOR.NONE);
            level2_led.SetColor(LedVisual.LED_COLOR.NONE);
            level3_led.SetColor(LedVisual.LED_COLOR.NONE);
            level4_led.SetColor(LedVisual.LED_COLOR.NONE);
            level5_led.SetColor(LedVisual.LED_COLOR.NONE);
            // The LED index is ((Level - 1) mod 5) + 1 and the colour is the band: 1–5 red, 6–10
            // green, 11–15 orange. For example, Level 8 gives (8 - 1) mod 5 + 1 = 3, so level3_led
            // turns green. A Level outside 1–15 leaves all five dark.
            switch (product.Level)
            {
                case 1: level1_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case 6: level1_led.SetColor(LedVisual.LED_COLOR.GREEN); break;
                case 11: level1_led.SetColor(LedVisual.LED_COLOR.ORANGE); break;
                case 2: level2_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case 7: level2_led.SetColor(LedVisual.LED_COLOR.GREEN); break;
                case 12: level2_led.SetColor(LedVisual.LED_COLOR.ORANGE); break;
                case 3: level3_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case 8: level3_led.SetColor(LedVisual.LED_COLOR.GREEN); break;
                case 13: level3_led.SetColor(LedVisual.LED_COLOR.ORANGE); break;
                case 4: level4_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case 9: level4_led.SetColor(LedVisual.LED_COLOR.GREEN); break;
                case 14: level4_led.SetColor(LedVisual.LED_COLOR.ORANGE); break;
                case 5: level5_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case 10: level5_led.SetColor(LedVisual.LED_COLOR.GREEN); break;
                case 15: level5_led.SetColor(LedVisual.LED_COLOR.ORANGE); break;
            }
            // Chained here so that every caller of showLevel also gets the key LEDs and the
            // location label redrawn.
            showKey();
        }

        /// <summary>
        /// Switches off all eighteen key LEDs and then lights at most one in red, taken from
        /// product.Key. key_level_led is cleared, but no case ever lights it.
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
            key_square_led.SetColor(LedVisual.LED_COLOR.NONE);
            key_star_led.SetColor(LedVisual.LED_COLOR.NONE);

            keyex_led.SetColor(LedVisual.LED_COLOR.NONE);
            keya_led.SetColor(LedVisual.LED_COLOR.NONE);
            keyb_led.SetColor(LedVisual.LED_COLOR.NONE);
            keyc_led.SetColor(LedVisual.LED_COLOR.NONE);
            keyd_led.SetColor(LedVisual.LED_COLOR.NONE);

            key_level_led.SetColor(LedVisual.LED_COLOR.NONE);
            // A KEY value with no case here leaves every key LED dark.
            switch (product.Key)
            {
                case ProgIIIProduct.KEY.KEY0: key0_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEY1: key1_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEY2: key2_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEY3: key3_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEY4: key4_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEY5: key5_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEY6: key6_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEY7: key7_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEY8: key8_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEY9: key9_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEY_STAR: key_star_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEY_SQUARE: key_square_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEY_EX: keyex_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEYA: keya_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEYB: keyb_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEYC: keyc_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ProgIIIProduct.KEY.KEYD: keyd_led.SetColor(LedVisual.LED_COLOR.RED); break;
            }

            // Reads CurrentMemoryLocation.Name without a null check, so CurrentMemoryLocation must
            // be non-null whenever showKey runs, including from the constructor.
            data_level.Text = product.CurrentMemoryLocation.Name;
        }

        /// <summary>
        /// Shows the simulation dialog modally; a non-null result replaces the product's current
        /// memory location and is shown at once, and a null result changes nothing.
        /// </summary>
        private void addkeyboardsimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateKeySimulation createKeySimulation = new CreateKeySimulation();
            PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation.ProductMemoryLocation pml = createKeySimulation.ShowDialog();
            if(pml != null)
            {
                product.CurrentMemoryLocation = pml;
                showKey();
            }
        }

        /// <summary>
        /// Runs each time the menu is about to open, so the enabled states match the state at that
        /// moment. Copy needs a location whose IsOk is true, and Paste needs ProductClipboard to
        /// hold a location. Add and Rename are always left enabled.
        /// </summary>
        private void key_cms_Opening(object sender, CancelEventArgs e)
        {
            copyToolStripMenuItem.Enabled = product.CurrentMemoryLocation.IsOk;
            pasteToolStripMenuItem.Enabled = ProductClipboard.ContainsMemoryLocation();
        }

        /// <summary>
        /// Puts KEY1 into the product and redraws the key LEDs; the other key Click handlers follow
        /// the same pattern with their own KEY value.
        /// </summary>
        private void key1_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY1;
            showKey();
        }

        private void key2_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY2;
            showKey();
        }

        private void key3_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY3;
            showKey();
        }

        private void key4_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY4;
            showKey();
        }

        private void key5_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY5;
            showKey();
        }

        private void key6_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY6;
            showKey();
        }

        private void key7_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY7;
            showKey();
        }

        private void key8_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY8;
            showKey();
        }

        private void key9_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY9;
            showKey();
        }

        private void keystar_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY_STAR;
            showKey();
        }

        private void key0_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY0;
            showKey();
        }

        private void keysquare_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY_SQUARE;
            showKey();
        }

        private void keya_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEYA;
            showKey();
        }

        private void keyex_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY_EX;
            showKey();
        }

        private void keyb_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEYB;
            showKey();
        }

        private void keyc_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEYC;
            showKey();
        }

        /// <summary>
        /// This is the handler wired to the level button: it asks the product for the next level
        /// and then redraws everything through showLevel. What happens after the last level depends
        /// on NextLevel.
        /// </summary>
        private void keylevel_bn_Click(object sender, EventArgs e)
        {
            product.NextLevel();
            showLevel();
        }

        private void keyd_bn_Click(object sender, EventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEYD;
            showKey();
        }

        /// <summary>
        /// MouseDown fires for any mouse button, so a right-click also selects this key and redraws
        /// before key_cms is shown; the other key MouseDown handlers work the same way with their
        /// own KEY value.
        /// </summary>
        private void key1_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY1;
            showKey();
        }

        private void key2_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY2;
            showKey();
        }

        private void key3_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY3;
            showKey();
        }

        private void key4_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY4;
            showKey();
        }

        private void key5_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY5;
            showKey();
        }

        private void key6_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY6;
            showKey();
        }

        private void key7_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY7;
            showKey();
        }

        private void key8_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY8;
            showKey();
        }

        private void key9_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY9;
            showKey();
        }

        private void keystar_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY_STAR;
            showKey();
        }

        private void key0_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY0;
            showKey();
        }

        private void keysquare_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY_SQUARE;
            showKey();
        }

        private void keya_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEYA;
            showKey();
        }

        private void keyex_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEY_EX;
            showKey();
        }

        private void keyb_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEYB;
            showKey();
        }

        private void keyc_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEYC;
            showKey();
        }

        /// <summary>
        /// Left empty, so the level button changes nothing on mouse down and the level advances
        /// only through keylevel_bn_Click.
        /// </summary>
        private void keylevel_bn_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void keyd_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ProgIIIProduct.KEY.KEYD;
            showKey();
        }

        /// <summary>
        /// Puts the product's current location object into ProductClipboard. The menu only allows
        /// this when IsOk is true for that location.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProductClipboard.MemoryLocation = product.CurrentMemoryLocation;
        }

        /// <summary>
        /// Replaces the current location with the clipboard's, then calls showKey so that the label
        /// shows the pasted location's name. It is enabled only when ContainsMemoryLocation was
        /// true as the menu opened.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            product.CurrentMemoryLocation = ProductClipboard.MemoryLocation;
            showKey();
        }

        /// <summary>
        /// Serves both Rename items, because renameToolStripMenuItem1 is wired to this handler too.
        /// The dialog starts from the current name; a null result keeps the old name, and showKey
        /// runs either way.
        /// </summary>
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QueryName q = new QueryName(product.CurrentMemoryLocation.Name);
            String s = q.ShowDialog();
            if (s != null)
            {
                product.CurrentMemoryLocation.Name = s;
            }
            showKey();
        }

        /// <summary>
        /// Passes the work to the base class, and fileToolStripMenuItem_DropDownOpening enables
        /// this item only when BackupProductVisible is true.
        /// </summary>
        private void openBackupFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenBackupFileVisual();
        }

        /// <summary>
        /// DialogResult is set first so that a caller using ShowDialog receives OK, and Close also
        /// shuts the window when it was shown without ShowDialog.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DialogResult= System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Does the same as the context-menu Copy, under the Edit menu's own enabling rule.
        /// </summary>
        private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ProductClipboard.MemoryLocation = product.CurrentMemoryLocation;
        }

        /// <summary>
        /// Does the same as the context-menu Paste, and also calls showKey afterwards so the label
        /// is redrawn.
        /// </summary>
        private void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            product.CurrentMemoryLocation = ProductClipboard.MemoryLocation;
            showKey();
        }

        /// <summary>
        /// Uses the same enabling rules as key_cms_Opening, applied each time the Edit menu drops
        /// down.
        /// </summary>
        private void editToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            copyToolStripMenuItem1.Enabled = product.CurrentMemoryLocation.IsOk;
            pasteToolStripMenuItem1.Enabled = ProductClipboard.ContainsMemoryLocation();
        }

        /// <summary>
        /// Re-read on every drop-down, so the item follows the base-class BackupProductVisible
        /// value at that moment.
        /// </summary>
        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            openBackupFileToolStripMenuItem.Enabled = BackupProductVisible;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container, which also releases key_cms, only on an explicit
            // dispose and only if InitializeComponent created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgIIIVisual));
            this.key_cms = new System.Windows.Forms.ContextMenuStrip(components);
            this.addkeyboardsimulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.level5_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.keyd_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.keyb_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key_level_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.keyc_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.data_gb = new System.Windows.Forms.GroupBox();
            this.data_level = new System.Windows.Forms.Label();
            this.keyex_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.keya_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key_square_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key9_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key0_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key_star_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key8_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key7_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key6_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key3_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key5_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key4_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key2_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key2_bn = new System.Windows.Forms.Button();
            this.key1_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.level2_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.level4_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.level3_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key1_bn = new System.Windows.Forms.Button();
            this.keylevel_bn = new System.Windows.Forms.Button();
            this.level1_led = new PrisaTia.MivonorProducts.MivonorProductVisual.LedVisual();
            this.key4_bn = new System.Windows.Forms.Button();
            this.keyb_bn = new System.Windows.Forms.Button();
            this.keyex_bn = new System.Windows.Forms.Button();
            this.keya_bn = new System.Windows.Forms.Button();
            this.keysquare_bn = new System.Windows.Forms.Button();
            this.key0_bn = new System.Windows.Forms.Button();
            this.keystar_bn = new System.Windows.Forms.Button();
            this.key9_bn = new System.Windows.Forms.Button();
            this.key8_bn = new System.Windows.Forms.Button();
            this.key7_bn = new System.Windows.Forms.Button();
            this.key6_bn = new System.Windows.Forms.Button();
            this.key5_bn = new System.Windows.Forms.Button();
            this.key3_bn = new System.Windows.Forms.Button();
            this.keyd_bn = new System.Windows.Forms.Button();
            this.keyc_bn = new System.Windows.Forms.Button();
            this.key_cms.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.level5_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyd_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyb_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key_level_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyc_led)).BeginInit();
            this.data_gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keyex_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keya_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key_square_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key9_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key0_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key_star_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key8_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key7_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key6_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key3_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key5_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key4_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key2_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.key1_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level2_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level4_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level3_led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level1_led)).BeginInit();
            this.SuspendLayout();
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
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.ForeColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(229, 24);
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
            this.renameToolStripMenuItem1.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // level5_led
            // 
            this.level5_led.BackColor = System.Drawing.Color.Transparent;
            this.level5_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.level5_led.Image = ((System.Drawing.Image)(resources.GetObject("level5_led.Image")));
            this.level5_led.Location = new System.Drawing.Point(180, 277);
            this.level5_led.Name = "level5_led";
            this.level5_led.Size = new System.Drawing.Size(12, 12);
            this.level5_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.level5_led.TabIndex = 45;
            this.level5_led.TabStop = false;
            // 
            // keyd_led
            // 
            this.keyd_led.BackColor = System.Drawing.Color.Transparent;
            this.keyd_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keyd_led.Image = ((System.Drawing.Image)(resources.GetObject("keyd_led.Image")));
            this.keyd_led.Location = new System.Drawing.Point(151, 351);
            this.keyd_led.Name = "keyd_led";
            this.keyd_led.Size = new System.Drawing.Size(10, 10);
            this.keyd_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.keyd_led.TabIndex = 43;
            this.keyd_led.TabStop = false;
            // 
            // keyb_led
            // 
            this.keyb_led.BackColor = System.Drawing.Color.Transparent;
            this.keyb_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keyb_led.Image = ((System.Drawing.Image)(resources.GetObject("keyb_led.Image")));
            this.keyb_led.Location = new System.Drawing.Point(151, 294);
            this.keyb_led.Name = "keyb_led";
            this.keyb_led.Size = new System.Drawing.Size(10, 10);
            this.keyb_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.keyb_led.TabIndex = 40;
            this.keyb_led.TabStop = false;
            // 
            // key_level_led
            // 
            this.key_level_led.BackColor = System.Drawing.Color.Transparent;
            this.key_level_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key_level_led.Image = ((System.Drawing.Image)(resources.GetObject("key_level_led.Image")));
            this.key_level_led.Location = new System.Drawing.Point(94, 351);
            this.key_level_led.Name = "key_level_led";
            this.key_level_led.Size = new System.Drawing.Size(10, 10);
            this.key_level_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key_level_led.TabIndex = 42;
            this.key_level_led.TabStop = false;
            // 
            // keyc_led
            // 
            this.keyc_led.BackColor = System.Drawing.Color.Transparent;
            this.keyc_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keyc_led.Image = ((System.Drawing.Image)(resources.GetObject("keyc_led.Image")));
            this.keyc_led.Location = new System.Drawing.Point(37, 351);
            this.keyc_led.Name = "keyc_led";
            this.keyc_led.Size = new System.Drawing.Size(10, 10);
            this.keyc_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.keyc_led.TabIndex = 41;
            this.keyc_led.TabStop = false;
            // 
            // data_gb
            // 
            this.data_gb.BackColor = System.Drawing.Color.Transparent;
            this.data_gb.Controls.Add(this.data_level);
            this.data_gb.Location = new System.Drawing.Point(41, 23);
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
            // keyex_led
            // 
            this.keyex_led.BackColor = System.Drawing.Color.Transparent;
            this.keyex_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keyex_led.Image = ((System.Drawing.Image)(resources.GetObject("keyex_led.Image")));
            this.keyex_led.Location = new System.Drawing.Point(94, 294);
            this.keyex_led.Name = "keyex_led";
            this.keyex_led.Size = new System.Drawing.Size(10, 10);
            this.keyex_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.keyex_led.TabIndex = 39;
            this.keyex_led.TabStop = false;
            // 
            // keya_led
            // 
            this.keya_led.BackColor = System.Drawing.Color.Transparent;
            this.keya_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keya_led.Image = ((System.Drawing.Image)(resources.GetObject("keya_led.Image")));
            this.keya_led.Location = new System.Drawing.Point(37, 294);
            this.keya_led.Name = "keya_led";
            this.keya_led.Size = new System.Drawing.Size(10, 10);
            this.keya_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.keya_led.TabIndex = 38;
            this.keya_led.TabStop = false;
            // 
            // key_square_led
            // 
            this.key_square_led.BackColor = System.Drawing.Color.Transparent;
            this.key_square_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key_square_led.Image = ((System.Drawing.Image)(resources.GetObject("key_square_led.Image")));
            this.key_square_led.Location = new System.Drawing.Point(151, 234);
            this.key_square_led.Name = "key_square_led";
            this.key_square_led.Size = new System.Drawing.Size(10, 10);
            this.key_square_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key_square_led.TabIndex = 37;
            this.key_square_led.TabStop = false;
            // 
            // key9_led
            // 
            this.key9_led.BackColor = System.Drawing.Color.Transparent;
            this.key9_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key9_led.Image = ((System.Drawing.Image)(resources.GetObject("key9_led.Image")));
            this.key9_led.Location = new System.Drawing.Point(151, 178);
            this.key9_led.Name = "key9_led";
            this.key9_led.Size = new System.Drawing.Size(10, 10);
            this.key9_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key9_led.TabIndex = 34;
            this.key9_led.TabStop = false;
            // 
            // key0_led
            // 
            this.key0_led.BackColor = System.Drawing.Color.Transparent;
            this.key0_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key0_led.Image = ((System.Drawing.Image)(resources.GetObject("key0_led.Image")));
            this.key0_led.Location = new System.Drawing.Point(94, 235);
            this.key0_led.Name = "key0_led";
            this.key0_led.Size = new System.Drawing.Size(10, 10);
            this.key0_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key0_led.TabIndex = 36;
            this.key0_led.TabStop = false;
            // 
            // key_star_led
            // 
            this.key_star_led.BackColor = System.Drawing.Color.Transparent;
            this.key_star_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key_star_led.Image = ((System.Drawing.Image)(resources.GetObject("key_star_led.Image")));
            this.key_star_led.Location = new System.Drawing.Point(38, 234);
            this.key_star_led.Name = "key_star_led";
            this.key_star_led.Size = new System.Drawing.Size(10, 10);
            this.key_star_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key_star_led.TabIndex = 35;
            this.key_star_led.TabStop = false;
            // 
            // key8_led
            // 
            this.key8_led.BackColor = System.Drawing.Color.Transparent;
            this.key8_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key8_led.Image = ((System.Drawing.Image)(resources.GetObject("key8_led.Image")));
            this.key8_led.Location = new System.Drawing.Point(95, 178);
            this.key8_led.Name = "key8_led";
            this.key8_led.Size = new System.Drawing.Size(10, 10);
            this.key8_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key8_led.TabIndex = 33;
            this.key8_led.TabStop = false;
            // 
            // key7_led
            // 
            this.key7_led.BackColor = System.Drawing.Color.Transparent;
            this.key7_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key7_led.Image = ((System.Drawing.Image)(resources.GetObject("key7_led.Image")));
            this.key7_led.Location = new System.Drawing.Point(38, 178);
            this.key7_led.Name = "key7_led";
            this.key7_led.Size = new System.Drawing.Size(10, 10);
            this.key7_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key7_led.TabIndex = 32;
            this.key7_led.TabStop = false;
            // 
            // key6_led
            // 
            this.key6_led.BackColor = System.Drawing.Color.Transparent;
            this.key6_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key6_led.Image = ((System.Drawing.Image)(resources.GetObject("key6_led.Image")));
            this.key6_led.Location = new System.Drawing.Point(151, 121);
            this.key6_led.Name = "key6_led";
            this.key6_led.Size = new System.Drawing.Size(10, 10);
            this.key6_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key6_led.TabIndex = 31;
            this.key6_led.TabStop = false;
            // 
            // key3_led
            // 
            this.key3_led.BackColor = System.Drawing.Color.Transparent;
            this.key3_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key3_led.Image = ((System.Drawing.Image)(resources.GetObject("key3_led.Image")));
            this.key3_led.Location = new System.Drawing.Point(151, 65);
            this.key3_led.Name = "key3_led";
            this.key3_led.Size = new System.Drawing.Size(10, 10);
            this.key3_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key3_led.TabIndex = 28;
            this.key3_led.TabStop = false;
            // 
            // key5_led
            // 
            this.key5_led.BackColor = System.Drawing.Color.Transparent;
            this.key5_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key5_led.Image = ((System.Drawing.Image)(resources.GetObject("key5_led.Image")));
            this.key5_led.Location = new System.Drawing.Point(95, 121);
            this.key5_led.Name = "key5_led";
            this.key5_led.Size = new System.Drawing.Size(10, 10);
            this.key5_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key5_led.TabIndex = 30;
            this.key5_led.TabStop = false;
            // 
            // key4_led
            // 
            this.key4_led.BackColor = System.Drawing.Color.Transparent;
            this.key4_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key4_led.Image = ((System.Drawing.Image)(resources.GetObject("key4_led.Image")));
            this.key4_led.Location = new System.Drawing.Point(38, 121);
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
            this.key2_led.Location = new System.Drawing.Point(95, 65);
            this.key2_led.Name = "key2_led";
            this.key2_led.Size = new System.Drawing.Size(10, 10);
            this.key2_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.key2_led.TabIndex = 27;
            this.key2_led.TabStop = false;
            // 
            // key2_bn
            // 
            this.key2_bn.BackColor = System.Drawing.Color.Transparent;
            this.key2_bn.ContextMenuStrip = this.key_cms;
            this.key2_bn.FlatAppearance.BorderSize = 0;
            this.key2_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key2_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key2_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key2_bn.Location = new System.Drawing.Point(94, 63);
            this.key2_bn.Name = "key2_bn";
            this.key2_bn.Size = new System.Drawing.Size(43, 43);
            this.key2_bn.TabIndex = 4;
            this.key2_bn.UseVisualStyleBackColor = false;
            this.key2_bn.Click += new System.EventHandler(this.key2_bn_Click);
            this.key2_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key2_bn_MouseDown);
            // 
            // key1_led
            // 
            this.key1_led.BackColor = System.Drawing.Color.Transparent;
            this.key1_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.key1_led.Image = ((System.Drawing.Image)(resources.GetObject("key1_led.Image")));
            this.key1_led.Location = new System.Drawing.Point(38, 65);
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
            this.level2_led.Location = new System.Drawing.Point(66, 277);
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
            this.level4_led.Location = new System.Drawing.Point(149, 278);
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
            this.level3_led.Location = new System.Drawing.Point(107, 277);
            this.level3_led.Name = "level3_led";
            this.level3_led.Size = new System.Drawing.Size(12, 12);
            this.level3_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.level3_led.TabIndex = 23;
            this.level3_led.TabStop = false;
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
            this.key1_bn.Location = new System.Drawing.Point(37, 63);
            this.key1_bn.Name = "key1_bn";
            this.key1_bn.Size = new System.Drawing.Size(43, 43);
            this.key1_bn.TabIndex = 0;
            this.key1_bn.UseVisualStyleBackColor = false;
            this.key1_bn.Click += new System.EventHandler(this.key1_bn_Click);
            this.key1_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key1_bn_MouseDown);
            // 
            // keylevel_bn
            // 
            this.keylevel_bn.BackColor = System.Drawing.Color.Transparent;
            this.keylevel_bn.FlatAppearance.BorderSize = 0;
            this.keylevel_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keylevel_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keylevel_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keylevel_bn.Location = new System.Drawing.Point(94, 350);
            this.keylevel_bn.Name = "keylevel_bn";
            this.keylevel_bn.Size = new System.Drawing.Size(43, 43);
            this.keylevel_bn.TabIndex = 19;
            this.keylevel_bn.UseVisualStyleBackColor = false;
            this.keylevel_bn.Click += new System.EventHandler(this.keylevel_bn_Click);
            this.keylevel_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keylevel_bn_MouseDown);
            // 
            // level1_led
            // 
            this.level1_led.BackColor = System.Drawing.Color.Transparent;
            this.level1_led.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.level1_led.Image = ((System.Drawing.Image)(resources.GetObject("level1_led.Image")));
            this.level1_led.Location = new System.Drawing.Point(36, 278);
            this.level1_led.Name = "level1_led";
            this.level1_led.Size = new System.Drawing.Size(12, 12);
            this.level1_led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.level1_led.TabIndex = 21;
            this.level1_led.TabStop = false;
            // 
            // key4_bn
            // 
            this.key4_bn.BackColor = System.Drawing.Color.Transparent;
            this.key4_bn.ContextMenuStrip = this.key_cms;
            this.key4_bn.FlatAppearance.BorderSize = 0;
            this.key4_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key4_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key4_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key4_bn.Location = new System.Drawing.Point(37, 120);
            this.key4_bn.Name = "key4_bn";
            this.key4_bn.Size = new System.Drawing.Size(43, 43);
            this.key4_bn.TabIndex = 6;
            this.key4_bn.UseVisualStyleBackColor = false;
            this.key4_bn.Click += new System.EventHandler(this.key4_bn_Click);
            this.key4_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key4_bn_MouseDown);
            // 
            // keyb_bn
            // 
            this.keyb_bn.BackColor = System.Drawing.Color.Transparent;
            this.keyb_bn.ContextMenuStrip = this.key_cms;
            this.keyb_bn.FlatAppearance.BorderSize = 0;
            this.keyb_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyb_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyb_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyb_bn.Location = new System.Drawing.Point(149, 293);
            this.keyb_bn.Name = "keyb_bn";
            this.keyb_bn.Size = new System.Drawing.Size(43, 43);
            this.keyb_bn.TabIndex = 17;
            this.keyb_bn.UseVisualStyleBackColor = false;
            this.keyb_bn.Click += new System.EventHandler(this.keyb_bn_Click);
            this.keyb_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyb_bn_MouseDown);
            // 
            // keyex_bn
            // 
            this.keyex_bn.BackColor = System.Drawing.Color.Transparent;
            this.keyex_bn.ContextMenuStrip = this.key_cms;
            this.keyex_bn.FlatAppearance.BorderSize = 0;
            this.keyex_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyex_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyex_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyex_bn.Location = new System.Drawing.Point(93, 292);
            this.keyex_bn.Name = "keyex_bn";
            this.keyex_bn.Size = new System.Drawing.Size(43, 43);
            this.keyex_bn.TabIndex = 16;
            this.keyex_bn.UseVisualStyleBackColor = false;
            this.keyex_bn.Click += new System.EventHandler(this.keyex_bn_Click);
            this.keyex_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyex_bn_MouseDown);
            // 
            // keya_bn
            // 
            this.keya_bn.BackColor = System.Drawing.Color.Transparent;
            this.keya_bn.ContextMenuStrip = this.key_cms;
            this.keya_bn.FlatAppearance.BorderSize = 0;
            this.keya_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keya_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keya_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keya_bn.Location = new System.Drawing.Point(37, 292);
            this.keya_bn.Name = "keya_bn";
            this.keya_bn.Size = new System.Drawing.Size(43, 43);
            this.keya_bn.TabIndex = 15;
            this.keya_bn.UseVisualStyleBackColor = false;
            this.keya_bn.Click += new System.EventHandler(this.keya_bn_Click);
            this.keya_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keya_bn_MouseDown);
            // 
            // keysquare_bn
            // 
            this.keysquare_bn.BackColor = System.Drawing.Color.Transparent;
            this.keysquare_bn.ContextMenuStrip = this.key_cms;
            this.keysquare_bn.FlatAppearance.BorderSize = 0;
            this.keysquare_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keysquare_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keysquare_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keysquare_bn.Location = new System.Drawing.Point(149, 232);
            this.keysquare_bn.Name = "keysquare_bn";
            this.keysquare_bn.Size = new System.Drawing.Size(43, 43);
            this.keysquare_bn.TabIndex = 14;
            this.keysquare_bn.UseVisualStyleBackColor = false;
            this.keysquare_bn.Click += new System.EventHandler(this.keysquare_bn_Click);
            this.keysquare_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keysquare_bn_MouseDown);
            // 
            // key0_bn
            // 
            this.key0_bn.BackColor = System.Drawing.Color.Transparent;
            this.key0_bn.ContextMenuStrip = this.key_cms;
            this.key0_bn.FlatAppearance.BorderSize = 0;
            this.key0_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key0_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key0_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key0_bn.Location = new System.Drawing.Point(93, 232);
            this.key0_bn.Name = "key0_bn";
            this.key0_bn.Size = new System.Drawing.Size(43, 43);
            this.key0_bn.TabIndex = 13;
            this.key0_bn.UseVisualStyleBackColor = false;
            this.key0_bn.Click += new System.EventHandler(this.key0_bn_Click);
            this.key0_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key0_bn_MouseDown);
            // 
            // keystar_bn
            // 
            this.keystar_bn.BackColor = System.Drawing.Color.Transparent;
            this.keystar_bn.ContextMenuStrip = this.key_cms;
            this.keystar_bn.FlatAppearance.BorderSize = 0;
            this.keystar_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keystar_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keystar_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keystar_bn.Location = new System.Drawing.Point(37, 232);
            this.keystar_bn.Name = "keystar_bn";
            this.keystar_bn.Size = new System.Drawing.Size(43, 43);
            this.keystar_bn.TabIndex = 12;
            this.keystar_bn.UseVisualStyleBackColor = false;
            this.keystar_bn.Click += new System.EventHandler(this.keystar_bn_Click);
            this.keystar_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keystar_bn_MouseDown);
            // 
            // key9_bn
            // 
            this.key9_bn.BackColor = System.Drawing.Color.Transparent;
            this.key9_bn.ContextMenuStrip = this.key_cms;
            this.key9_bn.FlatAppearance.BorderSize = 0;
            this.key9_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key9_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key9_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key9_bn.Location = new System.Drawing.Point(152, 176);
            this.key9_bn.Name = "key9_bn";
            this.key9_bn.Size = new System.Drawing.Size(43, 43);
            this.key9_bn.TabIndex = 11;
            this.key9_bn.UseVisualStyleBackColor = false;
            this.key9_bn.Click += new System.EventHandler(this.key9_bn_Click);
            this.key9_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key9_bn_MouseDown);
            // 
            // key8_bn
            // 
            this.key8_bn.BackColor = System.Drawing.Color.Transparent;
            this.key8_bn.ContextMenuStrip = this.key_cms;
            this.key8_bn.FlatAppearance.BorderSize = 0;
            this.key8_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key8_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key8_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key8_bn.Location = new System.Drawing.Point(94, 176);
            this.key8_bn.Name = "key8_bn";
            this.key8_bn.Size = new System.Drawing.Size(43, 43);
            this.key8_bn.TabIndex = 10;
            this.key8_bn.UseVisualStyleBackColor = false;
            this.key8_bn.Click += new System.EventHandler(this.key8_bn_Click);
            this.key8_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key8_bn_MouseDown);
            // 
            // key7_bn
            // 
            this.key7_bn.BackColor = System.Drawing.Color.Transparent;
            this.key7_bn.ContextMenuStrip = this.key_cms;
            this.key7_bn.FlatAppearance.BorderSize = 0;
            this.key7_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key7_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key7_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key7_bn.Location = new System.Drawing.Point(37, 176);
            this.key7_bn.Name = "key7_bn";
            this.key7_bn.Size = new System.Drawing.Size(43, 43);
            this.key7_bn.TabIndex = 9;
            this.key7_bn.UseVisualStyleBackColor = false;
            this.key7_bn.Click += new System.EventHandler(this.key7_bn_Click);
            this.key7_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key7_bn_MouseDown);
            // 
            // key6_bn
            // 
            this.key6_bn.BackColor = System.Drawing.Color.Transparent;
            this.key6_bn.ContextMenuStrip = this.key_cms;
            this.key6_bn.FlatAppearance.BorderSize = 0;
            this.key6_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key6_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key6_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key6_bn.Location = new System.Drawing.Point(151, 119);
            this.key6_bn.Name = "key6_bn";
            this.key6_bn.Size = new System.Drawing.Size(43, 43);
            this.key6_bn.TabIndex = 8;
            this.key6_bn.UseVisualStyleBackColor = false;
            this.key6_bn.Click += new System.EventHandler(this.key6_bn_Click);
            this.key6_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key6_bn_MouseDown);
            // 
            // key5_bn
            // 
            this.key5_bn.BackColor = System.Drawing.Color.Transparent;
            this.key5_bn.ContextMenuStrip = this.key_cms;
            this.key5_bn.FlatAppearance.BorderSize = 0;
            this.key5_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key5_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key5_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key5_bn.Location = new System.Drawing.Point(94, 119);
            this.key5_bn.Name = "key5_bn";
            this.key5_bn.Size = new System.Drawing.Size(43, 43);
            this.key5_bn.TabIndex = 7;
            this.key5_bn.UseVisualStyleBackColor = false;
            this.key5_bn.Click += new System.EventHandler(this.key5_bn_Click);
            this.key5_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key5_bn_MouseDown);
            // 
            // key3_bn
            // 
            this.key3_bn.BackColor = System.Drawing.Color.Transparent;
            this.key3_bn.ContextMenuStrip = this.key_cms;
            this.key3_bn.FlatAppearance.BorderSize = 0;
            this.key3_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.key3_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.key3_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.key3_bn.Location = new System.Drawing.Point(151, 63);
            this.key3_bn.Name = "key3_bn";
            this.key3_bn.Size = new System.Drawing.Size(43, 43);
            this.key3_bn.TabIndex = 5;
            this.key3_bn.UseVisualStyleBackColor = false;
            this.key3_bn.Click += new System.EventHandler(this.key3_bn_Click);
            this.key3_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.key3_bn_MouseDown);
            // 
            // keyd_bn
            // 
            this.keyd_bn.BackColor = System.Drawing.Color.Transparent;
            this.keyd_bn.ContextMenuStrip = this.key_cms;
            this.keyd_bn.FlatAppearance.BorderSize = 0;
            this.keyd_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyd_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyd_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyd_bn.Location = new System.Drawing.Point(150, 350);
            this.keyd_bn.Name = "keyd_bn";
            this.keyd_bn.Size = new System.Drawing.Size(43, 43);
            this.keyd_bn.TabIndex = 20;
            this.keyd_bn.UseVisualStyleBackColor = false;
            this.keyd_bn.Click += new System.EventHandler(this.keyd_bn_Click);
            this.keyd_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyd_bn_MouseDown);
            // 
            // keyc_bn
            // 
            this.keyc_bn.BackColor = System.Drawing.Color.Transparent;
            this.keyc_bn.ContextMenuStrip = this.key_cms;
            this.keyc_bn.FlatAppearance.BorderSize = 0;
            this.keyc_bn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyc_bn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyc_bn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyc_bn.Location = new System.Drawing.Point(37, 349);
            this.keyc_bn.Name = "keyc_bn";
            this.keyc_bn.Size = new System.Drawing.Size(43, 43);
            this.keyc_bn.TabIndex = 18;
            this.keyc_bn.UseVisualStyleBackColor = false;
            this.keyc_bn.Click += new System.EventHandler(this.keyc_bn_Click);
            this.keyc_bn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyc_bn_MouseDown);
            // 
            // ProgIIIVisual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::PrisaTia.Properties.Resources.ProgIII;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(229, 428);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.level5_led);
            this.Controls.Add(this.keyd_led);
            this.Controls.Add(this.keyb_led);
            this.Controls.Add(this.key_level_led);
            this.Controls.Add(this.keyc_led);
            this.Controls.Add(this.data_gb);
            this.Controls.Add(this.keyex_led);
            this.Controls.Add(this.keya_led);
            this.Controls.Add(this.key_square_led);
            this.Controls.Add(this.key9_led);
            this.Controls.Add(this.key0_led);
            this.Controls.Add(this.key_star_led);
            this.Controls.Add(this.key8_led);
            this.Controls.Add(this.key7_led);
            this.Controls.Add(this.key6_led);
            this.Controls.Add(this.key3_led);
            this.Controls.Add(this.key5_led);
            this.Controls.Add(this.key4_led);
            this.Controls.Add(this.key2_led);
            this.Controls.Add(this.key2_bn);
            this.Controls.Add(this.key1_led);
            this.Controls.Add(this.level2_led);
            this.Controls.Add(this.level4_led);
            this.Controls.Add(this.level3_led);
            this.Controls.Add(this.key1_bn);
            this.Controls.Add(this.keylevel_bn);
            this.Controls.Add(this.level1_led);
            this.Controls.Add(this.key4_bn);
            this.Controls.Add(this.keyb_bn);
            this.Controls.Add(this.keyex_bn);
            this.Controls.Add(this.keya_bn);
            this.Controls.Add(this.keysquare_bn);
            this.Controls.Add(this.key0_bn);
            this.Controls.Add(this.keystar_bn);
            this.Controls.Add(this.key9_bn);
            this.Controls.Add(this.key8_bn);
            this.Controls.Add(this.key7_bn);
            this.Controls.Add(this.key6_bn);
            this.Controls.Add(this.key5_bn);
            this.Controls.Add(this.key3_bn);
            this.Controls.Add(this.keyd_bn);
            this.Controls.Add(this.keyc_bn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "ProgIIIVisual";
            this.Text = "ProgIII";
            this.TransparencyKey = System.Drawing.Color.Aqua;
            this.key_cms.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.level5_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyd_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyb_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key_level_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyc_led)).EndInit();
            this.data_gb.ResumeLayout(false);
            this.data_gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keyex_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keya_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key_square_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key9_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key0_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key_star_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key8_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key7_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key6_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key3_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key5_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key4_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key2_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.key1_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level2_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level4_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level3_led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level1_led)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
