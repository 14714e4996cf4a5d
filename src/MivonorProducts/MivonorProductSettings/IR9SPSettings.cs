/*
 * Maps a 122-byte device settings block, handled as a hex string of two characters per byte, onto
 * fifteen named fields in the base class. It uses the same transfer and XML paths as IR5SPSettings
 * but has a larger macro buffer. Bytes 16 to 25 belong to no field: reading discards them and
 * building the block fills them with zeros, so an upload always writes zeros there. The block
 * moves to and from the device as Intel HEX from offset 0, and to and from XML as attributes of a
 * Settings element.
 */
using PrisaTia.MivonorProducts.MivonorProductComm;
using System;
using System.Xml;
using System.Windows.Forms;

namespace PrisaTia.MivonorProducts.MivonorProductSettings
{
    class IR9SPSettings : BaseProgSettings
    {
        public IR9SPSettings()
        {
            // Offsets up to formatreg match IR5SPSettings. The macro buffer starts at 26 rather
            // than 16, which leaves a ten-byte gap after formatreg, and its 96 bytes end at 122,
            // the block size.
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
            locations.macrobuffer = 26;
            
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
            sizes.macrobuffer = 96;
        }

        /// <summary>
        /// Skipped entirely unless AllOk; the 244-character block, zero gap included, is wrapped as
        /// Intel HEX at address locations.basesettings and uploaded.
        /// </summary>
        public override void SaveToDevice(DeviceComm comm, ProgressBar pb)
        {
            if (AllOk)
            {
                comm.Upload(DeviceComm.CreateIntelHex(BaseSettings, (int)(locations.basesettings.Value)), pb); 
            }
        }

        /// <summary>
        /// Requests 122 bytes and passes ExtractIntelHex's result to the setter, which ignores
        /// anything not 244 characters long. On a short or failed read the fields keep their old
        /// values, and the AllOk check decides whether CommunicationException is thrown.
        /// </summary>
        public override void LoadFromDevice(DeviceComm comm, ProgressBar pb)
        {
            BaseSettings = DeviceComm.ExtractIntelHex(comm.Download(locations.basesettings.Value, sizes.basesettings.Value, pb));
            if (!AllOk)
            {
                throw new CommunicationException("Settings not loaded");
            }
        }

