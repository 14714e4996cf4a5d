/*
 * Holds the progress module's 122-byte base settings block as hexadecimal strings, one per field,
 * and moves it between the device, XML and the individual field properties. The constructor gives
 * each field a byte offset and length. BaseSettings joins the fields into one string in offset
 * order, and its setter slices such a string back apart using the same table. Device transfer goes
 * through Intel HEX records via DeviceComm. XML transfer writes and reads one Settings element
 * whose attributes carry the field strings. Loads end with an AllOk check that throws when the
 * result is not usable, while saves do nothing unless AllOk holds.
 */
using System.Windows.Forms;
using System.Linq;
using System.Xml;
using PrisaTia.MivonorProducts.MivonorProductComm;

namespace PrisaTia.MivonorProducts.MivonorProductSettings
{
    class ProgressModuleSettings : BaseProgSettings
    {
        /// <summary>
        /// Each location is a byte offset inside the base settings block and each size is a byte
        /// count; the string properties below double both, since every byte is two hex characters.
        /// </summary>
        public ProgressModuleSettings()
        {
            // Base memory locations
            locations.basesettings = 0x00;
            // The offsets tile the block with no gaps, each field starting where the previous one
            // ends: locklevel at 0x05 spans two bytes so keydowndelay starts at 0x07, and
            // directscansettings at 0x10 spans ten bytes so macrobuffer starts at 0x1A.
            locations.version = 0x00;
            locations.model = 0x01;
            locations.repetitions = 0x02;
            locations.key = 0x03;
            locations.macrocounter = 0x04;
            locations.locklevel = 0x05;
            locations.keydowndelay = 0x07;
            locations.volume = 0x08;
            locations.level = 0x09;
            locations.enablelevels = 0x0A;
            locations.scanfirstrow = 0x0C;
            locations.scan100ms = 0x0D;
            locations.scanmode = 0x0E;
            locations.formatreg = 0x0F;
            locations.directscansettings = 0x10;
            locations.macrobuffer = 0x1A;

            // Base memory sizes
            sizes.basesettings = 0x7A;
            sizes.version = 0x01;
            sizes.model = 0x01;
            sizes.repetitions = 0x01;
            sizes.key = 0x01;
            sizes.macrocounter = 0x01;
            sizes.locklevel = 0x02;
            sizes.keydowndelay = 0x01;
            sizes.volume = 0x01;
            sizes.level = 0x01;
            sizes.enablelevels = 0x02;
            sizes.scanfirstrow = 0x01;
            sizes.scan100ms = 0x01;
            sizes.scanmode = 0x01;
            sizes.formatreg = 0x01;
            sizes.directscansettings = 0x0A;
            // Macrobuffer runs from 0x1A for 0x60 bytes and ends at 0x7A, so the field sizes add
            // up exactly to sizes.basesettings; changing a size means shifting the later offsets
            // and keeping this sum, or the BaseSettings length check fails.
            sizes.macrobuffer = 0x60;
        }

        #region "Method(s) to save to device"
        /// <summary>
        /// Uploads only the base block, as Intel HEX starting at locations.basesettings; when AllOk
        /// is false the call returns without sending or reporting anything, and ExtSettings is not
        /// written here.
        /// </summary>
        public override void SaveToDevice(DeviceComm comm, ProgressBar pb)
        {
            if (AllOk)
            {
                comm.Upload(DeviceComm.CreateIntelHex(BaseSettings, (int)locations.basesettings), pb);
            }
        }
        #endregion

