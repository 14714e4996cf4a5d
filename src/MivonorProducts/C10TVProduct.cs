/*
 * Models the C10TV as a single-level, ten-key product whose selected key alone picks the memory
 * slot behind CurrentMemoryLocation. The constructor supplies memory, settings and the key and
 * level counts after the base constructor stores the identity.
 */
using System;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using PrisaTia.MivonorProducts.MivonorProductSettings;
using PrisaTia.MivonorProducts.MivonorProductVisual;
using PrisaTia.MivonorProducts.MivonorProductIdentity;

namespace PrisaTia.MivonorProducts
{
    class C10TVProduct : Product
    {
        /// <summary>
        /// Starts on KEY1, which maps to slot 0.
        /// </summary>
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
            KEY0 = 10
        }

        #region constructor
        public C10TVProduct(ProductIdentity identity) :
            base(identity) 
        {
            memory = new C10TVMemory(identity);
            settings = new C10TVSettings();

            info.levels = 1;
            info.keys = 10;
            // This must follow the levels assignment, because the base Level setter drops values
            // while levels is null. With one level, NextLevel wraps straight back to 1.
            Level = 1;
        }
        #endregion constructor

        #region methods
        /// <summary>
        /// Creates a visual representation for the memory.
        /// </summary>
        /// <returns>the visual representation for the memory.</returns>
        public override ProductVisual Visual()
        {
            return new C10TVVisual(this);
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
                // The slot is the key value minus one, so KEY0 (10) maps to slot 9; Level plays no
                // part.
                return memory.ProductMemoryLocations[(UInt32)key - 1];
            }
            set
            {
                memory.ProductMemoryLocations[(UInt32)key - 1] = value;
            }
        }
    }
}
