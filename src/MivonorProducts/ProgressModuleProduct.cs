/*
 * Builds the progress module product by pairing ProgressModuleMemory and ProgressModuleSettings
 * with the Product base, and presents it through the generic DefaultVisual titled "Progress
 * Module".
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductVisual;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using PrisaTia.MivonorProducts.MivonorProductSettings;

namespace PrisaTia.MivonorProducts
{
    class ProgressModuleProduct : Product
    {
        #region ".Net Constructor"
        public ProgressModuleProduct(ProductIdentity identity)
            : base(identity)
        {
            memory = new ProgressModuleMemory(identity);
            // Settings are created without the identity, unlike the memory object above.
            settings = new ProgressModuleSettings();
        }
        #endregion

        public override ProductVisual Visual()
        {
            DefaultVisual visual = new DefaultVisual(this);
            visual.Text = "Progress Module";
            return visual;
        }
    }

}
