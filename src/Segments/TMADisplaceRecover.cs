/*
 * Keeps two single-precision times, DisplaceTime and RecoverTime, for an InstrumentItemSegment. It
 * exposes them as properties and through a string-keyed indexer, and writes them to a binary
 * stream after the base data. Write and read use the same order, DisplaceTime then RecoverTime.
 * Length adds their 8 bytes to the base size. Clone and CopyFrom work together: a new instance is
 * filled from the source, base state first and then the two times.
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
    public class TMADisplaceRecover : InstrumentItemSegment
    {
        /// <summary>
        /// Two floats at 4 bytes each give 8. This must change if a field is added to or removed
        /// from the binary layout.
        /// </summary>
        private const int _length = 8;

        public override int Length
        {
            get
            {
                // For example, a base of 12 gives 20. Callers that size buffers from this value
                // depend on it matching what WriteToBinary emits.
                var retValue = base.Length + _length;
                return retValue;
            }
        }

        public float DisplaceTime { get; set; }

        public float RecoverTime { get; set; }
        
        /// <summary>
        /// Passes 0x30049 to the base. The display name comes from Resources.DisplaceRecover, and
        /// both times start at 0.
        /// </summary>
        public TMADisplaceRecover()
            : base(0x30049)
        {
            Name = "TMADisplaceRecover";
            UserName = Resources.DisplaceRecover;
        }

        public override List<string> Parms
        {
            get
            {
                return new List<string> { "DisplaceTime", "RecoverTime" };
            }
        }

        public override float this[string index]
        {
            get
            {
                // Keys must equal the Parms entries exactly. An unknown or null key goes to
                // default and throws ArgumentException.
                switch (index)
                {
                    case "DisplaceTime":
                        return DisplaceTime;
                    case "RecoverTime":
                        return RecoverTime;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
            set
            {
                switch (index)
                {
                    case "DisplaceTime":
                        DisplaceTime = value;
                        return;

                    case "RecoverTime":
                        RecoverTime = value;
                        return;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // This order must mirror WriteToBinary. Swapping these two lines would silently
            // exchange the two times on every round trip.
            DisplaceTime = reader.ReadSingle();
            RecoverTime = reader.ReadSingle();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(DisplaceTime);
            writer.Write(RecoverTime);
        }

        public override string ToString()
        {
            // Gives only the two values with a leading space, formatted in the current culture.
            // The base ToString is not included.
            var retValue = string.Format(" DisplaceTime:{0} RecoverTime:{1}",
                DisplaceTime, RecoverTime);
            return retValue;
        }
      
        public override object Clone()
        {
            var retValue = new TMADisplaceRecover();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            // `as` gives null for any object that is not a TMADisplaceRecover, and ForAsFailure is
            // handed that result before the copy.
            var src = o as TMADisplaceRecover;
            CheckParameter.ForAsFailure(src, null);

            DisplaceTime = src.DisplaceTime;
            RecoverTime = src.RecoverTime;
        }
    }
}
