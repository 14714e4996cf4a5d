/*
 * Describes a product with 4 levels of 16 keys. The constructor attaches its own memory, settings
 * and visual objects, and CurrentMemoryLocation maps the selected level and key to one slot of the
 * memory's location list. The getter and the setter use the same index rule, so a value written is
 * read back from the same slot.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using PrisaTia.MivonorProducts.MivonorProductSettings;
using PrisaTia.MivonorProducts.MivonorProductVisual;

namespace PrisaTia.MivonorProducts
{
    class IR17SPProduct : Product
    {
        public IR17SPProduct(ProductIdentity identity)
            : base(identity)
        {
            memory = new IR17SPMemory(identity);
            settings = new IR17SPSettings();
            info.levels = 4;
            info.keys = 16;
        }

        public override ProductVisual Visual()
        {
            return new IR17SPVisual(this);
        }

        public enum KEY { KEY1 = 1, KEY2 = 2, KEY3 = 3, KEY4 = 4, KEY5 = 5, KEY6 = 6, KEY7 = 7, KEY8 = 8, KEY9 = 9, KEY0 = 10, KEY_STAR = 11, KEY_SQUARE = 12, KEYA = 13, KEYB = 14, KEYC = 15, KEYD = 16, KEY_EX = 17 };

        /// <summary>
        /// Hides the base Key with this product's own enumeration and starts at KEY1.
        /// </summary>
        private KEY key = KEY.KEY1;

        public new KEY Key
        {
            get
            {
                return this.key;
            }
            set
            {
                this.key = value;
            }
        }

        public override MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation.ProductMemoryLocation CurrentMemoryLocation
        {
            get
            {
                // KEY_EX maps to slot 64 on every level, so all levels share that slot.
                if (this.Key == KEY.KEY_EX)
                {
                    return this.memory.ProductMemoryLocations[64];
                }
                else
                {
                    // Slots run level by level. Level 2 with KEY3 gives (2-1)*16 + 3 - 1 = 18, and
                    // levels 1 to 4 with keys 1 to 16 cover slots 0 to 63.
                    return this.memory.ProductMemoryLocations[(this.Level - 1) * this.info.keys.Value + (uint)this.Key - 1];
                }
            }
            set
            {
                if (this.Key == KEY.KEY_EX)
                {
                    this.memory.ProductMemoryLocations[64] = value;
                }
                else
                {
                    this.memory.ProductMemoryLocations[(this.Level - 1) * this.info.keys.Value + (uint)this.Key - 1] = value;
                }
            }
        }
    }
}
