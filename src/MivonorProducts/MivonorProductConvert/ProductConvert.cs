/*
 * Converts a product of one model into a new product of another model, carrying over its settings
 * and memory when the pair of models is supported. Convert picks a To* method by the target model.
 * Each To* method builds a fresh target, then switches on the source model and throws
 * ConversionException for any source model it does not list. For a listed source whose settings
 * exist and report AllOk, settings are copied to the target; Version and Model are rebuilt from
 * the target identity, and some source models get fixed values for certain fields. CopyMemory then
 * copies memory locations index by index and moves the source's coded location to the target's
 * coded index.
 */
namespace PrisaTia.MivonorProducts.MivonorProductConvert
{
	using System;
	using System.Windows.Forms;

	using PrisaTia.MivonorProducts.MivonorProductMemory;
	using PrisaTia.MivonorProducts.MivonorProductSettings;
	using PrisaTia.MivonorProducts.MivonorProductIdentity;

	/// <summary>
	/// The class has no fields, so calls share no state. The code here only reads the source
	/// product, and each successful call returns a newly created product.
	/// </summary>
	internal static class ProductConvert
	{

		/// <summary>
		/// Accepts CONTROL_10, CONTROL_18 and IR17SP sources, and throws for any other source
		/// before any memory is copied. Settings are transferred only when the source settings
		/// exist and AllOk is true. Otherwise the target keeps the settings CreateProduct gave it,
		/// but memory is still copied.
		/// </summary>
		public static Product ToControl18(Product from, ProductIdentity to_id)
		{
			// CreateProduct builds the target from to_id alone. Its settings may come back null,
			// which the branches below handle by creating them.
			Product p = Product.CreateProduct(to_id);

			// The switch is on the source model. to_id's model is not checked here; Convert only
			// calls this method for CONTROL_18 targets.
			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.CONTROL_10:
				case ProductIdentity.MODEL.CONTROL_18:
					// Both the null check and AllOk must pass. If the source settings fail AllOk,
					// none of the settings fields are transferred, only memory.
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						// CreateProduct may return a product without settings. Creating them from
						// to_id here gives the assignments below an object to write to.
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						// Version takes the first two characters of the target identity's version.
						// That string must be at least two characters long, or Substring throws
						// ArgumentOutOfRangeException.
						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						// Model is the target model's enum value in lower-case hexadecimal,
						// left-padded with '0' to two characters: 12 gives "c" and then "0c". A
						// value of 300 gives "12c", which PadLeft leaves at three characters.
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						// Every field from here on is taken from the source unchanged, including
						// Directscansettings and Levelreturnadr.
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
						p.ProductSettings.Directscansettings = from.ProductSettings.Directscansettings;
						p.ProductSettings.Levelreturnadr = from.ProductSettings.Levelreturnadr;
					}
					break;

				// An IR17SP source passes on the same fields as above except Directscansettings
				// and Levelreturnadr. Fixed values are written for those two instead.
				case ProductIdentity.MODEL.IR17SP:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						// This fixed string replaces whatever the source held for this field.
						p.ProductSettings.Directscansettings = "000000000000000000000000000000";
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
						p.ProductSettings.Levelreturnadr = "01";
					}
					break;

