/*
 * Shows a device's settings, which are held as hex strings on a settings object, in form controls
 * and writes them back. The constructor loads the strings into the controls, and closing the form
 * saves the controls back through SaveToSettings. Most strings pack several values into bit
 * fields. Load and save use the same bit layout, in opposite directions. The scanning mode is
 * split across two strings: its code is in Scanmode, while its overscan flag is bit 0x40 of
 * Scanfirstrow. Load and save do nothing unless the settings report AllOk.
 */
using System;
using System.Windows.Forms;

namespace PrisaTia.MivonorProducts.MivonorProductSettings.MivonorProductSettingsVisual
{
    public partial class ControlProgSettingsVisual : ProductSettingsVisual
    {
        private ProductSettings parent;
        /// <summary>
        /// Overscan flag. It is read from bit 0x40 of Scanfirstrow on load, changed by the ScanMode
        /// setter, and written back into Scanfirstrow on save.
        /// </summary>
        private bool overscan;

        public ControlProgSettingsVisual(ControlProgSettings parent)
        {
            // The controls must exist before LoadFromSettings fills them, so InitializeComponent
            // runs first.
            InitializeComponent();
            this.parent = parent;
            LoadFromSettings();
        }
        /// <summary>
        /// Maps between the stored Scanmode code and a mode number from 0 to 11. Modes 10 and 11
        /// are the overscan forms of codes 0x9c and 0x92.
        /// </summary>
        private uint ScanMode
        {
            get
            {
                uint scanmode = Convert.ToUInt32(parent.Scanmode, 16);
                // overscan must already hold the flag from Scanfirstrow, which LoadFromSettings
                // sets before it reads this property.
                if (overscan)
                {
                    // With overscan set, code 0x92 gives 11 and any other code gives 10.
                    return scanmode == 0x92 ? (uint) 11 : 10;
                }
                switch (scanmode)
                {
                    case 0x41:
                        return 0;
                    case 0x11:
                        return 1;
                    case 0x15:
                        return 5;
                    case 0x35:
                        return 3;
                    case 0x43:
                        return 8;
                    case 0x45:
                        return 4;
                    case 0x65:
                        return 2;
                    case 0x92:
                        return 7;
                    case 0x93:
                        return 9;
                    case 0x9c:
                        return 6;
                    // Unknown codes fall back to mode 6, the same as 0x9c.
                    default:
                        return 6;
                }
            }
            set
            {
                // Cleared first so that only modes 10 and 11 leave overscan set. Numbers outside 0
                // to 11 fall back to 0x9c without overscan.
                overscan = false;
                switch (value)
                {
                    case 0: // Manual scanning in four directions.
                        value = 0x41;
                        break;
                    case 1:
                        value = 0x11;
                        break;
                    case 2:
                        value = 0x65;
                        break;
                    case 3:
                        value = 0x35;
                        break;
                    case 4:
                        value = 0x45;
                        break;
                    case 5:
                        value = 0x15;
                        break;
                    case 6:
                        value = 0x9c;
                        break;
                    case 7:
                        value = 0x92;
                        break;
                    case 8:
                        value = 0x43;
                        break;
                    case 9:
                        value = 0x93;
                        break;
                    case 10:
                        value = 0x9c;
                        overscan = true;
                        break;
                    case 11:
                        value = 0x92;
                        overscan = true;
                        break;
                    default:
                        value = 0x9c;
                        break;
                }
                // Written as lowercase hex padded to two digits; for example, mode 7 gives "92".
                parent.Scanmode = Convert.ToString(value, 16).PadLeft(2, '0');
            }
        }

