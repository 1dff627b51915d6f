/*
 * Implements a seekable in-memory byte stream over a single array, with reads, writes,
 * little-endian integer reads and skips. The fields origin, position, length and capacity are all
 * absolute indices into data, and the public Length, Position and Capacity results subtract origin
 * so callers see offsets within their own window. Only the capacity constructors make the stream
 * expandable; streams wrapping a caller's array keep that array and cannot reallocate it. Writing
 * or setting a length past the current end zero-fills the gap, and Close or Dispose only clears
 * the open, writable and expandable flags.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

internal sealed class ByteStream : IDisposable
{
    /// <summary>
    /// Backing array; the array-wrapping constructors store the caller's array itself, so writes
    /// through this stream change that array.
    /// </summary>
    private byte[] data;
    /// <summary>
    /// Absolute index where this stream's window begins; zero unless the index/count constructor
    /// set it.
    /// </summary>
    private int origin;
    private int position;
    /// <summary>
    /// Absolute end of the content, not a count: with origin 10 and 20 bytes of content, length is
    /// 30.
    /// </summary>
    private int length;
    private int capacity;
    /// <summary>
    /// True only after the capacity constructors; when false, SetCapacity throws, so a write that
    /// needs more room fails instead of growing the array.
    /// </summary>
    private bool expandable;
    private bool writable;
    /// <summary>
    /// Gates GetBuffer only; GetInternalBuffer returns the array regardless of this flag.
    /// </summary>
    private bool exposable;
    private bool isOpen;
    private bool disposed;
    public ByteStream()
        : this(0)
    {
    }
    /// <summary>
    /// Starts with no content (length 0) over a zeroed array of the given size, and is writable,
    /// expandable and exposable.
    /// </summary>
    public ByteStream(int capacity)
    {
        if (capacity < 0)
        {
            throw new ArgumentOutOfRangeException("capacity", "Enter a non-negative number");
        }
        data = new byte[capacity];
        this.capacity = capacity;
        expandable = true;
        writable = true;
        exposable = true;
        origin = 0;
        isOpen = true;
    }
    public ByteStream(byte[] buffer)
        : this(buffer, true)
    {
    }
    /// <summary>
    /// Treats the whole array as existing content, so length equals buffer.Length; expandable keeps
    /// its default of false, so a write past the array end ends in the NotFixedCapacity exception
    /// from SetCapacity.
    /// </summary>
    public ByteStream(byte[] buffer, bool writable)
    {
        if (buffer == null)
        {
            throw new ArgumentNullException("buffer", "buffer variable is null");
        }
        data = buffer;
        length = capacity = buffer.Length;
        this.writable = writable;
        exposable = false;
        origin = 0;
        isOpen = true;
    }
    public ByteStream(byte[] buffer, int index, int count)
        : this(buffer, index, count, true, false)
    {
    }
    public ByteStream(byte[] buffer, int index, int count, bool writable)
        : this(buffer, index, count, writable, false)
    {
    }
    /// <summary>
    /// Exposes buffer[index..index+count) as the stream: for index 10 and count 20, origin and
    /// position start at 10, length and capacity are 30, and Length() reports 20.
    /// </summary>
    public ByteStream(byte[] buffer, int index, int count, bool writable, bool publiclyVisible)
    {
        if (buffer == null)
        {
            throw new ArgumentNullException("buffer", "buffer variable is null");
        }
        if (index < 0)
        {
            throw new ArgumentOutOfRangeException("index", "index variable is negative");
        }
        if (count < 0)
        {
            throw new ArgumentOutOfRangeException("count", "count variable is negative");
        }
        // Written as a subtraction so that index + count cannot overflow int during the bounds
        // check.
        if (buffer.Length - index < count)
        {
            throw new ArgumentException("offset and length variables are out of bounds for the array.");
        }
        data = buffer;
        origin = position = index;
        length = capacity = index + count;
        this.writable = writable;
        exposable = publiclyVisible;
        expandable = false;
        isOpen = true;
    }
    public bool CanRead()
    {
        return isOpen;
    }
    public bool CanSeek()
    {
        return isOpen;
    }
    /// <summary>
    /// Reports the writable flag, which Dispose also clears, so it turns false after closing.
    /// </summary>
    public bool CanWrite()
    {
        return writable;
    }
    public void Close()
    {
        Dispose2(true);
        GC.SuppressFinalize(this);
    }
    public void Dispose()
    {
        Close();
    }
    /// <summary>
    /// Does its work only once; later calls see disposed and return. The array reference is kept,
    /// so the data is not released here.
    /// </summary>
    protected void Dispose2(bool disposing)
    {
        if (!disposed)
        {
            if (disposing)
            {
                isOpen = false;
                writable = false;
                expandable = false;
            }
            disposed = true;
        }
    }
    /// <summary>
    /// Grows to the largest of the requested size, 256 and double the current capacity: capacity 0
    /// asking for 10 gets 256, capacity 300 asking for 301 gets 600. Returns true only when it
    /// reallocated, which callers use to skip zero-filling because a new array is already zeroed.
    /// </summary>
    private bool EnsureCapacity(int value)
    {
        // A negative request arises when position plus count wraps past int.MaxValue.
        if (value < 0)
        {
            throw new IOException("The stream is tool long.");
        }
        if (value > capacity)
        {
            int num = value;
            if (num < 256)
            {
                num = 256;
            }
            if (num < capacity * 2)
            {
                num = capacity * 2;
            }
            SetCapacity(num);
            return true;
        }
        return false;
    }
    public void Flush()
    {
    }

    /// <summary>
    /// Hands out the live array rather than a copy, so its indices are absolute and include origin.
    /// </summary>
    public byte[] GetBuffer()
    {
        if (!exposable)
        {
            throw new UnauthorizedAccessException("Get buffer requires that publiclyVisible flag be set to true when the MemoryStream is created");
        }
        return data;
    }
    internal byte[] GetInternalBuffer()
    {
        return data;
    }
    /// <summary>
    /// segmentLength receives the absolute end index, which equals the byte count only when origin
    /// is 0.
    /// </summary>
    internal void GetSegment(out int segmentOrigin, out int segmentLength)
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        segmentOrigin = origin;
        segmentLength = length;
    }
    internal int GetPosition()
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        return position;
    }
    /// <summary>
    /// Reads four bytes as little-endian: bytes 01 00 00 00 give 1. Position moves before the
    /// bounds check; if fewer than four bytes remain it is left at the end and the read throws.
    /// </summary>
    internal int ReadInt32()
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        int num;
        position = num = position + 4;
        int num2 = num;
        if (num2 > length)
        {
            position = length;
            throw new Exception("EndOfFile");
        }
        return data[num2 - 4] | (data[num2 - 3] << 8) | (data[num2 - 2] << 16) | (data[num2 - 1] << 24);
    }
    /// <summary>
    /// Moves forward by at most the remaining bytes and returns how many were skipped; a position
    /// already past the end skips 0 rather than moving back.
    /// </summary>
    internal int SkipBytes(int count)
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        int num = length - position;
        if (num > count)
        {
            num = count;
        }
        if (num < 0)
        {
            num = 0;
        }
        position += num;
        return num;
    }
    public int Capacity()
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        return capacity - origin;
    }
    /// <summary>
    /// Reallocation copies the first length bytes starting at index 0, which holds all content
    /// because only origin-0 streams are expandable. A value of 0 leaves data null and a value
    /// below length throws; the equality check comes first, so even a fixed stream accepts its
    /// current capacity.
    /// </summary>
    public void SetCapacity(int value)
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        if (value != capacity)
        {
            if (!expandable)
            {
                throw new Exception("NotFixedCapacity");
            }
            if (value < length)
            {
                throw new ArgumentOutOfRangeException("value", "The capacity is smaller then the length");
            }
            if (value > 0)
            {
                byte[] array = new byte[value];
                if (length > 0)
                {
                    Buffer.BlockCopy(data, 0, array, 0, length);
                }
                data = array;
            }
            else
            {
                data = null;
            }
            capacity = value;
        }
    }
    public long Length()
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        return length - origin;
    }
    public long Position()
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        return position - origin;
    }
    /// <summary>
    /// Position may be set past the end; reads then return nothing and the next write zero-fills
    /// the gap.
    /// </summary>
    public void SetPosition(long value)
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        if (value < 0)
        {
            throw new ArgumentOutOfRangeException("value", "The value is negative");
        }
        if (value > 2147483647L)
        {
            throw new ArgumentOutOfRangeException("value", "This value is bigger then int.maxValue");
        }
        position = origin + (int)value;
    }
    /// <summary>
    /// Copies min(count, remaining) bytes and returns that number, or 0 at or past the end. Up to 8
    /// bytes are copied in a loop, larger spans with Buffer.BlockCopy.
    /// </summary>
    public int Read([In] [Out] byte[] bufefr, int offset, int count)
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        if (bufefr == null)
        {
            throw new ArgumentNullException("buffer", "The methodume must be null");
        }
        if (offset < 0)
        {
            throw new ArgumentOutOfRangeException("offset", "The offset is negative");
        }

        if (count < 0)
        {
            throw new ArgumentOutOfRangeException("count", "The value is negative");
        }
        if (bufefr.Length - offset < count)
        {
            throw new ArgumentException("The sum of offset and count is large than the buffer length");
        }
        int num = length - position;
        if (num > count)
        {
            num = count;
        }
        if (num <= 0)
        {
            return 0;
        }
        if (num <= 8)
        {
            int i = num;
            while (--i >= 0)
            {
                bufefr[offset + i] = data[position + i];
            }
        }
        else
        {
            Buffer.BlockCopy(data, position, bufefr, offset, num);
        }
        position += num;
        return num;
    }
    /// <summary>
    /// Returns -1 at the end, otherwise the byte widened to 0-255.
    /// </summary>
    public int ReadByte()
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        if (position >= length)
        {
            return -1;
        }
        return data[position++];
    }
    /// <summary>
    /// Begin counts from origin, Current from the position and End from length; each case refuses a
    /// target before origin but allows one past the end.
    /// </summary>
    public long Seek(long offset, SeekOrigin loc)
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        if (offset > 2147483647L)
        {
            throw new ArgumentOutOfRangeException("offset", "This value is bigger then int.maxValue");
        }
        SeekOrigin seekOrigin = loc;

        switch (seekOrigin)
        {
            case SeekOrigin.Begin:
                if (offset < 0L)
                {
                    throw new IOException("An attempt was made to move the position before the beginning of the stream");
                }
                position = origin + (int)offset;
                break;
            case SeekOrigin.Current:
                if (offset + position < origin)
                {
                    throw new IOException("An attempt was made to move the position before the beginning of the stream");
                }
                position += (int)offset;
                break;
            case SeekOrigin.End:
                if (length + offset < origin)
                {
                    throw new IOException("An attempt was made to move the position before the beginning of the stream");
                }
                position = length + (int)offset;
                break;
            default:
                throw new ArgumentException("Invalid Seek Origin");
        }
        return position;
    }
    /// <summary>
    /// value is relative to origin. When the array is not reallocated and the stream grows, bytes
    /// between the old and new end are cleared so stale content does not reappear: length 10,
    /// SetLength(4) then SetLength(8) zeroes bytes 4 to 7. Position is pulled back if it now lies
    /// past the end.
    /// </summary>
    public void SetLength(long value)
    {
        if (!writable)
        {
            throw new Exception("CanNotWirte");
        }
        if (value > 2147483647L)
        {
            throw new ArgumentOutOfRangeException("value", "This value is bigger then int.maxValue");
        }
        if (value < 0L || value > 2147483647 - origin)
        {
            throw new ArgumentOutOfRangeException("value", "False is the length is negative or bigger then int.MaxValue");
        }
        int num = origin + (int)value;
        bool flag = EnsureCapacity(num);
        if (!flag && num > length)
        {
            Array.Clear(data, length, num - length);
        }
        length = num;
        if (position > num)
        {
            position = num;
        }
    }
    /// <summary>
    /// Copies only the window from origin to length, so a stream built with index 10 and count 20
    /// returns 20 bytes.
    /// </summary>
    public byte[] ToArray()
    {
        byte[] array = new byte[length - origin];
        Buffer.BlockCopy(data, origin, array, 0, length - origin);
        return array;
    }
    public void Write(byte[] buffer, int offset, int count)
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        if (!writable)
        {
            throw new Exception("NotWritable");
        }
        if (buffer == null)
        {
            throw new ArgumentNullException("buffer", "The buffer variable is not null");
        }
        if (offset < 0)
        {
            throw new ArgumentOutOfRangeException("offset", "The offset is negative");
        }
        if (count < 0)
        {
            throw new ArgumentOutOfRangeException("count", "The count variable is negative");
        }
        if (buffer.Length - offset < count)
        {
            throw new ArgumentException("The sum of offset and count is large than the buffer length");
        }
        // An int overflow here turns negative and is rejected before any state changes.
        int num = position + count;
        if (num < 0)
        {
            throw new IOException("Input buffer is too large");
        }
        if (num > length)
        {
            // A gap exists when position was moved beyond the old end; a fresh array from
            // EnsureCapacity is already zeroed, so the clear is skipped in that case.
            bool flag = position > length;
            if (num > capacity)
            {
                bool flag2 = EnsureCapacity(num);
                if (flag2)
                {
                    flag = false;
                }
            }
            if (flag)
            {
                // Clears from the old end to the new end, including bytes the copy below
                // overwrites.
                Array.Clear(data, length, num - length);
            }
            length = num;
        }
        // Short writes of up to 8 bytes use a loop, longer ones Buffer.BlockCopy, as in Read.
        if (count <= 8)
        {
            int j = count;
            while (--j >= 0)
            {
                data[position + j] = buffer[offset + j];
            }
        }
        else
        {
            Buffer.BlockCopy(buffer, offset, data, position, count);
        }
        position = num;
    }
    /// <summary>
    /// Applies the same growth and gap-clearing as Write for one byte; the span cleared runs from
    /// the old length up to position.
    /// </summary>
    public void WriteByte(byte value)
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        if (!writable)
        {
            throw new Exception("NotWritable");
        }
        if (position >= length)
        {
            int num = position + 1;
            bool flag = position > length;
            if (num >= capacity)
            {
                bool flag2 = EnsureCapacity(num);
                if (flag2)
                {
                    flag = false;
                }
            }
            if (flag)
            {
                Array.Clear(data, length, position - length);
            }
            length = num;
        }
        data[position++] = value;
    }
    /// <summary>
    /// Sends only the window from origin to length to the target stream.
    /// </summary>
    public void WriteTo(Stream stream)
    {
        if (!isOpen)
        {
            throw new Exception("FileIsClosed");
        }
        if (stream == null)
        {
            throw new ArgumentNullException("stream", "argument can not be null");
        }
        stream.Write(data, origin, length - origin);
    }
}
