/*
 * Fixes locations.allmemory at 28 and sizes.location at 101 after the base constructor runs.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;


namespace PrisaTia.MivonorProducts.MivonorProductMemory
{
	class IR5SPMemory : BaseProgMemory
	{
		public IR5SPMemory(ProductIdentity identity)
			: base(identity)
		{

			locations.allmemory = 28;
			sizes.location = 101;
		}
	}
}
