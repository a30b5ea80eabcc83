/*
 * Converts raw channel fields into display text or byte limits, and each method first masks the
 * mode to its low four bits. FormatOperand decodes a reading, while FormatDetail and ComputeLength
 * share one rule that maps a value to text or to a number. GetMaxValue gives the largest number
 * ComputeLength can return for the same mode and raw bits. FormatBits and FormatBitString both
 * render a byte as eight characters, but in opposite bit orders.
 */
using System.Windows.Forms;

namespace ObveZa.FutureCentralControl
{
    internal static class ValueFormatter
    {
        public static string FormatOperand(byte mode, ushort raw)
        {
            mode &= 15;
            // Modes 0, 6, 8 and 14 have no operand and get a fixed resolved string.
            if (mode != 0 && mode != 6 && mode != 8 && mode != 14)
            {
                string result;
                if (mode != 4 && mode != 12)
                {
                    // Other modes drop the low two bits of the low byte and place the high byte
                    // above the remaining bits, e.g. raw 0x0314 gives 0x14 >> 2 = 5, plus 3 << 6 =
                    // 192, for 197.
                    ushort value = (ushort)((raw & 255) >> 2);
                    value |= (ushort)(raw >> 8 << 6);
                    result = value.ToString();
                    return result;
                }
                // Modes 4 and 12 use bits 2-7 as the low six bits and bit 8 as bit 6, then count
                // the bits above 8 in hundreds, e.g. raw 0x0314 gives 5 + 64 + 1 * 100 = 169.
                ushort combined = (ushort)((raw & 255) >> 2);
                combined |= (ushort)((raw >> 8 & 1) << 6);
                combined += (ushort)((raw >> 8 >> 1) * 100);
                result = combined.ToString();
                return result;
            }
            return StringResolver.ResolveString(1991883483);
        }

        /// <summary>
        /// Most significant bit first, e.g. 5 gives 00000101.
        /// </summary>
        public static string FormatBits(byte value)
        {
            char[] bits = new char[8];
            for (int bit = 7; bit >= 0; bit--)
            {
                bits[7 - bit] = ((value & 1 << bit) == 0) ? '0' : '1';
            }
            return new string(bits);
        }

        /// <summary>
        /// The value is limited to 7 bits. For modes 1-3, 5 and 7 the result is value - 1, or 0
        /// when the value is 0 or 1, and mode 4 returns the value unchanged.
        /// </summary>
        public static byte ComputeLength(byte mode, ushort raw, byte value)
        {
            mode &= 15;
            value &= 127;
            switch (mode)
            {
                default:
                    {
                        return 0;
                    }
                case 1:
                case 3:
                    {
                        // Bit 0 of raw selects the range: when it is set, only the low four bits
                        // count; otherwise the value is capped at 29, e.g. 40 gives 28.
                        if ((raw & 1) != 0)
                        {
                            value &= 15;
                        }
                        else
                        {
                            if (value > 29)
                            {
                                value = 29;
                            }
                        }
                        if (value == 1)
                        {
                            return 0;
                        }
                        if (value > 1)
                        {
                            return (byte)(value - 1);
                        }
                        return 0;
                    }
                // Mode 2 always uses the four-bit range, so its largest result is 14.
                case 2:
                    {
                        value &= 15;
                        if (value == 1)
                        {
                            return 0;
                        }
                        if (value > 1)
                        {
                            return (byte)(value - 1);
                        }
                        return 0;
                    }
                case 4:
                    {
                        return value;
                    }
                case 5:
                case 7:
                    {
                        if (value == 1)
                        {
                            return 0;
                        }
                        if (value > 1)
                        {
                            return (byte)(value - 1);
                        }
                        return 0;
                    }
                case 6:
                    {
                        return 0;
                    }
            }
        }

