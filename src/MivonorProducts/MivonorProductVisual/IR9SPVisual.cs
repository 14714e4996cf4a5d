/*
 * A WinForms window draws a keypad device over a background picture and mirrors an IR9SPProduct:
 * it shows the current level on four level LEDs, the current key on key LEDs, and the current
 * memory location's name in a label. Button handlers write Level or Key into the product and then
 * repaint through showLevel or showKey, which read the product back. The context menu and the Edit
 * menu copy, paste, rename or replace the current memory location through ProductClipboard and
 * dialogs, then repaint. InitializeComponent must run before anything touches the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrisaTia.MivonorProducts.MivonorProductClipBoard;

namespace PrisaTia.MivonorProducts.MivonorProductVisual
{
    /// <summary>
    /// Every handler reads or writes the shared product field and then repaints, so the LEDs and
    /// label are only as current as the last showLevel or showKey call.
    /// </summary>
    internal class IR9SPVisual : ProductVisual
    {
        /// <summary>
        /// The only model this window edits. Level, Key and CurrentMemoryLocation are read from it
        /// on every repaint.
        /// </summary>
        private IR9SPProduct product;

        /// <summary>
        /// The designer container that owns key_cms, so disposing it in Dispose also releases the
        /// context menu.
        /// </summary>
        private IContainer components;
        private Button key1_bn;
        private Button key2_bn;
        private Button key3_bn;
        private Button key4_bn;
        private Button key5_bn;
        private Button key6_bn;
        private Button key7_bn;
        private Button key8_bn;
        private Button keyex_bn;
        private Button keylevel_bn;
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
        private LedVisual keyex_led;
        private LedVisual key_level_led;
        private GroupBox data_gb;
        private Label data_level;
        private ContextMenuStrip key_cms;
        private ToolStripMenuItem addkeyboardsimulationToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem renameToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openBackupFileToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem1;
        private ToolStripMenuItem pasteToolStripMenuItem1;
        private ToolStripMenuItem renameToolStripMenuItem1;

        public IR9SPVisual(IR9SPProduct product)
        {
            // Creates every control; the LED fields below are null until this call returns.
            InitializeComponent();

            this.product = product;
            // Blinking is turned on only for the four level LEDs. showLevel then chooses which one
            // is lit by setting its colour.
            level1_led.EnableBlink(500);
            level2_led.EnableBlink(500);
            level3_led.EnableBlink(500);
            level4_led.EnableBlink(500);

            // showLevel ends by calling showKey, so this one call sets the level LEDs, the key
            // LEDs and the label.
            showLevel();
        }

        private void key_level_bn_Click(object sender, EventArgs e)
        {
            // showLevel is used rather than showKey so that the level LEDs and, through it, the
            // key LEDs and label are all redrawn after the level changes.
            product.NextLevel();
            showLevel();
        }

        /// <summary>
        /// Clears all four level LEDs and then lights at most one in red. For example, Level 3
        /// leaves level1, 2 and 4 at NONE and turns level3 red; a Level outside 1 to 4 matches no
        /// case and leaves all four off.
        /// </summary>
        private void showLevel()
        {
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

            // Called last because the key display and label depend on the product state that was
            // just shown.
            showKey();
        }

        /// <summary>
        /// Same clear-then-light pattern for the key LEDs. key_level_led is cleared here, but no
        /// case ever lights it, and a Key with no matching case leaves every key LED dark.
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
            keyex_led.SetColor(LedVisual.LED_COLOR.NONE);
            key_level_led.SetColor(LedVisual.LED_COLOR.NONE);

            switch (product.Key)
            {
            case IR9SPProduct.KEY.KEY1:
                key1_led.SetColor(LedVisual.LED_COLOR.RED);
                break;

            case IR9SPProduct.KEY.KEY2:
                key2_led.SetColor(LedVisual.LED_COLOR.RED);
                break;

            case IR9SPProduct.KEY.KEY3:
                key3_led.SetColor(LedVisual.LED_COLOR.RED);
                break;

            case IR9SPProduct.KEY.KEY4:
                key4_led.SetColor(LedVisual.LED_COLOR.RED);
                break;

            case IR9SPProduct.KEY.KEY5:
                key5_led.SetColor(LedVisual.LED_COLOR.RED);
                break;

            case IR9SPProduct.KEY.KEY6:
                key6_led.SetColor(LedVisual.LED_COLOR.RED);
                break;

            case IR9SPProduct.KEY.KEY7:
                key7_led.SetColor(LedVisual.LED_COLOR.RED);
                break;

            case IR9SPProduct.KEY.KEY8:
                key8_led.SetColor(LedVisual.LED_COLOR.RED);
                break;

            case IR9SPProduct.KEY.KEY_EX:
                keyex_led.SetColor(LedVisual.LED_COLOR.RED);
                break;
            }

            // Needs CurrentMemoryLocation to be non-null, because its Name is read without a
            // check.
            data_level.Text = product.CurrentMemoryLocation.Name;
        }

        /// <summary>
        /// Opens the key-simulation dialog. A null result means nothing was created, and the
        /// product and display stay as they were.
        /// </summary>
        private void addkeyboardsimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateKeySimulation simulation = new CreateKeySimulation();

            MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation.ProductMemoryLocation memoryLocation = simulation.ShowDialog();

            if (memoryLocation != null)
            {
                // Replaces the product's current memory location, then repaints so the label shows
                // the new location's name.
                product.CurrentMemoryLocation = memoryLocation;

                showKey();
            }
        }

        /// <summary>
        /// Runs each time the context menu opens, so the enabled states follow the current key.
        /// Copy needs a location whose IsOk is true, and Paste needs a memory location on
        /// ProductClipboard; Add and Rename are always enabled.
        /// </summary>
        private void key_cms_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            copyToolStripMenuItem.Enabled = product.CurrentMemoryLocation.IsOk;
            pasteToolStripMenuItem.Enabled = ProductClipboard.ContainsMemoryLocation();
        }

        private void key1_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY1;
            showKey();
        }

        private void key2_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY2;
            showKey();
        }

        private void key3_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY3;
            showKey();
        }

        private void key4_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY4;
            showKey();
        }

        private void key5_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY5;
            showKey();
        }

        private void key6_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY6;
            showKey();
        }

        private void key7_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY7;
            showKey();
        }

        private void key8_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY8;
            showKey();
        }

        private void keyex_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY_EX;
            showKey();
        }

        private void keylevel_bn_Click(object sender, EventArgs e)
        {
            product.NextLevel();
            showLevel();
        }

        /// <summary>
        /// MouseDown fires for any mouse button, including the right button that opens key_cms. The
        /// key is therefore selected before the context menu appears, and Copy, Paste and Rename
        /// act on the key that was pressed. Click repeats the same assignment for left clicks.
        /// </summary>
        private void key1_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY1;
            showKey();
        }

        private void key2_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY2;
            showKey();
        }

        private void key3_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY3;
            showKey();
        }

        private void key4_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY4;
            showKey();
        }

        private void key5_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY5;
            showKey();
        }

        private void key6_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY6;
            showKey();
        }

        private void key7_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY7;
            showKey();
        }

        private void key8_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY8;
            showKey();
        }

        private void keyex_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR9SPProduct.KEY.KEY_EX;
            showKey();
        }

        /// <summary>
        /// Left empty, so the level advances only on Click and a single press cannot advance it
        /// twice. keylevel_bn also has no context menu.
        /// </summary>
        private void keylevel_bn_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Puts the current location on ProductClipboard. This needs no repaint, because the
        /// product is unchanged.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProductClipboard.MemoryLocation = product.CurrentMemoryLocation;
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the clipboard without a check; the menus enable Paste only when
            // ContainsMemoryLocation returns true.
            product.CurrentMemoryLocation = ProductClipboard.MemoryLocation;

            showKey();
        }

        /// <summary>
        /// Shared by the context-menu and Edit-menu Rename items. The dialog is pre-filled with the
        /// current name, and a null result keeps the old name.
        /// </summary>
        private void renameLocation()
        {
            QueryName query = new QueryName(product.CurrentMemoryLocation.Name);
            string name = query.ShowDialog();
            if (name != null)
            {
                product.CurrentMemoryLocation.Name = name;
            }

            // Repaints whether or not the name changed, so the label always matches the product.
            showKey();
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            renameLocation();
        }

        private void openBackupFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delegates to the ProductVisual base class, which also supplies BackupProductVisible
            // for the File menu.
            OpenBackupFileVisual();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set before Close so that a caller waiting on ShowDialog receives OK.
            DialogResult = DialogResult.OK;
            Close();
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
        /// Mirrors key_cms_Opening for the menu-bar copies of Copy and Paste, so both menus follow
        /// the same enabling rules.
        /// </summary>
        private void editToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            copyToolStripMenuItem1.Enabled = product.CurrentMemoryLocation.IsOk;
            pasteToolStripMenuItem1.Enabled = ProductClipboard.ContainsMemoryLocation();
        }

        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            openBackupFileToolStripMenuItem.Enabled = BackupProductVisible;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds only designer-owned parts such as key_cms; the child controls are
            // released by the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout over the IR_9SP background image. Every key button is flat and
        /// transparent, with no border, so only the picture and the small LED images show. All key
        /// buttons share key_cms, while keylevel_bn has no context menu. Each button's Click and
        /// MouseDown are wired to the matching handlers above. Aqua is the form's TransparencyKey,
        /// so Aqua pixels are drawn see-through.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(IR9SPVisual));
            this.key1_bn = new Button();
            this.key_cms = new ContextMenuStrip(this.components);
            this.addkeyboardsimulationToolStripMenuItem = new ToolStripMenuItem();
            this.copyToolStripMenuItem = new ToolStripMenuItem();
            this.pasteToolStripMenuItem = new ToolStripMenuItem();
            this.renameToolStripMenuItem = new ToolStripMenuItem();
            this.key2_bn = new Button();
            this.key3_bn = new Button();
            this.key4_bn = new Button();
            this.key5_bn = new Button();
            this.key6_bn = new Button();
            this.key7_bn = new Button();
            this.key8_bn = new Button();
            this.keyex_bn = new Button();
            this.keylevel_bn = new Button();
            this.data_gb = new GroupBox();
            this.data_level = new Label();
            this.key_level_led = new LedVisual();
            this.keyex_led = new LedVisual();
            this.key8_led = new LedVisual();
            this.key7_led = new LedVisual();
            this.key6_led = new LedVisual();
            this.key3_led = new LedVisual();
            this.key5_led = new LedVisual();
            this.key4_led = new LedVisual();
            this.key2_led = new LedVisual();
            this.key1_led = new LedVisual();
            this.level2_led = new LedVisual();
            this.level4_led = new LedVisual();
            this.level3_led = new LedVisual();
            this.level1_led = new LedVisual();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.openBackupFileToolStripMenuItem = new ToolStripMenuItem();
            this.closeToolStripMenuItem = new ToolStripMenuItem();
            this.editToolStripMenuItem = new ToolStripMenuItem();
            this.copyToolStripMenuItem1 = new ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new ToolStripMenuItem();
            this.renameToolStripMenuItem1 = new ToolStripMenuItem();
            this.key_cms.SuspendLayout();
            this.data_gb.SuspendLayout();
            ((ISupportInitialize)(this.key_level_led)).BeginInit();
            ((ISupportInitialize)(this.keyex_led)).BeginInit();
            ((ISupportInitialize)(this.key8_led)).BeginInit();
            ((ISupportInitialize)(this.key7_led)).BeginInit();
            ((ISupportInitialize)(this.key6_led)).BeginInit();
            ((ISupportInitialize)(this.key3_led)).BeginInit();
            ((ISupportInitialize)(this.key5_led)).BeginInit();
            ((ISupportInitialize)(this.key4_led)).BeginInit();
            ((ISupportInitialize)(this.key2_led)).BeginInit();
            ((ISupportInitialize)(this.key1_led)).BeginInit();
            ((ISupportInitialize)(this.level2_led)).BeginInit();
            ((ISupportInitialize)(this.level4_led)).BeginInit();
            ((ISupportInitialize)(this.level3_led)).BeginInit();
            ((ISupportInitialize)(this.level1_led)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // key1_bn
            //
            this.key1_bn.BackColor = Color.Transparent;
            this.key1_bn.ContextMenuStrip = this.key_cms;
            this.key1_bn.FlatAppearance.BorderSize = 0;
            this.key1_bn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.key1_bn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.key1_bn.FlatStyle = FlatStyle.Flat;
            this.key1_bn.ForeColor = Color.Transparent;
            this.key1_bn.Location = new Point(40, 51);
            this.key1_bn.Name = "key1_bn";
            this.key1_bn.Size = new Size(43, 43);
            this.key1_bn.TabIndex = 0;
            this.key1_bn.UseVisualStyleBackColor = false;
            this.key1_bn.Click += new EventHandler(this.key1_bn_Click);
            this.key1_bn.MouseDown += new MouseEventHandler(this.key1_bn_MouseDown);
            //
            // key_cms
            //
            this.key_cms.Items.AddRange(new ToolStripItem[] {
                this.addkeyboardsimulationToolStripMenuItem,
                this.copyToolStripMenuItem,
                this.pasteToolStripMenuItem,
                this.renameToolStripMenuItem});
            this.key_cms.Name = "key_cms";
            this.key_cms.Size = new Size(118, 70);
            this.key_cms.Opening += new CancelEventHandler(this.key_cms_Opening);
            //
            // addkeyboardsimulationToolStripMenuItem
            //
            this.addkeyboardsimulationToolStripMenuItem.Name = "addkeyboardsimulationToolStripMenuItem";
            this.addkeyboardsimulationToolStripMenuItem.Size = new Size(207, 22);
            this.addkeyboardsimulationToolStripMenuItem.Text = "Add keyboard simulation";
            this.addkeyboardsimulationToolStripMenuItem.Click += new EventHandler(this.addkeyboardsimulationToolStripMenuItem_Click);
            //
            // copyToolStripMenuItem
            //
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new Size(117, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new EventHandler(this.copyToolStripMenuItem_Click);
            //
            // pasteToolStripMenuItem
            //
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new Size(117, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new EventHandler(this.pasteToolStripMenuItem_Click);
            //
            // renameToolStripMenuItem
            //
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new Size(117, 22);
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click += new EventHandler(this.renameToolStripMenuItem_Click);
            //
            // key2_bn
            //
            this.key2_bn.BackColor = Color.Transparent;
            this.key2_bn.ContextMenuStrip = this.key_cms;
            this.key2_bn.FlatAppearance.BorderSize = 0;
            this.key2_bn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.key2_bn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.key2_bn.FlatStyle = FlatStyle.Flat;
            this.key2_bn.Location = new Point(40, 135);
            this.key2_bn.Name = "key2_bn";
            this.key2_bn.Size = new Size(43, 43);
            this.key2_bn.TabIndex = 4;
            this.key2_bn.UseVisualStyleBackColor = false;
            this.key2_bn.Click += new EventHandler(this.key2_bn_Click);
            this.key2_bn.MouseDown += new MouseEventHandler(this.key2_bn_MouseDown);
            //
            // key3_bn
            //
            this.key3_bn.BackColor = Color.Transparent;
            this.key3_bn.ContextMenuStrip = this.key_cms;
            this.key3_bn.FlatAppearance.BorderSize = 0;
            this.key3_bn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.key3_bn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.key3_bn.FlatStyle = FlatStyle.Flat;
            this.key3_bn.Location = new Point(39, 238);
            this.key3_bn.Name = "key3_bn";
            this.key3_bn.Size = new Size(43, 43);
            this.key3_bn.TabIndex = 5;
            this.key3_bn.UseVisualStyleBackColor = false;
            this.key3_bn.Click += new EventHandler(this.key3_bn_Click);
            this.key3_bn.MouseDown += new MouseEventHandler(this.key3_bn_MouseDown);
            //
            // key4_bn
            //
            this.key4_bn.BackColor = Color.Transparent;
            this.key4_bn.ContextMenuStrip = this.key_cms;
            this.key4_bn.FlatAppearance.BorderSize = 0;
            this.key4_bn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.key4_bn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.key4_bn.FlatStyle = FlatStyle.Flat;
            this.key4_bn.Location = new Point(40, 306);
            this.key4_bn.Name = "key4_bn";
            this.key4_bn.Size = new Size(43, 43);
            this.key4_bn.TabIndex = 6;
            this.key4_bn.UseVisualStyleBackColor = false;
            this.key4_bn.Click += new EventHandler(this.key4_bn_Click);
            this.key4_bn.MouseDown += new MouseEventHandler(this.key4_bn_MouseDown);
            //
            // key5_bn
            //
            this.key5_bn.BackColor = Color.Transparent;
            this.key5_bn.ContextMenuStrip = this.key_cms;
            this.key5_bn.FlatAppearance.BorderSize = 0;
            this.key5_bn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.key5_bn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.key5_bn.FlatStyle = FlatStyle.Flat;
            this.key5_bn.Location = new Point(147, 50);
            this.key5_bn.Name = "key5_bn";
            this.key5_bn.Size = new Size(43, 43);
            this.key5_bn.TabIndex = 7;
            this.key5_bn.UseVisualStyleBackColor = false;
            this.key5_bn.Click += new EventHandler(this.key5_bn_Click);
            this.key5_bn.MouseDown += new MouseEventHandler(this.key5_bn_MouseDown);
            //
            // key6_bn
            //
            this.key6_bn.BackColor = Color.Transparent;
            this.key6_bn.ContextMenuStrip = this.key_cms;
            this.key6_bn.FlatAppearance.BorderSize = 0;
            this.key6_bn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.key6_bn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.key6_bn.FlatStyle = FlatStyle.Flat;
            this.key6_bn.Location = new Point(141, 154);
            this.key6_bn.Name = "key6_bn";
            this.key6_bn.Size = new Size(43, 43);
            this.key6_bn.TabIndex = 8;
            this.key6_bn.UseVisualStyleBackColor = false;
            this.key6_bn.Click += new EventHandler(this.key6_bn_Click);
            this.key6_bn.MouseDown += new MouseEventHandler(this.key6_bn_MouseDown);
            //
            // key7_bn
            //
            this.key7_bn.BackColor = Color.Transparent;
            this.key7_bn.ContextMenuStrip = this.key_cms;
            this.key7_bn.FlatAppearance.BorderSize = 0;
            this.key7_bn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.key7_bn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.key7_bn.FlatStyle = FlatStyle.Flat;
            this.key7_bn.Location = new Point(148, 221);
            this.key7_bn.Name = "key7_bn";
            this.key7_bn.Size = new Size(43, 43);
            this.key7_bn.TabIndex = 9;
            this.key7_bn.UseVisualStyleBackColor = false;
            this.key7_bn.Click += new EventHandler(this.key7_bn_Click);
            this.key7_bn.MouseDown += new MouseEventHandler(this.key7_bn_MouseDown);
            //
            // key8_bn
            //
            this.key8_bn.BackColor = Color.Transparent;
            this.key8_bn.ContextMenuStrip = this.key_cms;
            this.key8_bn.FlatAppearance.BorderSize = 0;
            this.key8_bn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.key8_bn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.key8_bn.FlatStyle = FlatStyle.Flat;
            this.key8_bn.Location = new Point(148, 306);
            this.key8_bn.Name = "key8_bn";
            this.key8_bn.Size = new Size(43, 43);
            this.key8_bn.TabIndex = 10;
            this.key8_bn.UseVisualStyleBackColor = false;
            this.key8_bn.Click += new EventHandler(this.key8_bn_Click);
            this.key8_bn.MouseDown += new MouseEventHandler(this.key8_bn_MouseDown);
            //
            // keyex_bn
            //
            this.keyex_bn.BackColor = Color.Transparent;
            this.keyex_bn.ContextMenuStrip = this.key_cms;
            this.keyex_bn.FlatAppearance.BorderSize = 0;
            this.keyex_bn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.keyex_bn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.keyex_bn.FlatStyle = FlatStyle.Flat;
            this.keyex_bn.Location = new Point(93, 93);
            this.keyex_bn.Name = "keyex_bn";
            this.keyex_bn.Size = new Size(43, 43);
            this.keyex_bn.TabIndex = 16;
            this.keyex_bn.UseVisualStyleBackColor = false;
            this.keyex_bn.Click += new EventHandler(this.keyex_bn_Click);
            this.keyex_bn.MouseDown += new MouseEventHandler(this.keyex_bn_MouseDown);
            //
            // keylevel_bn
            //
            this.keylevel_bn.BackColor = Color.Transparent;
            this.keylevel_bn.FlatAppearance.BorderSize = 0;
            this.keylevel_bn.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.keylevel_bn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.keylevel_bn.FlatStyle = FlatStyle.Flat;
            this.keylevel_bn.Location = new Point(94, 263);
            this.keylevel_bn.Name = "keylevel_bn";
            this.keylevel_bn.Size = new Size(43, 43);
            this.keylevel_bn.TabIndex = 19;
            this.keylevel_bn.UseVisualStyleBackColor = false;
            this.keylevel_bn.Click += new EventHandler(this.keylevel_bn_Click);
            this.keylevel_bn.MouseDown += new MouseEventHandler(this.keylevel_bn_MouseDown);
            //
            // data_gb
            //
            this.data_gb.BackColor = Color.Transparent;
            this.data_gb.Controls.Add(this.data_level);
            this.data_gb.ForeColor = Color.White;
            this.data_gb.Location = new Point(80, 11);
            this.data_gb.Name = "data_gb";
            this.data_gb.Size = new Size(73, 36);
            this.data_gb.TabIndex = 44;
            this.data_gb.TabStop = false;
            this.data_gb.Text = "Key info";
            //
            // data_level
            //
            this.data_level.AutoSize = true;
            this.data_level.ForeColor = Color.White;
            this.data_level.Location = new Point(8, 16);
            this.data_level.Name = "data_level";
            this.data_level.Size = new Size(0, 13);
            this.data_level.TabIndex = 0;
            //
            // key_level_led
            //
            this.key_level_led.BackColor = Color.Transparent;
            this.key_level_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.key_level_led.Image = ((Image)(resources.GetObject("key_level_led.Image")));
            this.key_level_led.Location = new Point(93, 262);
            this.key_level_led.Name = "key_level_led";
            this.key_level_led.Size = new Size(10, 10);
            this.key_level_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.key_level_led.TabIndex = 42;
            this.key_level_led.TabStop = false;
            //
            // keyex_led
            //
            this.keyex_led.BackColor = Color.Transparent;
            this.keyex_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.keyex_led.Image = ((Image)(resources.GetObject("keyex_led.Image")));
            this.keyex_led.Location = new Point(94, 93);
            this.keyex_led.Name = "keyex_led";
            this.keyex_led.Size = new Size(10, 10);
            this.keyex_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.keyex_led.TabIndex = 39;
            this.keyex_led.TabStop = false;
            //
            // key8_led
            //
            this.key8_led.BackColor = Color.Transparent;
            this.key8_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.key8_led.Image = ((Image)(resources.GetObject("key8_led.Image")));
            this.key8_led.Location = new Point(147, 304);
            this.key8_led.Name = "key8_led";
            this.key8_led.Size = new Size(10, 10);
            this.key8_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.key8_led.TabIndex = 33;
            this.key8_led.TabStop = false;
            //
            // key7_led
            //
            this.key7_led.BackColor = Color.Transparent;
            this.key7_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.key7_led.Image = ((Image)(resources.GetObject("key7_led.Image")));
            this.key7_led.Location = new Point(146, 219);
            this.key7_led.Name = "key7_led";
            this.key7_led.Size = new Size(10, 10);
            this.key7_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.key7_led.TabIndex = 32;
            this.key7_led.TabStop = false;
            //
            // key6_led
            //
            this.key6_led.BackColor = Color.Transparent;
            this.key6_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.key6_led.Image = ((Image)(resources.GetObject("key6_led.Image")));
            this.key6_led.Location = new Point(146, 134);
            this.key6_led.Name = "key6_led";
            this.key6_led.Size = new Size(10, 10);
            this.key6_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.key6_led.TabIndex = 31;
            this.key6_led.TabStop = false;
            //
            // key3_led
            //
            this.key3_led.BackColor = Color.Transparent;
            this.key3_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.key3_led.Image = ((Image)(resources.GetObject("key3_led.Image")));
            this.key3_led.Location = new Point(40, 219);
            this.key3_led.Name = "key3_led";
            this.key3_led.Size = new Size(10, 10);
            this.key3_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.key3_led.TabIndex = 28;
            this.key3_led.TabStop = false;
            //
            // key5_led
            //
            this.key5_led.BackColor = Color.Transparent;
            this.key5_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.key5_led.Image = ((Image)(resources.GetObject("key5_led.Image")));
            this.key5_led.Location = new Point(146, 49);
            this.key5_led.Name = "key5_led";
            this.key5_led.Size = new Size(10, 10);
            this.key5_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.key5_led.TabIndex = 30;
            this.key5_led.TabStop = false;
            //
            // key4_led
            //
            this.key4_led.BackColor = Color.Transparent;
            this.key4_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.key4_led.Image = ((Image)(resources.GetObject("key4_led.Image")));
            this.key4_led.Location = new Point(40, 305);
            this.key4_led.Name = "key4_led";
            this.key4_led.Size = new Size(10, 10);
            this.key4_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.key4_led.TabIndex = 29;
            this.key4_led.TabStop = false;
            //
            // key2_led
            //
            this.key2_led.BackColor = Color.Transparent;
            this.key2_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.key2_led.Image = ((Image)(resources.GetObject("key2_led.Image")));
            this.key2_led.Location = new Point(40, 134);
            this.key2_led.Name = "key2_led";
            this.key2_led.Size = new Size(10, 10);
            this.key2_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.key2_led.TabIndex = 27;
            this.key2_led.TabStop = false;
            //
            // key1_led
            //
            this.key1_led.BackColor = Color.Transparent;
            this.key1_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.key1_led.Image = ((Image)(resources.GetObject("key1_led.Image")));
            this.key1_led.Location = new Point(40, 49);
            this.key1_led.Name = "key1_led";
            this.key1_led.Size = new Size(10, 10);
            this.key1_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.key1_led.TabIndex = 26;
            this.key1_led.TabStop = false;
            //
            // level2_led
            //
            this.level2_led.BackColor = Color.Transparent;
            this.level2_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.level2_led.Image = ((Image)(resources.GetObject("level2_led.Image")));
            this.level2_led.Location = new Point(67, 278);
            this.level2_led.Name = "level2_led";
            this.level2_led.Size = new Size(12, 12);
            this.level2_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.level2_led.TabIndex = 22;
            this.level2_led.TabStop = false;
            //
            // level4_led
            //
            this.level4_led.BackColor = Color.Transparent;
            this.level4_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.level4_led.Image = ((Image)(resources.GetObject("level4_led.Image")));
            this.level4_led.Location = new Point(182, 278);
            this.level4_led.Name = "level4_led";
            this.level4_led.Size = new Size(12, 12);
            this.level4_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.level4_led.TabIndex = 24;
            this.level4_led.TabStop = false;
            //
            // level3_led
            //
            this.level3_led.BackColor = Color.Transparent;
            this.level3_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.level3_led.Image = ((Image)(resources.GetObject("level3_led.Image")));
            this.level3_led.Location = new Point(150, 278);
            this.level3_led.Name = "level3_led";
            this.level3_led.Size = new Size(12, 12);
            this.level3_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.level3_led.TabIndex = 23;
            this.level3_led.TabStop = false;
            //
            // level1_led
            //
            this.level1_led.BackColor = Color.Transparent;
            this.level1_led.BackgroundImageLayout = ImageLayout.Zoom;
            this.level1_led.Image = ((Image)(resources.GetObject("level1_led.Image")));
            this.level1_led.Location = new Point(36, 278);
            this.level1_led.Name = "level1_led";
            this.level1_led.Size = new Size(12, 12);
            this.level1_led.SizeMode = PictureBoxSizeMode.Zoom;
            this.level1_led.TabIndex = 21;
            this.level1_led.TabStop = false;
            //
            // menuStrip1
            //
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.ForeColor = Color.White;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.fileToolStripMenuItem,
                this.editToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 2);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(84, 24);
            this.menuStrip1.TabIndex = 46;
            this.menuStrip1.Text = "menuStrip1";
            //
            // fileToolStripMenuItem
            //
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.openBackupFileToolStripMenuItem,
                this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.DropDownOpening += new EventHandler(this.fileToolStripMenuItem_DropDownOpening);
            //
            // openBackupFileToolStripMenuItem
            //
            this.openBackupFileToolStripMenuItem.Name = "openBackupFileToolStripMenuItem";
            this.openBackupFileToolStripMenuItem.Size = new Size(164, 22);
            this.openBackupFileToolStripMenuItem.Text = "Open backup file";
            this.openBackupFileToolStripMenuItem.ToolTipText = "Opens up a backup file in a new Visual window to enable copying.";
            this.openBackupFileToolStripMenuItem.Click += new EventHandler(this.openBackupFileToolStripMenuItem_Click);
            //
            // closeToolStripMenuItem
            //
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new Size(164, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);
            //
            // editToolStripMenuItem
            //
            this.editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.copyToolStripMenuItem1,
                this.pasteToolStripMenuItem1,
                this.renameToolStripMenuItem1});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.DropDownOpening += new EventHandler(this.editToolStripMenuItem_DropDownOpening);
            //
            // copyToolStripMenuItem1
            //
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Size = new Size(117, 22);
            this.copyToolStripMenuItem1.Text = "Copy";
            this.copyToolStripMenuItem1.Click += new EventHandler(this.copyToolStripMenuItem1_Click);
            //
            // pasteToolStripMenuItem1
            //
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.Size = new Size(117, 22);
            this.pasteToolStripMenuItem1.Text = "Paste";
            this.pasteToolStripMenuItem1.Click += new EventHandler(this.pasteToolStripMenuItem1_Click);
            //
            // renameToolStripMenuItem1
            //
            this.renameToolStripMenuItem1.Name = "renameToolStripMenuItem1";
            this.renameToolStripMenuItem1.Size = new Size(117, 22);
            this.renameToolStripMenuItem1.Text = "Rename";
            this.renameToolStripMenuItem1.Click += new EventHandler(this.renameToolStripMenuItem1_Click);
            //
            // IR9SPVisual
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = global::PrisaTia.Properties.Resources.IR_9SP;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(228, 432);
            this.Controls.Add(this.keyex_led);
            this.Controls.Add(this.key_level_led);
            this.Controls.Add(this.key8_led);
            this.Controls.Add(this.key7_led);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.key6_led);
            this.Controls.Add(this.key5_led);
            this.Controls.Add(this.key2_led);
            this.Controls.Add(this.key4_led);
            this.Controls.Add(this.level2_led);
            this.Controls.Add(this.key3_led);
            this.Controls.Add(this.key2_bn);
            this.Controls.Add(this.key1_led);
            this.Controls.Add(this.level4_led);
            this.Controls.Add(this.level3_led);
            this.Controls.Add(this.keylevel_bn);
            this.Controls.Add(this.keyex_bn);
            this.Controls.Add(this.key1_bn);
            this.Controls.Add(this.level1_led);
            this.Controls.Add(this.key4_bn);
            this.Controls.Add(this.key8_bn);
            this.Controls.Add(this.key7_bn);
            this.Controls.Add(this.key6_bn);
            this.Controls.Add(this.key5_bn);
            this.Controls.Add(this.key3_bn);
            this.Controls.Add(this.data_gb);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "IR9SPVisual";
            this.Text = "IR9SP";
            this.TransparencyKey = Color.Aqua;
            this.key_cms.ResumeLayout(false);
            this.data_gb.ResumeLayout(false);
            this.data_gb.PerformLayout();
            ((ISupportInitialize)(this.key_level_led)).EndInit();
            ((ISupportInitialize)(this.keyex_led)).EndInit();
            ((ISupportInitialize)(this.key8_led)).EndInit();
            ((ISupportInitialize)(this.key7_led)).EndInit();
            ((ISupportInitialize)(this.key6_led)).EndInit();
            ((ISupportInitialize)(this.key3_led)).EndInit();
            ((ISupportInitialize)(this.key5_led)).EndInit();
            ((ISupportInitialize)(this.key4_led)).EndInit();
            ((ISupportInitialize)(this.key2_led)).EndInit();
            ((ISupportInitialize)(this.key1_led)).EndInit();
            ((ISupportInitialize)(this.level2_led)).EndInit();
            ((ISupportInitialize)(this.level4_led)).EndInit();
            ((ISupportInitialize)(this.level3_led)).EndInit();
            ((ISupportInitialize)(this.level1_led)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
