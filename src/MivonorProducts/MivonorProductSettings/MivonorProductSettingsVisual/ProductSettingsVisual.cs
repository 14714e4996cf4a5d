/*
 * A window with no controls; the constructor only applies the designer's size, icon and caption.
 */
using System.Windows.Forms;

namespace PrisaTia.MivonorProducts.MivonorProductSettings.MivonorProductSettingsVisual
{
    public partial class ProductSettingsVisual : Form
    {
        public ProductSettingsVisual()
        {
            InitializeComponent();
        }
    }
}
