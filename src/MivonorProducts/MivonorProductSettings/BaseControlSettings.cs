/*
 * Maps a device's settings memory onto named hex-string fields and moves those fields between the
 * device and XML. BaseSettings and ExtSettings pack the fields into, or cut them out of, two
 * contiguous hex strings at two characters per byte, laid out by the locations and sizes tables
 * that a subclass fills in. The device methods send or receive those two strings as Intel HEX at
 * each block's start address. The XML methods write each field as its own attribute. Every load
 * ends with an AllOk check and throws if it fails.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using PrisaTia.MivonorProducts.MivonorProductComm;


namespace PrisaTia.MivonorProducts.MivonorProductSettings
{
    public class BaseControlSettings : BaseProgSettings
    {
        /// <summary>
        /// Packs every base-block field, in address order, into one hex string of
        /// sizes.basesettings bytes, or unpacks such a string back into the fields.
        /// </summary>
        public override string BaseSettings
        {
            get
            {
                // Fields must be joined in the same order as their locations. The literal "00"
                // fills the one byte no field covers: with the C10TV layout, Directscansettings
                // covers 0x10 to 0x1E, the pad is 0x1F and Macrobuffer starts at 0x20.
                string s =
                    Version +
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
                    "00" +
                    Macrobuffer;

                // A null field adds nothing to the concatenation. Any missing or wrongly sized
                // field therefore makes the total differ and the getter returns null; for C10TV
                // the total must be 0x80 bytes, or 256 characters.
                if (s.Length == sizes.basesettings * 2u)
                {
                    return s;
                }
                return null;
            }
            set
            {
                // A string of any other length is ignored and leaves every field unchanged.
                if (value.Length == sizes.basesettings * 2u)
                {
                    // Each field is cut at twice its byte offset for twice its byte size: for
                    // C10TV, Locklevel starts at character 10 and takes 4 characters. The pad byte
                    // is skipped.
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
                    Macrobuffer = value.Substring(2 * (int)locations.macrobuffer, 2 * (int)sizes.macrobuffer);
                }
            }
        }
        public override string ExtSettings
        {
            get
            {
                string s =
                    Levelreturnadr;

                // Returns null unless Levelreturnadr is set and exactly sizes.extsettings bytes
                // long.
                if (s != null && s.Length == sizes.extsettings * 2u)
                {
                    return s;
                }
                return null;
            }
            set
            {
                if (value.Length == sizes.extsettings * 2u)
                {
                    // The offset is taken relative to the start of the extension block, not to
                    // address zero. With C10TV both addresses are 0x7FFF, so the offset is 0 and
                    // the 2-character string is taken whole.
                    Levelreturnadr = value.Substring(2 * (int)(locations.levelreturnadr.Value - locations.extsettings.Value), 2 * (int)sizes.levelreturnadr);
                }
            }
        }

        /// <summary>
        /// Writes nothing unless AllOk holds. Otherwise it sends the base block and then the
        /// extension block, each as Intel HEX at its own start address.
        /// </summary>
        public override void SaveToDevice(DeviceComm comm, System.Windows.Forms.ProgressBar pb)
        {
            if (AllOk)
            {
                comm.Upload(DeviceComm.CreateIntelHex(BaseSettings, (int)locations.basesettings), pb);
                comm.Upload(DeviceComm.CreateIntelHex(ExtSettings, (int)locations.extsettings), pb);
            }
        }
        
        public override void LoadFromDevice(DeviceComm comm, System.Windows.Forms.ProgressBar pb)
        {
            // Each block is unwrapped from Intel HEX and passed through the property setters,
            // which drop a block of the wrong length without touching the fields.
            BaseSettings = DeviceComm.ExtractIntelHex(comm.Download(locations.basesettings.Value, sizes.basesettings.Value, pb));
            ExtSettings = DeviceComm.ExtractIntelHex(comm.Download(locations.extsettings.Value, sizes.extsettings.Value, pb));

            if (!AllOk)
            {
                throw new CommunicationException("Settings not loaded");
            }
        }

        /// <summary>
        /// A null node is ignored. GetNamedItem returns null for a missing attribute, so reading
        /// its Value throws.
        /// </summary>
        public override void LoadFromXml(XmlNode xml_settings)
        {
            if (xml_settings != null)                            
            {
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
                Levelreturnadr = xml_settings.Attributes.GetNamedItem("LevelReturnAdr").Value;

                // The values are assigned without length checks, so the AllOk result decides
                // whether the load is accepted; a failure raises an XmlException.
                if (AllOk == false)
                {
                    throw new XmlException("Settings not loaded");
                }
            }
        }

        
        /// <summary>
        /// Writes one Settings element holding each field under the attribute name LoadFromXml
        /// reads, or nothing when AllOk fails. Attribute order does not matter because attributes
        /// are read by name.
        /// </summary>
        public override void SaveToXml(XmlDocument xml, XmlNode xml_append)
        {
            if (AllOk)
            {
                XmlElement e;
                XmlAttribute a;
                e = xml.CreateElement("Settings");

                a = xml.CreateAttribute("Version");
                a.Value = Version;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("Model");
                a.Value = Model;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("Repetitions");
                a.Value = Repetitions;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("Key");
                a.Value = Key;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("MacroCounter");
                a.Value = Macrocounter;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("LockLevel");
                a.Value = Locklevel;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("KeyDownDelay");
                a.Value = Keydowndelay;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("Volume");
                a.Value = Volume;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("Level");
                a.Value = Level;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("EnableLevels");
                a.Value = Enablelevels;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("ScanFirstRow");
                a.Value = Scanfirstrow;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("Scan100ms");
                a.Value = Scan100ms;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("ScanMode");
                a.Value = Scanmode;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("FormatReg");
                a.Value = Formatreg;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("DirectScanSettings");
                a.Value = Directscansettings;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("MacroBuffer");
                a.Value = Macrobuffer;
                e.Attributes.Append(a);

                a = xml.CreateAttribute("LevelReturnAdr");
                a.Value = Levelreturnadr;
                e.Attributes.Append(a);
																
                xml_append.AppendChild(e);
            }
        }
    }

}
