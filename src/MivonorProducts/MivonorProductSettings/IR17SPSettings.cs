/*
 * Reads and writes settings that occupy a single 122-byte block at address 0. The constructor
 * fills the locations and sizes tables, and BaseSettings joins the fields into one string and
 * splits it back. The device and XML methods move that string or its individual fields. Bytes 16
 * to 25 of the block are written as zeros rather than taken from a field.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using PrisaTia.MivonorProducts.MivonorProductComm;

namespace PrisaTia.MivonorProducts.MivonorProductSettings
{
	class IR17SPSettings : BaseProgSettings
	{
		public IR17SPSettings()
		{
			// Same base layout as the Access models, except that no directscansettings entry is
			// set. Bytes 16 to 25, between formatreg (15) and macrobuffer (26), are filled inside
			// BaseSettings instead.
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

			// Field sizes add up to 112 bytes: 16 bytes up to and including formatreg, plus 96 for
			// macrobuffer. With the 10 zero bytes this gives 122 bytes, so the joined string is
			// 244 characters.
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
		/// Uploads only the base block, since there is no extended block here. Does nothing when
		/// AllOk fails.
		/// </summary>
		public override void SaveToDevice(DeviceComm comm, ProgressBar pb)
		{
			if (AllOk)
			{
				comm.Upload(DeviceComm.CreateIntelHex(BaseSettings, (int)locations.basesettings), pb);
			}
		}

		/// <summary>
		/// Downloads 122 bytes from address 0. The BaseSettings setter ignores a reply of the wrong
		/// length, so the AllOk check is what turns that case into a CommunicationException.
		/// </summary>
		public override void LoadFromDevice(DeviceComm comm, ProgressBar pb)
		{
			BaseSettings = DeviceComm.ExtractIntelHex((comm.Download((uint)locations.basesettings, (uint)sizes.basesettings, pb)));
			if (!AllOk)
			{
				throw new CommunicationException("Settings not loaded");
			}
		}

		/// <summary>
		/// Reads fifteen attributes and, unlike BaseAccessSettings, runs no AllOk check afterwards,
		/// so an incomplete set raises no error here. A missing attribute still throws, because
		/// GetNamedItem returns null and Value is then read from it.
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
		/// Builds one Settings element with sixteen attributes and appends it to xml_append only
		/// when AllOk passes. One of them is DirectScanSettings, read from the inherited property,
		/// which nothing in this class assigns.
		/// </summary>
		public override void SaveToXml(XmlDocument xml, XmlNode xml_append)
		{
			if (AllOk)
			{
				XmlElement xml_settings = xml.CreateElement("Settings");
				XmlAttribute xml_version = xml.CreateAttribute("Version");
				xml_version.Value = Version;
				xml_settings.Attributes.Append(xml_version);

				XmlAttribute xml_model = xml.CreateAttribute("Model");
				xml_model.Value = Model;
				xml_settings.Attributes.Append(xml_model);

				XmlAttribute xml_repetitions = xml.CreateAttribute("Repetitions");
				xml_repetitions.Value = Repetitions;
				xml_settings.Attributes.Append(xml_repetitions);

				XmlAttribute xml_key = xml.CreateAttribute("Key");
				xml_key.Value = Key;
				xml_settings.Attributes.Append(xml_key);

				XmlAttribute xml_macrocounter = xml.CreateAttribute("MacroCounter");
				xml_macrocounter.Value = Macrocounter;
				xml_settings.Attributes.Append(xml_macrocounter);

				XmlAttribute xml_locklevel = xml.CreateAttribute("LockLevel");
				xml_locklevel.Value = Locklevel;
				xml_settings.Attributes.Append(xml_locklevel);

				XmlAttribute xml_keydowndelay = xml.CreateAttribute("KeyDownDelay");
				xml_keydowndelay.Value = Keydowndelay;
				xml_settings.Attributes.Append(xml_keydowndelay);

				XmlAttribute xml_volume = xml.CreateAttribute("Volume");
				xml_volume.Value = Volume;
				xml_settings.Attributes.Append(xml_volume);

				XmlAttribute xml_level = xml.CreateAttribute("Level");
				xml_level.Value = Level;
				xml_settings.Attributes.Append(xml_level);

				XmlAttribute xml_enablelevels = xml.CreateAttribute("EnableLevels");
				xml_enablelevels.Value = Enablelevels;
				xml_settings.Attributes.Append(xml_enablelevels);

				XmlAttribute xml_scanfirstrow = xml.CreateAttribute("ScanFirstRow");
				xml_scanfirstrow.Value = Scanfirstrow;
				xml_settings.Attributes.Append(xml_scanfirstrow);

				XmlAttribute xml_scan100ms = xml.CreateAttribute("Scan100ms");
				xml_scan100ms.Value = Scan100ms;
				xml_settings.Attributes.Append(xml_scan100ms);

				XmlAttribute xml_scanmode = xml.CreateAttribute("ScanMode");
				xml_scanmode.Value = Scanmode;
				xml_settings.Attributes.Append(xml_scanmode);

				XmlAttribute xml_formatreg = xml.CreateAttribute("FormatReg");
				xml_formatreg.Value = Formatreg;
				xml_settings.Attributes.Append(xml_formatreg);

				XmlAttribute xml_directscansettings = xml.CreateAttribute("DirectScanSettings");
				xml_directscansettings.Value = Directscansettings;
				xml_settings.Attributes.Append(xml_directscansettings);

				XmlAttribute xml_macrobuffer = xml.CreateAttribute("MacroBuffer");
				xml_macrobuffer.Value = Macrobuffer;
				xml_settings.Attributes.Append(xml_macrobuffer);

				xml_append.AppendChild(xml_settings);
			}
		}

		public override String BaseSettings
		{
			get
			{
				// The twenty zero characters fill bytes 16 to 25. This keeps Macrobuffer at
				// character offset 52, so the whole string reaches 244 characters.
				String bs = (Version +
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
								"00000000000000000000" +
								Macrobuffer);

				// Concatenation treats null as empty, so a null or wrongly sized field changes the
				// length, and the getter then returns null.
				if (bs.Length == 2 * sizes.basesettings)
				{
					return bs;
				}
				return null;
			}
			set
			{
				// Splits by doubled byte offsets; for example, Macrobuffer at byte 26 becomes
				// Substring(52, 192). The ten bytes at 16 to 25 are skipped, so whatever the
				// device holds there is discarded. Strings of other lengths leave all fields
				// untouched.
				if (value.Length == 2 * sizes.basesettings)
				{
					Version = (value.Substring(2 * (int)locations.version, 2 * (int)sizes.version));
					Model = (value.Substring(2 * (int)locations.model, 2 * (int)sizes.model));
					Repetitions = (value.Substring(2 * (int)locations.repetitions, 2 * (int)sizes.repetitions));
					Key = (value.Substring(2 * (int)locations.key, 2 * (int)sizes.key));
					Macrocounter = (value.Substring(2 * (int)locations.macrocounter, 2 * (int)sizes.macrocounter));
					Locklevel = (value.Substring(2 * (int)locations.locklevel, 2 * (int)sizes.locklevel));
					Keydowndelay = (value.Substring(2 * (int)locations.keydowndelay, 2 * (int)sizes.keydowndelay));
					Volume = (value.Substring(2 * (int)locations.volume, 2 * (int)sizes.volume));
					Level = (value.Substring(2 * (int)locations.level, 2 * (int)sizes.level));
					Enablelevels = (value.Substring(2 * (int)locations.enablelevels, 2 * (int)sizes.enablelevels));
					Scanfirstrow = (value.Substring(2 * (int)locations.scanfirstrow, 2 * (int)sizes.scanfirstrow));
					Scan100ms = (value.Substring(2 * (int)locations.scan100ms, 2 * (int)sizes.scan100ms));
					Scanmode = (value.Substring(2 * (int)locations.scanmode, 2 * (int)sizes.scanmode));
					Formatreg = (value.Substring(2 * (int)locations.formatreg, 2 * (int)sizes.formatreg));
					Macrobuffer = (value.Substring(2 * (int)locations.macrobuffer, 2 * (int)sizes.macrobuffer));
				}
			}
		}
	}
}