        public void LoadFromSettings()
        {
            if (parent.AllOk)
            {
                // Bits 0 to 5 hold the speed in 100 ms steps, bit 6 is turbo, and a set bit 7
                // means blinking is off. For example, "45" gives 500 ms with turbo on and blinking
                // on.
                uint scan100ms = Convert.ToUInt32(parent.Scan100ms, 16);
                scan_speed_nud.Value = (scan100ms & 0x3f) * 100;
                scan_speed_turbo_cb.Checked = ((scan100ms & 0x40) != 0);
                scanning_blink_cb.Checked = ((scan100ms & 0x80) == 0);

                uint locked_tmp = Convert.ToUInt32(parent.Locklevel, 16);
                // Bit i sets the check of item i, so "0005" checks Level 1 and Level 3; the 15
                // items read bits 0 to 14.
                for (var i = 0; i < locked_levels_cb.Items.Count; i++)
                {
                    locked_levels_cb.SetItemCheckState(i, (locked_tmp & 0x1) != 0 ? CheckState.Checked : CheckState.Unchecked);
                    locked_tmp >>= 1;
                }

                uint enabled_tmp = Convert.ToUInt32(parent.Enablelevels, 16);
                for (var i = 0; i < enabled_levels_cb.Items.Count; i++)
                {
                    enabled_levels_cb.SetItemCheckState(i, (enabled_tmp & 0x1) != 0 ? CheckState.Checked : CheckState.Unchecked);
                    enabled_tmp >>= 1;
                }

                uint volume_tmp = Convert.ToUInt32(parent.Volume, 16);
                // The low four bits are the volume, and bit 4 enables the acoustic level.
                volume_nud.Value = volume_tmp & 0x0f;
                acoustic_level_enable_cb.Checked = (volume_tmp & 0x10) != 0;

                uint scanfirstrow_tmp = Convert.ToUInt32(parent.Scanfirstrow, 16);
                // Bit 7 enables the return to the preset level, bit 6 is overscan, bits 4 and 5
                // hold the repetitions minus one, and the low four bits encode the start row.
                preset_level_cb.Checked = (scanfirstrow_tmp & 0x80) != 0;
                // Must be set before ScanMode is read below, because the getter depends on it.
                overscan = (scanfirstrow_tmp & 0x40) != 0;
                scanning_repetitions_nud.Value = ((scanfirstrow_tmp >> 4) & 0x3) + 1;
                scanfirstrow_tmp &= 0x0f;
                // A low nibble of 7 means start 0, and any other value n means 7 minus n. For
                // example, 0x65 gives overscan on, 3 repetitions and start 2.
                if (scanfirstrow_tmp == 0x07)
                {
                    scanfirstrow_tmp = 0;
                }
                else
                {
                    scanfirstrow_tmp = 0x07 - scanfirstrow_tmp;
                }
                    
                scanning_start_nud.Value = scanfirstrow_tmp;
                // The spinner lists "#", "*", then "9" down to "0". Index 11 minus the mode number
                // therefore shows the digit for modes 0 to 9, "*" for 10 and "#" for 11.
                scanning_mode_dud.SelectedIndex = scanning_mode_dud.Items.Count - 1 - (int)ScanMode;

                try
                {
                    // The level is stored zero-based and shown one-based. NumericUpDown throws
                    // ArgumentOutOfRangeException for values outside 1 to 15, and the level then
                    // defaults to 2.
                    preset_level_level_nud.Value = Convert.ToUInt32(parent.Levelreturnadr, 16) + 1;
                }
                catch (ArgumentOutOfRangeException)
                {
                    preset_level_level_nud.Value = 2;
                }

                // The delay is stored in 100 ms units, so a stored 3 shows as 300.
                acceptance_delay_nud.Value = Convert.ToUInt32(parent.Keydowndelay, 16) * 100;
            }
        }
        public void SaveToSettings()
        {
            if (parent.AllOk)
            {
                UInt32 scan100ms = 0;
                // The inverse of the load. For example, 500 ms with turbo on and blinking off
                // gives 5 | 0x40 | 0x80, which is written as "c5".
                scan100ms = (UInt32)scan_speed_nud.Value / 100;
                if (scan_speed_turbo_cb.Checked) scan100ms |= 0x40;
                if (!scanning_blink_cb.Checked) scan100ms |= 0x80;
                parent.Scan100ms = Convert.ToString(scan100ms, 16).PadLeft(2, '0');

                UInt32 locked_tmp = 0;
                // Walks from the last item down and shifts left before adding each bit, so item 0
                // ends up in bit 0, the layout the load reads.
                for (var i = locked_levels_cb.Items.Count - 1; i >= 0; i--)
                {
                    locked_tmp <<= 1;
                    if (locked_levels_cb.GetItemChecked(i)) locked_tmp |= 1;
                }
                parent.Locklevel = Convert.ToString(locked_tmp, 16).PadLeft(4, '0');

                UInt32 enabled_tmp = 0;
                for (var i = enabled_levels_cb.Items.Count - 1; i >= 0; i--)
                {
                    enabled_tmp <<= 1;
                    if (enabled_levels_cb.GetItemChecked(i)) enabled_tmp |= 1;
                }
                parent.Enablelevels = Convert.ToString(enabled_tmp, 16).PadLeft(4, '0');

                UInt32 volume_tmp = (UInt32)volume_nud.Value;
                if (acoustic_level_enable_cb.Checked) volume_tmp |= 0x10;
                parent.Volume = Convert.ToString(volume_tmp, 16).PadLeft(2, '0');

                // Must run before Scanfirstrow is built, because the setter updates overscan,
                // which goes into bit 6 below.
                ScanMode = (UInt32)(scanning_mode_dud.Items.Count - 1 - scanning_mode_dud.SelectedIndex);

                UInt32 scanfirstrow_tmp = 0;
                if (preset_level_cb.Checked) scanfirstrow_tmp |= 0x80;
                scanfirstrow_tmp |= (UInt32) (overscan ? 0x40 : 0x00);
                scanfirstrow_tmp |= (((UInt32)scanning_repetitions_nud.Value - 1) << 4);
                // Start 0 is stored as 7 and start n as 7 minus n, the inverse of the load.
                scanfirstrow_tmp |= (scanning_start_nud.Value == 0 ? (UInt32)0x7 : (7 - (UInt32)scanning_start_nud.Value));
                parent.Scanfirstrow = Convert.ToString(scanfirstrow_tmp, 16).PadLeft(2, '0');

                // Converts back to the zero-based form to which the load adds one.
                parent.Levelreturnadr =  Convert.ToString((UInt32)preset_level_level_nud.Value - 1, 16).PadLeft(2, '0');

                parent.Keydowndelay = Convert.ToString((UInt32)acceptance_delay_nud.Value / 100, 16).PadLeft(2, '0');
            }
        }

