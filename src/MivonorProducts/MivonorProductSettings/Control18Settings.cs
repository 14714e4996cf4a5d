/*
 * Fills the inherited location and size tables with the same layout Control10Settings uses, field
 * for field, so a settings block from either product splits at the same offsets. The block is 128
 * bytes, and the fields run back to back from offset 0. extsettings and levelreturnadr sit at
 * 32767, beyond the block.
 */
using PrisaTia.MivonorProducts.MivonorProductSettings;

namespace PrisaTia.MivonorProducts.MivonorProductSettings
{
    class Control18Settings : BaseControlSettings
    {
        public Control18Settings()
            : base()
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
            // The 96-byte macro buffer ends exactly at 128. The byte before it, offset 31, belongs
            // to no field.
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
        }
    }
}
