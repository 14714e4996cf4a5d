/*
 * Tests the main window's starting button states, the memory size a module gets from its firmware
 * version, and an XML save and load round trip. ProgIII builds a PROG_III product with settings
 * filled in, and Data builds location payloads. ProgressTests reuses both helpers, so changing
 * their output changes the values expected there too.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrisaTia.MivonorProducts;
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductSettings;
using Xunit;

namespace PrisaTia.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Returns 101 bytes as 202 uppercase hex characters, counting up from seed and wrapping
        /// past FF: Data(7) starts 0708090A, and Data(160) runs A0 to FF, then 00 to 04.
        /// </summary>
        internal static string Data(int seed)
        {
            return string.Concat(Enumerable.Range(0, 101).Select(i => ((seed + i) & 0xFF).ToString("X2")));
        }

        internal static Product ProgIII()
        {
            ProductIdentity identity = new ProductIdentity { Model = ProductIdentity.MODEL.PROG_III, Version = "325" };
            Product product = Product.CreateProduct(identity);
            product.ProductSettings = ProductSettings.CreateSettings(identity);
            // Settings are 123 bytes with values 00 to 7A, so the round trip has a known non-empty
            // string to compare.
            product.ProductSettings.Settings = string.Concat(Enumerable.Range(0, 123).Select(i => (i & 0x7F).ToString("X2")));
            return product;
        }

        [Fact]
        public void MainWindowOpensWithFileJobsOnAndDeviceJobsOff()
        {
            Application.EnableVisualStyles();
            using (ControlTool window = new ControlTool())
            {
                window.Show();
                // DoEvents lets the shown form process its pending messages before its title and
                // buttons are read.
                Application.DoEvents();
                Assert.Equal("PrisaTia", window.Text);
                // Each button's name is the assertion message, so a failure names the wrong
                // button, and Ui.Find throws unless exactly one control has that name.
                foreach (string name in new[] { "serial_search_bn", "serial_open_bn", "load_xml_bn", "open_visual_bn" })
                    Assert.True(Ui.Find<Button>(window, name).Enabled, name);
                foreach (string name in new[] { "load_device_bn", "save_device_bn", "save_xml_bn", "save_to_progress_bn" })
                    Assert.False(Ui.Find<Button>(window, name).Enabled, name);
                window.Close();
            }
        }

        [Fact]
        public void ModuleLocationCountFollowsItsFirmwareVersion()
        {
            // The same model gets 161 locations with firmware 320 and 256 with firmware 325.
            Assert.Equal(161u, Product.CreateProduct(new ProductIdentity { Model = ProductIdentity.MODEL.PROG_III_MODULE, Version = "320" }).ProductMemory.ProductMemoryLocations.Size);
            Assert.Equal(256u, Product.CreateProduct(new ProductIdentity { Model = ProductIdentity.MODEL.PROG_III_MODULE, Version = "325" }).ProductMemory.ProductMemoryLocations.Size);
        }

        [Fact]
        public void SavedFileLoadsBackWithLocationsAndSettings()
        {
            Product product = ProgIII();
            product.ProductMemory.ProductMemoryLocations[7].Data = Data(7);
            product.ProductMemory.ProductMemoryLocations[7].Name = "TV on";
            product.ProductMemory.ProductMemoryLocations[160].Data = Data(160);
            string file = Path.Combine(Path.GetTempPath(), "roundtrip.prisatia.xml");

            product.SaveToXml(file);
            Product loaded = Product.CreateFromXml(file);

            Assert.Equal(ProductIdentity.MODEL.PROG_III, loaded.ProductIdentity.Model);
            // Only locations 7 and 160 were given data, so exactly two must count as filled after
            // reloading.
            Assert.Equal(2u, loaded.ProductMemory.FilledLocations);
            Assert.Equal(Data(7), loaded.ProductMemory.ProductMemoryLocations[7].Data);
            Assert.Equal("TV on", loaded.ProductMemory.ProductMemoryLocations[7].Name);
            Assert.Equal(Data(160), loaded.ProductMemory.ProductMemoryLocations[160].Data);
            Assert.Equal(product.ProductSettings.Settings, loaded.ProductSettings.Settings);
        }
    }
}