        #region "Extended Varibles"
        /// <summary>
        /// All base settings concatenated into one string
        /// with hexadesimal values
        /// NOTE no spaces in the string
        /// NOTE firstbyte is [0]...[1] etc
        /// </summary>
        public override string BaseSettings
        {
            // CONCATENATED BASE SETTINGS TO ONE LONG STRING
            get
            {
                // Fields are joined in ascending offset order, which must match the constructor's
                // table because the setter slices by offset. C# concatenation treats a null field
                // as empty, so one unset field shortens the result rather than throwing.
                string base_settings_string = Version +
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

                // Only a full block is returned: 0x7A bytes give 244 characters, and any shorter
                // or longer concatenation yields null.
                if (base_settings_string!=null &&
                    (base_settings_string.Length == 2*(int)sizes.basesettings))
                    return base_settings_string;
                return null;
            }
            // A value of any other length is ignored and leaves every field unchanged; a null
            // value throws NullReferenceException on the Length check.
            set
            {
                // CHECK IF LENGTH IS RIGHT AND SET BUFFERS
                if (value.Length == 2*(int)sizes.basesettings)
                {
                    // Each slice starts at twice the field's offset: Locklevel (offset 5, two
                    // bytes) takes the 4 characters from index 10, and Macrobuffer takes the last
                    // 192 characters starting at index 52.
                    Version = value.Substring(2 * (int) locations.version, 2 * (int) sizes.version);
                    Model = value.Substring(2 * (int) locations.model, 2 * (int) sizes.model);
                    Repetitions = value.Substring(2 * (int) locations.repetitions, 2 * (int) sizes.repetitions);
                    Key = value.Substring(2 * (int) locations.key, 2 * (int) sizes.key);
                    Macrocounter = value.Substring(2 * (int) locations.macrocounter, 2 * (int) sizes.macrocounter);
                    Locklevel = value.Substring(2 * (int) locations.locklevel, 2*(int) sizes.locklevel);
                    Keydowndelay = value.Substring(2 * (int) locations.keydowndelay, 2 * (int) sizes.keydowndelay);
                    Volume = value.Substring(2 * (int) locations.volume, 2*(int) sizes.volume);
                    Level = value.Substring(2 * (int) locations.level, 2 * (int) sizes.level);
                    Enablelevels = value.Substring(2 * (int) locations.enablelevels, 2 * (int) sizes.enablelevels);
                    Scanfirstrow = value.Substring(2 * (int) locations.scanfirstrow, 2 * (int) sizes.scanfirstrow);
                    Scan100ms = value.Substring(2 * (int) locations.scan100ms, 2*(int) sizes.scan100ms);
                    Scanmode = value.Substring(2 * (int) locations.scanmode, 2 * (int) sizes.scanmode);
                    Formatreg = value.Substring(2 * (int) locations.formatreg, 2 * (int) sizes.formatreg);
                    Directscansettings = value.Substring(2 * (int) locations.directscansettings,
                                                         2 * (int) sizes.directscansettings);
                    Macrobuffer = value.Substring(2 * (int) locations.macrobuffer,
                                                  2 * (int) sizes.macrobuffer);
                }
            }
        }

        /// <summary>
        /// All extra settings concatenated into one string
        /// with hexadesimal values
        /// NOTE no spaces in the string
        /// NOTE firstbyte is [0]...[1] etc
        /// </summary>
        public override string ExtSettings
        {
            get
            {
                // The extended block consists of Levelreturnadr alone, so it is returned only when
                // its length is exactly twice sizes.extsettings, otherwise null.
                string extsettings_string = Levelreturnadr;

                if (extsettings_string != null &&
                    (extsettings_string.Length == 2 * sizes.extsettings))
                    return extsettings_string;
                return null;
            }
            set
            {
                // CHECK IF LENGTH IS RIGHT AND SET BUFFERS
                if (value.Length == 2 * sizes.extsettings)
                {
                    // The slice offset is relative to the extended block, so the absolute
                    // levelreturnadr location minus locations.extsettings is doubled into a
                    // character index.
                    Levelreturnadr = value.Substring(2*(int) (locations.levelreturnadr - locations.extsettings), 2 * (int)sizes.levelreturnadr);
                }
            }
        }
        #endregion
        /// <summary>
        /// Reads sizes.basesettings bytes from locations.basesettings and strips the Intel HEX
        /// framing before assigning. The setter silently ignores a wrong-length string, so the
        /// AllOk check afterwards is what turns a short or failed download into a
        /// CommunicationException.
        /// </summary>
        public override void LoadFromDevice(DeviceComm comm, ProgressBar pb)
        {
            // Download from device
            BaseSettings = DeviceComm.ExtractIntelHex(comm.Download(locations.basesettings.Value,
                                                                    sizes.basesettings.Value,
                                                                    pb));
            // Test if all is OK
            if (!AllOk)
                throw new CommunicationException("Settings not loaded");
        }

