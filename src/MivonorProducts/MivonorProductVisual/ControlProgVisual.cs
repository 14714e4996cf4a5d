/*
 * Drives a keypad-style form for a ControlProgProduct. The key buttons set the product's current
 * key, and the level button advances its level. Each of these handlers changes the product first
 * and then calls showLevel or showKey, which turn every LED off, light the one that matches the
 * product's state, and show the current memory location's name. Both the context menu and the Edit
 * menu copy, paste, rename or replace that memory location through the shared ProductClipboard or
 * a dialog. The settings window is held in a field: it is created at most once while open, placed
 * beside this form, cleared when it closes, and closed together with this form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrisaTia.MivonorProducts.MivonorProductSettings.MivonorProductSettingsVisual;

namespace PrisaTia.MivonorProducts.MivonorProductVisual
{
    partial class ControlProgVisual : ProductVisual
    {
        /// <summary>
        /// The model whose Level, Key and CurrentMemoryLocation every handler reads or writes; the
        /// LEDs only reflect its state.
        /// </summary>
        private ControlProgProduct product;
		/// <summary>
		/// Non-null only while the settings window is open; settingsFormClosed resets it so the
		/// next Settings click creates a new window.
		/// </summary>
		private ProductSettingsVisual settings_visual;

		public ControlProgVisual(ControlProgProduct product)
        {
            // The LED and button fields are created in InitializeComponent, so it must run before
            // any SetColor or EnableBlink call below.
            InitializeComponent();
            // Stored before showLevel, which reads product.Level and product.Key right away.
            this.product = product;
            
            // Only the five level LEDs are given EnableBlink; the key LEDs never are.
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

        private void showLevel()
        {
            // All five level LEDs are cleared first, so at most one of them stays lit after the
            // switch.
            level1_led.SetColor(LedVisual.LED_COLOR.NONE);
            level2_led.SetColor(LedVisual.LED_COLOR.NONE);
            level3_led.SetColor(LedVisual.LED_COLOR.NONE);
            level4_led.SetColor(LedVisual.LED_COLOR.NONE);
            level5_led.SetColor(LedVisual.LED_COLOR.NONE);
            // Levels 1–5 light the LEDs in order in red, 6–10 in green and 11–15 in orange, so the
            // LED index is (level-1)%5+1; for example, level 8 gives (7%5)+1 = 3, which lights
            // level3_led green. A level outside 1..15 leaves every level LED dark.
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

            // A level change can change which memory location is current, so the key LEDs and the
            // name label are redrawn as well.
            showKey();
        }

        private void showKey()
        {
            // All eighteen key LEDs are cleared, key_level_led included, even though no case below
            // ever lights key_level_led.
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

            switch (product.Key)
            {
                case ControlProgProduct.KEY.KEY0: key0_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEY1: key1_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEY2: key2_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEY3: key3_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEY4: key4_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEY5: key5_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEY6: key6_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEY7: key7_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEY8: key8_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEY9: key9_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEY_STAR: key_star_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEY_SQUARE: key_square_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEY_EX: keyex_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEYA: keya_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEYB: keyb_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEYC: keyc_led.SetColor(LedVisual.LED_COLOR.RED); break;
                case ControlProgProduct.KEY.KEYD: keyd_led.SetColor(LedVisual.LED_COLOR.RED); break;
            }

            // The label shows the name of whatever location the product currently reports, so
            // every handler that changes the key, level or location ends by calling showKey.
            data_level.Text = product.CurrentMemoryLocation.Name;
        }
        
        private void addkeyboardsimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog here returns a memory location, or null, and only a non-null result
            // replaces the product's current location.
            CreateKeySimulation simulation = new CreateKeySimulation();
            MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation.ProductMemoryLocation result = simulation.ShowDialog();
            if (result != null)
            {
                product.CurrentMemoryLocation = result;
                showKey();
            }
        }

        /// <summary>
        /// Runs just before key_cms appears. Copy is enabled only when the current location reports
        /// IsOk, and Paste only when the clipboard holds a location.
        /// </summary>
        private void key_cms_Opening(object sender, CancelEventArgs e)
        {
            copyToolStripMenuItem.Enabled = product.CurrentMemoryLocation.IsOk;
            pasteToolStripMenuItem.Enabled = MivonorProducts.MivonorProductClipBoard.ProductClipboard.ContainsMemoryLocation();
        }

        private void key1_bn_Click(object sender, EventArgs e)
        {
            // Both Click and MouseDown set the same key, and setting it twice does no harm.
            product.Key = ControlProgProduct.KEY.KEY1;
            showKey();
        }

        private void key_cms_Click(object sender, EventArgs e)
        {

        }

        private void key2_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY2;
            showKey();
        }

        private void key3_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY3;
            showKey();
        }

        private void key4_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY4;
            showKey();
        }

        private void key5_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY5;
            showKey();
        }

        private void key6_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY6;
            showKey();
        }

        private void key7_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY7;
            showKey();
        }

        private void key8_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY8;
            showKey();
        }

        private void key9_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY9;
            showKey();
        }

        private void keystar_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY_STAR;
            showKey();
        }

        private void keysquare_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY_SQUARE;
            showKey();
        }

        private void keya_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEYA;
            showKey();
        }

        private void keyex_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY_EX;
            showKey();
        }

        private void keyb_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEYB;
            showKey();
        }

        private void keyc_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEYC;
            showKey();
        }

        private void keylevel_bn_Click(object sender, EventArgs e)
        {
            product.NextLevel();
            showLevel();
        }

        private void keyd_bn_Click(object sender, EventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEYD;
            showKey();
        }

        #region mouse
        /// <summary>
        /// MouseDown fires for the right button too, so a right-click selects this key before
        /// key_cms opens. The context menu's Opening handler and its Copy, Paste and Rename actions
        /// then act on the key under the pointer.
        /// </summary>
        private void key1_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY1;
            showKey();
        }

        private void key2_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY2;
            showKey();
        }

        private void key3_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY3;
            showKey();
        }

        private void key4_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY4;
            showKey();
        }

        private void key5_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY5;
            showKey();
        }

        private void key6_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY6;
            showKey();
        }

        private void key7_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY7;
            showKey();
        }

        private void key8_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY8;
            showKey();
        }

        private void key9_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY9;
            showKey();
        }

        private void keystar_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY_STAR;
            showKey();
        }

        /// <summary>
        /// In the designer, key0_bn has a MouseDown handler and no Click handler, so this is how
        /// KEY0 gets selected.
        /// </summary>
        private void key0_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY0;
            showKey();
        }

        private void keysquare_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY_SQUARE;
            showKey();
        }

        private void keya_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEYA;
            showKey();
        }

        private void keyex_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEY_EX;
            showKey();
        }

        private void keyb_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEYB;
            showKey();
        }

        private void keyc_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEYC;
            showKey();
        }

        /// <summary>
        /// The level button has no context menu, and pressing it does nothing; the level advances
        /// only on a full click in keylevel_bn_Click.
        /// </summary>
        private void keylevel_bn_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void keyd_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = ControlProgProduct.KEY.KEYD;
            showKey();
        }
        #endregion

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Puts the product's current location object into ProductClipboard.MemoryLocation,
            // where the Paste handlers of this or another form can read it.
            MivonorProducts.MivonorProductClipBoard.ProductClipboard.MemoryLocation = product.CurrentMemoryLocation;
            showKey();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Paste is enabled only when ContainsMemoryLocation is true, so this path expects the
            // clipboard to hold a location.
            product.CurrentMemoryLocation = MivonorProducts.MivonorProductClipBoard.ProductClipboard.MemoryLocation;
            showKey();
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens pre-filled with the current name. A null result leaves the name
            // unchanged, and showKey runs either way to refresh the label.
            QueryName query = new QueryName(product.CurrentMemoryLocation.Name);
            string result = query.ShowDialog();
            if (result != null)
            {
                product.CurrentMemoryLocation.Name = result;
            }
            showKey();
        }
		
		private void openBackupFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reached only when the File menu item is enabled, and
            // fileToolStripMenuItem_DropDownOpening ties that to BackupProductVisible.
            OpenBackupFileVisual();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close, so a caller that showed this form modally sees OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void editToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Keeps the Edit menu entries in step with the context menu, using the same enable
            // rules as key_cms_Opening.
            copyToolStripMenuItem1.Enabled = product.CurrentMemoryLocation.IsOk;
            pasteToolStripMenuItem1.Enabled = MivonorProducts.MivonorProductClipBoard.ProductClipboard.ContainsMemoryLocation();
        }

        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            openBackupFileToolStripMenuItem.Enabled = BackupProductVisible;
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Guards against a second settings window: while one is open, further clicks do
            // nothing.
            if (settings_visual == null)
            {
                settings_visual = product.SettingsVisual();
                settings_visual.Text = this.Text;

                // These are the bounds of the screen that holds this form, so the fit check works
                // on multi-monitor setups.
                Rectangle screen = Screen.GetBounds(this);
                // If the settings window placed at this form's right edge would run past the
                // screen's right edge, this form moves left to make room. For example, with
                // screen.Right 1920, a settings width of 400 and this form's width of 229, left =
                // 1920-400-229 = 1291. This form then spans 1291..1520 and the settings window
                // spans 1520..1920. The result is clamped at 0 when the screen is too narrow.
                if (this.Right + settings_visual.Width > screen.Right)
                {
                    int left = screen.Right - settings_visual.Width - this.Width;
                    if (left < 0)
                    {
                        left = 0;
                    }
                    this.Left = left;
                }

                // After any move, a backup window that now overlaps this form from the left is
                // pushed to sit just left of it. It is also clamped at 0, so on a narrow screen
                // the two can still overlap.
                if (BackupProductVisual != null && BackupProductVisual.Right > this.Left)
                {
                    int left = this.Left - BackupProductVisual.Width;
                    if (left < 0)
                    {
                        left = 0;
                    }
                    BackupProductVisual.Left = left;
                }
                

                // Manual is needed, or Show would ignore the Location set on the next line and
                // pick its own position.
                settings_visual.StartPosition = FormStartPosition.Manual;
                settings_visual.Location = new Point(this.Right, this.Top);

                settings_visual.Show();
                // The handler is attached after Show. When the window closes, the field is cleared
                // and the guard above lets a new window open.
                settings_visual.FormClosed += settingsFormClosed;
            }
        }

        private void settingsFormClosed(object o, FormClosedEventArgs e)
        {
            settings_visual = null;
        }

        private void ControlProgVisual_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The settings window is shown non-modally and owns no link back to this form, so it
            // is closed here explicitly rather than being left open on its own.
            if (settings_visual != null)
            {
                settings_visual.Close();
            }
        }
    }
}
