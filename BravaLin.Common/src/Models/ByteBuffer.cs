/*
 * A growable byte array whose logical length is kept apart from its capacity, used to build and
 * parse binary data. The Append methods write at the end, grow the backing array to at least twice
 * its size, and write multi-byte integers big-endian. The To* methods read at absolute offsets,
 * while the Read* methods move a separate read cursor forward over the same bytes. Readers that
 * check their range return 0 or null instead of throwing.
 */
using System;
using System.Text;

namespace BravaLin.Common.Models
{
    public class ByteBuffer
    {
        /// <summary>
        /// Only the first _length bytes are data; the rest is spare capacity.
        /// </summary>
        private byte[] _buffer;
        private int _length;
        public byte this[int index]
        {
            get { return _buffer[index]; }
        }

        /// <summary>
        /// Negative sizes are clamped to 0. For example, size -5 gives an empty array, and the
        /// first AppendInt then expands it to exactly 4 bytes.
        /// </summary>
        public ByteBuffer(int size = 4096)
        {
            size = Math.Max(0, size);

            _buffer = new byte[size];
            _length = 0;
        }

        /// <summary>
        /// Uses the given array itself as storage, so the whole array counts as data, and writes
        /// through either reference show in both until an append reallocates.
        /// </summary>
        public ByteBuffer(byte[] __buffer)
        {
            _buffer = __buffer;
            _length = _buffer.Length;
        }

        /// <summary>
        /// Replaces the backing array with an empty one and rewinds the read cursor, so capacity is
        /// lost, unlike Crop.
        /// </summary>
        public void Clear()
        {
            _buffer = new byte[0];
            _length = 0;
            readPos = 0;
        }

        /// <summary>
        /// Returns the whole backing array, including unused capacity past Length.
        /// </summary>
        public byte[] Buffer
        {
            get { return _buffer; }
        }
        public int Length
        {
            get { return _length; }
        }

        /// <summary>
        /// Grows to the larger of double the capacity or the needed length: capacity 4096 needing
        /// 5000 becomes 8192, and capacity 0 needing 4 becomes 4. Only the first _length bytes are
        /// copied.
        /// </summary>
        private void Expand(int newlen)
        {
            byte[] expanded = new byte[System.Math.Max(_buffer.Length * 2, newlen)];
            System.Buffer.BlockCopy(this._buffer, 0, expanded, 0, this._length);

            this._buffer = expanded;
        }

        /// <summary>
        /// Trims bytes off the end by lowering the length, never below zero; the bytes stay in the
        /// array.
        /// </summary>
        public void Crop(int by)
        {
            _length = Math.Max(0, _length - by);
        }

        /// <summary>
        /// A null array or a len of 0 makes this a no-op.
        /// </summary>
        public void AppendBytes(byte[] b, int off, int len)
        {
            if (b == null || len == 0)
                return;

            int newlen = _length + len;
            if (newlen > _buffer.Length)
                this.Expand(newlen);

            System.Buffer.BlockCopy(b, off, this._buffer, this._length, len);
            _length = newlen;
        }

        public void AppendByte(byte b)
        {
            int newlen = _length + 1;
            if (newlen > _buffer.Length)
                this.Expand(newlen);

            _buffer[_length++] = b;
        }

        public void AppendByte(int b)
        {
            AppendByte((byte) b);
        }

        /// <summary>
        /// Writes the low 16 bits, high byte first, and drops higher bits: 0x12345 is written as
        /// 0x23, 0x45.
        /// </summary>
        public void AppendShort(int i)
        {
            int newlen = _length + 2;
            if (newlen > _buffer.Length)
                this.Expand(newlen);

            _buffer[_length++] = (byte) (i >> 8);
            _buffer[_length++] = (byte) (i);
        }

        /// <summary>
        /// Big-endian, so 0x01020304 is written as 01 02 03 04.
        /// </summary>
        public void AppendInt(int i)
        {
            int newlen = _length + 4;
            if (newlen > _buffer.Length)
                this.Expand(newlen);

            _buffer[_length++] = (byte) (i >> 24);
            _buffer[_length++] = (byte) (i >> 16);
            _buffer[_length++] = (byte) (i >> 8);
            _buffer[_length++] = (byte) (i);
        }

        /// <summary>
        /// A header of 2 writes a 16-bit length prefix, 1 writes a single length byte, and any
        /// other value writes no prefix. The length counts UTF-8 bytes, not characters, and a null
        /// string is written as empty.
        /// </summary>
        public void AppendString(string s, int header)
        {
            s ??= "";

            byte[] nb = Encoding.UTF8.GetBytes(s);
            int len = nb.Length;
            if (header == 2)
                AppendShort(len);
            else if (header == 1)
                AppendByte(len);
            int newlen = _length + len;
            if (newlen > _buffer.Length)
                this.Expand(newlen);

            for (int e = 0; e < len; e++)
                _buffer[_length++] = nb[e];
        }

