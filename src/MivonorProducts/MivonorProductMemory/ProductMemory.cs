/*
 * Moves product memory between a ProductMemoryLocations collection, the device through DeviceComm,
 * and XML. Every member of ProductMemory throws ProductNotSupportedException, so a product type
 * supports only what its subclass overrides. BaseMediMemory and BaseProgMemory share the transfer
 * logic: location index n maps to device address n × sizes.location + locations.allmemory, and
 * each byte travels as two hex characters in Intel HEX. The concrete classes only set those values
 * in their constructors. BaseMediMemory also carries an optional zwave block that its full device
 * load and save and its XML form include.
 */
using System;
using System.Windows.Forms;
using System.Xml;

using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductComm;
using PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations;


namespace PrisaTia.MivonorProducts.MivonorProductMemory
{
    /// <summary>
    /// Callers get ProductNotSupportedException, with an empty message, for any operation the
    /// actual subclass does not override.
    /// </summary>
    class ProductMemory
	{
        
        public virtual uint FilledLocations
        {
            get { throw new ProductNotSupportedException(""); }
        }

        public virtual void LoadFromXml(XmlNode xml_memory)
        {
            throw new ProductNotSupportedException("");
        }
        
        public virtual void SaveToXml(XmlDocument xml, XmlNode xml_append)
        {
            throw new ProductNotSupportedException("");
        }
        
		public virtual void LoadFromDevice(DeviceComm comm)
        {
			throw new ProductNotSupportedException("");
        }
        
		public virtual void LoadFromDevice(DeviceComm comm, uint location)
        {
			throw new ProductNotSupportedException("");
        }
        
		public virtual void LoadFromDevice(DeviceComm comm, uint startlocation, uint locations)
        {
			throw new ProductNotSupportedException("");
        }

        public virtual void LoadFromDevice(DeviceComm comm, ProgressBar pb)
        {
            throw new ProductNotSupportedException("");
        }

        public virtual void LoadFromDevice(DeviceComm comm, uint location, ProgressBar pb)
        {
            throw new ProductNotSupportedException("");
        }

        public virtual void LoadFromDevice(DeviceComm comm, uint startlocation, uint locations, ProgressBar pb)
        {
            throw new ProductNotSupportedException("");
        }

        public virtual void SaveToDevice(DeviceComm comm)
        {
            throw new ProductNotSupportedException("");
        }

        public virtual void SaveToDevice(DeviceComm comm, ProgressBar pb)
        {
            throw new ProductNotSupportedException("");
        }

        public virtual void SaveToDevice(DeviceComm comm, uint startlocation, uint locations)
        {
            throw new ProductNotSupportedException("");
        }
        public virtual void SaveToDevice(DeviceComm comm, uint startlocation, uint locations, ProgressBar pb)
        {
            throw new ProductNotSupportedException("");
        }

        public virtual ProductMemoryLocations ProductMemoryLocations
        {
            get 
            {
                throw new ProductNotSupportedException("");
            }
            set
            {
                throw new ProductNotSupportedException("");
            }
        }
    }

    class BaseMediMemory : ProductMemory
    {
        /// <summary>
        /// Its Size bounds every load, save and XML loop; the ProductMemoryLocations setter
        /// replaces it.
        /// </summary>
        protected ProductMemoryLocations memory;

        protected struct LOCATIONS { 
            public uint? allmemory;
        };

        protected struct SIZES
        {
            public uint? location;
            /// <summary>
            /// Byte count of the zwave block; null means the product has none, and device load and
            /// save skip it.
            /// </summary>
            public uint? zwave;
        };

        protected SIZES sizes;
        protected LOCATIONS locations;


        /// <summary>
        /// Only the collection is built here; sizes and locations stay null, and every device
        /// transfer reads .Value, which throws InvalidOperationException unless a derived
        /// constructor has set them.
        /// </summary>
        public BaseMediMemory(ProductIdentity identity)
        {
            memory = new ProductMemoryLocations(identity);
        }

        public override uint FilledLocations
        {
            get
            {
                return memory.FilledLocations;
            }
        }


        public override void LoadFromDevice(DeviceComm comm)
        {
            LoadFromDevice(comm, (ProgressBar)null);
        }

