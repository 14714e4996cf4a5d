/*
 * Copies single memory locations through the system clipboard as a small XML text. The setter
 * writes a MemoryLocation root element with a Data attribute and an optional Name attribute. The
 * getter and ContainsMemoryLocation parse that same shape back. Any text that does not parse, or
 * that lacks that root element, makes both readers report nothing instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation;

namespace PrisaTia.MivonorProducts.MivonorProductClipBoard
{
    static class ProductClipboard
    {
        public static bool ContainsMemoryLocation()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver keeps the parser from fetching any external resources named in
                // the clipboard text.
                doc.XmlResolver = null;
                doc.InnerXml = Clipboard.GetText();
                if (doc.SelectSingleNode("MemoryLocation") == null)
                    return false;
            }
            catch (Exception)
            {
                // Empty or non-XML clipboard text makes the parser throw, which is reported as no
                // memory location.
                return false;
            }
            return true;
        }
        
        public static ProductMemoryLocation MemoryLocation
        {
            get
            {
                ProductStandardMemoryLocation pml = new ProductStandardMemoryLocation();
                
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.InnerXml = Clipboard.GetText();

                    XmlNode data = doc.SelectSingleNode("MemoryLocation");
                    // A missing root element or Data attribute makes this line dereference null;
                    // the catch turns that into a null result, while Name stays optional.
                    pml.Data = data.Attributes.GetNamedItem("Data").Value;
                    if (data.Attributes.GetNamedItem("Name") != null)
                        pml.Name = data.Attributes.GetNamedItem("Name").Value;
                }
                catch (Exception)
                {
                    return null;
                }
                return pml;
            }
            set
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    XmlElement valueNode = doc.CreateElement("MemoryLocation");
                    if (value.Name != null)
                    {
                        XmlAttribute xmlName = doc.CreateAttribute("Name");
                        xmlName.Value = value.Name;
                        valueNode.Attributes.Append(xmlName);
                    }
                    XmlAttribute xmlData = doc.CreateAttribute("Data");
                    xmlData.Value = value.Data;
                    valueNode.Attributes.Append(xmlData);
                    doc.AppendChild(valueNode);
                    Clipboard.SetText(doc.InnerXml);
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
    }
}
