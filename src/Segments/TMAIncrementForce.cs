/*
 * Keeps one single-precision ForceIncrement value for an InstrumentItemSegment, writes it as one
 * float after the base data and reads it back in the same place. The indexer and Parms expose it
 * under the key "IncrementForce", which is not the property name ForceIncrement, so string-keyed
 * callers must use the key from Parms. Length adds 4 bytes. Clone fills a new instance through
 * CopyFrom, which copies base state and then the increment.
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
    public class TMAIncrementForce : InstrumentItemSegment
    {
        /// <summary>
        /// One 4-byte float, so the payload is 4.
        /// </summary>
        private const int _length = 4;

        public override int Length
        {
            get
            {
                // A base length of 12 gives 16 for this segment.
                var retValue = base.Length + _length;
                return retValue;
            }
        }

        public float ForceIncrement { get; set; }

        public TMAIncrementForce()
            : base(0x30044)
        {
            // Passes 0x30044 to the base. The display text comes from Resources.IncrementForce,
            // and the increment starts at 0.
            Name = "TMAIncrementForce";
            UserName = Resources.IncrementForce;
        }

        public override List<string> Parms
        {
            get
            {
                // Advertises the key "IncrementForce". Passing "ForceIncrement" to the indexer
                // would throw.
                return new List<string> { "IncrementForce" };
            }
        }

        public override float this[string index]
        {
            get
            {
                // Only the exact, case-sensitive key "IncrementForce" matches. Any other string,
                // or null, throws ArgumentException.
                switch (index)
                {
                    case "IncrementForce":
                        return ForceIncrement;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
            set
            {
                switch (index)
                {
                    case "IncrementForce":
                        ForceIncrement = value;
                        return;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Read after the base part so the layout matches WriteToBinary. A missing 4 bytes
            // raises EndOfStreamException.
            ForceIncrement = reader.ReadSingle();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(ForceIncrement);
        }

        public override string ToString()
        {
            // The label uses the key name "IncrementForce", and the value uses current-culture
            // formatting.
            var retValue = string.Format(" IncrementForce:{0}", ForceIncrement);
            return retValue;
        }
        
        public override object Clone()
        {
            var retValue = new TMAIncrementForce();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            // `as` gives null for a source of another type, and ForAsFailure receives it before
            // ForceIncrement is copied.
            var src = o as TMAIncrementForce;
            CheckParameter.ForAsFailure(src, null);

            ForceIncrement = src.ForceIncrement;
        }
    }
}
