/*
 * Growable byte array with a separate logical length, used both to build binary data and to read
 * it back. Append methods write at the end and enlarge the backing array through Expand, writing
 * integers most significant byte first. The To* methods decode from any offset inside the logical
 * length. The Read* methods walk the same data in order from a shared read position. A value
 * written with AppendInt, AppendShort or AppendString(s, 2) is read back by ReadInt, ReadShort or
 * ReadString in the same order. Buffer exposes the whole backing array, which can be longer than
 * Length.
 */
using System;
using System.Text;

namespace BravaLin.Models.Core
{
    public class ByteBuffer
    {
        byte[] _buffer;
        int _length;

        /// <summary>
        /// Indexes the backing array directly, so an index between Length and the array's size
        /// returns a leftover or zero byte instead of throwing.
        /// </summary>
        public byte this[int index]
        {
            get { return _buffer[index]; }
        }

        public ByteBuffer(int size = 4096)
        {
            // A negative size gives an empty array, and the first append then grows it to exactly
            // the length it needs.
            size = System.Math.Max(0, size);
            _buffer = new byte[size];
            _length = 0;
        }

        public ByteBuffer(byte[] __buffer)
        {
            // Uses the caller's array as storage and counts all of it as content; appends after a
            // Crop write into that same array until it has to grow.
            _buffer = __buffer;
            _length = _buffer.Length;
        }

        public void Clear()
        {
            // Drops the storage, not just the length, and rewinds reading, so the next append
            // starts from an empty array.
            _buffer = new byte[0];
            _length = 0;
            readPos = 0;
        }

        public byte[] Buffer
        {
            get { return _buffer; }
        }

        public int Length
        {
            get { return _length; }
        }

        void Expand(int newlen)
        {
            // Grows to double the current capacity or to the required length, whichever is larger:
            // with capacity 4096 and Length 4095, AppendInt needs 4099 and gets 8192. Only the
            // first _length bytes are copied over.
            var buf = new byte[System.Math.Max(_buffer.Length << 1, newlen)];
            System.Buffer.BlockCopy(_buffer, 0, buf, 0, _length);
            _buffer = buf;
        }

        public void Crop(int by)
        {
            // Only shortens the logical length, never below zero; the cut bytes stay in the array
            // until the next append overwrites them.
            _length = System.Math.Max(0, _length - by);
        }

        public void AppendBytes(byte[] b, int off, int len)
        {
            // A null array or a zero len appends nothing; otherwise off and len go straight to
            // BlockCopy.
            if (b == null || len == 0) return;
            var newlen = _length + len;
            if (newlen > _buffer.Length) Expand(newlen);
            System.Buffer.BlockCopy(b, off, _buffer, _length, len);
            _length = newlen;
        }

        public void AppendByte(byte b)
        {
            var newlen = _length + 1;
            if (newlen > _buffer.Length) Expand(newlen);
            _buffer[_length++] = b;
        }

        public void AppendByte(int b)
        {
            AppendByte((byte)b);
        }

        public void AppendShort(int i)
        {
            var newlen = _length + 2;
            if (newlen > _buffer.Length) Expand(newlen);
            // Big-endian: 0x1234 is written as 0x12 then 0x34, and bits above the low 16 are
            // dropped.
            _buffer[_length++] = (byte)(i >> 8);
            _buffer[_length++] = (byte)i;
        }

        public void AppendInt(int i)
        {
            var newlen = _length + 4;
            if (newlen > _buffer.Length) Expand(newlen);
            // Big-endian, so 258 becomes 00 00 01 02.
            _buffer[_length++] = (byte)(i >> 24);
            _buffer[_length++] = (byte)(i >> 16);
            _buffer[_length++] = (byte)(i >> 8);
            _buffer[_length++] = (byte)i;
        }

        public void AppendString(string s, int header)
        {
            if (s == null) s = "";
            var bytes = Encoding.UTF8.GetBytes(s);
            var len = bytes.Length;

            // The prefix is the UTF-8 byte count, not the character count. Header 2 writes two
            // bytes, which ReadString reads back. Header 1 writes one byte, and any other value
            // writes no prefix.
            if (header == 2) AppendShort(len);
            else if (header == 1) AppendByte(len);

            var newlen = _length + len;
            if (newlen > _buffer.Length)
                Expand(newlen);
            for (var i = 0; i < len; i++)
                _buffer[_length++] = bytes[i];

        }

