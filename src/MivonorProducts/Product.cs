using System;
using PrisaTia.MivonorProducts.MivonorProductSettings;
using PrisaTia.MivonorProducts.MivonorProductMemory;
using System.Xml;
using PrisaTia.MivonorProducts.MivonorProductSettings.MivonorProductSettingsVisual;
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductComm;
using PrisaTia.MivonorProducts.MivonorProductVisual;
using System.Windows.Forms;

namespace PrisaTia.MivonorProducts
{
    /// <summary>
    /// Base for every supported unit; subclasses fill memory, settings and info in their
    /// constructors, and CreateProduct picks the subclass from the identity model.
    /// </summary>
    class Product
    {
        // Constructor: an instance is always created with its identity
        public Product(ProductIdentity identity)
        {
            this.identity = identity;
        }

        // settings of the product
        protected ProductSettings settings;

        // Memory of the product
        protected ProductMemory memory;

        // The identity of the product
        protected ProductIdentity identity;

        // The information about the product
        protected struct INFO
        {
            /// <summary>
            /// Null means the product has no levels, which makes NextLevel and the Level setter do
            /// nothing.
            /// </summary>
            public UInt32? levels;
            /// <summary>
            /// Number of keys per level, used as the stride when mapping a level and key to a
            /// memory slot.
            /// </summary>
            public UInt32? keys;
        };
        protected INFO info;

        #region properties
        /// <summary>
        /// Get the ProductMemory of this object.
        /// </summary>
        public ProductMemory ProductMemory
        {
            get
            {
                return this.memory;
            }
            set
            {
                // Memory is owned by the subclass constructor and cannot be replaced from outside.
                throw new Exception("Not implemented");
            }
        }

        /// <summary>
        /// Save this object to an xml file
        /// </summary>
        /// <param name="filename">path to the xml file</param>
        public void SaveToXml(string filename)
        {
            XmlDocument xmldoc = new XmlDocument();
            // The declaration must be appended before the root element so it is written at the top
            // of the file.
            xmldoc.AppendChild(xmldoc.CreateXmlDeclaration("1.0", "utf-8", null));

            XmlElement documentRoot = xmldoc.CreateElement("PrisaTia");
            XmlAttribute version = xmldoc.CreateAttribute("XmlVersion");
            // Format marker written into every saved file; CreateFromXml does not check it.
            version.Value = "1.1";
            documentRoot.Attributes.Append(version);
            xmldoc.AppendChild(documentRoot);

            XmlElement xml_product = xmldoc.CreateElement("Product");
            this.SaveToXml(xmldoc, xml_product);
            
            documentRoot.AppendChild(xml_product);

            xmldoc.Save(filename);
        }

        /// <summary>
        /// Create an instance of this class from an xml file.
        /// </summary>
        /// <param name="filename">The path of the xml file</param>
        /// <returns>the created Product object</returns>
        public static Product CreateFromXml(string filename)
        {
            XmlDocument xml = new XmlDocument();
            // No resolver, so external entities and DTDs in a loaded file are never fetched.
            xml.XmlResolver = null;
            xml.Load(filename);
            XmlElement documentRoot = xml.DocumentElement;

            if (documentRoot.Name == "PrisaTia")
            {
                // If there is no Product or Identity node, the following calls fail with a
                // NullReferenceException rather than an XmlException.
                XmlNode xml_product = documentRoot.SelectSingleNode("Product");
                ProductIdentity identity = new ProductIdentity();
                // The identity must be read first because it decides which subclass is built and
                // thus how the rest of the file is read.
                identity.LoadFromXml(xml_product.SelectSingleNode("Identity"));

                Product product = CreateProduct(identity);
                product.LoadFromXml(xml_product);
                return product;
            }
            else
            {
                throw new XmlException("Not a valid documentelement");
            }
        }

        /// <summary>
        /// Create an instance of this class from an the device.
        /// </summary>
        /// <param name="comm"> the object used to get all info from the device.</param>
        /// <returns>the created Product object</returns>
        public static Product CreateFromDevice(DeviceComm comm)
        {
            return CreateFromDevice(comm, null);
        }