        /// <summary>
        /// zwaveMemory is cleared first, so no earlier block survives a failed or skipped zwave
        /// download. For ControlMediFullMemory the check expects 0x4000 bytes, i.e. 32768 hex
        /// characters; any other length, or null, throws.
        /// </summary>
        public override void LoadFromDevice(DeviceComm comm, ProgressBar pb)
        {
            zwaveMemory = null;
            LoadFromDevice(comm, 0, memory.Size, pb);
            if (sizes.zwave != null)
            {
                string s1 = DeviceComm.ExtractIntelHex(comm.DownloadZwave(0, sizes.zwave.Value, pb));

                if ((s1 == null) || (s1.Length != sizes.zwave.Value * 2))
                {
                    throw new CommunicationException("Wrong amount of zwave data downloaded");
                }
                else
                {
                    zwaveMemory = s1;
                }



            }

        }


        public override void LoadFromDevice(DeviceComm comm, uint location)
        {
            LoadFromDevice(comm, location, (ProgressBar)null);
        }


        /// <summary>
        /// An index at or past Size is ignored silently, and the extracted text goes to Data
        /// without a length check, leaving validity to the location's setter and IsOk. Example:
        /// Medi location 2 reads 0x164 bytes at 2 × 0x164 + 0x44 = 0x30C.
        /// </summary>
        public override void LoadFromDevice(DeviceComm comm, uint location, ProgressBar pb)
        {
            if (location < memory.Size)
            {
                memory[location].Data = DeviceComm.ExtractIntelHex(
                    comm.Download(
                        location * sizes.location.Value + locations.allmemory.Value,
                        sizes.location.Value,
                        pb));
            }
        }

        public override void LoadFromDevice(DeviceComm comm, uint startlocation, uint locations)
        {
            LoadFromDevice(comm, startlocation, locations, (ProgressBar)null);
        }


        public override void LoadFromDevice(DeviceComm comm, uint startlocation, uint locations, ProgressBar pb)
        {
            // With a count of zero, locations - 1 wraps in unsigned arithmetic, so this test may
            // pass or return; the next line returns for zero either way. Otherwise the last index,
            // start + count - 1, must be below Size, or nothing is loaded.
            if (locations - 1 + startlocation >= memory.Size) return;
            if (locations == 0) return;

            // One download covers the whole range, then it is cut into 2 × sizes.location
            // characters per location, e.g. three Medi locations give 3 × 712 = 2136 characters,
            // split at 0, 712 and 1424.
            string s1 = DeviceComm.ExtractIntelHex(
                comm.Download(
                            startlocation * sizes.location.Value + this.locations.allmemory.Value,
                            locations * sizes.location.Value,
                            pb));

            if (s1 != null)
            {
                if (s1.Length == locations * 2 * sizes.location.Value)
                {
                    for (uint i = 0; i < locations; i++)
                    {
                        memory[i + startlocation].Data = s1.Substring((int)i * 2 * (int)sizes.location.Value, 2 * (int)sizes.location.Value);
                    }
                }
                else throw new CommunicationException("Wrong amount of data downloaded");
            }
            else throw new CommunicationException("No data downloaded from device");
        }

        public override void SaveToDevice(DeviceComm comm)
        {
            SaveToDevice(comm, (ProgressBar)null);
        }

        public override void SaveToDevice(DeviceComm comm, ProgressBar pb)
        {
            // The zwave block goes only with a full save, after all locations, and only when one
            // is held; the range overload never sends it.
            SaveToDevice(comm, 0, memory.Size, pb);
            if ((sizes.zwave != null) && (zwaveMemory != null))
            {
                comm.UploadZwave(DeviceComm.CreateIntelHex(zwaveMemory, 0, 64), pb);
            }
        }


        public override void SaveToDevice(DeviceComm comm, uint startlocation, uint locations)
        {
            SaveToDevice(comm, startlocation, locations, (ProgressBar)null);
        }

