/*
 * Describes one model's settings memory by filling the base class's locations and sizes tables
 * with byte addresses and byte counts.
 */
using System.Windows.Forms;
using System.IO.Ports;

using PrisaTia.MivonorProducts.MivonorProductComm;

namespace PrisaTia.MivonorProducts.MivonorProductSettings
{
    class C10TVSettings : BaseControlSettings
    {
        public C10TVSettings()
        {
            // Base-block fields run back to back from address 0, except byte 0x1F. That byte lies
            // between Directscansettings (0x10, 15 bytes) and Macrobuffer (0x20) and is filled by
            // the base class's "00" pad.
            locations.basesettings = 0x00;

            locations.version = 0x00;
            locations.model = 0x01;
            locations.repetitions = 0x02;
            locations.key = 0x03;
            locations.macrocounter = 0x04;
            locations.locklevel = 0x05;
            locations.keydowndelay = 0x07;
            locations.volume = 0x08;
            locations.level = 0x09;
            locations.enablelevels = 0x0A;
            locations.scanfirstrow = 0x0C;
            locations.scan100ms = 0x0D;
            locations.scanmode = 0x0E;
            locations.formatreg = 0x0F;
            locations.directscansettings = 0x10;
            locations.macrobuffer = 0x20;

            // The extension block is the single byte at 0x7FFF, and Levelreturnadr is that byte,
            // so its offset within the block is zero.
            locations.extsettings = 0x7FFF;

            locations.levelreturnadr = 0x7FFF;

            // 0x80 equals Macrobuffer's end (0x20 + 0x60).
            sizes.basesettings = 0x80;

            sizes.version = 0x01;
            sizes.model = 0x01;
            sizes.repetitions = 0x01;
            sizes.key = 0x01;
            sizes.macrocounter = 0x01;
            sizes.locklevel = 0x02;
            sizes.keydowndelay = 0x01;
            sizes.volume = 0x01;
            sizes.level = 0x01;
            sizes.enablelevels = 0x02;
            sizes.scanfirstrow = 0x01;
            sizes.scan100ms = 0x01;
            sizes.scanmode = 0x01;
            sizes.formatreg = 0x01;
            sizes.directscansettings = 0x0F;
            sizes.macrobuffer = 0x60;

            sizes.extsettings = 0x1;

            sizes.levelreturnadr = 0x01;
        }
    };
//---------------------------------------------------------------------------
}
