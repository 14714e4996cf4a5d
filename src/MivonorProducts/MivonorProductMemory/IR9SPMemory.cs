/*
 * Sets BaseProgMemory's whole-memory value to 122, the size of IR9SPSettings' base block, and its
 * location size to 101.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;

namespace PrisaTia.MivonorProducts.MivonorProductMemory
{
    class IR9SPMemory : BaseProgMemory
    {
        public IR9SPMemory(ProductIdentity identity) : base(identity)
        {
            locations.allmemory = 122;   // Basic settings + macro buffer
            sizes.location = 101;
        }
    }
}
