/*
 * Maps one device's settings block between three forms: a hex string read from or written to
 * device memory, named properties inherited from BaseProgSettings, and attributes of a Settings
 * XML element. The constructor fixes each field's byte offset and byte size in the locations and
 * sizes tables. BaseSettings joins or splits the fields using those tables. The device and XML
 * methods then go through BaseSettings or the individual properties. AllOk gates every save, and
 * both loads throw when it is false afterwards.
 */
using PrisaTia.MivonorProducts.MivonorProductComm;
using System;
using System.Windows.Forms;
using System.Xml;

namespace PrisaTia.MivonorProducts.MivonorProductSettings
{
    class ProgIIIModuleSettings : BaseProgSettings
    {
        /// <summary>
        /// Offsets and sizes are in bytes and every string holds two characters per byte. The
        /// fields sit back to back with no gaps, for example locklevel at 5 with size 2 ends at 6,
        /// so keydowndelay starts at 7.
        /// </summary>
        public ProgIIIModuleSettings()
        {
            locations.basesettings = 0;
            locations.version = 0;

            locations.model = 1;
            locations.repetitions = 2;
            locations.key = 3;
            locations.macrocounter = 4;
            locations.locklevel = 5;

            locations.keydowndelay = 7;
            locations.volume = 8;
            locations.level = 9;
            locations.enablelevels = 10;

            locations.scanfirstrow = 12;
            locations.scan100ms = 13;
            locations.scanmode = 14;
            locations.formatreg = 15;

            locations.directscansettings = 16;

            // Macrobuffer starts at 26 and takes 96 bytes, so it ends exactly at byte 121, the
            // last byte of the 122-byte block.
            locations.macrobuffer = 26;


            // Must equal the sum of all field sizes (1+1+1+1+1+2+1+1+1+2+1+1+1+1+10+96 = 122),
            // because both directions of BaseSettings check against twice this value, 244
            // characters.
            sizes.basesettings = 122;

            sizes.version = 1;

            sizes.model = 1;
            sizes.repetitions = 1;
            sizes.key = 1;
            sizes.macrocounter = 1;
            sizes.locklevel = 2;

            sizes.keydowndelay = 1;
            sizes.volume = 1;
            sizes.level = 1;
            sizes.enablelevels = 2;

            sizes.scanfirstrow = 1;
            sizes.scan100ms = 1;
            sizes.scanmode = 1;
            sizes.formatreg = 1;

            sizes.directscansettings = 10;

            sizes.macrobuffer = 96;
        }

        /// <summary>
        /// Does nothing when AllOk is false, so a caller gets no error or progress for a rejected
        /// save.
        /// </summary>
        public override void SaveToDevice(DeviceComm comm, ProgressBar pb)
        {
            if (AllOk)
            {
                // The whole 122-byte image goes out in one upload starting at device address
                // locations.basesettings, which is 0.
                comm.Upload(DeviceComm.CreateIntelHex(BaseSettings, (int)locations.basesettings), pb);
            }
        }

        public override string BaseSettings
        {
            get
            {
                // The joining order must follow the ascending offsets set in the constructor, or
                // the image would not match the device layout. A null property adds nothing to the
                // joined string, so a missing field only shows up as a wrong total length.
                String tmp = Version +
                    Model +
                    Repetitions +
                    Key +
                    Macrocounter +
                    Locklevel +
                    Keydowndelay +
                    Volume +
                    Level +
                    Enablelevels +
                    Scanfirstrow +
                    Scan100ms +
                    Scanmode +
                    Formatreg +
                    Directscansettings +
                    Macrobuffer;

                // Any field with the wrong length makes the total differ from 244 characters, and
                // the getter then returns null instead of a misaligned image.
                if (tmp != null)
                    if (tmp.Length == sizes.basesettings * 2)
                        return tmp;

                return null;
            }
            set
            {
                // Input of any other length is ignored and every field keeps its old value. A null
                // value throws NullReferenceException at this length check.
                if (value.Length == sizes.basesettings * 2)
                {
                    // Each substring uses twice the byte offset and twice the byte size.
                    // Locklevel, for example, takes 4 characters from index 10.
                    Version = value.Substring(2 * (int)locations.version, 2 * (int)sizes.version);

                    Model = value.Substring(2 * (int)locations.model, 2 * (int)sizes.model);
                    Repetitions = value.Substring(2 * (int)locations.repetitions, 2 * (int)sizes.repetitions);
                    Key = value.Substring(2 * (int)locations.key, 2 * (int)sizes.key);
                    Macrocounter = value.Substring(2 * (int)locations.macrocounter, 2 * (int)sizes.macrocounter);
                    Locklevel = value.Substring(2 * (int)locations.locklevel, 2 * (int)sizes.locklevel);

                    Keydowndelay = value.Substring(2 * (int)locations.keydowndelay, 2 * (int)sizes.keydowndelay);
                    Volume = value.Substring(2 * (int)locations.volume, 2 * (int)sizes.volume);
                    Level = value.Substring(2 * (int)locations.level, 2 * (int)sizes.level);
                    Enablelevels = value.Substring(2 * (int)locations.enablelevels, 2 * (int)sizes.enablelevels);

                    Scanfirstrow = value.Substring(2 * (int)locations.scanfirstrow, 2 * (int)sizes.scanfirstrow);
                    Scan100ms = value.Substring(2 * (int)locations.scan100ms, 2 * (int)sizes.scan100ms);
                    Scanmode = value.Substring(2 * (int)locations.scanmode, 2 * (int)sizes.scanmode);
                    Formatreg = value.Substring(2 * (int)locations.formatreg, 2 * (int)sizes.formatreg);

                    Directscansettings = value.Substring(2 * (int)locations.directscansettings, 2 * (int)sizes.directscansettings);

                    // Macrobuffer is the tail: 192 characters from index 52, ending at index 243.
                    Macrobuffer = value.Substring(2 * (int)locations.macrobuffer, 2 * (int)sizes.macrobuffer);
                }                
            }
        }

