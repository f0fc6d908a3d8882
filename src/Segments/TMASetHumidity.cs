using System;
using System.Collections.Generic;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using System.Linq;

namespace CalroVex.InstrumentMercuryTypesTma.Segments
{
    /// <summary>
    /// A program step that sets a single humidity value. Its payload is one float after the base
    /// fields.
    /// </summary>
    public class TMASetHumidity : InstrumentItemSegment
    {
        // byte count of the data
        const int _length = sizeof(Single); // Humidity

        public override int Length { get { return base.Length + _length; } }

        /// <summary>
        /// Gets and sets Humidity
        /// </summary>
        public float Humidity { get; set; }

        /// <summary>
        /// 0x30058 is the segment type id passed to the base class.
        /// </summary>
        public TMASetHumidity()
            : base(0x30058)
        {
            Name = "TMASetHumidity";
            // This label is a literal string, while the other segments here use localized
            // resources.
            UserName = "Set Humidity";
        }

        /// <summary>
        /// Gives access to the parameter by name. "Humidity" is the only name accepted, and any
        /// other name throws ArgumentException.
        /// </summary>
        public override float this[string index]
        {
            get
            {
                switch (index)
                {
                    case "Humidity":
                        return Humidity;
                }
                throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
            }
            set
            {
                switch (index)
                {
                    case "Humidity":
                        Humidity = value;
                        break;
                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override List<String> Parms
        {
            get { return new List<string>() { "Humidity" }; }
        }

        /// <summary>
        /// Reads this item from the binary stream.
        /// </summary>
        /// <param name="reader">binary stream reader containing the raw byte stream.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // The base fields come first and Humidity follows, to match the instrument's layout.
            base.ReadFromBinary(reader, instrumentVersion);
            Humidity = reader.ReadSingle();
        }

        /// <summary>
        /// Writes this item to the given binary stream.
        /// </summary>
        /// <param name="writer">binary stream writer to receive the raw byte stream.</param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(Humidity);
        }

        /// <summary>
        /// Creates a duplicate of this item.
        /// </summary>
        /// <returns>a new instance of this type, containing all same data</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so any field added later must also be copied there.
            var item = new TMASetHumidity();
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
            var other = o as TMASetHumidity; CheckParameter.ForAsFailure(other);

            Humidity = other.Humidity;
        }

        /// <summary>
        /// Creates a text string for displaying this object.
        /// </summary>
        public override string ToString()
        {
            // Unlike the ramp segments, this text leaves out UserName and the base text.
            return string.Format(" Humidity:{0}", Humidity);
        }
    }

}
