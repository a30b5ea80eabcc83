/*
 * Loads an Intel HEX file into a 131072-byte image pre-filled with 255, or wraps a given array as
 * the image, and tracks the lowest and highest addresses written. Each record is read in order:
 * colon, count, 16-bit offset, type, payload, then a checksum byte, each as two ASCII hex digits.
 * Every byte is added to a running byte sum that must wrap to zero. Type 2 and type 4 records set
 * a base address that is added to later data offsets, and a type 1 record ends loading. Format
 * errors become a HexFormatException carrying the record number.
 */
using System;
using System.IO;

internal sealed class HexImage
{
    private int _maxAddress;
    private int _minAddress;
    private byte[] _data = new byte[131072];

    public HexImage(byte[] data)
    {
        _data = data;
        _minAddress = 0;
        // Here the maximum is the last valid index, while a file load stores address plus count of
        // the highest record, one past its last byte.
        _maxAddress = _data.Length - 1;
    }

    public HexImage(string path)
    {
        // Bytes that no data record covers read back as 255.
        for (int i = 0; i < _data.Length; i++)
        {
            _data[i] = 255;
        }
        using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            // This counts records, not text lines: it rises once per parsed record, and line
            // breaks don't move it.
            int lineNumber = 1;
            bool hasMinAddress = false;
            int baseAddress = 0;
            byte count = 0;
            while (true)
            {
                int c = stream.ReadByte();
                if (c == 10)
                {
                    continue;
                }
                if (c == 13)
                {
                    continue;
                }
                // 58 is the ASCII colon that opens every record. At end of stream ReadByte returns
                // -1, which fails this test, so a file without a type 1 record throws here.
                if (c != 58)
                {
                    throw new HexFormatException(string.Format(StringLookup.ayo(2044098915), lineNumber));
                }

                byte checksum;
                int offset;
                byte recordType;
                count = 0;
                try
                {
                    count = Convert.ToByte(ReadHexPair(stream), 16);
                    checksum = count;
                }
                catch
                {
                    throw new HexFormatException(string.Format(StringLookup.ayo(2044098723), lineNumber));
                }
                try
                {
                    string high = ReadHexPair(stream);
                    checksum += Convert.ToByte(high, 16);
                    string low = ReadHexPair(stream);
                    checksum += Convert.ToByte(low, 16);
                    // The two digit pairs are joined so the offset is read high byte first; for
                    // example, 12 and 34 give 0x1234, which is 4660.
                    offset = Convert.ToUInt16(high + low, 16);
                }
                catch
                {
                    throw new HexFormatException(string.Format(StringLookup.ayo(2044098719), lineNumber));
                }
                try
                {
                    recordType = Convert.ToByte(ReadHexPair(stream), 16);
                    checksum += recordType;
                }
                catch
                {
                    throw new HexFormatException(string.Format(StringLookup.ayo(2044098806), lineNumber));
                }

                if (recordType == 0)
                {
                    // After a type 4 record holding 0001 the base is 65536, so a data offset of
                    // 0x0010 lands at 65552.
                    int address = baseAddress + offset;
                    if (!hasMinAddress || address < _minAddress)
                    {
                        _minAddress = address;
                        hasMinAddress = true;
                    }
                    if (address + count > _maxAddress)
                    {
                        _maxAddress = address + count;
                    }
                    try
                    {
                        for (int i = 0; i < count; i++)
                        {
                            byte value = Convert.ToByte(ReadHexPair(stream), 16);
                            checksum += value;
                            // Bytes at or past _data.Length are still read and summed for the
                            // checksum but not stored, and the min and max bounds still move for
                            // them.
                            if (address + i < _data.Length)
                            {
                                _data[address + i] = value;
                            }
                        }
                    }
                    catch
                    {
                        throw new HexFormatException(string.Format(StringLookup.ayo(2044098593), lineNumber));
                    }
                }
                else if (recordType == 1)
                {
                    // An end-of-file record must have zero count and zero offset, and its checksum
                    // is still checked below before returning.
                    if (count != 0 || offset != 0)
                    {
                        throw new HexFormatException(string.Format(StringLookup.ayo(2044098588), lineNumber));
                    }
                }
                else if (recordType == 2)
                {
                    try
                    {
                        string high = ReadHexPair(stream);
                        checksum += Convert.ToByte(high, 16);
                        string low = ReadHexPair(stream);
                        checksum += Convert.ToByte(low, 16);
                        // A type 2 value is a segment shifted left by 4, so 0x1000 gives a base of
                        // 65536.
                        baseAddress = Convert.ToUInt16(high + low, 16) << 4;
                        if (count != 2 || offset != 0 || (baseAddress & 7) != 0)
                        {
                            throw new InvalidDataException();
                        }
                    }
                    catch
                    {
                        throw new HexFormatException(string.Format(StringLookup.ayo(2044098624), lineNumber));
                    }
                }
                else if (recordType == 4)
                {
                    try
                    {
                        string high = ReadHexPair(stream);
                        checksum += Convert.ToByte(high, 16);
                        string low = ReadHexPair(stream);
                        checksum += Convert.ToByte(low, 16);
                        // A type 4 value gives the upper 16 bits of the address, so 0x0002 gives
                        // 131072, already past the default buffer.
                        baseAddress = Convert.ToUInt16(high + low, 16) << 16;
                        if (count != 2 || offset != 0)
                        {
                            throw new InvalidDataException();
                        }
                    }
                    catch
                    {
                        throw new HexFormatException(string.Format(StringLookup.ayo(2044099463), lineNumber));
                    }
                }
                else if (recordType == 5)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            checksum += Convert.ToByte(ReadHexPair(stream), 16);
                        }
                        if (count != 4 || offset != 0)
                        {
                            throw new InvalidDataException();
                        }
                    }
                    catch
                    {
                        throw new HexFormatException(string.Format(StringLookup.ayo(2044099463), lineNumber));
                    }
                }
                else
                {
                    throw new HexFormatException(string.Format(StringLookup.ayo(2044099527), lineNumber));
                }

                try
                {
                    // The trailing byte makes the record's byte sum zero: for count 01, offset
                    // 0000, type 00 and data 41 the sum is 0x42, so the checksum must be 0xBE.
                    checksum += Convert.ToByte(ReadHexPair(stream), 16);
                    if (checksum != 0)
                    {
                        throw new InvalidDataException();
                    }
                }
                catch
                {
                    throw new HexFormatException(string.Format(StringLookup.ayo(2044099379), lineNumber));
                }
                // Returning only after the checksum check means a bad end record still throws, and
                // nothing after it in the file is read.
                if (recordType == 1)
                {
                    return;
                }
                lineNumber++;
            }
        }
    }

    private static string ReadHexPair(Stream stream)
    {
        return new string(new char[] { (char)stream.ReadByte(), (char)stream.ReadByte() });
    }

    public int GetMaxAddress()
    {
        return _maxAddress;
    }

    public int GetMinAddress()
    {
        return _minAddress;
    }

    public byte this[int index]
    {
        get
        {
            // The check is against the whole buffer, not the min and max addresses, so unwritten
            // positions return 255 after a file load.
            if (index < 0 || index >= _data.Length)
            {
                throw new ArgumentOutOfRangeException(StringLookup.ayo(2044099433));
            }
            return _data[index];
        }
    }

    public void CopyTo(int sourceIndex, byte[] destination, int destinationIndex, int length)
    {
        Array.Copy(_data, sourceIndex, destination, destinationIndex, length);
    }
}
