/*
 * Builds an in-memory byte image either from a caller's array or by parsing an Intel HEX text
 * file, then serves bytes and address bounds from it. The file constructor reads one record at a
 * time. It checks each hex field, adds every byte into a running checksum, and writes data bytes
 * at the base address plus the record offset. Extended segment and extended linear records change
 * that base address for the records that follow. _min and _max are set during the parse, so the
 * getters and CopyTo are only meaningful after construction finishes.
 */
using System;
using System.IO;
internal sealed class IntelHexImage
{
    /// <summary>
    /// Upper address bound; the array constructor makes it the last index, while the file parser
    /// makes it one past the highest data byte written.
    /// </summary>
    int _max;
    int _min;
    /// <summary>
    /// The initializer runs for both constructors, but the file parser is the only one that writes
    /// into this 0x20000-byte buffer, so file data must lie below 0x20000.
    /// </summary>
    byte[] _data = new byte[0x20000];
    /// <summary>
    /// Keeps a reference to the caller's array and reports the whole array as the address range.
    /// </summary>
    public IntelHexImage(byte[] data)
    {
        _data = data;
        _min = 0;
        _max = _data.Length - 1;
    }
    public IntelHexImage(string _filename)
    {
        // Counts records rather than text lines, because CR and LF bytes are skipped without
        // incrementing it.
        int recordcount = 1;
        // Lets the first data record set _min even when its address is above the initial 0.
        bool first = false;
        int base_addr = 0;
        byte extended_addr = 0;
        // 初始化
        for (int i = 0; i < _data.Length; i++) _data[i] = 0xff;
        // 打开记录文件
        using (FileStream fin = new FileStream(_filename, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            int a;
            while (true)
            {
                a = fin.ReadByte();
                // A stream that ends before an end-of-file record returns -1 here, which is not
                // ':', so it throws.
                if (a == '\r' || a == '\n') continue;
                if (a != ':') throw new record_exception(string.Format("invalid rocord in line {0}.",recordcount));
                // 字节总数
                byte checksum = 0;
                try
                {
                    char[] abt = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                    // Holds the record's byte count despite its name; it starts the checksum sum.
                    extended_addr = Convert.ToByte(new string(abt), 16);
                    checksum = extended_addr;
                }
                catch
                {
                    throw new record_exception(string.Format("invalid rocord length in line {0}.", recordcount));
                }
                // 地址
                int addr;
                string haddr, laddr;
                try
                {
                    char[] ach = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                    haddr = new string(ach);
                    checksum += Convert.ToByte(haddr, 16);
                    char[] ach1 = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                    laddr = new string(ach1);
                    checksum += Convert.ToByte(laddr, 16);
                    // For example, haddr "01" and laddr "20" give offset 0x0120.
                    addr = Convert.ToUInt16(haddr + laddr, 16);
                }
                catch
                {
                    throw new record_exception(string.Format("invalid rocord address in line {0}.", recordcount));
                }
                // 记录类型
                byte record_type;
                try
                {
                    char[] atp = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                    record_type = Convert.ToByte(new string(atp), 16);
                    checksum += record_type;
                }
                catch
                {
                    throw new record_exception(string.Format("invalid rocord type in line {0}.", recordcount));
                }

                if (record_type == 0x00) // 数据
                {
                    int data_addr = base_addr + addr;
                    // For example, data at 0x0200 followed by data at 0x0100 gives _min 0x0200 and
                    // then 0x0100.
                    if (!first || data_addr < _min)
                    {
                        _min = data_addr;
                        first = true;
                    }
                    // A 16-byte record at 0x0100 pushes _max to 0x0110.
                    if (data_addr + extended_addr > _max)
                        _max = data_addr + extended_addr;
                    try
                    {
                        for (int i = 0; i < extended_addr; i++)
                        {
                            char[] abd = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                            byte b = Convert.ToByte(new string(abd), 16);
                            checksum += b;
                            // An address beyond the buffer throws inside this try and is reported
                            // as a record_exception.
                            _data[data_addr + i] = b;
                        }
                    }
                    catch
                    {
                        throw new record_exception(string.Format("invalid rocord in line {0}.", recordcount));
                    }
                }
                else if (record_type == 0x01)// 结束
                {
                    // An end-of-file record must have zero length and zero address.
                    if (extended_addr != 0 || addr != 0) throw new record_exception(string.Format("invalid rocord in line {0}.", recordcount));
                }
                else if (record_type == 0x02)// 扩展段地址
                {
                    try
                    {
                        char[] abd = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                        string sh = new string(abd);
                        checksum += Convert.ToByte(sh, 16);
                        char[] ch1 = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                        string sl = new string(ch1);
                        checksum += Convert.ToByte(sl, 16);
                        // The segment value is multiplied by 16, so 0x1000 gives base address
                        // 0x10000.
                        base_addr = Convert.ToUInt16(sh + sl, 16) << 4;
                        if (extended_addr != 0x02 || addr != 0 || (base_addr & 0x07) != 0)
                            throw new InvalidDataException();
                    }
                    catch
                    {
                        throw new record_exception(string.Format("invalid rocord in line {0}.", recordcount));
                    }
                }
                else if (record_type == 0x04)// 扩展线性地址
                {
                    try
                    {
                        char[] ach = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                        string sh = new string(ach);
                        checksum += Convert.ToByte(sh, 16);
                        char[] ach1 = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                        string sl = new string(ach1);
                        checksum += Convert.ToByte(sl, 16);
                        // The upper 16 bits are shifted into place, so 0x0001 gives base 0x10000;
                        // with a 0x20000-byte buffer, only 0 and 1 keep data in range.
                        base_addr = Convert.ToUInt16(sh + sl, 16) << 16;
                        if (extended_addr != 0x02 || addr != 0x00) throw new InvalidDataException();
                    }
                    catch
                    {
                        throw new record_exception(string.Format("invalid rocord in line {0}.", recordcount));
                    }
                }
                else if (record_type == 0x05) // 开始线性地址
                {
                    try
                    {
                        // Reads the four data bytes of a start linear address record, adding each
                        // to the checksum; the record must have length 4 and address 0.
                        char[] ach = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                        byte sh = Convert.ToByte(new string(ach), 16);
                        checksum += sh;
                        char[] ach1 = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                        byte sl = Convert.ToByte(new string(ach1), 16);
                        checksum += sl;
                        char[] abt = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                        byte sh0 = Convert.ToByte(new string(abt), 16);
                        checksum += sh0;
                        char[] abt1 = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                        byte sl0 = Convert.ToByte(new string(abt1), 16);
                        checksum += sl0;

                        if (extended_addr != 0x04 || addr != 0x00) throw new InvalidDataException();
                    }
                    catch
                    {
                        throw new record_exception(string.Format("invalid rocord in line {0}.", recordcount));
                    }
                }
                else
                {
                    throw new record_exception(string.Format("invalid rocord: unknown type in line {0}.", recordcount));
                }
                try
                {
                    byte c = checksum;
                    char[] ach = new char[2] { (char)fin.ReadByte(), (char)fin.ReadByte() };
                    // The checksum byte makes the byte sum wrap to zero, so a sum of 0xF0 with
                    // checksum 0x10 passes.
                    c += Convert.ToByte(new string(ach), 16);
                    if (c != 0x00) throw new InvalidDataException();
                }
                catch
                {
                    throw new record_exception(string.Format("invalid rocord in line {0}.", recordcount));
                }
                // Stops after the end record's checksum passes, so any bytes after it are never
                // read.
                if (record_type == 0x01) break;
                recordcount++;
            }
        }
    }
    public int GetEndAddress()
    {
        return _max;
    }
    public int GetStartAddress()
    {
        return _min;
    }
    /// <summary>
    /// Checks against the buffer size rather than _min and _max, so bytes the file parser never
    /// wrote read back as 0xFF.
    /// </summary>
    public byte GetByte(int i)
    {
        if (i < 0 || i >= _data.Length)
            throw new ArgumentOutOfRangeException("Invalid Address");
        return _data[i];
    }
    public void CopyTo(int addr, byte[] buffer, int offset, int len)
    {
        // Array.Copy throws if the source or destination range falls outside its array.
        Array.Copy(_data, addr, buffer, offset, len);
    }
}