        #region "Methods to generate an view from xml"
        /// <summary>
        /// A null node is ignored. Attribute names must match those written by SaveToXml; a missing
        /// attribute makes GetNamedItem return null and the .Value access throw
        /// NullReferenceException before the AllOk check. Fields are assigned one by one, so a
        /// failure partway leaves the earlier fields already overwritten.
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


                // Test if all is OK
                if (!AllOk)
                    throw new XmlException("Settings not loaded");
            }
        }
        #endregion

        #region "Methods to save settings in xml format to cafe"
        /// <summary>
        /// Writes one Settings element carrying all sixteen base fields as attributes and appends
        /// it under xml_append; nothing is added when AllOk is false, and ExtSettings is not
        /// included.
        /// </summary>
        public override void SaveToXml(XmlDocument xml, XmlNode xml_append)
        {
            if (AllOk)
            {
                var settings = xml.CreateElement("Settings");
                var xml_version = xml.CreateAttribute("Version");
                xml_version.Value = Version;
                settings.Attributes.Append(xml_version);
                var xml_model = xml.CreateAttribute("Model");
                xml_model.Value = Model;
                settings.Attributes.Append(xml_model);
                var xml_repetitions = xml.CreateAttribute("Repetitions");
                xml_repetitions.Value = Repetitions;
                settings.Attributes.Append(xml_repetitions);
                var xml_key = xml.CreateAttribute("Key");
                xml_key.Value = Key;
                settings.Attributes.Append(xml_key);
                var xml_macrocounter = xml.CreateAttribute("MacroCounter");
                xml_macrocounter.Value = Macrocounter;
                settings.Attributes.Append(xml_macrocounter);
                var xml_locklevel = xml.CreateAttribute("LockLevel");
                xml_locklevel.Value = Locklevel;
                settings.Attributes.Append(xml_locklevel);
                var xml_keydowndelay = xml.CreateAttribute("KeyDownDelay");
                xml_keydowndelay.Value = Keydowndelay;
                settings.Attributes.Append(xml_keydowndelay);
                var xml_volume = xml.CreateAttribute("Volume");
                xml_volume.Value = Volume;
                settings.Attributes.Append(xml_volume);
                var xml_level = xml.CreateAttribute("Level");
                xml_level.Value = Level;
                settings.Attributes.Append(xml_level);
                var xml_enablelevels = xml.CreateAttribute("EnableLevels");
                xml_enablelevels.Value = Enablelevels;
                settings.Attributes.Append(xml_enablelevels);
                var xml_scanfirstrow = xml.CreateAttribute("ScanFirstRow");
                xml_scanfirstrow.Value = Scanfirstrow;
                settings.Attributes.Append(xml_scanfirstrow);
                var xml_scan100ms = xml.CreateAttribute("Scan100ms");
                xml_scan100ms.Value = Scan100ms;
                settings.Attributes.Append(xml_scan100ms);
                var xml_scanmode = xml.CreateAttribute("ScanMode");
                xml_scanmode.Value = Scanmode;
                settings.Attributes.Append(xml_scanmode);
                var xml_formatreg = xml.CreateAttribute("FormatReg");
                xml_formatreg.Value = Formatreg;
                settings.Attributes.Append(xml_formatreg);
                var xml_formatdirectscansettings = xml.CreateAttribute("DirectScanSettings");
                xml_formatdirectscansettings.Value = Directscansettings;
                settings.Attributes.Append(xml_formatdirectscansettings);
                var xml_macrobuffer = xml.CreateAttribute("MacroBuffer");
                xml_macrobuffer.Value = Macrobuffer;
                settings.Attributes.Append(xml_macrobuffer);

                // The element is attached only after every attribute is set, so the target node
                // never receives a partial Settings element.
                xml_append.AppendChild(settings);
            }
        }
        #endregion
    }
}
