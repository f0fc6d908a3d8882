using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Command to set the temperature in the instrument seeprom.</summary>
    public class TmaCmdSetTemp : MercuryCommand
    {
        /// <summary>gets or sets the temerature.</summary>
        public float StandByTemp { get; set; }

        /// <summary>Initializes a new instance of the <see cref="TmaCmdSetTemp"/> class.</summary>
        public TmaCmdSetTemp()
          : base(100737037u, InstrumentCommandType.Write, "TmaCmdSetTemp")
        {
        }

        /// <summary>Reads from binary.</summary>
        /// <param name="reader">The reader.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // The standby temperature travels as a 4-byte single.
            this.StandByTemp = reader.ReadSingle();
        }

        /// <summary>Writes to binary.</summary>
        /// <param name="writer">The writer.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            // Must stay a single to match TmaCmdGetTempResponse, which reads a single.
            writer.Write(this.StandByTemp);
        }


        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            return "TmaCmdSetTemp";
        }

        /// <summary>Copies the contents of that TMACmdSetTemp to this TMACmdSetTemp.</summary>
        /// <param name="o">The TMACmdSetTemp being copied.</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            TmaCmdSetTemp clone = o as TmaCmdSetTemp;
            CheckParameter.ForAsFailure(clone, null);
            this.StandByTemp = clone.StandByTemp;
        }

        /// <summary>Returns a new TMACmdSetTemp that is a deep copy of this TMACmdSetTemp.</summary>
        /// <returns>A new TMACmdSetTemp that is a deep copy of this TMACmdSetTemp.</returns>
        public override object Clone()
        {
            TmaCmdSetTemp clone = new TmaCmdSetTemp();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
