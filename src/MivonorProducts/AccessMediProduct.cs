/*
 * Pairs the AccessMedi identity with its own memory and settings, and shows the product through a
 * default visual labelled with the model name.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using PrisaTia.MivonorProducts.MivonorProductSettings;
using PrisaTia.MivonorProducts.MivonorProductComm;
using PrisaTia.MivonorProducts.MivonorProductVisual;

namespace PrisaTia.MivonorProducts
{
    class AccessMediProduct : Product
    {
        /// <summary>
        /// With info left unset, levels stays null, so Level ignores new values and NextLevel
        /// returns the level unchanged.
        /// </summary>
        public AccessMediProduct(ProductIdentity identity) :
            base(identity) 
        {
            memory = new AccessMediMemory(identity);
            settings = new AccessMediSettings();
        }

        public override ProductVisual Visual()
        {
            DefaultVisual vis = new DefaultVisual(this);
            vis.Text = "AccessMedi";
            return vis;
        }
    }
}
