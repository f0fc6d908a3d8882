/*
 * Keeps one single-precision IncrementHumidity value for an InstrumentItemSegment. It exposes the
 * value through a property and the key "IncrementHumidity" of the string indexer, and serializes
 * it as one float after the base data. Length counts that float's 4 bytes on top of the base size.
 * Clone and CopyFrom together produce an independent instance holding the same base state and
 * humidity increment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Segments
{
    public class TMAIncrementHumidity : InstrumentItemSegment
    {
        /// <summary>
        /// One float at 4 bytes.
        /// </summary>
        private const int _length = 4;

        public override int Length
        {
            get
            {
                // For example, a base of 12 gives 16.
                var retValue = base.Length + _length;
                return retValue;
            }
        }
        
        public float IncrementHumidity { get; set; }

        /// <summary>
        /// Passes 0x30059 to the base. UserName is a fixed English string, not a resource lookup,
        /// so it does not change with localization.
        /// </summary>
        public TMAIncrementHumidity()
            : base(0x30059)
        {
            Name = "TMAIncrementHumidity";
            UserName = "Increment Humidity";
        }

        public override List<string> Parms
        {
            get
            {
                return new List<string> { "IncrementHumidity" };
            }
        }

        public override float this[string index]
        {
            get
            {
                // Exact, case-sensitive match on "IncrementHumidity". Unknown or null keys throw
                // ArgumentException naming the segment.
                switch (index)
                {
                    case "IncrementHumidity":
                        return IncrementHumidity;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
            set
            {
                switch (index)
                {
                    case "IncrementHumidity":
                        IncrementHumidity = value;
                        return;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Read after the base fields, in the same position WriteToBinary writes it. If fewer
            // than 4 bytes remain, BinaryReader throws EndOfStreamException.
            IncrementHumidity = reader.ReadSingle();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(IncrementHumidity);
        }

        public override string ToString()
        {
            // A leading space and current-culture formatting, for example " IncrementHumidity:5".
            // The base text is not included.
            var retValue = string.Format(" IncrementHumidity:{0}", IncrementHumidity);
            return retValue;
        }

        public override object Clone()
        {
            var retValue = new TMAIncrementHumidity();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            var src = o as TMAIncrementHumidity;
            // `as` gives null unless o is a TMAIncrementHumidity, and ForAsFailure is handed that
            // before the value is copied.
            CheckParameter.ForAsFailure(src, null);

            IncrementHumidity = src.IncrementHumidity;
        }
    }
}