        /// <summary>
        /// Closing through the Close menu item also raises FormClosing, so that route saves the
        /// settings too.
        /// </summary>
        private void ControlProgSettingsVisual_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveToSettings();
        }

        private void ControlProgSettingsVisual_Load(object sender, EventArgs e)
        {

        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void scanning_mode_tt_Popup(object sender, PopupEventArgs e)
        {

        }

        /// <summary>
        /// Shows a description of the selected mode next to the spinner for four seconds, chosen by
        /// the spinner's displayed text. Text with no matching case gets an empty tip.
        /// </summary>
        private void scanning_mode_dud_SelectedItemChanged(object sender, EventArgs e)
        {
            scanning_mode_tt.ToolTipTitle = "Scanning Mode";
            scanning_mode_tt.ShowAlways = true;
            var toolTip = "";
            switch (scanning_mode_dud.Text)
            {
                case "0":
                    toolTip = "Manual scanning in four directions.";
                    break;
                case "1":
                    toolTip = "Manual repeating scanning in four directions.";
                    break;
                case "2":
                    toolTip = "Manual scanning in four directions. Change of levels at the beginning of and at the end of each line.";
                    break;
                case "3":
                    toolTip = "Manual scanning in four directions with repetition and change of levels at the beginning of and at the end of each line.";
                    break;
                case "4":
                    toolTip = "Manual linear scanning.";
                    break;
                case "5":
                    toolTip = "Repeated manual linear scanning.";
                    break;
                case "6":
                    toolTip = "Automatic linear scanning.";
                    break;
                case "7":
                    toolTip = "Automatic row and column scanning.";
                    break;
                case "8":
                    toolTip = "Manual row and column scanning.";
                    break;
                case "9":
                    toolTip = "Automatic and manual row/column scanning.";
                    break;
                case "*":
                    toolTip = "Automatic linear scanning with reverse scan (overscan).";
                    break;
                case "#":
                    toolTip = "Automatic line and column scanning with reverse scan (overscan).";
                    break;
                default:
                    toolTip = "";
                    break;
            }
            scanning_mode_tt.Show(toolTip, scanning_mode_dud, 4000);
        }
    }
}
