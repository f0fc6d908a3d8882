using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Command to set whether the instrument goes to standby temperature when idle.</summary>
    public class TmaCmdsetStandByTemp : MercuryCommand
    {
        /// <summary>gets or sets whether to go to standby temperature when idle.</summary>
        public bool gotoStandbyTemperatureWhenIdle { get; set; } 

        /// <summary>Initializes a new instance of the <see cref="TmaCmdsetStandByTemp"/> class.</summary>
        public TmaCmdsetStandByTemp()
          : base(100737052u, InstrumentCommandType.Write, "TmaCmdsetStandByTemp")
        {
        }

        /// <summary>Reads from binary.</summary>
        /// <param name="reader">The reader.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Only exactly 1 reads as true; 0 and every other value read as false.
            this.gotoStandbyTemperatureWhenIdle = (reader.ReadUInt32() == 1) ? true : false;
        }

        /// <summary>Writes to binary.</summary>
        /// <param name="writer">The writer.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            // Written as a 4-byte 0 or 1 to match the reader's format.
            writer.Write(this.gotoStandbyTemperatureWhenIdle ? (uint)1 : (uint)0);
        }


        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            return "TmaCmdsetStandByTemp";
        }

        /// <summary>Copies the contents of that TmaCmdsetStandByTemp to this TmaCmdsetStandByTemp.</summary>
        /// <param name="o">The TmaCmdsetStandByTemp being copied.</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            TmaCmdsetStandByTemp clone = o as TmaCmdsetStandByTemp;
            CheckParameter.ForAsFailure(clone, null);
            this.gotoStandbyTemperatureWhenIdle = clone.gotoStandbyTemperatureWhenIdle;
        }

        /// <summary>Returns a new TmaCmdsetStandByTemp that is a deep copy of this TmaCmdsetStandByTemp.</summary>
        /// <returns>A new TmaCmdsetStandByTemp that is a deep copy of this TmaCmdsetStandByTemp.</returns>
        public override object Clone()
        {
            TmaCmdsetStandByTemp clone = new TmaCmdsetStandByTemp();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