        public override void LoadFromDevice(DeviceComm comm, ProgressBar pb)
        {
            // The download covers the same address range that SaveToDevice writes. Its hex text
            // goes through the BaseSettings setter, so a result of the wrong length leaves the old
            // fields in place.
            this.BaseSettings = DeviceComm.ExtractIntelHex(comm.Download((uint)locations.basesettings, (uint)sizes.basesettings, pb));

            // This check after assignment is the only way a failed or short download turns into an
            // error here.
            if (!AllOk)
                throw new CommunicationException("Settings not loaded");
        }

        /// <summary>
        /// A null node leaves the settings unchanged without error.
        /// </summary>
        public override void LoadFromXml(XmlNode xml_settings)
        {
            if (xml_settings != null)
            {
                // GetNamedItem returns null for a missing attribute, so a missing name throws
                // NullReferenceException on .Value. Fields read before that point keep their new
                // values. The attribute names must match those written by SaveToXml.
                Version = xml_settings.Attributes.GetNamedItem("Version").Value;

                Model = xml_settings.Attributes.GetNamedItem("Model").Value;
                Repetitions = xml_settings.Attributes.GetNamedItem("Repetitions").Value;
                Key = xml_settings.Attributes.GetNamedItem("Key").Value;
                Macrocounter = xml_settings.Attributes.GetNamedItem("MacroCounter").Value;
                Locklevel = xml_settings.Attributes.GetNamedItem("LockLevel").Value;

                Keydowndelay = xml_settings.Attributes.GetNamedItem("KeyDownDelay").Value;
                Volume = xml_settings.Attributes.GetNamedItem("Volume").Value;
                Level = xml_settings.Attributes.GetNamedItem("Level").Value;
                Enablelevels = xml_settings.Attributes.GetNamedItem("EnableLevels").Value;

                Scanfirstrow = xml_settings.Attributes.GetNamedItem("ScanFirstRow").Value;
                Scan100ms = xml_settings.Attributes.GetNamedItem("Scan100ms").Value;
                Scanmode = xml_settings.Attributes.GetNamedItem("ScanMode").Value;
                Formatreg = xml_settings.Attributes.GetNamedItem("FormatReg").Value;                

                Macrobuffer = xml_settings.Attributes.GetNamedItem("MacroBuffer").Value;

                Directscansettings = xml_settings.Attributes.GetNamedItem("DirectScanSettings").Value;

                // Values are assigned one by one without length checks, so a bad value only
                // appears here through AllOk.
                if (!AllOk)
                    throw new XmlException("Settings not loaded");
            }
        }

        /// <summary>
        /// Writes nothing when AllOk is false. Otherwise it adds one Settings child to xml_append,
        /// holding every field as a named attribute.
        /// </summary>
        public override void SaveToXml(XmlDocument xml, XmlNode xml_append)
        {
            if (AllOk)
            {
                // The element is created through xml so that it belongs to that document and can
                // be appended to xml_append below.
                XmlElement node_settings = xml.CreateElement("Settings");
                XmlAttribute a;

                a = xml.CreateAttribute("Version");
                a.Value = Version;
                node_settings.Attributes.Append(a);

                a = xml.CreateAttribute("Model");
                a.Value = Model;
                node_settings.Attributes.Append(a);
                a = xml.CreateAttribute("Repetitions");
                a.Value = Repetitions;
                node_settings.Attributes.Append(a);
                a = xml.CreateAttribute("Key");
                a.Value = Key;
                node_settings.Attributes.Append(a);
                a = xml.CreateAttribute("MacroCounter");
                a.Value = Macrocounter;
                node_settings.Attributes.Append(a);
                a = xml.CreateAttribute("LockLevel");
                a.Value = Locklevel;
                node_settings.Attributes.Append(a);

                a = xml.CreateAttribute("KeyDownDelay");
                a.Value = Keydowndelay;
                node_settings.Attributes.Append(a);
                a = xml.CreateAttribute("Volume");
                a.Value = Volume;
                node_settings.Attributes.Append(a);
                a = xml.CreateAttribute("Level");
                a.Value = Level;
                node_settings.Attributes.Append(a);
                a = xml.CreateAttribute("EnableLevels");
                a.Value = Enablelevels;
                node_settings.Attributes.Append(a);

                a = xml.CreateAttribute("ScanFirstRow");
                a.Value = Scanfirstrow;
                node_settings.Attributes.Append(a);
                a = xml.CreateAttribute("Scan100ms");
                a.Value = Scan100ms;
                node_settings.Attributes.Append(a);
                a = xml.CreateAttribute("ScanMode");
                a.Value = Scanmode;
                node_settings.Attributes.Append(a);
                a = xml.CreateAttribute("FormatReg");
                a.Value = Formatreg;
                node_settings.Attributes.Append(a);

                a = xml.CreateAttribute("DirectScanSettings");
                a.Value = Directscansettings;
                node_settings.Attributes.Append(a);

                a = xml.CreateAttribute("MacroBuffer");
                a.Value = Macrobuffer;
                node_settings.Attributes.Append(a);

                // The node joins the tree only after all attributes are set, so a partly built
                // element is never visible.
                xml_append.AppendChild(node_settings);
            }
        }
    }
}
