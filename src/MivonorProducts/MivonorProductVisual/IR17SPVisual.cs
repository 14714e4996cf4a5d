/*
 * Shows an IR17SP product as a keypad window, where each key button selects a key on the product
 * and a level button steps through its levels. The product object holds all state: the form only
 * writes Key, Level and CurrentMemoryLocation through it and then redraws the LEDs and the name
 * label from what the product reports. showLevel always ends by calling showKey, so any level
 * change also refreshes the key LEDs and the label. Copy, paste and rename work on the product's
 * current memory location through the shared ProductClipboard, and they are reachable from both
 * the key context menu and the Edit menu.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PrisaTia.MivonorProducts;
using PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation;
using PrisaTia.MivonorProducts.MivonorProductClipBoard;

namespace PrisaTia.MivonorProducts.MivonorProductVisual
{
    partial class IR17SPVisual : ProductVisual
    {
        /// <summary>
        /// The product shown and edited by this window; every handler reads from it and writes to
        /// it, and it is never replaced after construction.
        /// </summary>
        IR17SPProduct product;

        public IR17SPVisual(IR17SPProduct product)
        {
            // InitializeComponent must run first because the LED and button fields it creates are
            // used just below.
            InitializeComponent();
            this.product = product;

            // initializing the level leds..
            this.level1_led.EnableBlink(500);
            // All five level LEDs get the same blink setting as level1_led, so whichever one
            // showLevel lights blinks in the same way.
            this.level2_led.EnableBlink(500);
            this.level3_led.EnableBlink(500);
            this.level4_led.EnableBlink(500);
            this.level5_led.EnableBlink(500);

            // Draws the starting state, both level and key LEDs plus the location name, from the
            // product before the form is shown.
            showLevel();
        }
        #region --=*[ Button Action Methods ]*=--

        private void key_level_bn_Click(object sender, EventArgs e)
        {
            product.NextLevel();
            showLevel();
        }
        #endregion
        #region --=*[ Functions ]*=--
        /// <summary>
        /// Updates the level
        /// </summary>
        private void showLevel()
        {
            // making all level leds overall
            level1_led.SetColor(LedVisual.LED_COLOR.NONE);
            // Every level LED is cleared first so that only the one matching the current level
            // stays lit after the switch.
            level2_led.SetColor(LedVisual.LED_COLOR.NONE);
            level3_led.SetColor(LedVisual.LED_COLOR.NONE);
            level4_led.SetColor(LedVisual.LED_COLOR.NONE);
            level5_led.SetColor(LedVisual.LED_COLOR.NONE);

            // Levels 1 to 15 map onto five LEDs in three colour bands: 1-5 red, 6-10 green and
            // 11-15 orange, each on LED number ((Level - 1) mod 5) + 1. For example, Level 8 gives
            // (7 mod 5) + 1 = 3, so level3_led turns green. A value outside 1..15 falls to default
            // and leaves all five dark.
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
                default:
                    break;
            }

            // The current memory location depends on the level as well as the key, so the key LEDs
            // and the name label are redrawn after each level change.
            showKey();
        }
        private void showKey()
        {
            // All eighteen key LEDs are cleared, including key_level_led, which no case below ever
            // lights.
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


            // Exactly one key LED, the one matching product.Key, is lit red. Any Key value without
            // a case leaves every key LED dark.
            switch (product.Key)
            {
                case IR17SPProduct.KEY.KEY0:
                    key0_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEY1:
                    key1_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEY2:
                    key2_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEY3:
                    key3_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEY4:
                    key4_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEY5:
                    key5_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEY6:
                    key6_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEY7:
                    key7_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEY8:
                    key8_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEY9:
                    key9_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEY_STAR:
                    key_star_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEY_SQUARE:
                    key_square_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEY_EX:
                    keyex_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEYA:
                    keya_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEYB:
                    keyb_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEYC:
                    keyc_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                case IR17SPProduct.KEY.KEYD:
                    keyd_led.SetColor(LedVisual.LED_COLOR.RED);
                    break;
                default:
                    break;
            }

            // The label shows the name of the location for the current level and key, so
            // CurrentMemoryLocation must not be null when this runs.
            data_level.Text = product.CurrentMemoryLocation.Name;
        }

        #endregion

        private void addkeyboardsimulationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog returns the location it built, or null if nothing was created.
            CreateKeySimulation createKeySimulation = new CreateKeySimulation();
            ProductMemoryLocation result = createKeySimulation.ShowDialog();
            // On null the current location is left unchanged and nothing is redrawn.
            if (result != null)
            {
                product.CurrentMemoryLocation = result;
                showKey();
            }
        }

        #region --=*[ Context Menu Handling ]*=--
        private void key_cms_Opening(object sender, CancelEventArgs e)
        {
            // Copy is offered only when the current location reports IsOk, and Paste only when the
            // clipboard already holds a memory location, so the paste handler never reads an empty
            // clipboard from this menu.
            copyToolStripMenuItem.Enabled = product.CurrentMemoryLocation.IsOk;
            pasteToolStripMenuItem.Enabled = ProductClipboard.ContainsMemoryLocation();
        }
        #endregion

      
        #region --=*[ Button Action Methods ]*=--
        private void key1_bn_Click(object sender, EventArgs e)
        {
            // Click and MouseDown both set the same key, so a left click assigns it twice with the
            // same result.
            product.Key = IR17SPProduct.KEY.KEY1;
            showKey();
        }
        private void key2_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY2;
            showKey();
        }

        private void key3_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY3;
            showKey();
        }

        private void key4_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY4;
            showKey();
        }

        private void key5_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY5;
            showKey();
        }

        private void key6_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY6;
            showKey();
        }

        private void key7_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY7;
            showKey();
        }

        private void key8_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY8;
            showKey();
        }

        private void key9_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY9;
            showKey();
        }

        private void keystar_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY_STAR;
            showKey();
        }

        private void keysquare_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY_SQUARE;
            showKey();
        }

        private void keya_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEYA;
            showKey();
        }

        private void keyex_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY_EX;
            showKey();
        }

        private void keyb_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEYB;
            showKey();
        }

        private void keyc_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEYC;
            showKey();
        }

        private void keylevel_bn_Click(object sender, EventArgs e)
        {
            // Advances the product to its next level, then redraws through showLevel, which also
            // refreshes the key LEDs and the label.
            product.NextLevel();
            showLevel();
        }

        private void keyd_bn_Click(object sender, EventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEYD;
            showKey();
        }

        #region --=*[ Button Handling ]*=--

        /// <summary>
        /// MouseDown fires for any mouse button, so a right-click selects this key before the
        /// shared context menu opens, and Copy, Paste and Rename then act on that key's location.
        /// </summary>
        private void key1_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY1;
            showKey();
        }

        private void key2_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY2;
            showKey();
        }

        private void key3_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY3;
            showKey();
        }

        private void key4_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY4;
            showKey();
        }

        private void key5_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY5;
            showKey();
        }

        private void key6_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY6;
            showKey();
        }

        private void key7_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY7;
            showKey();
        }

        private void key8_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY8;
            showKey();
        }

        private void key9_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY9;
            showKey();
        }

        private void keystar_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY_STAR;
            showKey();
        }

        private void key0_bn_MouseDown(object sender, MouseEventArgs e)
        {
            // key0_bn has only this MouseDown handler wired, so a press selects KEY0 for both left
            // and right clicks.
            product.Key = IR17SPProduct.KEY.KEY0;
            showKey();
        }

        private void keysquare_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY_SQUARE;
            showKey();
        }

        private void keya_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEYA;
            showKey();
        }

        private void keyex_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEY_EX;
            showKey();
        }

        private void keyb_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEYB;
            showKey();
        }

        private void keyc_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEYC;
            showKey();
        }

        /// <summary>
        /// This handler is empty, so the level advances only on a completed Click and not on press
        /// or right-click; keylevel_bn also has no context menu.
        /// </summary>
        private void keylevel_bn_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void keyd_bn_MouseDown(object sender, MouseEventArgs e)
        {
            product.Key = IR17SPProduct.KEY.KEYD;
            showKey();
        }

        #endregion

        #endregion
        #region --=*[ Context Menu Methods ]*=--


        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Places the current location on the shared clipboard, where another visual window can
            // paste it.
            ProductClipboard.MemoryLocation = product.CurrentMemoryLocation;
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Replaces the current key's location with the clipboard's. The menu's Opening handler
            // enables this item only when the clipboard holds one.
            product.CurrentMemoryLocation = ProductClipboard.MemoryLocation;
            // Redraws so the label shows the pasted location's name.
            showKey();
        }
        /// <summary>
        /// Renames this memory location using a querybox..
        /// </summary>
        private void renameLocation()
        {
            // The query box starts with the current name so the user can edit it rather than
            // retype it.
            QueryName queryName = new QueryName(product.CurrentMemoryLocation.Name);
            string result = queryName.ShowDialog();
            // A null result means the dialog was cancelled, and the name is left unchanged.
            if (result != null)
                product.CurrentMemoryLocation.Name = result;

            // Runs whether or not the name changed, so the label always matches the product.
            showKey();
        }


        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            renameLocation();
        }
        #endregion

        #region --=*[ Menu Strip Methods ]*=--
        private void openBackupFileToolStripMenuItem_Click(object sender, EventArgs e)
        {         
            // Left to the base ProductVisual; the File menu enables this item only when
            // BackupProductVisible is true.
            OpenBackupFileVisual();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // returns from the visual pane..
            this.DialogResult = DialogResult.OK;
            // DialogResult is set before Close so that a caller showing this window modally
            // receives OK.
            this.Close();
        }


        private void copyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same action as the context menu's Copy, reached through the Edit menu.
            ProductClipboard.MemoryLocation = product.CurrentMemoryLocation;
        }

        private void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same as the context menu's Paste; the Edit drop-down enables it under the same
            // clipboard check.
            product.CurrentMemoryLocation = ProductClipboard.MemoryLocation;
            showKey();
        }
        private void renameToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            renameLocation();
        }

        private void editToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Uses the same enable rules as key_cms_Opening, so both menus offer Copy and Paste
            // under identical conditions.
            copyToolStripMenuItem1.Enabled = product.CurrentMemoryLocation.IsOk;
            pasteToolStripMenuItem1.Enabled = ProductClipboard.ContainsMemoryLocation();
        }

        private void fileToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Re-read each time the File menu opens, so the item follows the base class's current
            // BackupProductVisible value.
            openBackupFileToolStripMenuItem.Enabled = this.BackupProductVisible;
        }
        #endregion
    }
}
