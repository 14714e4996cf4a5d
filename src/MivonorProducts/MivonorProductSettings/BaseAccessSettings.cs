/*
 * Reads and writes settings as strings of two characters per byte, split across a base block and
 * an extended block. The addresses and lengths of both come from the locations and sizes tables
 * that a subclass fills in. BaseSettings and ExtSettings join the field properties into one string
 * per block and, when assigned, cut a block back into fields; device loads and saves move whole
 * blocks through DeviceComm.CreateIntelHex and ExtractIntelHex. XML loads and saves go field by
 * field through the attributes of one Settings element, and the base class's AllOk decides whether
 * a save proceeds and whether a load counts as failed.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using PrisaTia.MivonorProducts.MivonorProductComm;

namespace PrisaTia.MivonorProducts.MivonorProductSettings
{
	class BaseAccessSettings : BaseProgSettings
	{
		/// <summary>
		/// A null node leaves every field unchanged. Attributes are matched by exact name, the same
		/// names SaveToXml writes; GetNamedItem returns null for a missing one, so reading its
		/// Value throws before AllOk is reached.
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
				Kbdmacromemory = xml_settings.Attributes.GetNamedItem("KbdMacroMemory").Value;
				Irkeytextstrings = xml_settings.Attributes.GetNamedItem("IrKeyTextStrings").Value;
				Kbdmap = xml_settings.Attributes.GetNamedItem("KbdMap").Value;
				Levelreturnadr = xml_settings.Attributes.GetNamedItem("LevelReturnAdr").Value;
				// Fields assigned before this check keep their new values even when it throws.
				if (!AllOk)
				{
					throw new XmlException("Settings not loaded");
				}
			}
		}

		/// <summary>
		/// Writes nothing when AllOk fails. The two blocks go as separate uploads because they are
		/// not adjacent: the base block goes to its own start address and the extended one to
		/// locations.extsettings, which is 12242 in both Access layouts.
		/// </summary>
		public override void SaveToDevice(DeviceComm comm, ProgressBar pb)
		{
			if (AllOk)
			{
				comm.Upload(DeviceComm.CreateIntelHex(BaseSettings, (int)locations.basesettings), pb);
				comm.Upload(DeviceComm.CreateIntelHex(ExtSettings, (int)locations.extsettings), pb);
			}
		}

		public override String BaseSettings
		{
			get
			{
				// Fields are joined in ascending address order with no separators. This reproduces
				// the device image only because the subclass layouts leave no gaps.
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
								Directscansettings +
								Macrobuffer);

				// Concatenation treats a null field as empty, so any unset field makes the length
				// miss 244 characters (2 × 122 bytes), and the getter returns null.
				if (bs.Length == 2 * sizes.basesettings)
				{
					return bs;
				}
				return null;
			}
			set
			{
				// Strings of any other length are ignored, and every field keeps its previous
				// value. Offsets are doubled because each byte is two characters; for example,
				// Locklevel at byte 5, two bytes long, is Substring(10, 4).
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
					Directscansettings = (value.Substring(2 * (int)locations.directscansettings, 2 * (int)sizes.directscansettings));
					Macrobuffer = (value.Substring(2 * (int)locations.macrobuffer, 2 * (int)sizes.macrobuffer));
				}
			}
		}

		/// <summary>
		/// Downloads each block by byte address and byte count and hands the extracted string to
		/// the splitting setters. Those setters drop a block of the wrong length without error, so
		/// the AllOk test afterwards is what reports a failed load.
		/// </summary>
		public override void LoadFromDevice(DeviceComm comm, ProgressBar pb)
		{
			BaseSettings = DeviceComm.ExtractIntelHex((comm.Download((uint)locations.basesettings, (uint)sizes.basesettings, pb)));
			ExtSettings = DeviceComm.ExtractIntelHex((comm.Download((uint)locations.extsettings, (uint)sizes.extsettings, pb)));
			if (!AllOk)
			{
				throw new CommunicationException("Settings not loaded");
			}

		}

		/// <summary>
		/// Writes nothing when AllOk fails. Otherwise it builds one Settings element with one
		/// attribute per field, using the names LoadFromXml expects, and appends it under
		/// xml_append; renaming an attribute here alone breaks the round trip.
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

				XmlAttribute xml_kbdmacromemory = xml.CreateAttribute("KbdMacroMemory");
				xml_kbdmacromemory.Value = Kbdmacromemory;
				xml_settings.Attributes.Append(xml_kbdmacromemory);

				XmlAttribute xml_irkeytextstrings = xml.CreateAttribute("IrKeyTextStrings");
				xml_irkeytextstrings.Value = Irkeytextstrings;
				xml_settings.Attributes.Append(xml_irkeytextstrings);

				XmlAttribute xml_kbdmap = xml.CreateAttribute("KbdMap");
				xml_kbdmap.Value = Kbdmap;
				xml_settings.Attributes.Append(xml_kbdmap);

				XmlAttribute xml_levelreturnadr = xml.CreateAttribute("LevelReturnAdr");
				xml_levelreturnadr.Value = Levelreturnadr;
				xml_settings.Attributes.Append(xml_levelreturnadr);

				xml_append.AppendChild(xml_settings);
			}
		}

		/// <summary>
		/// Backing store for Kbdmacromemory; it stays null until a correctly sized string is
		/// assigned.
		/// </summary>
		private String kbdmacromemory;
		public override String Kbdmacromemory
		{
			get
			{
				return kbdmacromemory;
			}
			// With sizes.kbdmacromemory at 15360 in both Access layouts, only a string of 30720
			// characters is kept. Anything else is ignored, leaving the old value.
			set
			{
				if (value.Length == 2 * sizes.kbdmacromemory)
				{
					kbdmacromemory = value;
				}
			}
		}
		public override String ExtSettings
		{
			get
			{
				// Same joining rule as BaseSettings: the four parts must add up to 2 × 19322 =
				// 38644 characters, or null is returned.
				String bs = (Kbdmacromemory +
								Irkeytextstrings +
								Kbdmap +
								Levelreturnadr);

				if (bs.Length == 2 * sizes.extsettings)
				{
					return bs;
				}
				return null;
			}
			set
			{
				if (value.Length == 2 * sizes.extsettings)
				{
					// Offsets are taken relative to the block start and then doubled. For example,
					// Irkeytextstrings begins at 2 × (27602 − 12242) = 30720 and runs 7680
					// characters.
					Kbdmacromemory = (value.Substring((int)(2 * (locations.kbdmacromemory - locations.extsettings)), 2 * (int)sizes.kbdmacromemory));
					Irkeytextstrings = (value.Substring((int)(2 * (locations.irkeytextstrings - locations.extsettings)), 2 * (int)sizes.irkeytextstrings));
					Kbdmap = (value.Substring((int)(2 * (locations.kbdmap - locations.extsettings)), 2 * (int)sizes.kbdmap));
					Levelreturnadr = (value.Substring((int)(2 * (locations.levelreturnadr - locations.extsettings)), 2 * (int)sizes.levelreturnadr));
				}
			}
		}
	}
}
