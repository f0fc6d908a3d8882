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
    /// A program step that ramps stress at StressRate until FinalStress is reached. Its type id,
    /// its name and the binary layout of its two float fields are set by this class.
    /// </summary>
    public class TMARampStress : InstrumentItemSegment
    {
        const int _length = sizeof(Single) + sizeof(Single);

        public override int Length { get { return base.Length + _length; } }

        /// <summary>
        /// Gets and sets StressRate
        /// </summary>
        public float StressRate { get; set; }

        /// <summary>
        /// Gets and sets FinalStress
        /// </summary>
        public float FinalStress { get; set; }

        /// <summary>
        /// 0x30047 is the segment type id passed to the base class. Each segment class here uses a
        /// different id.
        /// </summary>
        public TMARampStress()
            : base(0x30047)
        {
            // Name is the fixed key used in the indexer's error text. UserName is the localized
            // label used by ToString.
            Name = "TMARampStress";
            UserName = Resources.RampStress;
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
                    case "StressRate":
                        return StressRate;
                    case "FinalStress":
                        return FinalStress;
                }
                throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
            }
            set
            {
                switch (index)
                {
                    case "StressRate":
                        StressRate = value;
                        break;
                    case "FinalStress":
                        FinalStress = value;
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
            get { return new List<string>() { "StressRate", "FinalStress" }; }
        }

        /// <summary>
        /// Reads this item from the binary stream.
        /// </summary>
        /// <param name="reader">binary stream reader containing the raw byte stream.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // The order of the fields must match the instrument format: the base fields first,
            // then StressRate, then FinalStress.
            base.ReadFromBinary(reader, instrumentVersion);
            StressRate = reader.ReadSingle();
            FinalStress = reader.ReadSingle();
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
            writer.Write(StressRate);
            writer.Write(FinalStress);
        }

        /// <summary>
        /// Creates a duplicate of this item.
        /// </summary>
        /// <returns>a new instance of this type, containing all same data</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so any field added later must also be copied there or
            // clones will lose it.
            var item = new TMARampStress();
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
            var other = o as TMARampStress; CheckParameter.ForAsFailure(other);

            StressRate = other.StressRate;
            FinalStress = other.FinalStress;
        }

        /// <summary>
        /// Creates a text string for displaying this object.
        /// </summary>
        public override string ToString()
        {
            var baseString = base.ToString();
            // The result has the form "(base) label rate unit/unit to final unit".
            return string.Format("({0}) {1} {2} {3}/{4} {5} {6} {7}", baseString, 
                UserName, 
                StressRate, 
                Resources.Newton, 
                Resources.minute, 
                Resources.to, FinalStress, 
                Resources.Newton);
        }
    }
}
