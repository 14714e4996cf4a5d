/*
 * Models the ProgIII product, whose memory holds one slot per key on each of 10 levels plus one
 * extra slot for KEY_EX. The selected Key and the base Level together pick which
 * ProductMemoryLocation CurrentMemoryLocation reads or replaces, so callers set both before using
 * it.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using PrisaTia.MivonorProducts.MivonorProductSettings;
using PrisaTia.MivonorProducts.MivonorProductVisual;
using PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations;

namespace PrisaTia.MivonorProducts
{
    class ProgIIIProduct : Product
    {
        /// <summary>
        /// Values start at 1 and count up, so KEY0 is 10, KEYD is 16 and KEY_EX is 17; the slot
        /// index subtracts one, which makes KEY1 the first slot of a level.
        /// </summary>
        public enum KEY
        {
            KEY1 = 1,
            KEY2,
            KEY3,
            KEY4,
            KEY5,
            KEY6,
            KEY7,
            KEY8,
            KEY9,
            KEY0,
            KEY_STAR,
            KEY_SQUARE,
            KEYA,
            KEYB,
            KEYC,
            KEYD,
            KEY_EX
        }
        private KEY key = KEY.KEY1;
        #region ".Net Constructor"
        public ProgIIIProduct(ProductIdentity identity) : base(identity)
        {
            memory = new ProgIIIMemory(identity);
            settings = new ProgIIISettings();
            // Set up extra info
            info.levels = 10;
            info.keys = 16;
        }
        #endregion
        public override ProductVisual Visual()
        {
            return new ProgIIIVisual(this);
        }
        #region "Extended Properties"
        public KEY Key
        {
            get { return key; }
            set { key = value; }
        }
        /// <summary>
        /// The button number is translated to the right place where the settings
        /// are stored on the product ( TD037160 ). 16*(level-1)+Key-1
        /// </summary>
        public override MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation.ProductMemoryLocation CurrentMemoryLocation
        {
            get
            {
                // Regular keys use (Level - 1) * 16 + Key - 1, so level 2 with KEY3 gives 16 + 3 -
                // 1 = 18. KEY_EX ignores the level and always uses slot 160, one past the last
                // regular slot (level 10, KEYD: 144 + 15 = 159).
                if (Key == KEY.KEY_EX)
                    return memory.ProductMemoryLocations[16 * 10];
                else
                    return memory.ProductMemoryLocations[(Level - 1) * info.keys.Value + (uint)Key - 1];
            }
            set
            {
                if (Key == KEY.KEY_EX)
                    memory.ProductMemoryLocations[16 * 10] = value;
                else
                    memory.ProductMemoryLocations[(Level - 1) * info.keys.Value + (uint)Key - 1] = value;
            }
        }
        #endregion
    }

}
