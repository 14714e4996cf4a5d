/*
 * Gives this model the same memory map as AccessMaxiSettings, setting every location and size that
 * BaseAccessSettings reads when it splits or joins the base and extended strings.
 */
namespace PrisaTia.MivonorProducts.MivonorProductSettings
{
	class AccessMediSettings : BaseAccessSettings
	{
		public AccessMediSettings()
		{
			locations.basesettings = 0;

			// Base fields sit back to back from byte 0, each starting where the one before ends.
			// For example, locklevel at 5 spans two bytes, so keydowndelay is at 7, and
			// macrobuffer at 26 plus 96 bytes closes the 122-byte block.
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
			locations.macrobuffer = 26;

			locations.extsettings = 12242;

			locations.kbdmacromemory = 12242;
			locations.irkeytextstrings = 27602;
			locations.kbdmap = 31442;
			locations.levelreturnadr = 31563;
			
			sizes.basesettings = 122;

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
			sizes.directscansettings = 10;
			sizes.macrobuffer = 96;

			sizes.extsettings = 19322;

			sizes.kbdmacromemory = 15360;
			sizes.irkeytextstrings = 3840;
			sizes.kbdmap = 121;
			sizes.levelreturnadr = 1;
		}

	}
}
