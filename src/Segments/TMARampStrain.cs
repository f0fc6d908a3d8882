using System;
using System.Collections.Generic;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using System.Linq;

using CalroVex.ThermalResources.Properties;

namespace CalroVex.InstrumentMercuryTypesTma.Segments
{
    /// <summary>
    /// A program step that ramps strain at StrainRate until FinalStrain is reached. Its type id,
    /// its name and the binary layout of its two float fields are set by this class.
    /// </summary>
    public class TMARampStrain : InstrumentItemSegment
    {
        const int _length = sizeof(Single) + sizeof(Single);

        public override int Length { get { return base.Length + _length; } }

        /// <summary>
        /// Gets and sets StrainRate
        /// </summary>
        public float StrainRate { get; set; }

        /// <summary>
        /// Gets and sets FinalStrain
        /// </summary>
        public float FinalStrain { get; set; }

        /// <summary>
        /// 0x3004B is the segment type id passed to the base class. Each segment class here uses a
        /// different id.
        /// </summary>
        public TMARampStrain()
            : base(0x3004B)
        {
            // Name is the fixed key used in the indexer's error text. UserName is the localized
            // label used by ToString.
            Name = "TMARampStrain";
            UserName = Resources.RampStrain;
        }

        /// <summary>
        /// Gives access to the parameters by name, using the same strings that Parms lists. An
        /// unknown name throws ArgumentException on both get and set.
        /// </summary>
        public override float this[string index]
        {
            get
            {
                switch (index)
                {
                    case "StrainRate":
                        return StrainRate;
                    case "FinalStrain":
                        return FinalStrain;
                }
                throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
            }
            set
            {
                switch (index)
                {
                    case "StrainRate":
                        StrainRate = value;
                        break;
                    case "FinalStrain":
                        FinalStrain = value;
                        break;
                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        /// <summary>
        /// A new list is built on every call, so callers may change it without affecting this
        /// segment.
        /// </summary>
        public override List<String> Parms
        {
            get { return new List<string>() { "StrainRate", "FinalStrain" }; }
        }

        /// <summary>
        /// Reads this item from the binary stream.
        /// </summary>
        /// <param name="reader">binary stream reader containing the raw byte stream.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // The order of the fields must match the instrument format: the base fields first,
            // then StrainRate, then FinalStrain.
            base.ReadFromBinary(reader, instrumentVersion);
            StrainRate = reader.ReadSingle();
            FinalStrain = reader.ReadSingle();
        }

        /// <summary>
        /// Writes this item to the given binary stream.
        /// </summary>
        /// <param name="writer">binary stream writer to receive the raw byte stream.</param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            // Writes in the same order that ReadFromBinary reads, so a written segment reads back
            // unchanged.
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(StrainRate);
            writer.Write(FinalStrain);
        }

        /// <summary>
        /// Creates a duplicate of this item.
        /// </summary>
        /// <returns>a new instance of this type, containing all same data</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so any field added later must also be copied there or
            // clones will lose it.
            var item = new TMARampStrain();
            (item as InstrumentItemBase).CopyFrom(this);
            return item;
        }

        /// <summary>
        /// Copies all the parameters of the given item into this one.
        /// </summary>
        /// <param name="o">source object to copy data from</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o);
            var other = o as TMARampStrain; CheckParameter.ForAsFailure(other);

            // Both floats are copied as values, so the copy shares no state with the source.
            StrainRate = other.StrainRate;
            FinalStrain = other.FinalStrain;
        }

        /// <summary>
        /// Creates a text string for displaying this object.
        /// </summary>
        public override string ToString()
        {
            var baseString = base.ToString();
            // The result has the form "(base) label rate unit/unit to final unit".
            return string.Format("({0}) {1} {2} {3}/{4} {5} {6} {7}", baseString, 
                UserName, StrainRate, Resources.Newton, Resources.minute, Resources.to, FinalStrain, Resources.Newton);
        }
    }
}