        public byte[] ToByteArray() //not like c++, wont count null chars
        {
            byte[] b = new byte[_length];
            if (_length > 0)
                System.Buffer.BlockCopy(_buffer, 0, b, 0, _length);
            return b;
        }

        /// <summary>
        /// Returns null when offset is negative or the range runs past Length.
        /// </summary>
        public byte[] ToByteArray(int offset, int length)
        {
            if (offset < 0 || offset + length > _length) return null;

            byte[] b = new byte[length];
            if (length > 0)
                System.Buffer.BlockCopy(_buffer, offset, b, 0, length);
            return b;
        }

        public override string ToString() //not like c++, wont count null chars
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
            return Convert.ToBase64String(_buffer, 0, _length);
        }

        /// <summary>
        /// Rebuilds a big-endian int from four bytes. It returns 0 when fewer than four bytes
        /// remain, which looks the same as a stored 0.
        /// </summary>
        public int ToInt32(int offset)
        {
            if (offset < 0 || offset + 4 > _length) return 0;
            return (_buffer[offset + 0] << 24) | (_buffer[offset + 1] << 16) | (_buffer[offset + 2] << 8) | (_buffer[offset + 3]);
        }

        /// <summary>
        /// The result is never sign-extended, so it ranges from 0 to 65535.
        /// </summary>
        public int ToInt16(int offset)
        {
            if (offset < 0 || offset + 2 > _length) return 0;
            return (_buffer[offset + 0] << 8) | (_buffer[offset + 1]);
        }

        /// <summary>
        /// Tests the pattern at every position from start to Length minus the pattern length. It
        /// returns -1 when the pattern is absent or longer than the data.
        /// </summary>
        public int IndexOf(byte[] bytes, int start = 0)
        {
            int j;
            int len = bytes.Length;
            if (this._length >= len)
            {
                for (int i = start; i <= this._length - len; i++)
                {
                    for (j = 0; j < len; j++)
                        if (_buffer[i + j] != bytes[j]) break;
                    if (j == len)
                        return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Scans backwards from the last position where the pattern fits, so it returns the
        /// rightmost match.
        /// </summary>
        public int LastIndexOf(byte[] bytes, int start = 0)
        {
            int j;
            int len = bytes.Length;

            for (int i = this._length - len; i >= 0; i--)
            {
                for (j = 0; j < len; j++)
                    if (_buffer[i + j] != bytes[j]) break;
                if (j == len)
                    return i;
            }

            return -1;
        }

        public int IndexOf(string s, int start = 0)
        {
            return IndexOf(Encoding.UTF8.GetBytes(s), start);
        }

        //reading:

        public bool EOF
        {
            get { return readPos >= _length; }
        }

        /// <summary>
        /// The cursor shared by every Read method; appends do not move it, and only Clear or the
        /// ReadPos setter reset it.
        /// </summary>
        private int readPos = 0;

        public int ReadPos
        {
            get { return readPos; }
            set { readPos = value; }
        }

        /// <summary>
        /// Advances by 4 even when ToInt32 returned 0 for lack of data, so EOF turns true once the
        /// cursor passes the end.
        /// </summary>
        public int ReadInt()
        {
            int i = ToInt32(readPos);
            readPos += 4;
            return i;
        }

        public int ReadShort()
        {
            int i = ToInt16(readPos);
            readPos += 2;
            return i;
        }

        /// <summary>
        /// Indexes the backing array directly, with no check against Length.
        /// </summary>
        public byte ReadByte()
        {
            byte b = _buffer[readPos];
            readPos += 1;
            return b;
        }

        /// <summary>
        /// Reads the layout AppendString writes with header 2: a 16-bit length, then that many
        /// UTF-8 bytes.
        /// </summary>
        public string ReadString()
        {
            int len = ReadShort();

            if (len == 0)
                return "";

            string s = ToString(readPos, len);
            readPos += len;
            return s;
        }

        /// <summary>
        /// Returns false when the buffer holds fewer than x.Length bytes, because ToString then
        /// returns null.
        /// </summary>
        public bool StartsWith(string x)
        {
            string s = this.ToString(0, x.Length);
            return s != null && s.CompareTo(x) == 0;
        }

        public bool EndsWith(string x)
        {
            string s = this.ToString(_length - x.Length, x.Length);
            return s != null && s.CompareTo(x) == 0;
        }
    }
}