        public override void SaveToDevice(DeviceComm comm, uint startlocation, uint locations, ProgressBar pb)
        {
            // A range reaching past Size returns without sending anything; this test uses start +
            // count, unlike the load check on the last index.
            if (locations + startlocation > memory.Size) return;
            if (locations == 0) return;

            uint? startl = new uint?();
            string buf = "";
            uint blocklength = 0;
            // Consecutive valid locations form one run; an invalid location closes the run and
            // uploads it as one Intel HEX block addressed at its first location. Example: 0 and 1
            // valid, 2 not, 3 valid gives one upload at 0x44 holding both records and one at 3 ×
            // 0x164 + 0x44 = 0x470.
            for (uint i = startlocation; i < startlocation + locations; i++)
            {
                if (memory[i].IsOk)
                {
                    buf += memory[i].Data;
                    blocklength++;
                    if (startl == null)
                    {
                        startl = i;
                    }
                }
                else
                {
                    if (startl != null)
                    {
                        comm.Upload(
                                DeviceComm.CreateIntelHex(
                                    buf,
                                    (int) (startl * sizes.location.Value + this.locations.allmemory.Value)),
                                pb);
                        startl = new uint?();
                        blocklength = 0;
                        buf = "";
                    }
                }
            }
            // Sends the run still open when the loop reaches the end of the range.
            if (startl != null)
            {
                comm.Upload(
                        DeviceComm.CreateIntelHex(
                            buf,
                            (int)(startl * sizes.location.Value + this.locations.allmemory.Value)),
                        pb);
            }
        }


        /// <summary>
        /// Locations missing from the XML keep their current data. A MemoryLocation without
        /// Location or Data makes GetNamedItem return null, and the NullReferenceException that
        /// follows is rethrown as XmlException; Name is optional.
        /// </summary>
        public override void LoadFromXml(XmlNode xml_memory)
        {
            if (xml_memory != null)
            {
                XmlNodeList nodelist = xml_memory.SelectNodes("MemoryLocation");
                if (nodelist != null)
                {
                    foreach (XmlNode node in nodelist)
                    {
                        try
                        {
                            uint number = Convert.ToUInt32(node.Attributes.GetNamedItem("Location").Value, 10);
                            memory[number].Data = node.Attributes.GetNamedItem("Data").Value;
                            XmlNode name = node.Attributes.GetNamedItem("Name");
                            if (name != null) memory[number].Name = name.Value;
                        }
                        catch (NullReferenceException)
                        {
                            throw new XmlException("Reading memorylocations");
                        }
                    }
                }

                // When the Zwave attribute is absent, zwaveMemory keeps what it held before.
                XmlNode z = xml_memory.Attributes.GetNamedItem("Zwave");
                if (z != null) zwaveMemory = z.Value;
            }
        }

        /// <summary>
        /// Writes only valid locations, each with decimal index, hex data and Name; for a standard
        /// location without a stored name this is the derived label, which LoadFromXml then
        /// restores as a stored name.
        /// </summary>
        public override void SaveToXml(XmlDocument xml, XmlNode xml_append)
        {
            XmlElement memorynode = xml.CreateElement("Memory");
            for (uint i = 0; i < memory.Size; i++)
            {
                if (memory[i].IsOk)
                {
                    XmlNode n = xml.CreateElement("MemoryLocation");
                    XmlAttribute a = xml.CreateAttribute("Location");
                    a.Value = Convert.ToString(i, 10);
                    n.Attributes.Append(a);
                    XmlAttribute d = xml.CreateAttribute("Data");
                    d.Value = memory[i].Data;
                    n.Attributes.Append(d);
                    XmlAttribute s = xml.CreateAttribute("Name");
                    s.Value = memory[i].Name;
                    n.Attributes.Append(s);
                    memorynode.AppendChild(n);

                    // Set on the Memory node inside the loop, so it is written only when at least
                    // one location is valid, and only when a zwave block is held.
                    if (zwaveMemory != null)
                    {
                        // XmlAttributeCollection.Append replaces an attribute of the same name, so
                        // repeated passes leave a single Zwave attribute.
                        XmlAttribute z = xml.CreateAttribute("Zwave");
                        z.Value = zwaveMemory;
                        memorynode.Attributes.Append(z);
                    }

                }
            }
            xml_append.AppendChild(memorynode);
        }


        public override ProductMemoryLocations ProductMemoryLocations
        {
            get
            {
                return memory;
            }
            set
            {
                memory = value;
            }
        }


