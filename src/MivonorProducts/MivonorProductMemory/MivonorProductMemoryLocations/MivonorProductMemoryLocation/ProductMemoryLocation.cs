/*
 * Holds the contents of one device memory location as a hex string, in one of two forms chosen by
 * Create from the product model. ProductMediMemoryLocation stores any string and reports IsOk only
 * at 712 characters. ProductStandardMemoryLocation refuses any string that is not 202 characters
 * and reads the byte at characters 6–7 as format flags. Those flags give the standard form its
 * default Name, and CreateKeyboardSimulation builds a record whose flag byte makes
 * KeyboardSimulation true.
 */
using System;

using PrisaTia.MivonorProducts.MivonorProductIdentity;
using PrisaTia.MivonorProducts.MivonorProductMemory;

namespace PrisaTia.MivonorProducts.MivonorProductMemory.MivonorProductMemoryLocations.MivonorProductMemoryLocation
{
    abstract class ProductMemoryLocation
    {
        /// <summary>
        /// The three CONTROL_MEDI models get the Medi form; every other model value falls to the
        /// standard form.
        /// </summary>
        static public ProductMemoryLocation Create(ProductIdentity identity)
        {
            switch (identity.Model)
            {
				case ProductIdentity.MODEL.CONTROL_MEDI8_FULL:
                case ProductIdentity.MODEL.CONTROL_MEDI4_EASY:
				case ProductIdentity.MODEL.CONTROL_MEDI8_STANDARD:    
               
                    return new ProductMediMemoryLocation();
                    

				default:
					return new ProductStandardMemoryLocation();
            }
        }



        public abstract string Name
        {
            get; set;
        }
        
        public abstract string Data
        {
            get; set;
        }

        public abstract bool IsOk
        {
            get;
        }

    }

    class ProductMediMemoryLocation : ProductMemoryLocation
    {
        string mData;


        public override string Data
        {
            get
            {
                return mData;
            }
            set
            {
				mData = value;
            }
        }        

        /// <summary>
        /// The setter stores any length, so wrong-sized or null data is kept but reported as not
        /// valid; 712 is two hex characters for each of 0x164 (356) bytes.
        /// </summary>
        public override bool IsOk
        {
            get
            {
                if (mData!= null)
                {
                    if (mData.Length == 712)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public override string Name
        {
            get;
            set;
        }

    }

    class ProductStandardMemoryLocation : ProductMemoryLocation
    {
        string name;
        string data;

        /// <summary>
        /// A null check is enough: the Data setter refuses anything but 202 characters, so non-null
        /// data has that length.
        /// </summary>
        public override bool IsOk
        {
            get
            {
                if (data != null)
                {
                    return true;
                }
                return false;
            }
        }

        public override string Data
        {
            get
            {
                return data;
            }
            // Other lengths are ignored and the previous data stays; a null value throws
            // NullReferenceException on the Length read. 202 is two hex characters for each of
            // 0x65 (101) bytes.
            set
            {
                if (value.Length == 202)
                {
                    data = value;
                }
            }
        }

        /// <summary>
        /// Matches when the top three bits are 001, e.g. 0x3F &amp; 0xE0 = 0x20. With no data
        /// FormatFlags is null, the lifted operators give false, and every flag property returns
        /// false.
        /// </summary>
        public bool Macro
        {
            get
            {
                if (((FormatFlags) & 0b11100000) == 0b00100000) return true;
                return false;
            }
        }

        public bool DirectLevelSelect
        {
            get
            {
                if (((FormatFlags) & 0b11100000) == 0b01100000) return true;
                return false;
            }
        }

        /// <summary>
        /// Exact value 0xA0; the next three test 0xA1 to 0xA3, so these four and the two masked
        /// tests (001 and 011) never match the same byte.
        /// </summary>
        public bool RandomProgrammableScanning
        {
            get
            {
                if ((FormatFlags) == 0b10100000) return true;
                return false;
            }
        }

        public bool RemoteScanControl
        {
            get
            {
                if ((FormatFlags) == 0b10100001) return true;
                return false;
            }
        }

        public bool MouseSimulation
        {
            get
            {
                if ((FormatFlags) == 0b10100010) return true;
                return false;
            }
        }

        public bool KeyboardSimulation
        {
            get
            {
                if ((FormatFlags) == 0b10100011) return true;
                return false;
            }
        }

        /// <summary>
        /// Parses the fourth byte, characters 6 and 7, as hex, e.g. "a3" gives 0xA3; a non-hex pair
        /// throws FormatException.
        /// </summary>
        public byte? FormatFlags
        {
            get
            {
                if (data != null)
                {
                    return Convert.ToByte(data.Substring(6, 2), 16);
                }
                return null;
            }
        }

        public enum KB_SIM_TYPE
        {
            NORMAL,
            ONE_HOLD
        }

        /// <summary>
        /// Layout: id, "00", "00", flag pair "a3" at characters 6–7, "00", 58 zeros, repeat count,
        /// type, three code bytes, 124 zeros, giving 2+2+2+2+2+58+2+2+2+2+2+124 = 202 characters.
        /// Assigning through Data means any other total would be dropped silently.
        /// </summary>
        public void CreateKeyboardSimulation(byte id, byte rep_multiple, KB_SIM_TYPE type, byte code_1, byte code_2, byte code_3)
        {
           string buf =
                Convert.ToString(id, 16).PadLeft(2, '0') +
                "00" + // tri state
                "00" + // Don't change hex (data empty)
                Convert.ToString(0b10100011, 16).PadLeft(2, '0') +
                "00" + // Rep speed
                new string((char)'0', 58) +  // Unknown parameters
                Convert.ToString(rep_multiple, 16).PadLeft(2, '0') + //No of repeats
                Convert.ToString((int)type, 16).PadLeft(2, '0') + // Type of code
                Convert.ToString(code_1, 16).PadLeft(2, '0') + // Code part 1
                Convert.ToString(code_2, 16).PadLeft(2, '0') + // Code part 2
                Convert.ToString(code_3, 16).PadLeft(2, '0') + // Code part 3
                new string((char)'0', 124); // Unknown parameters
            Data = buf;
        }


        /// <summary>
        /// A stored name wins; otherwise valid data yields a label from the flag byte, or "IR" when
        /// no test matches. When IsOk is false it returns "No data" even if a name was set.
        /// </summary>
        public override string Name
        {
            get
            {
                if (IsOk)
                {
                    if (name != null)
                    {
                        return name;
                    }
                    else
                    {
                        if (KeyboardSimulation)
                        {
                            return "Keyb simul";

                        }
                        else if (Macro)
                        {
                            return "Macro";
                        }
                        else if (RandomProgrammableScanning)
                        {
                            return "Rnd prog scan";
                        }
                        else if (RemoteScanControl)
                        {
                            return "Remote scan ctrl";
                        }
                        else if (MouseSimulation)
                        {
                            return "Mouse sim";
                        }
                        else if (DirectLevelSelect)
                        {
                            return "Direct level";
                        }
                        else return "IR";
                    }
                }
                else return "No data";
            }
            set
            {
                name = value;
            }
        }


    }
   
}
