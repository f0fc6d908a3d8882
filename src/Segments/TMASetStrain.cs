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
    /// A program step that sets a single strain value. Its payload is one float after the base
    /// fields.
    /// </summary>
    public class TMASetStrain : InstrumentItemSegment
    {
        // byte count of the data
        const int _length = sizeof(Single); // Strain

        public override int Length { get { return base.Length + _length; } }

        /// <summary>
        /// Gets and sets Strain
        /// </summary>
        public float Strain { get; set; }

        /// <summary>
        /// 0x3004A is the segment type id passed to the base class.
        /// </summary>
        public TMASetStrain()
            : base(0x3004A)
        {
            Name = "TMASetStrain";
            UserName = Resources.SetStrain;
        }

        /// <summary>
        /// Gives access to the parameter by name. "Strain" is the only name accepted, and any other
        /// name throws ArgumentException.
        /// </summary>
        public override float this[string index]
        {
            get
            {
                switch (index)
                {
                    case "Strain":
                        return Strain;
                }
                throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
            }
            set
            {
                switch (index)
                {
                    case "Strain":
                        Strain = value;
                        break;
                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override List<String> Parms
        {
            get { return new List<string>() { "Strain" }; }
        }

        /// <summary>
        /// Reads this item from the binary stream.
        /// </summary>
        /// <param name="reader">binary stream reader containing the raw byte stream.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // The base fields come first and Strain follows, to match the instrument's layout.
            base.ReadFromBinary(reader, instrumentVersion);
            Strain = reader.ReadSingle();
        }

        /// <summary>
        /// Writes this item to the given binary stream.
        /// </summary>
        /// <param name="writer">binary stream writer to receive the raw byte stream.</param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(Strain);
        }

        /// <summary>
        /// Creates a duplicate of this item.
        /// </summary>
        /// <returns>a new instance of this type, containing all same data</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so any field added later must also be copied there.
            var item = new TMASetStrain();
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
            var other = o as TMASetStrain; CheckParameter.ForAsFailure(other);

            Strain = other.Strain;
        }

        /// <summary>
        /// Creates a text string for displaying this object.
        /// </summary>
        public override string ToString()
        {
            // This text leaves out UserName and the base text.
            return string.Format(" Strain:{0}", Strain);
        }
    }

}
