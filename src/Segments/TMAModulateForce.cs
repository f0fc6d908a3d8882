/*
 * Keeps two single-precision values, ForceAmplitude and ModulationFrequency, for an
 * InstrumentItemSegment. It exposes them as properties and through a string-keyed indexer, and
 * writes them to a binary stream after the base data. Both read and write use the order amplitude
 * then frequency. Length adds the 8 bytes these two floats take. Clone constructs a fresh instance
 * and fills it through CopyFrom, base state first and then both values.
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
    public class TMAModulateForce : InstrumentItemSegment
    {
        /// <summary>
        /// Two floats at 4 bytes each give 8.
        /// </summary>
        private const int _length = 8;

        public override int Length
        {
            get
            {
                // A base length of 12 gives 20. Adding a field to the binary layout also means
                // raising this constant.
                var retValue = base.Length + _length;
                return retValue;
            }
        }

        public float ForceAmplitude { get; set; }

        public float ModulationFrequency { get; set; }

        /// <summary>
        /// Passes 0x30048 to the base. Name is "TMAModulate", shorter than the class name, and
        /// UserName comes from Resources.ModulateForce.
        /// </summary>
        public TMAModulateForce()
            : base(0x30048)
        {
            Name = "TMAModulate";
            UserName = Resources.ModulateForce;
        }

        public override List<string> Parms
        {
            get
            {
                return new List<string> { "ForceAmplitude", "ModulationFrequency" };
            }
        }

        public override float this[string index]
        {
            get
            {
                // Keys must match the Parms entries exactly, case included. Anything else, null
                // included, throws ArgumentException naming the segment.
                switch (index)
                {
                    case "ForceAmplitude":
                        return ForceAmplitude;
                    case "ModulationFrequency":
                        return ModulationFrequency;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
            set
            {
                switch (index)
                {
                    case "ForceAmplitude":
                        ForceAmplitude = value;
                        return;

                    case "ModulationFrequency":
                        ModulationFrequency = value;
                        return;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Read in the same order WriteToBinary writes. Reversing these two lines would swap
            // amplitude and frequency on every round trip.
            ForceAmplitude = reader.ReadSingle();
            ModulationFrequency = reader.ReadSingle();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(ForceAmplitude);
            writer.Write(ModulationFrequency);
        }

        public override string ToString()
        {
            // Shows only the two values, with a leading space and current-culture formatting.
            var retValue = string.Format(" ForceAmplitude:{0} ModulationFrequency:{1}",
                ForceAmplitude, ModulationFrequency);
            return retValue;
        }

        public override object Clone()
        {
            var retValue = new TMAModulateForce();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            // `as` gives null for a non-TMAModulateForce source, and ForAsFailure receives that
            // before either value is copied.
            var src = o as TMAModulateForce;
            CheckParameter.ForAsFailure(src, null);

            ForceAmplitude = src.ForceAmplitude;
            ModulationFrequency = src.ModulationFrequency;
        }
    }
}
