/*
 * Sets up the settings block with the same offsets and sizes as Control10Settings, then fills
 * every field with a default value. Values are hex strings with two characters per byte of the
 * field's size. The Enablelevels override replaces a value with no level bits among its low 15
 * with "0002" when it is read. Visual wraps the object in a ControlProgSettingsVisual for display.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductSettings;
using PrisaTia.MivonorProducts.MivonorProductSettings.MivonorProductSettingsVisual;
using System;

namespace PrisaTia.MivonorProducts.MivonorProductSettings
{
    public class ControlProgSettings : BaseControlSettings
    {
        public ControlProgSettings(ProductIdentity identity)
        {
            locations.basesettings = 0;
            locations.version = 0;
            locations.model = 1;
            locations.repetitions = 2;
            locations.key = 3;
            locations.macrocounter = 4;
            locations.locklevel = 5;
            locations.keydowndelay = 7;
            locations.volume = 8;
            locations.level = 9;
            locations.enablelevels = 10;
            locations.scanfirstrow = 12;
            locations.scan100ms = 13;
            locations.scanmode = 14;
            locations.formatreg = 15;
            locations.directscansettings = 16;
            locations.macrobuffer = 32;
            locations.extsettings = 32767;
            locations.levelreturnadr = 32767;
            sizes.basesettings = 128;
            sizes.version = 1;
            sizes.model = 1;
            sizes.repetitions = 1;
            sizes.key = 1;
            sizes.macrocounter = 1;
            sizes.locklevel = 2;
            sizes.keydowndelay = 1;
            sizes.volume = 1;
            sizes.level = 1;
            sizes.enablelevels = 2;
            sizes.scanfirstrow = 1;
            sizes.scan100ms = 1;
            sizes.scanmode = 1;
            sizes.formatreg = 1;
            sizes.directscansettings = 15;
            sizes.macrobuffer = 96;
            sizes.extsettings = 1;
            sizes.levelreturnadr = 1;

            // defaults
            this.Version = identity.Version.Substring(0, 2);
            // Each default has twice as many characters as its field has bytes: Locklevel "0000"
            // fills 2 bytes, and the 30-character Directscansettings fills 15. The Version above
            // takes the first two characters of the identity's version, which must be at least two
            // characters long.
            this.Model = "0D";
            this.Repetitions = "01";
            this.Key = "00";
            this.Macrocounter = "00";
            this.Locklevel = "0000";
            this.Keydowndelay = "00";
            this.Volume = "04";
            this.Level = "01";
            this.Enablelevels = "0002";
            this.Scanfirstrow = "16";
            this.Scan100ms = "0F";
            this.Scanmode = "9C";
            this.Formatreg = "55";
            this.Directscansettings = "000000000000000000000000000000";
            this.Macrobuffer = "1002110112011501140113011601170118011B0119011A011C01F0011D011F0120011E011101100110022001200120011005110110011001100100070001FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";
            this.Levelreturnadr = "02";
        }

        /// <summary>
        /// Only the value read back is changed; the setter stores what it is given.
        /// </summary>
        public override string Enablelevels
        {
            get
            {
                // Parses the stored value as hex. "8000" gives 0x8000 & 0x7FFF = 0 and reads as
                // "0002", while "0003" is returned unchanged.
                uint l = Convert.ToUInt32(base.Enablelevels, 16);
                if ((l & 0x7FFF) == 0)
                {
                    return "0002";
                }
                return base.Enablelevels;
            }
            set
            {
                base.Enablelevels = value;
            }
        }

        /// <summary>
        /// Returns a new ControlProgSettingsVisual built on this object.
        /// </summary>
        public override ProductSettingsVisual Visual()
        {
            return new ControlProgSettingsVisual(this);
        }
    }
}
