/*
 * Keeps one single-precision IsoStrain value for an InstrumentItemSegment. It exposes the value as
 * a property and under the indexer key "IsoStrain", and writes it as one float after whatever the
 * base writes. Length adds 4 bytes for that float. Clone builds a new instance and lets CopyFrom
 * copy base state and then IsoStrain into it.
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
    public class TMAIsoStrain : InstrumentItemSegment
    {
        /// <summary>
        /// One 4-byte float, so 4.
        /// </summary>
        private const int _length = 4;

        public override int Length
        {
            get
            {
                // A base length of 12 gives 16.
                var retValue = base.Length + _length;
                return retValue;
            }
        }

        public float IsoStrain { get; set; }

        /// <summary>
        /// Passes 0x30045 to the base. The display text comes from Resources.IsoStrain, and the
        /// value starts at 0.
        /// </summary>
        public TMAIsoStrain()
            : base(0x30045)
        {
            Name = "TMAIsoStrain";
            UserName = Resources.IsoStrain;
        }

        public override List<string> Parms
        {
            get
            {
                return new List<string> { "IsoStrain" };
            }
        }

        public override float this[string index]
        {
            get
            {
                // Only "IsoStrain", matched exactly and case-sensitively, is accepted. Other keys,
                // and null, throw ArgumentException in both directions.
                switch (index)
                {
                    case "IsoStrain":
                        return IsoStrain;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
            set
            {
                switch (index)
                {
                    case "IsoStrain":
                        IsoStrain = value;
                        return;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Must sit after the base read to mirror WriteToBinary. A stream that ends early makes
            // ReadSingle throw EndOfStreamException.
            IsoStrain = reader.ReadSingle();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(IsoStrain);
        }

        public override string ToString()
        {
            // Current-culture formatting, so the decimal separator depends on the machine's
            // culture.
            var retValue = string.Format(" IsoStrain:{0}", IsoStrain);
            return retValue;
        }

        public override object Clone()
        {
            var retValue = new TMAIsoStrain();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            // `as` gives null when o is another type, and that is what ForAsFailure checks before
            // IsoStrain is copied.
            var src = o as TMAIsoStrain;
            CheckParameter.ForAsFailure(src, null);

            IsoStrain = src.IsoStrain;
        }
    }
}
