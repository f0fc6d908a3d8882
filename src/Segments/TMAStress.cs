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
    /// A program step that holds a single stress value. Its payload is one float after the base
    /// fields.
    /// </summary>
    public class TMAStress : InstrumentItemSegment
    {
        // byte count of the data
        const int _length = sizeof(Single); // Stress

        public override int Length { get { return base.Length + _length; } }

        /// <summary>
        /// Gets and sets Stress
        /// </summary>
        public float Stress { get; set; }

        /// <summary>
        /// 0x30046 is the segment type id passed to the base class.
        /// </summary>
        public TMAStress()
            : base(0x30046)
        {
            Name = "TMAStress";
            UserName = Resources.Stress;
        }

        /// <summary>
        /// Gives access to the parameter by name. "Stress" is the only name accepted, and any other
        /// name throws ArgumentException.
        /// </summary>
        public override float this[string index]
        {
            get
            {
                switch (index)
                {
                    case "Stress":
                        return Stress;
                }
                throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
            }
            set
            {
                switch (index)
                {
                    case "Stress":
                        Stress = value;
                        break;
                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override List<String> Parms
        {
            get { return new List<string>() { "Stress" }; }
        }

        /// <summary>
        /// Reads this item from the binary stream.
        /// </summary>
        /// <param name="reader">binary stream reader containing the raw byte stream.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // The base fields come first and Stress follows, to match the instrument's layout.
            base.ReadFromBinary(reader, instrumentVersion);
            Stress = reader.ReadSingle();
        }

        /// <summary>
        /// Writes this item to the given binary stream.
        /// </summary>
        /// <param name="writer">binary stream writer to receive the raw byte stream.</param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(Stress);
        }

        /// <summary>
        /// Creates a duplicate of this item.
        /// </summary>
        /// <returns>a new instance of this type, containing all same data</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so any field added later must also be copied there.
            var item = new TMAStress();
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
            var other = o as TMAStress; CheckParameter.ForAsFailure(other);

            Stress = other.Stress;
        }

        /// <summary>
        /// Creates a text string for displaying this object.
        /// </summary>
        public override string ToString()
        {
            return string.Format(" Stress:{0}", Stress);
        }
    }

}
