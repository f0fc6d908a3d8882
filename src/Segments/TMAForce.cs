/*
 * Keeps one single-precision Force value for an InstrumentItemSegment. It exposes the value as a
 * property and under the key "Force" in the string indexer, and serializes it as one float after
 * the base data. Length adds those 4 bytes. CopyFrom copies base state and then Force, and Clone
 * uses it to fill a freshly constructed instance.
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
    public class TMAForce : InstrumentItemSegment
    {
        /// <summary>
        /// The single float adds 4 bytes to what the base reports.
        /// </summary>
        private const int _length = 4;

        public override int Length
        {
            get
            {
                var retValue = base.Length + _length;
                return retValue;
            }
        }

        public float Force { get; set; }

        /// <summary>
        /// Passes 0x30042 to the base. Name is "TMAForceSegment", which differs from the class
        /// name, and the display text comes from Resources.Force.
        /// </summary>
        public TMAForce()
            : base(0x30042)
        {
            Name = "TMAForceSegment";
            UserName = Resources.Force;
        }

        public override List<string> Parms
        {
            get
            {
                return new List<string> { "Force" };
            }
        }

        public override float this[string index]
        {
            get
            {
                // Case-sensitive exact match on "Force". Other keys, and null, go to default and
                // throw ArgumentException naming the segment.
                switch (index)
                {
                    case "Force":
                        return Force;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
            set
            {
                switch (index)
                {
                    case "Force":
                        Force = value;
                        return;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Read after the base part in the same position WriteToBinary writes it. A short
            // stream throws EndOfStreamException.
            Force = reader.ReadSingle();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(Force);
        }

        public override string ToString()
        {
            // Formatted with the current culture, so 2.5 may appear as "2,5". The base text is not
            // included.
            var retValue = string.Format(" Force:{0}", Force);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            // `as` gives null when o is not a TMAForce, and that is what ForAsFailure checks
            // before Force is copied.
            var src = o as TMAForce;
            CheckParameter.ForAsFailure(src, null);

            Force = src.Force;
        }

        public override object Clone()
        {
            var retValue = new TMAForce();
            retValue.CopyFrom(this);
            return retValue;
        }
    }
}
