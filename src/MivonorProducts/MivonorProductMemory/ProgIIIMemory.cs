/*
 * Sets the BaseProgMemory layout values, a whole-memory value of 122 and a location size of 101,
 * and adds nothing else; the same numbers appear in IR9SPMemory and ProgIIIModuleMemory.
 */
using PrisaTia.MivonorProducts.MivonorProductComm;
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations;
using PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation;

namespace PrisaTia.MivonorProducts.MivonorProductMemory
{
    class ProgIIIMemory : BaseProgMemory
    {
        public ProgIIIMemory(ProductIdentity identity) : base(identity)
        {
            locations.allmemory = 122;   // Basic settings + macro buffer
            sizes.location = 101;
        }
    }
}
