using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>Command to set the probe type in the instrument seeprom.</summary>
    public class TmaCmdSetProbeType : MercuryCommand
    {
        /// <summary>gets or sets the probe type.</summary>
        public InstrumentSupport.ProbeTypeEnum ProbeType 
        {
            // Defaults to Compression until a caller sets another probe type.
            get { return _probeTypeToLoad; }
            set { _probeTypeToLoad = value; }
        } InstrumentSupport.ProbeTypeEnum _probeTypeToLoad = InstrumentSupport.ProbeTypeEnum.Compression;

        /// <summary>Initializes a new instance of the <see cref="TmaCmdSetProbeType"/> class.</summary>
        public TmaCmdSetProbeType()
          : base(100737051u, InstrumentCommandType.Write, "TmaCmdSetProbeType")
        {
        }

        /// <summary>Writes to binary.</summary>
        /// <param name="writer">The writer.</param>
        /// <param name="instrumentVersion">The instrument version.</param>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            // The enum is sent as a 4-byte unsigned value, which TmaCmdGetProbeTypeResponse reads
            // back the same way.
            writer.Write((uint)this.ProbeType);
        }


        /// <summary>Overriding to string method to display information for debugging purpose.</summary>
        public override string ToString()
        {
            return "TmaCmdSetProbeType";
        }

        /// <summary>Copies the contents of that TMACmdSetProbeType to this TMACmdSetProbeType.</summary>
        /// <param name="o">The TMACmdSetProbeType being copied.</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            TmaCmdSetProbeType clone = o as TmaCmdSetProbeType;
            CheckParameter.ForAsFailure(clone, null);
            // The enum is a value type, so assigning it is a full copy.
            this.ProbeType = clone.ProbeType;
        }

        /// <summary>Returns a new TMACmdSetProbeType that is a deep copy of this TMACmdSetProbeType.</summary>
        /// <returns>A new TMACmdSetProbeType that is a deep copy of this TMACmdSetProbeType.</returns>
        public override object Clone()
        {
            TmaCmdSetProbeType clone = new TmaCmdSetProbeType();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