        /// <summary>
        /// Create an instance of this class from an the device.
        /// </summary>
        /// <param name="comm"> the object used to get all info from the device.</param>
        /// <param name="pb"> a scroll bar to indicate the progress.</param>
        /// <returns>the created Product object</returns>
        public static Product CreateFromDevice(DeviceComm comm, ProgressBar pb)
        {
            ProductIdentity identity = new ProductIdentity();
            // The identity is read from the unit before anything else because the model it reports
            // selects the subclass that reads settings and memory.
            identity.LoadFromDevice(comm);

       
            Product product = CreateProduct(identity);
            product.LoadFromDevice(comm, pb);
            return product;
        }

        /// <summary>
        /// Create a instance dependent on the identity
        /// </summary>
        /// <param name="identity">the identity of the product</param>
        /// <returns>the product</returns>
        public static Product CreateProduct(ProductIdentity identity)
        {
            switch (identity.Model)
            {
                case ProductIdentity.MODEL.PROG_III:
                    return new ProgIIIProduct(identity);
                case ProductIdentity.MODEL.PROG_III_MODULE:
                    return new ProgIIIModuleProduct(identity);
                case ProductIdentity.MODEL.PROGRESS_MODULE:
                    return new ProgressModuleProduct(identity);
                case ProductIdentity.MODEL.CONTROL_PROG:
                    return new ControlProgProduct(identity);
                case ProductIdentity.MODEL.IR5SP:
                    return new IR5SPProduct(identity);
                case ProductIdentity.MODEL.IR9SP:
                    return new IR9SPProduct(identity);
                case ProductIdentity.MODEL.IR17SP:
                    return new IR17SPProduct(identity);
                case ProductIdentity.MODEL.CONTROL_10:
                    return new Control10Product(identity);
                case ProductIdentity.MODEL.ACCESS_MEDI:
                    return new AccessMediProduct(identity);
                case ProductIdentity.MODEL.ACCESS_MAXI:
                    return new AccessMaxiProduct(identity);
                case ProductIdentity.MODEL.CONTROL_18:
                    return new Control18Product(identity);
                case ProductIdentity.MODEL.C10TV:
                    return new C10TVProduct(identity);
                case ProductIdentity.MODEL.CONTROL_MEDI8_FULL:
                    return new ControlMediFullProduct(identity);
                case ProductIdentity.MODEL.CONTROL_MEDI8_STANDARD:
                    return new ControlMediStandardProduct(identity);
                case ProductIdentity.MODEL.CONTROL_MEDI4_EASY:
                    return new ControlMediEasyProduct(identity);
                default:
                    // Any model without a case lands here, so a new model needs both a subclass
                    // and a case.
                    throw new ProductNotSupportedException("Product: "+identity.Name);
            }
        }

        /// <summary>
        /// Get the identity of this product.
        /// </summary>
        public ProductIdentity ProductIdentity
        {
            get { return identity; }
        }

        /// <summary>
        /// Get or set the ProductSettings of this object.
        /// </summary>
        public ProductSettings ProductSettings
        {
            get { return settings; }
            set { settings=value; }
        }
        #endregion properties

        /// <summary>
        /// Creates a visual representation for the memory.
        /// </summary>
        /// <returns>the visual representation for the memory.</returns>
        public virtual ProductVisual Visual()
        {
            throw new ProductNotSupportedException("Not a supported product");
        }

        /// <summary>
        /// Creates a visual representation of the settings.
        /// </summary>
        /// <returns>the visual representation of the settings</returns>
        public virtual ProductSettingsVisual SettingsVisual()
        {
            throw new ProductNotSupportedException("Not a supported product");
        }


        /// <summary>
        /// A shortcut to the memorylocation. Not possible on some products.
        /// </summary>
        public virtual MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation.ProductMemoryLocation CurrentMemoryLocation
        {
            get
            {
                throw new ProductNotSupportedException("Not a supported product");
            }
            set
            {
                throw new ProductNotSupportedException("Not a supported product");
            }
        }