        /// <summary>
        /// Nothing changes for a null node. A missing attribute throws once Value is read on the
        /// null from GetNamedItem, with earlier fields already overwritten. No attribute holds the
        /// gap bytes, so they do not survive a save and reload through XML.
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
            }
        }

        /// <summary>
        /// Produces the same attribute set as IR5SPSettings, including DirectScanSettings, and
        /// writes nothing when AllOk is false.
        /// </summary>
        public override void SaveToXml(XmlDocument xml, XmlNode xml_append)
        {
            if (AllOk)
            {
                XmlElement sett = xml.CreateElement("Settings");
                XmlAttribute version = xml.CreateAttribute("Version");
                version.Value = Version;
                sett.Attributes.Append(version);
                XmlAttribute model = xml.CreateAttribute("Model");
                model.Value = Model;
                sett.Attributes.Append(model);
                XmlAttribute repetitions = xml.CreateAttribute("Repetitions");
                repetitions.Value = Repetitions;
                sett.Attributes.Append(repetitions);
                XmlAttribute key = xml.CreateAttribute("Key");
                key.Value = Key;
                sett.Attributes.Append(key);
                XmlAttribute macrocounter = xml.CreateAttribute("MacroCounter");
                macrocounter.Value = Macrocounter;
                sett.Attributes.Append(macrocounter);
                XmlAttribute locklevel = xml.CreateAttribute("LockLevel");
                locklevel.Value = Locklevel;
                sett.Attributes.Append(locklevel);
                XmlAttribute keydowndelay = xml.CreateAttribute("KeyDownDelay");
                keydowndelay.Value = Keydowndelay;
                sett.Attributes.Append(keydowndelay);
                XmlAttribute volume = xml.CreateAttribute("Volume");
                volume.Value = Volume;
                sett.Attributes.Append(volume);
                XmlAttribute level = xml.CreateAttribute("Level");
                level.Value = Level;
                sett.Attributes.Append(level);
                XmlAttribute enablelevels = xml.CreateAttribute("EnableLevels");
                enablelevels.Value = Enablelevels;
                sett.Attributes.Append(enablelevels);
                XmlAttribute scanfirstrow = xml.CreateAttribute("ScanFirstRow");
                scanfirstrow.Value = Scanfirstrow;
                sett.Attributes.Append(scanfirstrow);
                XmlAttribute scan100ms = xml.CreateAttribute("Scan100ms");
                scan100ms.Value = Scan100ms;
                sett.Attributes.Append(scan100ms);
                XmlAttribute scanmode = xml.CreateAttribute("ScanMode");
                scanmode.Value = Scanmode;
                sett.Attributes.Append(scanmode);
                XmlAttribute formatreg = xml.CreateAttribute("FormatReg");
                formatreg.Value = Formatreg;
                sett.Attributes.Append(formatreg);
                XmlAttribute directscansettings = xml.CreateAttribute("DirectScanSettings");
                directscansettings.Value = Directscansettings;
                sett.Attributes.Append(directscansettings);
                XmlAttribute macrobuffer = xml.CreateAttribute("MacroBuffer");
                macrobuffer.Value = Macrobuffer;
                sett.Attributes.Append(macrobuffer);

                xml_append.AppendChild(sett);
            }
        }

        public override string BaseSettings
        {
            get
            {
                // The 20 zero characters fill the ten unmapped bytes 16 to 25. Without them the
                // macro buffer would start at byte 16 instead of 26, and the length would fall
                // short of 244, so the getter would return null. The fields give 16 bytes, or 32
                // characters, plus 20, plus the 192 of the macro buffer, which equals 244.
                string res = string.Concat(Version, Model, Repetitions, Key, Macrocounter, Locklevel, Keydowndelay, Volume, Level, Enablelevels, Scanfirstrow, Scan100ms, Scanmode, Formatreg, "00000000000000000000", Macrobuffer);
                if (res != null)
                {
                    // A null field, which Concat treats as empty, or any field of the wrong length
                    // makes this check fail, and null is returned rather than a misaligned block.
                    if (res.Length == 2 * sizes.basesettings)
                    {
                        return res;
                    }
                }
                return null;
            }
            set
            {
                // Only a 244-character string is accepted; other lengths are ignored, and null
                // throws.
                if (value.Length == 2 * sizes.basesettings)
                {
                    // Each slice starts at twice the byte offset and spans twice the byte size, so
                    // Enablelevels, bytes 10 and 11, is Substring(20, 4).
                    Version = value.Substring(2 * (int)locations.version.Value, 2 * (int)sizes.version.Value);
                    Model = value.Substring(2 * (int)locations.model.Value, 2 * (int)sizes.model.Value);
                    Repetitions = value.Substring(2 * (int)locations.repetitions.Value, 2 * (int)sizes.repetitions.Value);
                    Key = value.Substring(2 * (int)locations.key.Value, 2 * (int)sizes.key.Value);
                    Macrocounter = value.Substring(2 * (int)locations.macrocounter.Value, 2 * (int)sizes.macrocounter.Value);
                    Locklevel = value.Substring(2 * (int)locations.locklevel.Value, 2 * (int)sizes.locklevel.Value);
                    Keydowndelay = value.Substring(2 * (int)locations.keydowndelay.Value, 2 * (int)sizes.keydowndelay.Value);
                    Volume = value.Substring(2 * (int)locations.volume.Value, 2 * (int)sizes.volume.Value);
                    Level = value.Substring(2 * (int)locations.level.Value, 2 * (int)sizes.level.Value);
                    Enablelevels = value.Substring(2 * (int)locations.enablelevels.Value, 2 * (int)sizes.enablelevels.Value);
                    Scanfirstrow = value.Substring(2 * (int)locations.scanfirstrow.Value, 2 * (int)sizes.scanfirstrow.Value);
                    Scan100ms = value.Substring(2 * (int)locations.scan100ms.Value, 2 * (int)sizes.scan100ms.Value);
                    Scanmode = value.Substring(2 * (int)locations.scanmode.Value, 2 * (int)sizes.scanmode.Value);
                    Formatreg = value.Substring(2 * (int)locations.formatreg.Value, 2 * (int)sizes.formatreg.Value);
                    // The macro buffer is cut as Substring(52, 192), the last 192 characters;
                    // characters 32 to 51, which hold the gap bytes, are not stored anywhere.
                    Macrobuffer = value.Substring(2 * (int)locations.macrobuffer.Value, 2 * (int)sizes.macrobuffer.Value);
                }
            }
        }
    }
}