        protected string zwaveMemory;
        /// <summary>
        /// The held zwave block as a hex string; it is sent only by the full SaveToDevice, and only
        /// when sizes.zwave is set.
        /// </summary>
        public string ZwaveMemory
        {
            get
            {
                return zwaveMemory;
            }
            set
            {
                zwaveMemory = value;
            }

        }

    }

    /// <summary>
    /// Same transfer and XML logic as BaseMediMemory without a zwave block; SIZES holds only the
    /// per-location byte count.
    /// </summary>
    class BaseProgMemory : ProductMemory
    {

        protected ProductMemoryLocations memory;

        protected struct LOCATIONS
        {
            public uint? allmemory;
        };

        protected struct SIZES
        {
            public uint? location;
        };

        protected SIZES sizes;
        protected LOCATIONS locations;
        


        public BaseProgMemory(ProductIdentity identity)
        {
            // As in BaseMediMemory, sizes and locations stay null until a derived constructor sets
            // them.
            memory = new ProductMemoryLocations(identity);
        }

        public override uint FilledLocations
        {
            get
            {
                return memory.FilledLocations;
            }
        }


        public override void LoadFromDevice(DeviceComm comm)
        {
            LoadFromDevice(comm, (ProgressBar)null);
        }

        public override void LoadFromDevice(DeviceComm comm, ProgressBar pb)
        {
            LoadFromDevice(comm, 0, memory.Size, pb);
        }


        public override void LoadFromDevice(DeviceComm comm, uint location)
        {
            LoadFromDevice(comm, location, (ProgressBar)null);
        }


        public override void LoadFromDevice(DeviceComm comm, uint location, ProgressBar pb)
        {
            if (location < memory.Size)
            {
                memory[location].Data = DeviceComm.ExtractIntelHex(
                    comm.Download(
                        location * sizes.location.Value + locations.allmemory.Value,
                        sizes.location.Value,
                        pb));
            }
        }

        public override void LoadFromDevice(DeviceComm comm, uint startlocation, uint locations)
        {
            LoadFromDevice(comm, startlocation, locations, (ProgressBar)null);
        }


        public override void LoadFromDevice(DeviceComm comm, uint startlocation, uint locations, ProgressBar pb)
        {
            // Same bounds logic as the Medi version: a zero count returns, and a range whose last
            // index reaches Size loads nothing.
            if (locations - 1 + startlocation >= memory.Size) return;
            if (locations == 0) return;

            string s1 = DeviceComm.ExtractIntelHex(
                comm.Download(
                            startlocation * sizes.location.Value + this.locations.allmemory.Value,
                            locations * sizes.location.Value,
                            pb));

            if (s1 != null)
            {
                if (s1.Length == locations * 2 * sizes.location.Value)
                {
                    for (uint i = 0; i < locations; i++)
                    {
                        memory[i + startlocation].Data = s1.Substring((int)i * 2 * (int)sizes.location.Value, 2 * (int)sizes.location.Value);
                    }
                }
                else throw new CommunicationException("Wrong amount of data downloaded");
            }
            else throw new CommunicationException("No data downloaded from device");
        }


        public override void SaveToDevice(DeviceComm comm)
        {
            SaveToDevice(comm, (ProgressBar)null);
        }

        public override void SaveToDevice(DeviceComm comm, ProgressBar pb)
        {
            SaveToDevice(comm, 0, memory.Size, pb);
        }

        public override void SaveToDevice(DeviceComm comm, uint startlocation, uint locations)
        {
            SaveToDevice(comm, startlocation, locations, (ProgressBar)null);
        }

        public override void SaveToDevice(DeviceComm comm, uint startlocation, uint locations, ProgressBar pb)
        {
            if (locations + startlocation > memory.Size) return;
            if (locations == 0) return;

            uint? startl = new uint?();
            string buf = "";
            uint blocklength = 0;
            // Groups consecutive valid locations into one upload each, as in BaseMediMemory.
            for (uint i = startlocation; i < startlocation + locations; i++)
            {
                if (memory[i].IsOk)
                {
                    buf += memory[i].Data;
                    blocklength++;
                    if (startl == null)
                    {
                        startl = i;
                    }
                }
                else
                {
                    if (startl != null)
                    {
                        comm.Upload(
                                DeviceComm.CreateIntelHex(
                                    buf,
                                    (int)(startl * sizes.location.Value + this.locations.allmemory.Value)),
                                pb);
                        startl = new uint?();
                        blocklength = 0;
                        buf = "";
                    }
                }
            }
            if (startl != null)
            {
                comm.Upload(
                        DeviceComm.CreateIntelHex(
                            buf,
                            (int)(startl * sizes.location.Value + this.locations.allmemory.Value)),
                        pb);
            }
        }


