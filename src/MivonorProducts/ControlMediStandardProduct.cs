/*
 * Sets up the ControlMediStandard product with its own memory and settings, laid out as four
 * levels of eight keys.
 */
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using PrisaTia.MivonorProducts.MivonorProductSettings;
using PrisaTia.MivonorProducts.MivonorProductComm;


namespace PrisaTia.MivonorProducts
{
    class ControlMediStandardProduct : Product
    {
        public ControlMediStandardProduct(ProductIdentity identity) :
            base(identity)
        {
            memory = new ControlMediStandardMemory(identity);
            settings = new ControlMediStandardSettings();

            info.levels = 4;
            info.keys = 8;
            // With levels at 4, the Level setter accepts 1 to 4, and NextLevel wraps from 4 back
            // to 1.
            Level = 1;
        }
    }
}
