/*
 * Keeps two single-precision values, FinalRate and FinalForce, for an InstrumentItemSegment. It
 * exposes them as properties and through the string indexer, and serializes them after the base
 * data, rate first. Length adds their 8 bytes. Its ToString builds on the base text and localized
 * unit strings from Resources, so the output varies with both. CopyFrom copies base state and then
 * both values, and Clone uses it to fill a new instance.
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
    public class TMARampForce : InstrumentItemSegment
    {
        /// <summary>
        /// Two 4-byte floats give 8.
        /// </summary>
        private const int _length = 8;

        public override int Length
        {
            get
            {
                var retValue = base.Length + _length;
                return retValue;
            }
        }

        public float FinalRate { get; set; }

        public float FinalForce { get; set; }

        /// <summary>
        /// Passes 0x30043 to the base. The display text comes from Resources.RampForce and is
        /// reused in ToString.
        /// </summary>
        public TMARampForce()
            : base(0x30043)
        {
            Name = "TMARampForce";
            UserName = Resources.RampForce;
        }

        public override List<string> Parms
        {
            get
            {
                return new List<string> { "FinalRate", "FinalForce" };
            }
        }

        public override float this[string index]
        {
            get
            {
                // Exact, case-sensitive match on the Parms keys. Any other key, including null,
                // throws ArgumentException.
                switch (index)
                {
                    case "FinalRate":
                        return FinalRate;
                    case "FinalForce":
                        return FinalForce;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
            set
            {
                switch (index)
                {
                    case "FinalRate":
                        FinalRate = value;
                        return;

                    case "FinalForce":
                        FinalForce = value;
                        return;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Same order as WriteToBinary, rate then force. A stream that ends early makes
            // BinaryReader throw EndOfStreamException.
            FinalRate = reader.ReadSingle();
            FinalForce = reader.ReadSingle();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(FinalRate);
            writer.Write(FinalForce);
        }

        public override string ToString()
        {
            var retValue = base.ToString();

            // Builds "(base) UserName rate Newton/minute to force Newton" from the base text and
            // resource strings. For FinalRate 10 and FinalForce 500, those numbers fill the third
            // and seventh slots in current-culture form.
            retValue = string.Format("({0}) {1} {2} {3}/{4} {5} {6} {7}", retValue, UserName,
               FinalRate, Resources.Newton, Resources.minute, Resources.to, FinalForce, Resources.Newton);

            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            // `as` gives null when o is not a TMARampForce, and ForAsFailure receives that value
            // before the fields are copied.
            var src = o as TMARampForce;
            CheckParameter.ForAsFailure(src, null);

            FinalRate = src.FinalRate;
            FinalForce = src.FinalForce;
        }

        public override object Clone()
        {
            var retValue = new TMARampForce();
            retValue.CopyFrom(this);
            return retValue;
        }
    }
}