        /// <summary>
        /// Maps the low nibble to a resource name. Modes 1 and 5 share the input name, and modes 3
        /// and 7 share the output name.
        /// </summary>
        public static string GetModeName(byte mode)
        {
            switch (mode & 15)
            {
                default:
                    {
                        return Resources.ModeNotAvailable();
                    }
                case 0:
                    {
                        return Resources.ModeOff();
                    }
                case 1:
                    {
                        return Resources.ModeInput();
                    }
                case 2:
                    {
                        return Resources.ModeCounter();
                    }
                case 3:
                    {
                        return Resources.ModeOutput();
                    }
                case 4:
                    {
                        return Resources.ModeAnalog();
                    }
                case 5:
                    {
                        return Resources.ModeInput();
                    }
                case 7:
                    {
                        return Resources.ModeOutput();
                    }
                case 10:
                    {
                        return Resources.ModeSpecial();
                    }
                case 9:
                case 11:
                case 12:
                case 13:
                case 15:
                    {
                        return Resources.ModeUnknown();
                    }
                case 6:
                case 8:
                case 14:
                    {
                        return Resources.ModeNotAvailable();
                    }
            }
        }

        /// <summary>
        /// Least significant bit first, the reverse of FormatBits, e.g. 5 gives 10100000 and 1
        /// gives 10000000.
        /// </summary>
        public static string FormatBitString(byte value)
        {
            char[] bits = new char[8];
            for (int bit = 7; bit >= 0; bit--)
            {
                bits[bit] = ((value & 1 << bit) == 0) ? '0' : '1';
            }
            return new string(bits);
        }

        /// <summary>
        /// The text form of ComputeLength's rule. A value of 1 gives a resource word, with a
        /// counter-specific one in mode 2; larger values give value - 1; and 0 gives the same
        /// resolved string FormatOperand uses for modes without an operand.
        /// </summary>
        public static string FormatDetail(byte mode, ushort raw, byte value)
        {
            mode &= 15;
            value &= 127;
            switch (mode)
            {
                default:
                    {
                        return string.Empty;
                    }
                case 1:
                case 3:
                    {
                        // Uses the same masking as ComputeLength, e.g. raw bit 0 set and value 37
                        // gives 37 & 15 = 5, shown as 4.
                        if ((raw & 1) != 0)
                        {
                            value &= 15;
                        }
                        else
                        {
                            if (value > 29)
                            {
                                value = 29;
                            }
                        }
                        if (value == 1)
                        {
                            return Resources.DetailSingle();
                        }
                        if (value > 1)
                        {
                            return (value - 1).ToString();
                        }
                        return StringResolver.ResolveString(1991883483);
                    }
                case 2:
                    {
                        value &= 15;
                        if (value == 1)
                        {
                            return Resources.DetailSingleCounter();
                        }
                        if (value > 1)
                        {
                            return (value - 1).ToString();
                        }
                        return StringResolver.ResolveString(1991883483);
                    }
                // Mode 4 shows the 7-bit value itself, while mode 10 keeps only its low five bits.
                case 4:
                    {
                        return value.ToString();
                    }
                case 10:
                    {
                        value &= 31;
                        return value.ToString();
                    }
                case 5:
                case 7:
                    {
                        if (value == 1)
                        {
                            return Resources.DetailSingle();
                        }
                        if (value > 1)
                        {
                            return (value - 1).ToString();
                        }
                        return StringResolver.ResolveString(1991883483);
                    }
                case 6:
                case 8:
                case 9:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Upper bounds that match ComputeLength case by case: 14 or 28 for modes 1 and 3 depending
        /// on raw bit 0 (15 - 1 and 29 - 1), 14 for mode 2, 127 for mode 4, 126 for modes 5 and 7,
        /// and 0 otherwise.
        /// </summary>
        public static byte GetMaxValue(byte mode, ushort raw)
        {
            mode &= 15;
            switch (mode)
            {
                default:
                    {
                        return 0;
                    }
                case 1:
                case 3:
                    {
                        if ((raw & 1) != 0)
                        {
                            return 14;
                        }
                        return 28;
                    }
                case 2:
                    {
                        return 14;
                    }
                case 4:
                    {
                        return 127;
                    }
                case 5:
                case 7:
                    {
                        return 126;
                    }
                case 6:
                    {
                        return 0;
                    }
            }
        }
    }
}
