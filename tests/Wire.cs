using System;
using System.IO;

namespace CalroVex.InstrumentMercuryTypesTma.Tests
{
    /// <summary>Bytes as the instrument sends and takes them.</summary>
    internal static class Wire
    {
        public const int Version = 1;

        /// <summary>The bytes a message or a hand-made layout writes.</summary>
        public static byte[] Bytes(Action<BinaryWriter> write)
        {
            var stream = new MemoryStream();
            write(new BinaryWriter(stream));
            return stream.ToArray();
        }

        /// <summary>The bytes a command, response or status writes.</summary>
        public static byte[] Of(dynamic message)
        {
            return Bytes(writer => message.WriteToBinary(writer, Version));
        }

        /// <summary>Reads the bytes into the message and hands it back.</summary>
        public static T Read<T>(T message, byte[] bytes)
        {
            ((dynamic)message).ReadFromBinary(new BinaryReader(new MemoryStream(bytes)), Version);
            return message;
        }
    }
}
