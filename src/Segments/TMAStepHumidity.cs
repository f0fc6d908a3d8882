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
    /// A program step that changes humidity by HumidityStep every Time minutes until FinalHumidity
    /// is reached. Its payload is three floats after the base fields, making 12 bytes.
    /// </summary>
    public class TMAStepHumidity : InstrumentItemSegment
    {
        // byte count of the data
        const int _length = sizeof(Single) +	// HumidityStep
                            sizeof(Single) +	// Time
                            sizeof(Single) ;	// FinalHumidity

        public override int Length { get { return base.Length + _length; } }

        /// <summary>
        /// Gets and sets HumidityStep
        /// </summary>
        public float HumidityStep { get; set; }

        /// <summary>
        /// Gets and sets Time
        /// </summary>
        public float Time { get; set; }

        /// <summary>
        /// Gets and sets FinalHumidity
        /// </summary>
        public float FinalHumidity { get; set; }

        /// <summary>
        /// 0x3005A is the segment type id passed to the base class.
        /// </summary>
        public TMAStepHumidity()
            : base(0x3005A)
        {
            Name = "TMAStepHumidity";
            UserName = Resources.Step;
        }

        /// <summary>
        /// Gives access to the parameters by name, using the names listed in Parms. An unknown name
        /// throws ArgumentException.
        /// </summary>
        public override Single this[string index]
        {
            set
            {
                switch (index)
                {
                    case "HumidityStep":
                        HumidityStep = value;
                        break;
                    case "Time":
                        Time = value;
                        break;
                    case "FinalHumidity":
                        FinalHumidity = value;
                        break;
                    default:
                        throw new ArgumentException(
                            string.Format("TMAStepHumidity unknown parm:{0}", index));
                }
            }
            get
            {
                switch (index)
                {
                    case "HumidityStep":
                        return HumidityStep;
                    case "Time":
                        return Time;
                    case "FinalHumidity":
                        return FinalHumidity;
                }
                throw new ArgumentException(
                    string.Format("{0} unknown parm:{1}", Name, index));
            }
        }

        public override List<String> Parms
        {
            // The order of this list matches the order of the fields in the binary layout.
            get { return new List<string>() { "HumidityStep", "Time", "FinalHumidity" }; }
        }

        /// <summary>
        /// Reads this item from the binary stream.
        /// </summary>
        /// <param name="reader">binary stream reader containing the raw byte stream.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // The order must stay HumidityStep, Time, FinalHumidity. Reordering these reads would
            // silently swap values, because all three are floats.
            base.ReadFromBinary(reader, instrumentVersion);
            HumidityStep = reader.ReadSingle();
            Time = reader.ReadSingle();
            FinalHumidity = reader.ReadSingle();
        }

        /// <summary>
        /// Writes this item to the given binary stream.
        /// </summary>
        /// <param name="writer">binary stream writer to receive the raw byte stream.</param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            // Must mirror the read order exactly.
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(HumidityStep);
            writer.Write(Time);
            writer.Write(FinalHumidity);
        }


        /// <summary>
        /// Creates a text string for displaying this object.
        /// </summary>
        public override string ToString()
        {
            // Takes nine format arguments. For example, with a step of 5, a time of 10 and a final
            // value of 80, the text reads "label 5 unit for 10 minutes to 80 unit".
            return string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8}",
                UserName, HumidityStep, Resources.DegreesC, Resources.For, Time, Resources.minutes, Resources.to, FinalHumidity, Resources.DegreesC);
        }

        /// <summary>
        /// Copies all the parameters of the given item into this one.
        /// </summary>
        /// <param name="o">source object to copy data from</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o);
            var other = o as TMAStepHumidity; CheckParameter.ForAsFailure(other);

            HumidityStep = other.HumidityStep;
            Time = other.Time;
            FinalHumidity = other.FinalHumidity;
        }

        /// <summary>
        /// Creates a duplicate of this item.
        /// </summary>
        /// <returns>a new instance of this type, containing all same data</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so all three fields are carried over.
            var item = new TMAStepHumidity();
            (item as InstrumentItemBase).CopyFrom(this);
            return item;
        }
    }
}
