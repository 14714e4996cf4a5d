/*
 * Models the Control18 as five levels of sixteen keys plus an extra key, turning the selected
 * Level and Key into one memory slot behind CurrentMemoryLocation. Ordinary keys fill slots 0 to
 * 79 level by level, while KEY_EX shares a single slot across all levels.
 */
using System;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using PrisaTia.MivonorProducts.MivonorProductSettings;
using PrisaTia.MivonorProducts.MivonorProductVisual;
using PrisaTia.MivonorProducts.MivonorProductIdentity;

namespace PrisaTia.MivonorProducts
{
    class Control18Product : Product
    {
        private KEY key = KEY.KEY1;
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
            KEYD = 16,
            KEY_EX = 17
        }

        #region constructor
        public Control18Product(ProductIdentity identity) :
            base(identity) 
        {
            memory = new Control18Memory(identity);
            settings = new Control18Settings();

            // Level is not set here, so it keeps the base class's starting value of 2 until a
            // caller changes it; NextLevel then cycles through 1 to 5.
            info.levels = 5;
            info.keys = 16;
        }
        #endregion constructor

        #region methods
        /// <summary>
        /// Creates a visual representation for the memory.
        /// </summary>
        /// <returns>the visual representation for the memory.</returns>
        public override ProductVisual Visual()
        {
            return new Control18Visual(this);
        }
        #endregion methods

        #region properties
        public KEY Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }

        public override MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation.ProductMemoryLocation CurrentMemoryLocation
        {
            get
            {
                if (Key == KEY.KEY_EX)
                {
                    // Slot 80 is the one just past the 5 * 16 = 80 key slots, and Level is ignored
                    // here.
                    return memory.ProductMemoryLocations[80];
                }
                // Example: Level 3 with KEYA (13) gives (3 - 1) * 16 + 13 - 1 = 44.
                return memory.ProductMemoryLocations[(( Level - 1) * (UInt32)info.keys + (UInt32)key - 1)];
            }
            set
            {
                if (Key == KEY.KEY_EX)
                {
                    // Writes to the same slot 80 whatever the level.
                    memory.ProductMemoryLocations[80] = value;
                    return;
                }
                memory.ProductMemoryLocations[((Level - 1) * (UInt32)info.keys + (UInt32)key - 1)] = value;
            }
        }
        #endregion properties
    }
}
