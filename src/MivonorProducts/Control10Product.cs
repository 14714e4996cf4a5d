/*
 * Models the Control10 as four levels of eight keys plus an extra key, mapping the selected Level
 * and Key to one memory slot behind CurrentMemoryLocation. Ordinary keys fill slots 0 to 31 level
 * by level, and KEY_EX gets one slot per level after them.
 */
using System;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using PrisaTia.MivonorProducts.MivonorProductSettings;
using PrisaTia.MivonorProducts.MivonorProductVisual;
using PrisaTia.MivonorProducts.MivonorProductIdentity;

namespace PrisaTia.MivonorProducts
{
    class Control10Product : Product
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
            KEY_EX = 9
        }

        #region constructor
        public Control10Product(ProductIdentity identity) :
            base(identity) 
        {
            memory = new Control10Memory(identity);
            settings = new Control10Settings();

            // Level is not set here, so it keeps the base class's starting value of 2 until a
            // caller changes it.
            info.levels = 4;
            info.keys = 8;
        }
        #endregion constructor

        #region methods
        /// <summary>
        /// Creates a visual representation for the memory.
        /// </summary>
        /// <returns>the visual representation for the memory.</returns>
        public override ProductVisual Visual()
        {
            return new Control10Visual(this);
        }
        #endregion methods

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
                   // KEY_EX uses slots 32 to 35, one per level: Level 1 gives 32 and Level 4 gives
                   // 35.
                   return memory.ProductMemoryLocations[32 + Level - 1];
                }

                // Row-major index: Level 2 with KEY3 gives (2 - 1) * 8 + 3 - 1 = 10.
                return memory.ProductMemoryLocations[(( Level - 1) * (UInt32)info.keys + (UInt32)key - 1)];
            }
            set
            {
                if (Key == KEY.KEY_EX)
                {
                    memory.ProductMemoryLocations[32 + Level - 1] = value;
                    return;
                }

                memory.ProductMemoryLocations[((Level - 1) * (UInt32)info.keys + (UInt32)key - 1)] = value;
            }
        }
    }
}
