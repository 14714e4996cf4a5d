/*
 * Sets the inherited BaseProgMemory values: allmemory to 128 and the location size to 101.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;

namespace PrisaTia.MivonorProducts.MivonorProductMemory
{
    class ControlProgMemory : BaseProgMemory
    {
        public ControlProgMemory(ProductIdentity identity)
            : base(identity)
        {
            this.locations.allmemory = 128;
            this.sizes.location = 101;
        }
    }
}
