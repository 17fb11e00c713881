namespace MonS3API
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    // One call of the data library: the request is built with the Add methods, Call() sends it
    // through __PCall and the answer is read in order with the Get and _Read methods.
    // A block is [u32 length][payload], little-endian; a string or byte array is [u32 length][bytes]
    // (strings in UTF-8). The request carries the api key, the object GUID and the function name before
    // the parameters; the answer starts with the error code and its detail. A row value is its ValType word
    // and the value; Byte, Word and Cardinal are unsigned of 1, 2 and 4 bytes, Curr an Int64 of ten-thousandths.
    public class _MonS3APIParser
    {
        public enum ValType : ushort
        {
            Empty, Int, Int64, Ext, Str, Bool, Date, Time, DateTime, Byte, Word, Cardinal, Curr
        }

        private readonly MonS3APIDataMain _main;
        private readonly bool _ignoreErrors;
        private readonly BinaryWriter _request = new BinaryWriter(new MemoryStream());
        private BinaryReader _answer;

        public _MonS3APIParser(MonS3APIDataMain main, byte[] apiKey, byte[] objectGUID, string func, bool ignoreErrors)
        {
            this._main = main;
            this._ignoreErrors = ignoreErrors;
            // The order is fixed: key, object GUID, then function name. Parameters follow in the
            // order the function reads them.
            this._AddData(apiKey);
            this._AddData(objectGUID);
            this.AddStr(func);
        }

        private void _AddData(byte[] data)
        {
            // A null array is sent as a zero-length block.
            data = data ?? new byte[0];
            this._request.Write((uint)data.Length);
            this._request.Write(data);
        }

        public void AddCardinal(uint value)
        {
            this._request.Write(value);
        }

        public void AddInt(int value)
        {
            this._request.Write(value);
        }

        public void AddInt64(long value)
        {
            this._request.Write(value);
        }

        public void AddStr(string value)
        {
            this._AddData(Encoding.UTF8.GetBytes(value ?? string.Empty));
        }

        public void Call()
        {
            byte[] request = ((MemoryStream)this._request.BaseStream).ToArray();
            byte[] answer;
            // The block handed over is the request with a 4-byte length in front, so a 10-byte
            // request takes 14 bytes.
            IntPtr inp = Marshal.AllocHGlobal(request.Length + 4);
            try
            {
                Marshal.WriteInt32(inp, request.Length);
                Marshal.Copy(request, 0, inp + 4, request.Length);
                // The answer buffer belongs to the library. It is handed back through _CallFree
                // after copying, even if the copy throws.
                IntPtr outp = this._main._Call(inp);
                try
                {
                    answer = new byte[Marshal.ReadInt32(outp)];
                    Marshal.Copy(outp + 4, answer, 0, answer.Length);
                }
                finally
                {
                    this._main._CallFree(outp);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(inp);
            }
            this._answer = new BinaryReader(new MemoryStream(answer));
            // Code and detail are always read first, even when errors are ignored, so the reader
            // then stands at the first result value.
            MonS3APIExceptionType error = (MonS3APIExceptionType)this._ReadInt();
            string detail = this._ReadStr();
            // With ignoreErrors set, the caller gets the answer whatever the code.
            if (error != 0 && !this._ignoreErrors)
            {
                throw new MonS3APIException(error, detail);
            }
        }

        public byte[] GetData()
        {
            // Reads the u32 length and then that many bytes. At the end of the stream, ReadBytes
            // returns fewer bytes.
            return this._answer.ReadBytes((int)this._answer.ReadUInt32());
        }

        public string GetStr()
        {
            return this._ReadStr();
        }

        public byte GetByte()
        {
            return this._answer.ReadByte();
        }

        public bool GetBool()
        {
            // Any non-zero byte counts as true.
            return this._answer.ReadByte() != 0;
        }

        public int GetInt()
        {
            return this._ReadInt();
        }

        public uint GetArray()
        {
            return this._answer.ReadUInt32();
        }

        public ushort _ReadWord()
        {
            return this._answer.ReadUInt16();
        }

        public int _ReadInt()
        {
            return this._answer.ReadInt32();
        }

        public long _ReadInt64()
        {
            return this._answer.ReadInt64();
        }

        public decimal _ReadDecimal()
        {
            // The value arrives as a double, and the conversion to decimal keeps at most 15
            // significant digits.
            return (decimal)this._answer.ReadDouble();
        }

        public string _ReadStr()
        {
            return Encoding.UTF8.GetString(this.GetData());
        }

        public bool _ReadBool()
        {
            return this.GetBool();
        }

        public DateTime _ReadDate()
        {
            // Keeps midnight of the day.
            return this._ReadDateTime().Date;
        }

        public DateTime _ReadTime()
        {
            return this._ReadDateTime();
        }

        public DateTime _ReadDateTime()
        {
            // Dates travel as OLE Automation doubles: a day count plus the fraction of the day, so
            // .5 is noon.
            return DateTime.FromOADate(this._answer.ReadDouble());
        }
    }
}
