/*
 * Holds the table of memory location slots for one product, sized from its identity at
 * construction. The constructor picks the slot count and, for some models, the index of a coded
 * location, then allocates an array of that length. The indexer creates each slot on first read
 * through ProductMemoryLocation.Create, so reads never return null. FilledLocations scans the
 * array directly and counts only slots that exist and hold data.
 */
using System;

namespace PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations
{
    class ProductMemoryLocations
    {
        private MivonorProductMemoryLocation.ProductMemoryLocation[] mem = null;
        private UInt32 size = 0;
        private MivonorProductIdentity.ProductIdentity productIdentity;
        /// <summary>
        /// Null for models that have none; where it is set, it is always the last slot, Size minus
        /// one (160 of 161, 240 of 241, 64 of 65, 80 of 81).
        /// </summary>
        private UInt32? coded_location = null;

        public ProductMemoryLocations(MivonorProductIdentity.ProductIdentity identity)
        {
            productIdentity = identity;

            switch (identity.Model)
            {
                // Version "325" gives major 3 and minor 0x25, so 256 slots; "324", or any major
                // other than 3 such as "425", falls back to 161.
                case MivonorProductIdentity.ProductIdentity.MODEL.PROG_III_MODULE:
                    // The minor version is parsed from hex, so version "325" compares 0x25 (37)
                    // against 0x25.
                    if ((identity.MajorVersion == 3) && (identity.MinorVersion >= 0x25))
                    {
                        Size = 256;
                    }
                    else
                    {
                        Size = 161;
                    }
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.PROG_III:
                    Size = 161;
                    coded_location = 160;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.PROGRESS_MODULE:
                    Size = 256;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.CONTROL_PROG:
                    Size = 241;
                    coded_location = 240;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.IR5SP:
                    Size = 20;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.IR9SP:
                    Size = 36;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.IR17SP:
                    Size = 65;
                    coded_location = 64;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.CONTROL_10:
                    Size = 36;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.ACCESS_MEDI:
                    Size = 120;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.ACCESS_MAXI:
                    Size = 120;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.CONTROL_18:
                    Size = 81;
                    coded_location = 80;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.C10TV:
                    Size = 10;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.CONTROL_MEDI8_FULL:
                    Size = 28;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.CONTROL_MEDI8_STANDARD:
                    Size = 28;
                    break;
                case MivonorProductIdentity.ProductIdentity.MODEL.CONTROL_MEDI4_EASY:
                    Size = 4;
                    break;
                // Models without a case here, namely IR1SP, ALARMDIALER, IR3SP, ACCESS_PROG,
                // IR_1_3_SPLEVEL and UNDEFINED_PRODUCT, stop construction with
                // ProductNotSupportedException.
                default:
                    throw new ProductNotSupportedException("");
            }
            // The array is allocated only here, from the chosen Size; later Size assignments do
            // not resize it, and FilledLocations loops up to size, so the two must stay equal.
            mem = new MivonorProductMemoryLocation.ProductMemoryLocation[Size];
        }

        public MivonorProductMemoryLocation.ProductMemoryLocation this[UInt32 index]
        {
            get
            {
                // An index at or beyond the array length throws here, unlike the setter, which
                // ignores it.
                if (mem[index] == null)
                {
                    mem[index] = MivonorProductMemoryLocation.ProductMemoryLocation.Create(productIdentity);
                }
                return mem[index];
            }
            set
            {
                // Out-of-range writes are dropped silently; storing null is allowed, and the next
                // read then creates a fresh slot.
                if (mem.Length > index)
                {
                    mem[index] = value;
                }
            }
        }
        public UInt32 FilledLocations
        {
            get
            {
                UInt32 cnt = 0;
                for (UInt32 i = 0; i < size; i++)
                {
                    // Reads mem directly rather than through the indexer, so counting never
                    // creates slots.
                    if ((mem[i] != null) && (mem[i].Data != null))
                    {
                        cnt++;
                    }
                }
                return cnt;
            }
        }

        public UInt32 Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

        public UInt32? CodedLocation
        {
            get
            {
                return coded_location;
            }
        }
    }
}
