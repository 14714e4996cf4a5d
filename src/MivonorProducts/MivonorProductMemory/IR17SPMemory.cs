/*
 * Memory layout for IR17SP: passes the identity to BaseProgMemory, then sets the total location
 * count and the per-location size.
 */
namespace PrisaTia.MivonorProducts.MivonorProductMemory
{
    class IR17SPMemory : BaseProgMemory
    {
        public IR17SPMemory(MivonorProductIdentity.ProductIdentity identity) : base(identity)
        {
            locations.allmemory = 122; /* memory positions */
            sizes.location = 101;

        }
    }
}
