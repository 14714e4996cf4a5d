/*
 * Sets the inherited BaseProgMemory values: allmemory to 122 and the location size to 101.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;

namespace PrisaTia.MivonorProducts.MivonorProductMemory
{
    class AccessMediMemory : BaseProgMemory
    {
        public AccessMediMemory(ProductIdentity identity)
            : base(identity)
        {
            this.locations.allmemory = 122;
            this.sizes.location = 101;
        }



    }
}
