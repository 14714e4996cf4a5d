/*
 * Models a product whose memory locations form a grid of 15 levels by 16 keys, with one more slot
 * for an extra key. The selected key and the inherited level pick which location
 * CurrentMemoryLocation reads or writes. Settings are built lazily, and display uses a
 * product-specific visual.
 */
namespace PrisaTia.MivonorProducts
{
    using PrisaTia.MivonorProducts.MivonorProductIdentity;
    using PrisaTia.MivonorProducts.MivonorProductMemory;
    using PrisaTia.MivonorProducts.MivonorProductSettings;
    using PrisaTia.MivonorProducts.MivonorProductSettings.MivonorProductSettingsVisual;
    using PrisaTia.MivonorProducts.MivonorProductVisual;

    internal class ControlProgProduct : Product
    {
        /// <summary>
        /// Defaults to the first key, so lookups use grid column 0 until another key is chosen.
        /// </summary>
        private KEY key = KEY.KEY1;

        public ControlProgProduct(ProductIdentity identity) : base(identity)
        {
            base.memory = new ControlProgMemory(identity);
            // These counts drive the index arithmetic in CurrentMemoryLocation: 15 * 16 = 240 grid
            // slots (0 to 239), which puts the extra key's slot at index 240.
            this.info.levels = 15;
            this.info.keys = 0x10;
        }

        public override PrisaTia.MivonorProducts.MivonorProductSettings.MivonorProductSettingsVisual.ProductSettingsVisual SettingsVisual()
        {
            // Settings are created from the identity only on first request, and later calls reuse
            // the same object.
            if (this.settings == null)
            {
                this.settings = PrisaTia.MivonorProducts.MivonorProductSettings.ProductSettings.CreateSettings(base.identity);
            }
            return this.settings.Visual();
        }

        public KEY Key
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

        public override PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation.ProductMemoryLocation CurrentMemoryLocation
        {
            get
            {
                if (this.Key == KEY.KEY_EX)
                {
                    return this.memory.ProductMemoryLocations[240];
                }
                // Row-major index (Level - 1) * 16 + (Key - 1). For example, level 2 with KEY3
                // gives 16 + 2 = 18, and level 15 with KEYD gives 224 + 15 = 239.
                return this.memory.ProductMemoryLocations[((this.Level - 1) * this.info.keys.Value) + (((uint) this.Key) - 1)];
            }
            set
            {
                if (this.Key == KEY.KEY_EX)
                {
                    this.memory.ProductMemoryLocations[240] = value;
                }
                else
                {
                    this.memory.ProductMemoryLocations[((this.Level - 1) * this.info.keys.Value) + (((uint) this.Key) - 1)] = value;
                }
            }
        }

        public override PrisaTia.MivonorProducts.MivonorProductVisual.ProductVisual Visual()
        {
            return new ControlProgVisual(this);
        }

        public enum KEY
        {
            KEY1 = 1,
            KEY2 = 2,
            KEY3 = 3,
            KEY4 = 4,
            KEY5 = 5,
            KEY6 = 6,
            KEY7 = 7,
            KEY8 = 8,
            KEY9 = 9,
            KEY0 = 10,
            KEY_STAR = 11,
            KEY_SQUARE = 12,
            KEYA = 13,
            KEYB = 14,
            KEYC = 15,
            KEYD = 0x10,
            KEY_EX = 0x11
        }
    }
}
