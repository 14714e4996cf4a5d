/*
 * Configures BaseProgMemory with a whole-memory value of 122 and a location size of 101, as the
 * other two memory classes do.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;

namespace PrisaTia.MivonorProducts.MivonorProductMemory
{
    class ProgIIIModuleMemory : BaseProgMemory
    {
        public ProgIIIModuleMemory(ProductIdentity identity) : base(identity)
        {
            locations.allmemory = 122;   // Basic settings + macro buffer
            sizes.location = 101;
        }
    }
}
