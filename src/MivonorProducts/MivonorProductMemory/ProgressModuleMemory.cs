/*
 * Sets the progress module's memory map: all memory at location 0x7A, and a per-location size of
 * 0x65.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;

namespace PrisaTia.MivonorProducts.MivonorProductMemory
{
    class ProgressModuleMemory : BaseProgMemory
    {
        public ProgressModuleMemory(ProductIdentity identity) 
            : base(identity) 
        {
            locations.allmemory = 0x7A;
            sizes.location = 0x65;
        }
    }
}
