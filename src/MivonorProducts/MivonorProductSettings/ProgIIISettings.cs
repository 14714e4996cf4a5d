/*
 * Same settings block and layout as the module variant. It adds a one-byte extension block at
 * device address 0x3FFF, which holds only Levelreturnadr. The device methods move the main block
 * and the extension block with two separate uploads or downloads, base first, and the XML methods
 * add a LevelReturnAdr attribute. Enablelevels is overridden so that a value with none of its low
 * ten bits set reads back as "0002". Because BaseSettings and SaveToXml read Enablelevels, this
 * substitution reaches both the device and the XML.
 */
using PrisaTia.MivonorProducts.MivonorProductComm;
using System;
using System.Windows.Forms;
using System.Xml;

namespace PrisaTia.MivonorProducts.MivonorProductSettings
{
    class ProgIIISettings : BaseProgSettings
    {
        /// <summary>
        /// The base block layout is identical to the module settings: 122 contiguous bytes from
        /// address 0, with two hex characters per byte.
        /// </summary>
        public ProgIIISettings()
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

            locations.macrobuffer = 26;



            // The extension block and its only field share address 0x3FFF, so the field's offset
            // inside the block is 0.
            locations.extsettings = 0x3FFF;

            locations.levelreturnadr = 0x3FFF;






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
            



            // Both extension sizes are one byte, so ExtSettings strings are exactly 2 characters
            // long.
            sizes.extsettings = 1;

            sizes.levelreturnadr = 1;
        }

        /// <summary>
        /// Does nothing unless AllOk. When it passes, the base block is written at 0 and then the
        /// extension byte at 0x3FFF, as two separate uploads.
        /// </summary>
        public override void SaveToDevice(DeviceComm comm, ProgressBar pb)
        {
            if (AllOk)
            {
                comm.Upload(DeviceComm.CreateIntelHex(BaseSettings, (int)locations.basesettings), pb);
                comm.Upload(DeviceComm.CreateIntelHex(ExtSettings, (int)locations.extsettings), pb);
            }
        }

        public override string BaseSettings
        {
            get
            {
                // The joining order follows the offsets, and a null field adds nothing, so any
                // missing or wrong-length field breaks the 244-character total. Enablelevels here
                // goes through this class's override.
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

                if (tmp != null)
                    if (tmp.Length == sizes.basesettings * 2)
                        return tmp;

                return null;
            }
            set
            {
                // A string of any other length is ignored and the fields keep their old values. A
                // null string throws NullReferenceException.
                if (value.Length == sizes.basesettings * 2)
                {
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

        /// <summary>
        /// Holds the extension block as a hex string, which is Levelreturnadr alone.
        /// </summary>
        public override string ExtSettings
        {
            get
            {
                String tmp = Levelreturnadr;

                if (tmp != null)
                {
                    // Returns null unless Levelreturnadr is exactly 2 characters, the size of the
                    // one-byte block.
                    if (tmp.Length == sizes.extsettings * 2)
                        return tmp;
                }

                return null;
            }
            set
            {
                // A 2-character value is required. Anything else is ignored, and null throws
                // NullReferenceException.
                if (value.Length == sizes.extsettings * 2)
                {
                    // The offset is taken relative to the block start: (0x3FFF - 0x3FFF) = 0, so
                    // this is Substring(0, 2), the whole value.
                    Levelreturnadr = value.Substring(2 * ((int)(locations.levelreturnadr - locations.extsettings)), 2 * (int)sizes.levelreturnadr);
                }
            }
        }

        public override void LoadFromDevice(DeviceComm comm, ProgressBar pb)
        {
            // Both reads must complete before the check below. A failure of either one shows up
            // only as AllOk being false.
            this.BaseSettings = DeviceComm.ExtractIntelHex(comm.Download((uint)locations.basesettings, (uint)sizes.basesettings, pb));
            // The download is one byte at 0x3FFF, matching the second upload in SaveToDevice.
            this.ExtSettings = DeviceComm.ExtractIntelHex(comm.Download((uint)locations.extsettings, (uint)sizes.extsettings, pb));

            if (!AllOk)
                throw new CommunicationException("Settings not loaded");
        }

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

                // This attribute is required as well. A file without LevelReturnAdr throws
                // NullReferenceException after the base fields are already assigned.
                Levelreturnadr = xml_settings.Attributes.GetNamedItem("LevelReturnAdr").Value;

                if (!AllOk)
                    throw new XmlException("Settings not loaded");
            }
        }

        /// <summary>
        /// Writes the same attributes as the module settings plus LevelReturnAdr, and only when
        /// AllOk.
        /// </summary>
        public override void SaveToXml(XmlDocument xml, XmlNode xml_append)
        {
            if (AllOk)
            {
                XmlElement node_settings = xml.CreateElement("Settings");
                XmlAttribute a;

                a = xml.CreateAttribute("Version");
                // The values are read through the properties, so the EnableLevels attribute below
                // is the possibly substituted "0002" rather than the stored value.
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

                // LoadFromXml reads this name back, so the two names must stay in step.
                a = xml.CreateAttribute("LevelReturnAdr");
                a.Value = Levelreturnadr;
                node_settings.Attributes.Append(a);



                xml_append.AppendChild(node_settings);
            }
        }
        
        /// <summary>
        /// Only the read is changed. The stored value stays as set, and the setter passes values
        /// straight to the base.
        /// </summary>
        public override string Enablelevels
        {
            get
            {
                // Parses the stored string as base-16. A null string converts to 0 and so reads as
                // "0002", while non-hex text throws FormatException.
                uint enablelevels = Convert.ToUInt32(base.Enablelevels, 16);
                // Only the low ten bits are tested. For example, "0400" gives 0x0400 & 0x03FF = 0
                // and reads as "0002", while "0003" is returned unchanged. The replacement has 4
                // characters, so the 244-character check in BaseSettings still holds.
                if ((enablelevels & 0x03FF) == 0)
                    return "0002";
                else
                    return base.Enablelevels;
            }
            set
            {
                // The raw value is stored unchanged, so a later read of the same value can differ
                // from what was set.
                base.Enablelevels = value;
            }
        }
    }
}
