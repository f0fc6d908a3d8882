/*
 * Keeps two single-precision values, DisplacementRate and FinalDisplacement, for an
 * InstrumentItemSegment. It exposes them as properties and through a string-keyed indexer, and
 * appends them as two floats after the base data. Reads and writes use the same order, rate then
 * final value. Length adds their 8 bytes to the base size. Clone fills a fresh instance through
 * CopyFrom, which copies base state first and then both values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using CalroVex.ThermalResources.Properties;

namespace CalroVex.InstrumentMercuryTypesTma.Segments
{
    public class TMARampDisplacement : InstrumentItemSegment
    {
        /// <summary>
        /// Two floats at 4 bytes each give 8. This must follow any change to the fields
        /// WriteToBinary emits.
        /// </summary>
        private const int _length = 8;

        public override int Length
        {
            get
            {
                // A base length of 12 gives 20.
                var retValue = base.Length + _length;
                return retValue;
            }
        }

        public float DisplacementRate { get; set; }

        public float FinalDisplacement { get; set; }

        /// <summary>
        /// Passes 0x3004C to the base. The display text comes from Resources.RampDisplacement, and
        /// both values start at 0.
        /// </summary>
        public TMARampDisplacement()
            : base(0x3004C)
        {
            Name = "TMARampDisplacement";
            UserName = Resources.RampDisplacement;
        }

        public override List<string> Parms
        {
            get
            {
                return new List<string> { "DisplacementRate", "FinalDisplacement" };
            }
        }

        public override float this[string index]
        {
            get
            {
                // Keys are matched exactly and case-sensitively against the Parms entries. Unknown
                // or null keys throw ArgumentException naming the segment.
                switch (index)
                {
                    case "DisplacementRate":
                        return DisplacementRate;
                    case "FinalDisplacement":
                        return FinalDisplacement;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
            set
            {
                switch (index)
                {
                    case "DisplacementRate":
                        DisplacementRate = value;
                        return;

                    case "FinalDisplacement":
                        FinalDisplacement = value;
                        return;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // This order must mirror WriteToBinary, or the rate and final displacement would
            // exchange places. A stream short of 8 bytes throws EndOfStreamException.
            DisplacementRate = reader.ReadSingle();
            FinalDisplacement = reader.ReadSingle();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(DisplacementRate);
            writer.Write(FinalDisplacement);
        }

        public override string ToString()
        {
            // Only the two values, each formatted in the current culture. The base ToString is not
            // part of the text.
            var retValue = string.Format(" DisplacementRate:{0} FinalDisplacement:{1}",
                DisplacementRate, FinalDisplacement);
            return retValue;
        }

        public override object Clone()
        {
            var retValue = new TMARampDisplacement();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            // `as` gives null unless o is a TMARampDisplacement, and ForAsFailure is handed that
            // before the copy.
            var src = o as TMARampDisplacement;
            CheckParameter.ForAsFailure(src, null);

            DisplacementRate = src.DisplacementRate;
            FinalDisplacement = src.FinalDisplacement;
        }
    }
}
