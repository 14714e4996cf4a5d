/*
 * Describes a product with 4 levels of 4 keys. The constructor attaches its own memory, settings
 * and visual objects, and CurrentMemoryLocation maps the selected level and key to one slot of the
 * memory's location list. The getter and the setter share one index rule, so a written value is
 * read back from the same slot.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using PrisaTia.MivonorProducts.MivonorProductSettings;
using PrisaTia.MivonorProducts.MivonorProductVisual;

namespace PrisaTia.MivonorProducts
{
    class IR5SPProduct : Product
    {
        public IR5SPProduct(ProductIdentity identity)
            : base(identity)
        {
            memory = new IR5SPMemory(identity);
            settings = new IR5SPSettings();
            info.levels = 4;
            info.keys = 4;
        }

        public override ProductVisual Visual()
        {
            return new IR5SPVisual(this);
        }
        public enum KEY { KEY1 = 1, KEY2 = 2, KEY3 = 3, KEY4 = 4, KEY5 = 5, KEY6 = 6, KEY7 = 7, KEY8 = 8, KEY_EX = 9 };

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
                // KEY_EX has its own slot per level, after the 16 key slots: level 3 gives 16 + 3
                // - 1 = 18, and levels 1 to 4 give 16 to 19.
                if (this.Key == KEY.KEY_EX)
                {
                    return this.memory.ProductMemoryLocations[16 + this.Level - 1];
                }
                else
                {
                    // Slots run level by level, four per level. Level 3 with KEY2 gives (3-1)*4 +
                    // 2 - 1 = 9.
                    return this.memory.ProductMemoryLocations[(this.Level - 1) * this.info.keys.Value + (uint)this.Key - 1];
                }
            }
            set
            {
                if (this.Key == KEY.KEY_EX)
                {
                    this.memory.ProductMemoryLocations[16 + this.Level - 1] = value;
                }
                else
                {
                    this.memory.ProductMemoryLocations[(this.Level - 1) * this.info.keys.Value + (uint)this.Key - 1] = value;
                }
            }
        }
    }
}
