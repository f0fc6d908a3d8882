/*
 * Keeps two single-precision temperatures for an InstrumentItemSegment and moves them between
 * properties, a string-keyed indexer and a binary stream. WriteToBinary appends the two floats
 * after the base data, start first and then stop, and ReadFromBinary reads them back in that
 * order. Length adds their 8 bytes to the base size. Clone creates a fresh instance and fills it
 * through CopyFrom, which copies base state first and then both temperatures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Segments
{
    public class TMAAirCoolEnableSegment : InstrumentItemSegment
    {
        /// <summary>
        /// This is the extra payload for two floats: BinaryWriter writes each float as 4 bytes, so
        /// 2 × 4 = 8.
        /// </summary>
        private const int _length = 8;

        public override int Length
        {
            get
            {
                // If the base reports 12 bytes, this segment reports 20. Keep the constant in step
                // with the fields written in WriteToBinary.
                var retValue = base.Length + _length;
                return retValue;
            }
        }

        public float AirCoolStartTemperature { get; set; }

        public float AirCoolStOPTemperature { get; set; }

        /// <summary>
        /// Passes 0x30010 to the base constructor. Both temperatures start at 0 until they are set
        /// or read.
        /// </summary>
        public TMAAirCoolEnableSegment()
            : base(0x30010)
        {
            Name = "TMAAirCoolEnable";
            UserName = "USER.TMAAirCoolEnable";
        }

        public override List<string> Parms
        {
            get
            {
                // Each call returns a new list, and its entries are the only keys the indexer
                // accepts.
                return new List<string> { "AirCoolStartTemperature", "AirCoolStOPTemperature" };
            }
        }

        public override float this[string index]
        {
            get
            {
                // The switch matches strings exactly and is case-sensitive. Any other key,
                // including null, reaches default and throws ArgumentException naming the segment
                // and the key.
                switch (index)
                {
                    case "AirCoolStartTemperature":
                        return AirCoolStartTemperature;
                    case "AirCoolStOPTemperature":
                        return AirCoolStOPTemperature;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
            set
            {
                switch (index)
                {
                    case "AirCoolStartTemperature":
                        AirCoolStartTemperature = value;
                        return;

                    case "AirCoolStOPTemperature":
                        AirCoolStOPTemperature = value;
                        return;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Reads after the base part, in the same order WriteToBinary writes. If fewer than 8
            // bytes remain, BinaryReader throws EndOfStreamException.
            AirCoolStartTemperature = reader.ReadSingle();
            AirCoolStOPTemperature = reader.ReadSingle();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(AirCoolStartTemperature);
            writer.Write(AirCoolStOPTemperature);
        }

        public override string ToString()
        {
            // Base text is left out. The floats use the current culture, so 1.5 may print as
            // "1,5".
            var retValue = string.Format(" AirCoolStartTemperature:{0} AirCoolStOPTemperature:{1}",
                AirCoolStartTemperature, AirCoolStOPTemperature);
            return retValue;
        }

        public override object Clone()
        {
            var retValue = new TMAAirCoolEnableSegment();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            // `as` gives null when o is not this type or a subclass of it, and that null is what
            // ForAsFailure receives before any field is copied.
            var src = o as TMAAirCoolEnableSegment;
            CheckParameter.ForAsFailure(src, null);

            AirCoolStartTemperature = src.AirCoolStartTemperature;
            AirCoolStOPTemperature = src.AirCoolStOPTemperature;
        }
    }
}
