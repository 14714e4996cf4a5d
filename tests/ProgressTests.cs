/*
 * Checks that SaveToProgress.Save splits a product into ten numbered XML pages and writes its
 * filled locations into their irdata elements.
 */
using System.IO;
using System.Linq;
using System.Xml;
using PrisaTia.MivonorProducts;
using Xunit;

namespace PrisaTia.Tests
{
    public class ProgressTests
    {
        /// <summary>
        /// Returns the text of every irdata element in document order, so the assertions fix both
        /// which payloads a page holds and their order.
        /// </summary>
        static string[] IrData(string file)
        {
            XmlDocument page = new XmlDocument();
            page.Load(file);
            return page.SelectNodes("//irdata").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
        }

        [Fact]
        public void ExportWritesTenUtf8PagesWithTheirLocations()
        {
            Product product = MainWindowTests.ProgIII();
            foreach (uint location in new uint[] { 0, 15, 144, 160 })
                product.ProductMemory.ProductMemoryLocations[location].Data = MainWindowTests.Data((int)location);
            string dir = Path.Combine(Path.GetTempPath(), "progress");
            Directory.CreateDirectory(dir);

            SaveToProgress.Save(product, Path.Combine(dir, "out.xml"));

            // Single fails unless each name from out_1.xml to out_10.xml matches exactly one file.
            Assert.Equal(Enumerable.Range(1, 10).Select(n => "out_" + n + ".xml"),
                         Enumerable.Range(1, 10).Select(n => Path.GetFileName(Directory.GetFiles(dir, "out_" + n + ".xml").Single())));
            // Location 160 appears on both the first and the tenth page, and on page one it comes
            // between locations 0 and 15.
            Assert.Equal(new[] { MainWindowTests.Data(0), MainWindowTests.Data(160), MainWindowTests.Data(15) }, IrData(Path.Combine(dir, "out_1.xml")));
            Assert.Equal(new[] { MainWindowTests.Data(144), MainWindowTests.Data(160) }, IrData(Path.Combine(dir, "out_10.xml")));
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", File.ReadAllText(Path.Combine(dir, "out_10.xml")));
        }
    }
}
