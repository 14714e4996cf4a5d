/*
 * Defines a product variant that builds its own memory and settings objects at construction and
 * presents itself through a generic visual labelled with a fixed text.
 */
namespace PrisaTia.MivonorProducts
{
    using PrisaTia.MivonorProducts.MivonorProductIdentity;
    using PrisaTia.MivonorProducts.MivonorProductMemory;
    using PrisaTia.MivonorProducts.MivonorProductSettings;
    using PrisaTia.MivonorProducts.MivonorProductSettings.MivonorProductSettingsVisual;
    using PrisaTia.MivonorProducts.MivonorProductVisual;

    internal class AccessMaxiProduct : Product
    {
        public AccessMaxiProduct(ProductIdentity identity) : base(identity)
        {
            // This runs after the base constructor, so any memory or settings set up there are
            // replaced by these variant-specific objects.
            base.memory = new AccessMaxiMemory(identity);
            base.settings = new AccessMaxiSettings();
        }

        public override PrisaTia.MivonorProducts.MivonorProductVisual.ProductVisual Visual()
        {
            DefaultVisual visual = new DefaultVisual(this);
            visual.Text = "AccessMaxi";
            return visual;
        }
    }
}