        /// <summary>
        /// Load this object from a xml node.
        /// </summary>
        /// <param name="xml_product">the node to use.</param>
        public void LoadFromXml(XmlNode xml_product)
        {
            // Missing Settings or Memory nodes leave the current values untouched, so a partial
            // file only overwrites what it contains.
            XmlNode xml_settings = xml_product.SelectSingleNode("Settings");
            if (xml_settings != null)
            {
                if (settings == null)
                {
                    // Settings are created lazily from the identity if the subclass did not set
                    // them.
                    settings = ProductSettings.CreateSettings(identity);
                }
                settings.LoadFromXml(xml_settings);
            }

            XmlNode xml_memory = xml_product.SelectSingleNode("Memory");
            if (xml_memory != null)
            {
                // Assumes the subclass constructor set memory; there is no null check here, unlike
                // in SaveToXml.
                memory.LoadFromXml(xml_memory);
            }
        }

        /// <summary>
        /// load this object from the device
        /// </summary>
        /// <param name="comm">the object to communicate with the device</param>
        public void LoadFromDevice(DeviceComm comm)
        {
            LoadFromDevice(comm, null);
        }

        /// <summary>
        /// Load this object from a device
        /// </summary>
        /// <param name="comm">the object to communication with the device</param>
        /// <param name="pb">scroll bar to indicate the progress of the load action</param>
        public void LoadFromDevice(DeviceComm comm, ProgressBar pb)
        {
            // Settings are read before memory, and both report to the same progress bar.
            if (settings == null)
                settings = ProductSettings.CreateSettings(identity);
            settings.LoadFromDevice(comm, pb);
            // Memory is not null-checked here, unlike in SaveToDevice.
            memory.LoadFromDevice(comm, pb);
        }

        /// <summary>
        /// Save this object to a xml element in a xml document.
        /// </summary>
        /// <param name="xml">the xml document</param>
        /// <param name="xml_product">the xml element</param>
        public void SaveToXml(XmlDocument xml, XmlElement xml_product)
        {
            // The identity is written first because CreateFromXml reads it to choose the subclass
            // before loading the rest.
            identity.SaveToXml(xml, xml_product);
            if (settings != null)
                settings.SaveToXml(xml, xml_product);
            if (memory != null)
                memory.SaveToXml(xml, xml_product);
        }

        /// <summary>
        /// Save this object to the deviec.
        /// </summary>
        /// <param name="comm">the object to communication with the device</param>
        public void SaveToDevice(DeviceComm comm) 
        {
            SaveToDevice(comm, null);
        }

        /// <summary>
        /// Save this object to the deviec.
        /// </summary>
        /// <param name="comm">the object to communication with the device</param>
        /// <param name="pb">scroll bar to indicate the progress of the save action</param>
        public void SaveToDevice(DeviceComm comm, ProgressBar pb) 
        {
            // Settings are written before memory; either part is skipped if it is null.
            if (settings != null)
                settings.SaveToDevice(comm, pb);
            if (memory != null)
                memory.SaveToDevice(comm, pb);
        }


        /// <summary>
        /// Set the level to the next level. Only possible on multi level products.
        /// </summary>
        /// <returns>The level of the product.</returns>
        public UInt32 NextLevel()
        {
            // Single-level and levelless products keep their current level.
            if (info.levels == null)
                return level;
            // Levels run from 1 to info.levels and wrap; with 4 levels the sequence is 2, 3, 4, 1,
            // 2.
            level++;
            if (level > info.levels && info.levels != null) 
                level = 1;
            return level;
        }

        /// <summary>
        /// Starts at 2; subclasses that want level 1 must set it in their constructor.
        /// </summary>
        private UInt32 level = 2;
        public UInt32 Level
        {
            set
            {
                // Values above the level count are ignored silently, and zero is not rejected.
                if (info.levels == null || value > info.levels)
                    return;
                level = value;
            }
            get
            {
                return level;
            }
        }
    }
}
