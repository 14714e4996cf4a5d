/*
 * Builds and holds the settings of each device model. CreateSettings picks a concrete settings
 * class from the model in a ProductIdentity. The base ProductSettings makes every member throw
 * ProductNotSupportedException, so a model supports only what its own class overrides.
 * BaseProgSettings stores each datablock field as a string whose length is fixed by a SIZES table.
 * It checks the base and extension blocks through AllOk and joins or splits them through Settings.
 * Device load and save pass through the ProgressBar overloads, which a subclass must override
 * before any of that path works.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using PrisaTia.MivonorProducts.MivonorProductComm;
using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductSettings.MivonorProductSettingsVisual;

namespace PrisaTia.MivonorProducts.MivonorProductSettings {
  /// <summary>
  /// Every virtual member here throws ProductNotSupportedException. Calling something a model's
  /// class does not override fails with that exception instead of returning empty data.
  /// </summary>
  public class ProductSettings {
    /// <summary>
    /// Returns a new settings object for the identity's model, and only CONTROL_PROG is handed the
    /// identity itself. CONTROL_MEDI8_FULL has no body of its own, so it falls into default and
    /// throws ProductNotSupportedException, as does any model not listed.
    /// </summary>
    public static ProductSettings CreateSettings(ProductIdentity identity) {
      switch (identity.Model) {
        case ProductIdentity.MODEL.ACCESS_MAXI:   return new AccessMaxiSettings();
        case ProductIdentity.MODEL.ACCESS_MEDI:   return new AccessMediSettings();
        case ProductIdentity.MODEL.CONTROL_10:    return new Control10Settings();
        case ProductIdentity.MODEL.CONTROL_18:    return new Control18Settings();
        case ProductIdentity.MODEL.CONTROL_PROG:  return new ControlProgSettings(identity);
        case ProductIdentity.MODEL.IR17SP:        return new IR17SPSettings();
        case ProductIdentity.MODEL.IR5SP:         return new IR5SPSettings();
        case ProductIdentity.MODEL.IR9SP:         return new IR9SPSettings();
        case ProductIdentity.MODEL.PROG_III:      return new ProgIIISettings();
        case ProductIdentity.MODEL.PROG_III_MODULE: return new ProgIIIModuleSettings();
        case ProductIdentity.MODEL.PROGRESS_MODULE:
          return new ProgressModuleSettings();
        case ProductIdentity.MODEL.C10TV: return new C10TVSettings();
        case ProductIdentity.MODEL.CONTROL_MEDI8_FULL:
        default: throw new ProductNotSupportedException("No default settings for this device.");
      }
    }

    //Device communication
    public virtual void SaveToDevice(DeviceComm comm) { throw new ProductNotSupportedException(""); }
    /// <summary>
    /// Callers holding a settings object of unknown model should expect this exception from the
    /// save, load and XML members below.
    /// </summary>
    public virtual void SaveToDevice(DeviceComm comm, ProgressBar pb) { throw new ProductNotSupportedException(""); }
    /// <summary>
    /// BaseProgSettings overrides this to combine its block checks; here any read throws.
    /// </summary>
    public virtual bool AllOk { get { throw new ProductNotSupportedException(""); } }

    public virtual void LoadFromDevice(DeviceComm comm) { throw new ProductNotSupportedException(""); }
    public virtual void LoadFromDevice(DeviceComm comm, ProgressBar pb) { throw new ProductNotSupportedException(""); }
    public virtual void LoadFromXml(XmlNode settings) { throw new ProductNotSupportedException(""); }
    public virtual void SaveToXml(XmlDocument xml, XmlNode xml_append) { throw new ProductNotSupportedException(""); }

    //Version
    public virtual string Version {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Model
    public virtual string Model {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Repetitions
    public virtual string Repetitions {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Key
    public virtual string Key {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Macrocounter
    public virtual string Macrocounter {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Locklevel
    public virtual string Locklevel {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Keydowndelay
    public virtual string Keydowndelay {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Volume
    public virtual string Volume {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Level
    public virtual string Level {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Enablelevels
    public virtual string Enablelevels {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Scanfirstrow
    public virtual string Scanfirstrow {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Scan100ms
    public virtual string Scan100ms {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Scanmode
    public virtual string Scanmode {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Formatreg
    public virtual string Formatreg {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Macrobuffer
    public virtual string Macrobuffer {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Directscansettings
    public virtual string Directscansettings {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Kbdmacromemory
    public virtual string Kbdmacromemory {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Irkeytextstrings
    public virtual string Irkeytextstrings {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Kbdmap
    public virtual string Kbdmap {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Levelreturnadr
    public virtual string Levelreturnadr {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    /// <summary>
    /// BaseProgSettings overrides Settings but not Feedback or Kbdmacromemory, so those two still
    /// throw for its subclasses unless a subclass overrides them.
    /// </summary>
    public virtual string Settings {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }
    public virtual string Feedback {
      get { throw new ProductNotSupportedException(""); }
      set { throw new ProductNotSupportedException(""); }
    }

    //Creating visual settings 
    public virtual ProductSettingsVisual Visual() { throw new ProductNotSupportedException("Not a supported product"); }
  } //ProductSettings class

  /// <summary>
  /// Keeps the datablock as separate string fields, each guarded by a length from sizes. The device
  /// and XML members and the BaseSettings and ExtSettings blocks still throw here, so a subclass
  /// must supply them.
  /// </summary>
  public class BaseProgSettings : ProductSettings {
    //Private data members
    protected LOCATIONS locations = new LOCATIONS();
    /// <summary>
    /// Because sizes is a field and not a property, a subclass can assign its members in place.
    /// Each entry starts as null until set.
    /// </summary>
    protected SIZES sizes = new SIZES();

    //Datablock fields
    string version;
    string model;
    string repetitions;
    string key;
    string macrocounter;
    string locklevel;
    string keydowndelay;
    string volume;
    string level;
    string enablelevels;
    string scanfirstrow;
    string scan100ms;
    string scanmode;
    string formatreg;
    string macrobuffer;
    string directscansettings;
    string irkeytextstrings;
    string kbdmap;
    string levelreturnadr;

    /// <summary>
    /// Both checks read BaseSettings and ExtSettings. Without a subclass override of those blocks,
    /// reading AllOk throws ProductNotSupportedException instead of returning false.
    /// </summary>
    public override bool AllOk { get { return (BaseSettingsOK && ExtSettingsOK); } }

    //Handling of settings from and to devices
    public override void LoadFromDevice(DeviceComm comm) { LoadFromDevice(comm, null); }
    public override void LoadFromDevice(DeviceComm comm, ProgressBar pb) { throw new ProductNotSupportedException("Settings"); }

    public override void SaveToDevice(DeviceComm comm) { SaveToDevice(comm, null); }
    public override void SaveToDevice(DeviceComm comm, ProgressBar pb) { throw new ProductNotSupportedException("Settings"); }

    public override void LoadFromXml(XmlNode xml_settings) { throw new ProductNotSupportedException("Settings"); }
    public override void SaveToXml(XmlDocument xml, XmlNode xml_append) { throw new ProductNotSupportedException("Settings"); }

    public override string Version {
      get { return version; }
      set {
        // A value is kept only if its length is exactly twice the size entry. For example, with
        // sizes.version = 2 a 4-character string is stored, while "12" is silently dropped and the
        // old value stays. A null value throws NullReferenceException on Length. If sizes.version
        // is null, 2 * null is null, the comparison is false, and no value is ever accepted. Every
        // setter below follows this same rule with its own size entry.
        if (value.Length == 2 * sizes.version) version = value;
      }
    }

    public override string Model {
      get { return model; }
      set {
        if (value.Length == 2 * sizes.model) model = value;
      }
    }

    public override string Repetitions {
      get { return repetitions; }
      set {
        if (value.Length == 2 * sizes.repetitions) repetitions = value;
      }
    }

    public override string Key {
      get { return key; }
      set {
        if (value.Length == 2 * sizes.key) key = value;
      }
    }

    public override string Macrocounter {
      get { return macrocounter; }
      set {
        if (value.Length == 2 * sizes.macrocounter) macrocounter = value;
      }
    }

    public override string Locklevel {
      get { return locklevel; }
      set {
        if (value.Length == 2 * sizes.locklevel) locklevel = value;
      }
    }

    public override string Keydowndelay {
      get { return keydowndelay; }
      set {
        if (value.Length == 2 * sizes.keydowndelay) keydowndelay = value;
      }
    }

    public override string Volume {
      get { return volume; }
      set {
        if (value.Length == 2 * sizes.volume) volume = value;
      }
    }

    public override string Level {
      get { return level; }
      set {
        if (value.Length == 2 * sizes.level) level = value;
      }
    }

    public override string Enablelevels {
      get { return enablelevels; }
      set {
        if (value.Length == 2 * sizes.enablelevels) enablelevels = value;
      }
    }

    public override string Scanfirstrow {
      get { return scanfirstrow; }
      set {
        if (value.Length == 2 * sizes.scanfirstrow) scanfirstrow = value;
      }
    }

    public override string Scan100ms {
      get { return scan100ms; }
      set {
        if (value.Length == 2 * sizes.scan100ms) scan100ms = value;
      }
    }

    public override string Scanmode {
      get { return scanmode; }
      set {
        if (value.Length == 2 * sizes.scanmode) scanmode = value;
      }
    }

    public override string Formatreg {
      get { return formatreg; }
      set {
        if (value.Length == 2 * sizes.formatreg) formatreg = value;
      }
    }

    public override string Macrobuffer {
      get { return macrobuffer; }
      set {
        if (value.Length == 2 * sizes.macrobuffer) macrobuffer = value;
      }
    }

    public override string Directscansettings {
      get { return directscansettings; }
      set {
        if (value.Length == 2 * sizes.directscansettings) directscansettings = value;
      }
    }

    public override string Irkeytextstrings {
      get { return irkeytextstrings; }
      set {
        if (value.Length == 2 * sizes.irkeytextstrings) irkeytextstrings = value;
      }
    }

    public override string Kbdmap {
      get { return kbdmap; }
      set {
        if (value.Length == 2 * sizes.kbdmap) kbdmap = value;
      }
    }

    public override string Levelreturnadr {
      get { return levelreturnadr; }
      set {
        if (value.Length == 2 * sizes.levelreturnadr) levelreturnadr = value;
      }
    }

    /// <summary>
    /// Returns false rather than throwing when the block is null. A null sizes.basesettings also
    /// gives false, because the lifted comparison with null fails.
    /// </summary>
    public bool BaseSettingsOK { get { return (BaseSettings != null) && (BaseSettings.Length == 2 * sizes.basesettings); } }
    /// <summary>
    /// A null extsettings size marks the extension block as optional, and this check then passes
    /// without reading ExtSettings. Otherwise the block must be present and exactly twice that
    /// size.
    /// </summary>
    public bool ExtSettingsOK { get { return (sizes.extsettings == null) || (ExtSettings != null && ExtSettings.Length == 2 * sizes.extsettings); } }
    /// <summary>
    /// Both blocks throw here, and AllOk and Settings depend on them, so those members work only
    /// after a subclass overrides these two.
    /// </summary>
    public virtual string ExtSettings { get { throw new ProductNotSupportedException("Settings"); } set { throw new ProductNotSupportedException("Settings"); } }
    public virtual string BaseSettings { get { throw new ProductNotSupportedException("Settings"); } set { throw new ProductNotSupportedException("Settings"); } }
    public override string Settings {
      get {
        // C# string concatenation treats a null operand as empty, so a missing block shows up as a
        // length mismatch rather than a null result.
        string s = BaseSettings + ExtSettings;
        // Unlike ExtSettingsOK, this uses .Value on both sizes. A null basesettings or extsettings
        // size throws InvalidOperationException here. A wrong total length returns null.
        return (s != null && s.Length == 2 * (sizes.basesettings.Value + sizes.extsettings.Value)) ? s : null;
      }
      set {
        // The input is split at twice the base size. For example, with basesettings = 10 and
        // extsettings = 6 the input must be 32 characters long: the first 20 go to BaseSettings
        // and the last 12 to ExtSettings. Any other length is ignored without error. A null input
        // throws NullReferenceException, and a null size throws InvalidOperationException.
        if (value.Length == 2 * (sizes.basesettings.Value + sizes.extsettings.Value)) {
          BaseSettings = value.Substring(0, 2 * (int)sizes.basesettings.Value);
          ExtSettings = value.Substring(2 * (int)sizes.basesettings.Value);
        }
      }
    }

    /// <summary>
    /// One nullable entry for each datablock field, in parallel with SIZES. Since locations is
    /// created with new, every entry starts as null.
    /// </summary>
    protected struct LOCATIONS {
      public uint? basesettings;
      public uint? version;
      public uint? model;
      public uint? repetitions;
      public uint? key;
      public uint? macrocounter;
      public uint? locklevel;
      public uint? keydowndelay;
      public uint? volume;
      public uint? level;
      public uint? enablelevels;
      public uint? scanfirstrow;
      public uint? scan100ms;
      public uint? scanmode;
      public uint? formatreg;
      public uint? directscansettings;
      public uint? macrobuffer;
      public uint? extsettings;
      public uint? kbdmacromemory;
      public uint? irkeytextstrings;
      public uint? kbdmap;
      public uint? levelreturnadr;
    }

    /// <summary>
    /// Setters and block checks compare string lengths against twice these entries. An entry left
    /// null makes its setter reject every value.
    /// </summary>
    protected struct SIZES {
      public uint? basesettings;
      public uint? version;
      public uint? model;
      public uint? repetitions;
      public uint? key;
      public uint? macrocounter;
      public uint? locklevel;
      public uint? keydowndelay;
      public uint? volume;
      public uint? level;
      public uint? enablelevels;
      public uint? scanfirstrow;
      public uint? scan100ms;
      public uint? scanmode;
      public uint? formatreg;
      public uint? directscansettings;
      public uint? macrobuffer;
      public uint? extsettings;
      public uint? kbdmacromemory;
      public uint? irkeytextstrings;
      public uint? kbdmap;
      public uint? levelreturnadr;
    }
  } //BaseProgSettings class

} //PrisaTia.MivonorProducts.MivonorProductSettings namespace