        public byte[] ToByteArray()
        {
            var buf = new byte[_length];
            if (_length > 0)
                System.Buffer.BlockCopy(_buffer, 0, buf, 0, _length);
            return buf;
        }

        public byte[] ToByteArray(int offset, int length)
        {
            // Returns null instead of throwing when the range starts before zero or runs past
            // Length.
            if (offset < 0 || offset + length > _length) return null;
            var buf = new byte[length];
            if (length > 0)
                System.Buffer.BlockCopy(_buffer, offset, buf, 0, length);
            return buf;
        }

        public override string ToString()
        {
            return Encoding.UTF8.GetString(_buffer, 0, _length);
        }

        public string ToString(int offset, int length)
        {
            if (offset < 0 || offset + length > _length) return null;
            return Encoding.UTF8.GetString(_buffer, offset, length);
        }

        public string ToBase64()
        {
            return System.Convert.ToBase64String(_buffer, 0, _length);
        }

        public int ToInt32(int offset)
        {
            // An offset out of range yields 0, which looks the same as a stored zero.
            if (offset < 0 || offset + 4 > _length) return 0;
            // The first byte is shifted into the sign bit, so values written by AppendInt,
            // negatives included, come back unchanged.
            return (_buffer[offset] << 24) |
                (_buffer[offset + 1] << 16) |
                (_buffer[offset + 2] << 8) |
                _buffer[offset + 3];
        }

        public int ToInt16(int offset)
        {
            if (offset < 0 || offset + 2 > _length) return 0;
            // The result is unsigned, 0 to 65535: a short written from -1 reads back as 65535.
            return (_buffer[offset] << 8) |
                _buffer[offset + 1];
        }

        /// <summary>
        /// Searches only when Length is at least the pattern length; otherwise returns -1.
        /// </summary>
        public int IndexOf(byte[] bytes, int start = 0)
        {
            int i, j;
            var len = bytes.Length;
            if (_length >= len)
            {
                for (i = start; i <= _length - len; i++)
                {
                    // Compares the pattern at each position from start up to the last place it
                    // fits; an empty pattern matches at start.
                    for (j = 0; j < len && _buffer[i + j] == bytes[j]; j++) ;
                    if (j == len) return i;
                }
            }
            return -1;
        }

        public int LastIndexOf(byte[] bytes, int start = 0)
        {
            int i, j;
            var len = bytes.Length;
            // Starts at the last position where the pattern fits and walks toward 0, so the
            // rightmost match is returned.
            for (i = _length - len; i >= 0; i--)
            {
                for (j = 0; j < len && _buffer[i + j] == bytes[j]; j++) ;
                if (j == len) return i;
            }
            return -1;
        }

        public int IndexOf(string s, int start = 0)
        {
            return IndexOf(Encoding.UTF8.GetBytes(s), start);
        }

        /// <summary>
        /// Read cursor shared by the Read* methods and EOF; changed by ReadPos, by Clear and by the
        /// reads themselves.
        /// </summary>
        int readPos;

        public bool EOF
        {
            get { return readPos >= _length; }
        }

        public int ReadPos
        {
            get { return readPos; }
            set { readPos = value; }
        }

        public int ReadInt()
        {
            var value = ToInt32(readPos);
            // The cursor moves by 4 even when ToInt32 returned 0 for lack of data, so reading past
            // the end makes EOF true.
            readPos += 4;
            return value;
        }

        public int ReadShort()
        {
            var value = ToInt16(readPos);
            readPos += 2;
            return value;
        }

        public byte ReadByte()
        {
            // Reads the array directly, so unlike ReadInt and ReadShort it is not limited to
            // Length.
            var value = _buffer[readPos];
            readPos += 1;
            return value;
        }

        public string ReadString()
        {
            var len = ReadShort();
            // An empty string was written with a zero prefix and no body, so the cursor stays just
            // after the prefix.
            if (len == 0) return "";
            // If the prefix claims more bytes than remain, ToString returns null, but the cursor
            // still advances by len.
            var value = ToString(readPos, len);
            readPos += len;
            return value;
        }

        public bool StartsWith(string x)
        {
            // Uses x.Length, a character count, as the number of bytes to decode; content shorter
            // than that gives null and so false.
            var str = ToString(0, x.Length);
            return str != null && str.CompareTo(x) == 0;
        }

        public bool EndsWith(string x)
        {
            // When x is longer than the content, the offset goes negative and the result is false.
            var str = ToString(_length - x.Length, x.Length);
            return str != null && str.CompareTo(x) == 0;
        }
    }
}