        /// <summary>
        /// Reads only MemoryLocation children; a Zwave attribute, if present, is ignored.
        /// </summary>
        public override void LoadFromXml(XmlNode xml_memory)
        {
            if (xml_memory != null)
            {
                XmlNodeList nodelist = xml_memory.SelectNodes("MemoryLocation");
                if (nodelist != null)
                {
                    foreach (XmlNode node in nodelist)
                    {
                        try
                        {
                            uint number = Convert.ToUInt32(node.Attributes.GetNamedItem("Location").Value, 10);
                            memory[number].Data = node.Attributes.GetNamedItem("Data").Value;
                            XmlNode name = node.Attributes.GetNamedItem("Name");
                            if (name != null) memory[number].Name = name.Value;
                        }
                        catch (NullReferenceException)
                        {
                            throw new XmlException("Reading memorylocations");
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Unlike BaseMediMemory, no Zwave attribute is written.
        /// </summary>
        public override void SaveToXml(XmlDocument xml, XmlNode xml_append)
        {
            XmlElement memorynode = xml.CreateElement("Memory");
            for (uint i = 0; i < memory.Size; i++)
            {
                if (memory[i].IsOk)
                {
                    XmlNode n = xml.CreateElement("MemoryLocation");
                    XmlAttribute a = xml.CreateAttribute("Location");
                    a.Value = Convert.ToString(i, 10);
                    n.Attributes.Append(a);
                    XmlAttribute d = xml.CreateAttribute("Data");
                    d.Value = memory[i].Data;
                    n.Attributes.Append(d);
                    XmlAttribute s = xml.CreateAttribute("Name");
                    s.Value = memory[i].Name;
                    n.Attributes.Append(s);
                    memorynode.AppendChild(n);
                }
            }
            xml_append.AppendChild(memorynode);
        }



        public override ProductMemoryLocations ProductMemoryLocations
        {
            get
            {
                return memory;
            }
            set
            {
                memory = value;
            }
        }

    }

    /// <summary>
    /// Location n sits at n × 0x65 + 0x80, e.g. location 3 at 303 + 128 = 431; 0x65 bytes is the
    /// 202 hex characters ProductStandardMemoryLocation.Data accepts.
    /// </summary>
    class C10TVMemory : BaseProgMemory
    {
        public C10TVMemory(ProductIdentity identity)
            : base(identity)
        {
            locations.allmemory = 0x80;
            sizes.location = 0x65;
        }  
    }

    /// <summary>
    /// 0x164 bytes per location gives the 712 characters ProductMediMemoryLocation.IsOk requires;
    /// the 0x4000 zwave size turns on the zwave download and upload.
    /// </summary>
    class ControlMediFullMemory : BaseMediMemory
    {
       public ControlMediFullMemory(ProductIdentity identity)
            : base(identity)
        {

            locations.allmemory = 0x44;
            sizes.location = 0x164;
            sizes.zwave = 0x4000;
        }

    }

    /// <summary>
    /// Same layout as the full variant, but with no zwave block device transfers cover only the
    /// locations.
    /// </summary>
    class ControlMediStandardMemory : BaseMediMemory
    {
        public ControlMediStandardMemory(ProductIdentity identity)
            : base(identity)
        {

            locations.allmemory = 0x44;
            sizes.location = 0x164;
            sizes.zwave = null;
        }
    }


    /// <summary>
    /// Same layout and no zwave block, as in ControlMediStandardMemory.
    /// </summary>
    class ControlMediEasyMemory : BaseMediMemory
    {
        public ControlMediEasyMemory(ProductIdentity identity)
            : base(identity)
        {

            locations.allmemory = 0x44;
            sizes.location = 0x164;
            sizes.zwave = null;
        }
    }
}
