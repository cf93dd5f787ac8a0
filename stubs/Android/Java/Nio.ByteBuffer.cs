// Stand-in for java.nio.ByteBuffer: a heap buffer over a byte array, with Java's position and limit.
using System;

namespace Java.Nio
{
    public class ByteBuffer : Java.Lang.Object
    {
        readonly byte[] _Array;
        int _Position;
        int _Limit;

        ByteBuffer(int capacity)
        {
            _Array = new byte[capacity];
            _Limit = capacity;
        }

        public static ByteBuffer Allocate(int capacity) => new ByteBuffer(capacity);

        /// <summary>
        /// The backing array itself (not a copy), as java.nio's array() gives it.
        /// </summary>
        public byte[] Array() => _Array;

        public int Position() => _Position;

        public ByteBuffer Position(int newPosition)
        {
            if (newPosition < 0 || newPosition > _Limit)
                throw new Java.Lang.IllegalArgumentException("newPosition > limit");
            _Position = newPosition;
            return this;
        }

        public int Limit() => _Limit;

        public ByteBuffer Limit(int newLimit)
        {
            if (newLimit < 0 || newLimit > _Array.Length)
                throw new Java.Lang.IllegalArgumentException("newLimit > capacity");
            _Limit = newLimit;
            _Position = Math.Min(_Position, newLimit);
            return this;
        }

        public int Remaining() => _Limit - _Position;

        public ByteBuffer Clear()
        {
            _Position = 0;
            _Limit = _Array.Length;
            return this;
        }

        public ByteBuffer Rewind()
        {
            _Position = 0;
            return this;
        }

        /// <summary>
        /// java.nio throws IndexOutOfBoundsException when offset or length falls outside src. Here
        /// the overflow check comes first, so a bad offset or a negative length surfaces as a .NET
        /// argument exception from System.Array.Copy. Get behaves the same way.
        /// </summary>
        public ByteBuffer Put(byte[] src, int offset, int length)
        {
            if (length > Remaining())
                throw new BufferOverflowException();
            System.Array.Copy(src, offset, _Array, _Position, length);
            _Position += length;
            return this;
        }

        public ByteBuffer Get(byte[] dst, int offset, int length)
        {
            if (length > Remaining())
                throw new BufferUnderflowException();
            System.Array.Copy(_Array, _Position, dst, offset, length);
            _Position += length;
            return this;
        }
    }

    public class BufferOverflowException : Java.Lang.RuntimeException
    {
    }

    public class BufferUnderflowException : Java.Lang.RuntimeException
    {
    }
}
