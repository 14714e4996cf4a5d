/*
 * Holds a product's model code and three-character firmware version. They are filled either from
 * the device's version reply or from an Identity XML element, and written back as an Identity
 * element. The model is parsed from hex text, and the version setter only accepts three-character
 * strings, which MajorVersion and MinorVersion rely on when they split it into one and two hex
 * digits.
 */
using PrisaTia.MivonorProducts.MivonorProductComm;
using System;
using System.Xml;

namespace PrisaTia.MivonorProducts.MivonorProductIdentity
{
    public class ProductIdentity
    {
        /// <summary>
        /// Starts as null and afterwards only ever holds a three-character string, because the
        /// Version setter drops any other length.
        /// </summary>
        private string version;
        private MODEL model = MODEL.UNDEFINED_PRODUCT;

        /// <summary>
        /// Values are the model codes read as hex from the device reply or the XML Model attribute;
        /// a code with no member here still casts, and Name then shows the bare number.
        /// </summary>
        public enum MODEL
        {
            PROG_III = 0,
            PROG_III_MODULE = 1,
            IR5SP = 2,
            IR9SP = 3,
            IR17SP = 4,
            IR1SP = 5,
            ALARMDIALER = 6,
            IR3SP = 7,
            ACCESS_MEDI = 8,
            ACCESS_PROG = 9,
            ACCESS_MAXI = 10,
            IR_1_3_SPLEVEL = 11,
            PROGRESS_MODULE = 12,
            CONTROL_PROG = 13,
            CONTROL_10 = 14,
            CONTROL_18 = 15,
            C10TV = 17,
            CONTROL_MEDI8_FULL = 32,
            CONTROL_MEDI4_EASY = 33,
            CONTROL_MEDI8_STANDARD = 34,
            UNDEFINED_PRODUCT = 35
        };

        /// <summary>
        /// Expects a reply like "0C:325": the first two characters are the model in hex (0x0C is
        /// 12, PROGRESS_MODULE) and characters three to five are the version. A null, short or
        /// colon-less reply leaves both fields unchanged, and non-hex model characters make Convert
        /// throw.
        /// </summary>
        public void LoadFromDevice(DeviceComm comm)
        {
            string data = comm.Version();
            if (data != null)
            {
                if (data.Length >= 6)
                {
                    if (data[2] == ':')
                    {
                        Model = (MODEL)Convert.ToUInt32(data.Substring(0, 2), 16);
                        Version = data.Substring(3, 3);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Model is read as hex to match SaveToXml; if either attribute is absent, GetNamedItem
        /// returns null and reading Value throws.
        /// </summary>
        public void LoadFromXml(XmlNode xml_identity)
        {
            if (xml_identity != null)
            {
                Model = (MODEL) Convert.ToUInt32(xml_identity.Attributes.GetNamedItem("Model").Value, 16);
                Version = xml_identity.Attributes.GetNamedItem("Version").Value;
            }
        }

        /// <summary>
        /// Model is written as unpadded lowercase hex, so PROGRESS_MODULE becomes "c"; Name is
        /// written too, but LoadFromXml never reads it back.
        /// </summary>
        public void SaveToXml(XmlDocument xml, XmlNode xml_append)
        {
            XmlElement ident = xml.CreateElement("Identity");
            XmlAttribute model = xml.CreateAttribute("Model");
            model.Value = Convert.ToString((uint)Model, 16);
            ident.Attributes.Append(model);
            XmlAttribute name = xml.CreateAttribute("Name");
            name.Value = Name;
            ident.Attributes.Append(name);
            XmlAttribute version = xml.CreateAttribute("Version");
            version.Value = Version;
            ident.Attributes.Append(version);

            xml_append.AppendChild(ident);
        }

        public MODEL Model
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
            }
        }

        public string Name
        {
            get
            {
                return Model.ToString();
            }
            // Assignments are discarded, so the name always follows Model.
            set
            {
            }
        }

        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                if (value.Length == 3)
                {
                    version = value;
                }
            }
        }

        public uint MajorVersion
        {
            get
            {
                if (Version.Length == 3)
                {
                    return Convert.ToUInt32(Version.Substring(0, 1), 16);
                }
                return 0;
            }
        }

        public uint MinorVersion
        {
            get
            {
                // Needs no length check because the setter keeps Version at three characters;
                // "3A0" gives 0xA0, which is 160.
                return Convert.ToUInt32(Version.Substring(1, 2), 16);
            }
        }
    }
}
