/*
 * Builds the ProgIII module product by giving the Product base its own memory object, built from
 * the identity, and its settings object, and shows it through the generic DefaultVisual titled
 * "ProgIII Module".
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductVisual;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using PrisaTia.MivonorProducts.MivonorProductSettings;

namespace PrisaTia.MivonorProducts
{
    class ProgIIIModuleProduct : Product
    {
        public ProgIIIModuleProduct(ProductIdentity identity) : base(identity)
        {
            memory = new ProgIIIModuleMemory(identity);
            settings = new ProgIIIModuleSettings();
        }
        public override ProductVisual Visual()
        {
            DefaultVisual visual = new DefaultVisual(this);
            visual.Text = "ProgIII Module";
            return visual;
        }
    }
}