				default:
					// The message names both products through their identities. p already exists
					// at this point, so its Name is available even though the conversion is
					// refused.
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}

			// Memory is copied only after the switch, so a refused source throws before any memory
			// is touched.
			CopyMemory(from, ref p);

			return p;
		}

		/// <summary>
		/// Unlike most targets, this product is built with the ControlMediFullProduct constructor
		/// rather than CreateProduct, and settings move as two whole values, Settings and Feedback,
		/// not field by field. Only a CONTROL_MEDI8_FULL source transfers settings and ZwaveMemory.
		/// CONTROL_MEDI4_EASY and CONTROL_MEDI8_STANDARD sources only have their memory locations
		/// copied.
		/// </summary>
		public static Product ToControlMediFull(Product from, ProductIdentity to_id)
		{
			Product p = new ControlMediFullProduct(to_id);

			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.CONTROL_MEDI8_FULL:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							// A missing settings object is created directly as
							// ControlMediFullSettings, not through CreateSettings.
							p.ProductSettings = new ControlMediFullSettings();
						}

						// Settings and Feedback are assigned as whole values. The ZwaveMemory
						// transfer below casts both products' ProductMemory to
						// ControlMediFullMemory, so InvalidCastException is thrown if either
						// memory is of another type. That transfer runs only inside this AllOk
						// branch.
						p.ProductSettings.Settings = from.ProductSettings.Settings;
						p.ProductSettings.Feedback = from.ProductSettings.Feedback;

						((ControlMediFullMemory)p.ProductMemory).ZwaveMemory = ((ControlMediFullMemory)from.ProductMemory).ZwaveMemory;
					}
					// CopyMemory sits outside the if, so it runs for this source even when its
					// settings are null or fail AllOk.
					CopyMemory(from, ref p);
					break;
				// The sibling variants have only their memory locations copied; their settings and
				// ZwaveMemory are not transferred.
				case ProductIdentity.MODEL.CONTROL_MEDI4_EASY:
				case ProductIdentity.MODEL.CONTROL_MEDI8_STANDARD:
					CopyMemory(from, ref p);
					break;

				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}

			return p;
		}

		
		
		/// <summary>
		/// Accepts CONTROL_PROG, CONTROL_10 and CONTROL_18 sources with a full field copy. A
		/// PROG_III source gets Directscansettings set to a fixed value while Levelreturnadr is
		/// still copied from the source.
		/// </summary>
		public static Product ToControlProg(Product from, ProductIdentity to_id)
		{
			Product p = Product.CreateProduct(to_id);
			// In this method memory is copied before the source model is checked. An unsupported
			// source therefore has its memory copied into p before the exception is thrown, and p
			// is then dropped with the throw.
			CopyMemory(from, ref p);

			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.CONTROL_PROG:
				case ProductIdentity.MODEL.CONTROL_10:
				case ProductIdentity.MODEL.CONTROL_18:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
						p.ProductSettings.Directscansettings = from.ProductSettings.Directscansettings;
						p.ProductSettings.Levelreturnadr = from.ProductSettings.Levelreturnadr;
					}
					break;

				// A PROG_III source keeps its own Levelreturnadr, unlike the IR sources handled in
				// ToControl18 and ToControl10, but its Directscansettings is replaced.
				case ProductIdentity.MODEL.PROG_III:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Directscansettings = "000000000000000000000000000000";
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
						p.ProductSettings.Levelreturnadr = from.ProductSettings.Levelreturnadr;
					}
					break;

				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}

			return p;
		}

		
		
		/// <summary>
		/// Accepts only an ACCESS_MAXI source. Besides the shared fields, it carries over
		/// Kbdmacromemory, Irkeytextstrings and Kbdmap.
		/// </summary>
		public static Product ToAccessMaxi(Product from, ProductIdentity to_id)
		{
			Product p = Product.CreateProduct(to_id);

			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.ACCESS_MAXI:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
						p.ProductSettings.Directscansettings = from.ProductSettings.Directscansettings;
						// Only the two ACCESS conversions copy these three fields. Every other
						// method here leaves them as the target was created.
						p.ProductSettings.Kbdmacromemory = from.ProductSettings.Kbdmacromemory;
						p.ProductSettings.Irkeytextstrings = from.ProductSettings.Irkeytextstrings;
						p.ProductSettings.Kbdmap = from.ProductSettings.Kbdmap;
						p.ProductSettings.Levelreturnadr = from.ProductSettings.Levelreturnadr;
					}
					break;

				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}
			
			CopyMemory(from, ref p);

			return p;
		}

		
		
		/// <summary>
		/// Follows the same steps and copies the same fields as ToAccessMaxi, but the only accepted
		/// source is ACCESS_MEDI, so an ACCESS_MAXI source is refused.
		/// </summary>
		public static Product ToAccessMedi(Product from, ProductIdentity to_id)
		{
			Product p = Product.CreateProduct(to_id);

			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.ACCESS_MEDI:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
						p.ProductSettings.Directscansettings = from.ProductSettings.Directscansettings;
						p.ProductSettings.Kbdmacromemory = from.ProductSettings.Kbdmacromemory;
						p.ProductSettings.Irkeytextstrings = from.ProductSettings.Irkeytextstrings;
						p.ProductSettings.Kbdmap = from.ProductSettings.Kbdmap;
						p.ProductSettings.Levelreturnadr = from.ProductSettings.Levelreturnadr;
					}
					break;

				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}

			CopyMemory(from, ref p);

			return p;
		}

		
		
		/// <summary>
		/// Accepts only a C10TV source and copies the shared fields, including Directscansettings
		/// and Levelreturnadr, before copying memory.
		/// </summary>
		public static Product ToC10TV(Product from, ProductIdentity to_id)
		{
			Product p = Product.CreateProduct(to_id);

			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.C10TV:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
						p.ProductSettings.Directscansettings = from.ProductSettings.Directscansettings;
						p.ProductSettings.Levelreturnadr = from.ProductSettings.Levelreturnadr;
					}
					break;

				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}
			
			CopyMemory(from, ref p);

			return p;
		}
		
		/// <summary>
		/// Mirrors ToControlMediFull for this target. A CONTROL_MEDI8_STANDARD source transfers
		/// Settings, Feedback and ZwaveMemory, while CONTROL_MEDI8_FULL and CONTROL_MEDI4_EASY
		/// sources only have their memory locations copied.
		/// </summary>
		public static Product ToControlMediStandard(Product from, ProductIdentity to_id)
		{
			Product p = new ControlMediStandardProduct(to_id);

			
			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.CONTROL_MEDI8_STANDARD:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = new ControlMediStandardSettings();
						}

						// The ZwaveMemory transfer below casts both memories to
						// ControlMediStandardMemory, which throws InvalidCastException if either
						// is of another type.
						p.ProductSettings.Settings = from.ProductSettings.Settings;				
						p.ProductSettings.Feedback = from.ProductSettings.Feedback;

						((ControlMediStandardMemory)p.ProductMemory).ZwaveMemory = ((ControlMediStandardMemory)from.ProductMemory).ZwaveMemory;
					}
					// This call is outside the AllOk check, so memory is copied even when settings
					// are skipped.
					CopyMemory(from, ref p);
					break;
				case ProductIdentity.MODEL.CONTROL_MEDI8_FULL:
				case ProductIdentity.MODEL.CONTROL_MEDI4_EASY:
					CopyMemory(from, ref p);
					break;
				
				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}
			
			
			return p;
		}
		
		/// <summary>
		/// Same pattern for this target. Only a CONTROL_MEDI4_EASY source moves Settings, Feedback
		/// and ZwaveMemory; the two CONTROL_MEDI8 models contribute memory locations only.
		/// </summary>
		public static Product ToControlMediEasy(Product from, ProductIdentity to_id)
		{
			Product p = new ControlMediEasyProduct(to_id);

			
			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.CONTROL_MEDI4_EASY:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = new ControlMediEasySettings();
						}

						// The ZwaveMemory transfer below casts both memories to
						// ControlMediEasyMemory, so InvalidCastException is thrown if either is of
						// another type.
						p.ProductSettings.Settings = from.ProductSettings.Settings;				
						p.ProductSettings.Feedback = from.ProductSettings.Feedback;

						((ControlMediEasyMemory)p.ProductMemory).ZwaveMemory = ((ControlMediEasyMemory)from.ProductMemory).ZwaveMemory;
					}
					// This call is outside the AllOk check, so memory is still copied when the
					// source settings are null or fail AllOk.
					CopyMemory(from, ref p);
					break;
				case ProductIdentity.MODEL.CONTROL_MEDI8_FULL:
				case ProductIdentity.MODEL.CONTROL_MEDI8_STANDARD:
					CopyMemory(from, ref p);
					break;
				
				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}
			
			
			return p;
		}
		

		/// <summary>
		/// Accepts only IR17SP. Directscansettings and Levelreturnadr are neither copied nor set
		/// here, so the target keeps the values it was created with for those two fields.
		/// </summary>
		public static Product ToIR17SP(Product from, ProductIdentity to_id)
		{
			Product p = Product.CreateProduct(to_id);
			
			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.IR17SP:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
					}
					break;

				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}

			CopyMemory(from, ref p);

			return p;
		}

		
		/// <summary>
		/// Copies the same field set as ToIR17SP, for an IR9SP source only; Directscansettings and
		/// Levelreturnadr keep their created values.
		/// </summary>
		public static Product ToIR9SP(Product from, ProductIdentity to_id)
		{
			Product p = Product.CreateProduct(to_id);

			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.IR9SP:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
					}
					break;

				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}

			CopyMemory(from, ref p);

			return p;
		}
		
		
		/// <summary>
		/// Copies the same field set again and accepts only IR5SP; every other source model,
		/// including the other IR models, is refused.
		/// </summary>
		public static Product ToIR5SP(Product from, ProductIdentity to_id)
		{
			Product p = Product.CreateProduct(to_id);

			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.IR5SP:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}
						
						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
					}

					break;

				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}

			CopyMemory(from, ref p);

			return p;
		}

		/// <summary>
		/// Accepts PROG_III, PROG_III_MODULE and PROGRESS_MODULE sources. Directscansettings is
		/// copied but Levelreturnadr is not, so the target's created value stays.
		/// </summary>
		public static Product ToProgressModule(Product from, ProductIdentity to_id)
		{
			Product p = Product.CreateProduct(to_id);
			
			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.PROG_III:
				case ProductIdentity.MODEL.PROG_III_MODULE:
				case ProductIdentity.MODEL.PROGRESS_MODULE:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
						p.ProductSettings.Directscansettings = from.ProductSettings.Directscansettings;
					}
					break;

				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}

			CopyMemory(from, ref p);

			return p;
		}

		/// <summary>
		/// Accepts the same sources and copies the same fields as ToProgressModule; only the target
		/// identity passed in differs.
		/// </summary>
		public static Product ToProgIIIModule(Product from, ProductIdentity to_id)
		{
			Product p = Product.CreateProduct(to_id);
			
			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.PROG_III:
				case ProductIdentity.MODEL.PROG_III_MODULE:
				case ProductIdentity.MODEL.PROGRESS_MODULE:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
						p.ProductSettings.Directscansettings = from.ProductSettings.Directscansettings;
					}
					break;

				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}

			CopyMemory(from, ref p);

			return p;
		}		


		/// <summary>
		/// Accepts only PROG_III. ToProgressModule and ToProgIIIModule accept PROG_III as a source,
		/// but this method refuses sources of either module model.
		/// </summary>
		public static Product ToProgIII(Product from, ProductIdentity to_id)
		{
			Product p = Product.CreateProduct(to_id);
			
			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.PROG_III:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
						p.ProductSettings.Directscansettings = from.ProductSettings.Directscansettings;
						p.ProductSettings.Levelreturnadr = from.ProductSettings.Levelreturnadr;
					}
					break;
				
				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}

			CopyMemory(from, ref p);

			return p;
		}

		
		
		/// <summary>
		/// Copies memory locations up to the smaller of the two location counts and skips null
		/// source entries, so the matching target entries keep their created contents. The one
		/// exception to same-index copying is the source's coded location: if both products have a
		/// coded location, that entry is written to the target's coded index.
		/// </summary>
		private static void CopyMemory(Product from, ref Product to)
		{
			// c starts at the target's size and drops to the source's size if that is smaller, so
			// neither collection is indexed past its Size. A 100-location source into a
			// 64-location target gives c = 64, and a 32-location source into the same target gives
			// c = 32.
			uint c = to.ProductMemory.ProductMemoryLocations.Size;

			if (c > from.ProductMemory.ProductMemoryLocations.Size)
			{
				c = from.ProductMemory.ProductMemoryLocations.Size;
			}

			
			
			
			// Only indices below c are visited, so a source coded location at or above c is never
			// reached and is not copied anywhere. When c is 0 the loop does nothing.
			for (uint i = 0; i < c; i++)
			{
				if (from.ProductMemory.ProductMemoryLocations[i] != null)
				{
					if (from.ProductMemory.ProductMemoryLocations.CodedLocation != null)
					{
						// Worked case: with source coded location 10 and target coded location 20,
						// at i = 10 the source entry is written to target index 20. continue then
						// skips the plain copy, so target index 10 is not set at that step.
						if (i == from.ProductMemory.ProductMemoryLocations.CodedLocation && null != from.ProductMemory.ProductMemoryLocations.CodedLocation)
						{
							// If the target has no coded location, this check fails and control
							// falls through to the plain copy, so the coded entry lands at the
							// same index i.
							if (to.ProductMemory.ProductMemoryLocations.CodedLocation != null)
							{
								to.ProductMemory.ProductMemoryLocations[to.ProductMemory.ProductMemoryLocations.CodedLocation.Value] = from.ProductMemory.ProductMemoryLocations[i];
								continue;
							}
						}
					}
						
					// Plain case: every other non-null source entry goes to the same index in the
					// target.
					to.ProductMemory.ProductMemoryLocations[i] = from.ProductMemory.ProductMemoryLocations[i];
				}
			}
		}

		/// <summary>
		/// Accepts CONTROL_10 with a full field copy. An IR9SP source gets Directscansettings and
		/// Levelreturnadr set to fixed values, as ToControl18 does for IR17SP.
		/// </summary>
		public static Product ToControl10(Product from, ProductIdentity to_id)
		{
			Product p = Product.CreateProduct(to_id);

			switch (from.ProductIdentity.Model)
			{
				case ProductIdentity.MODEL.CONTROL_10:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
						p.ProductSettings.Directscansettings = from.ProductSettings.Directscansettings;
						p.ProductSettings.Levelreturnadr = from.ProductSettings.Levelreturnadr;
					}
					break;

				case ProductIdentity.MODEL.IR9SP:
					if (from.ProductSettings != null && from.ProductSettings.AllOk)
					{
						if (p.ProductSettings == null)
						{
							p.ProductSettings = ProductSettings.CreateSettings(to_id);
						}

						p.ProductSettings.Version = p.ProductIdentity.Version.Substring(0, 2);
						p.ProductSettings.Model = System.Convert.ToString((int)p.ProductIdentity.Model, 16).PadLeft(2, '0');
						p.ProductSettings.Repetitions = from.ProductSettings.Repetitions;
						p.ProductSettings.Key = from.ProductSettings.Key;
						p.ProductSettings.Macrocounter = from.ProductSettings.Macrocounter;
						p.ProductSettings.Locklevel = from.ProductSettings.Locklevel;
						p.ProductSettings.Keydowndelay = from.ProductSettings.Keydowndelay;
						p.ProductSettings.Volume = from.ProductSettings.Volume;
						p.ProductSettings.Level = from.ProductSettings.Level;
						p.ProductSettings.Enablelevels = from.ProductSettings.Enablelevels;
						p.ProductSettings.Scanfirstrow = from.ProductSettings.Scanfirstrow;
						p.ProductSettings.Scan100ms = from.ProductSettings.Scan100ms;
						p.ProductSettings.Scanmode = from.ProductSettings.Scanmode;
						p.ProductSettings.Formatreg = from.ProductSettings.Formatreg;
						p.ProductSettings.Directscansettings = "000000000000000000000000000000";
						p.ProductSettings.Macrobuffer = from.ProductSettings.Macrobuffer;
						p.ProductSettings.Levelreturnadr = "01";
					}
					break;

				default:
					throw new ConversionException("Conversion from: " +  from.ProductIdentity.Name + " to: " + p.ProductIdentity.Name + " not supported");
			}

			CopyMemory(from, ref p);

			return p;
		}
		
		/// <summary>
		/// Routes only on the target model, and each To* method then decides which source models it
		/// accepts. Every listed case assigns r and any other target model throws, so r is set by
		/// one of the cases before it is returned.
		/// </summary>
		public static Product Convert(Product fromprod, ProductIdentity toid)
		{
			Product r = null;
			
			// The source model plays no part here; a target listed below may still refuse the
			// source inside its To* method with its own ConversionException.
			switch (toid.Model)
			{
				case ProductIdentity.MODEL.PROG_III:
					r = ProductConvert.ToProgIII(fromprod, toid);
					break;

				case ProductIdentity.MODEL.PROG_III_MODULE:
					r = ProductConvert.ToProgIIIModule(fromprod, toid);
					break;

				case ProductIdentity.MODEL.PROGRESS_MODULE:
					r = ProductConvert.ToProgressModule(fromprod, toid);
					break;

				case ProductIdentity.MODEL.CONTROL_PROG:
					r = ProductConvert.ToControlProg(fromprod, toid);
					break;

				case ProductIdentity.MODEL.IR5SP:
					r = ProductConvert.ToIR5SP(fromprod, toid);
					break;

				case ProductIdentity.MODEL.IR9SP:
					r = ProductConvert.ToIR9SP(fromprod, toid);
					break;

				case ProductIdentity.MODEL.IR17SP:
					r = ProductConvert.ToIR17SP(fromprod, toid);
					break;

				case ProductIdentity.MODEL.CONTROL_10:
					r = ProductConvert.ToControl10(fromprod, toid);
					break;

				case ProductIdentity.MODEL.ACCESS_MEDI:
					r = ProductConvert.ToAccessMedi(fromprod, toid);
					break;

				case ProductIdentity.MODEL.ACCESS_MAXI:
					r = ProductConvert.ToAccessMaxi(fromprod, toid);
					break;

				case ProductIdentity.MODEL.CONTROL_18:
					r = ProductConvert.ToControl18(fromprod, toid);
					break;
					
				case ProductIdentity.MODEL.C10TV:
					r = ProductConvert.ToC10TV(fromprod, toid);
					break;
					
				case ProductIdentity.MODEL.CONTROL_MEDI8_FULL:
					r = ProductConvert.ToControlMediFull(fromprod, toid);
					break;
					
				case ProductIdentity.MODEL.CONTROL_MEDI8_STANDARD:
					r = ProductConvert.ToControlMediStandard(fromprod, toid);
					break;
					
				case ProductIdentity.MODEL.CONTROL_MEDI4_EASY:
					r = ProductConvert.ToControlMediEasy(fromprod, toid);
					break;

				default:
					// Unlike the To* methods, this message names the target by its MODEL enum
					// value rather than an identity Name and has no "not supported" suffix.
					throw new ConversionException("Conversion from: " + fromprod.ProductIdentity.Name + " to: " + toid.Model);
			}

			return r;
		}
	
	}	
}
