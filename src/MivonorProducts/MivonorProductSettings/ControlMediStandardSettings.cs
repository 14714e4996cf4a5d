/*
 * Keeps a device's settings as two raw hex strings at two characters per byte: a 0x44-byte block
 * at address 0x0000 and a 0x240-byte feedback block at 0x274C. Device loads and saves move both
 * blocks as Intel HEX. XML stores them as the Base and Feedback attributes of a Settings element.
 * AllOk, a pure length check, decides whether anything is saved.
 */
using System.Windows.Forms;
using System.Xml;
using System.IO.Ports;

using PrisaTia.MivonorProducts.MivonorProductComm;

namespace PrisaTia.MivonorProducts.MivonorProductSettings
{
    class ControlMediStandardSettings : ProductSettings
    {

        //************************************************************************************

        #region ControlMediStandardSettings

        public override void LoadFromDevice(DeviceComm comm, System.Windows.Forms.ProgressBar pb)
        {
            // Init attribute
            mSettings = "";
            // Resetting both strings first ensures a download that throws leaves AllOk false
            // rather than the earlier data.
            mFeedback = "";

            // Communication part
            mSettings = DeviceComm.ExtractIntelHex(comm.Download(0x0000, 0x44, pb));
            mFeedback = DeviceComm.ExtractIntelHex(comm.Download(0x274C, 0x240, pb));

            // A wrongly sized block from either download rejects the load with a
            // CommunicationException.
            if (!AllOk)
            {
                throw new CommunicationException("Settings not loaded");
            }
        }

        // *******************************************************

        public override void SaveToDevice(DeviceComm comm, System.Windows.Forms.ProgressBar pb)
        {
            if (AllOk)
            {
                comm.Upload(DeviceComm.CreateIntelHex(mSettings, 0x0000), pb);
                // Feedback is written back to 0x274C, where LoadFromDevice reads it.
                comm.Upload(DeviceComm.CreateIntelHex(mFeedback, 0x274C), pb);
            }
        }

        // ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

        public override bool AllOk
        {
            get
            {
                // Needs 0x88 characters of settings and 0x480 of feedback; a null string from a
                // property setter throws on the Length read.
                if (((mSettings.Length) == (0x44 * 2)) && ((mFeedback.Length) == (0x240 * 2)))
                {
                    return true;
                }

                return false;
            }
        }

        // *******************************************************
        // XmlSaveLoad

        public override void SaveToXml(XmlDocument xml, XmlNode xml_append)
        {
            if (AllOk)
            {
                XmlElement e;
                XmlAttribute a;
                e = xml.CreateElement("Settings");
                a = xml.CreateAttribute("Base");
                a.Value = mSettings;
                e.Attributes.Append(a);
                a = xml.CreateAttribute("Feedback");
                a.Value = mFeedback;
                e.Attributes.Append(a);
                xml_append.AppendChild(e);
            }

        }

        public override void LoadFromXml(XmlNode xml_settings)
        {
            if (xml_settings != null)
            {
                // Values are stored unchecked, so a wrong length only surfaces as AllOk failing at
                // the next save. A missing attribute throws because GetNamedItem returns null.
                mSettings = xml_settings.Attributes.GetNamedItem("Base").Value;
                mFeedback = xml_settings.Attributes.GetNamedItem("Feedback").Value;
            }

        }

        #endregion

        //************************************************************************************

        string mSettings = "";
        string mFeedback = "";

        //************************************************************************************

        public override string Settings
        {
            get { return mSettings; }
            set { mSettings = value; }
        }

        public override string Feedback
        {
            get { return mFeedback; }
            set { mFeedback = value; }
        }

    }
}
