/*
 * Copies a stream from its current position to its end into a ByteBuffer, reading 4096 bytes at a
 * time.
 */
using System;
using System.IO;
using BravaLin.Common.Models;

namespace BravaLin.Common.Extensions
{
    public static class StreamEx
    {
        public static ByteBuffer ToBuffer(this Stream stream)
        {
            // Stays null when stream is null or when any read throws, because the exception is
            // swallowed, so callers get null rather than a partial buffer.
            ByteBuffer buffer = null;
            // Starts with 20480 bytes of capacity, and the buffer grows itself for longer streams.
            var b = new ByteBuffer(5120 * 4);
            var chunk = new byte[4096];

            try
            {
                if (stream != null)
                {
                    int bytesRead;

                    do
                    {
                        bytesRead = stream.Read(chunk, 0, chunk.Length);

                        if (bytesRead > 0)
                            b.AppendBytes(chunk, 0, bytesRead);
                    }
                    while (bytesRead > 0);

                    buffer = b;
                }
            }
            catch (Exception)
            {}

            return buffer;
        }
    }
}
