/*
 * Decodes a fixed-layout binary status record into furnace-control state flags and a
 * furnace-closed value. It also supports copying, cloning and a one-line text dump. ReadFromBinary
 * reads the record in order and skips two blocks it does not keep. CopyFrom copies every decoded
 * property. Clone builds a fresh instance through the parameterless constructor and then calls
 * CopyFrom.
 */
using System.Collections;
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma
{
    namespace Statuses
    {
        public class TMAFEPCriticalStatus : MercuryStatus
        {
            public FepOperatingStateEnum FepOperatingState { get; private set; }
            public bool Modulating { get; private set; }
            public bool CellHold { get; private set; }
            public bool IsHeatingCycle { get; private set; }
            public bool IsCoolingCycle { get; private set; }
            public bool IsAtRequestedTemp { get; private set; }
            public uint FurnaceClosed { get; private set; }

            public TMAFEPCriticalStatus() : base(100802568u, "TMAFEPCriticalStatus")
            {
            }

            public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
            {
                // Bytes 0 to 156 are skipped, so FepOperatingState starts at offset 157. Changing
                // this count shifts every later field.
                reader.ReadBytes(157);

                FepOperatingState = (FepOperatingStateEnum)reader.ReadUInt32();
                
                // BitArray maps bit 0 to the lowest bit of the first byte. A first byte of 0x05
                // therefore sets CellHold and IsHeatingCycle and leaves the other three false. The
                // remaining 27 bits are ignored.
                BitArray status = new BitArray(reader.ReadBytes(4));
                CellHold = status[0];
                Modulating = status[1];
                IsHeatingCycle = status[2];
                IsCoolingCycle = status[3];
                IsAtRequestedTemp = status[4];
                
                //skipping other status stuff
                reader.ReadBytes(40);

                // After 157 + 4 + 4 + 40 bytes this reads offset 205, so 209 bytes are consumed in
                // all. The value is kept as a raw number, not reduced to a flag.
                FurnaceClosed = reader.ReadUInt32();
            }

            public override string ToString()
            {
                StringBuilder log = new StringBuilder();
                log.AppendFormat("FepOperatingState:{0} CellHold:{1} Modulating:{2} IsHeatingCycle:{3} IsCoolingCycle:{4} IsAtRequestedTemp:{5} FurnaceClosed:{6}",
                                FepOperatingState, CellHold, Modulating, IsHeatingCycle, IsCoolingCycle, IsAtRequestedTemp, FurnaceClosed);
                log.AppendLine();
                return log.ToString();
            }

            public override void CopyFrom(object o)
            {
                base.CopyFrom(o);

                CheckParameter.ForNull(o, "TMAFEPCriticalStatus");

                TMAFEPCriticalStatus param = o as TMAFEPCriticalStatus;
                CheckParameter.ForAsFailure(param, "TMAFEPCriticalStatus");

                FepOperatingState = param.FepOperatingState;
                CellHold = param.CellHold;
                Modulating = param.Modulating;
                IsHeatingCycle = param.IsHeatingCycle;
                IsCoolingCycle = param.IsCoolingCycle;
                IsAtRequestedTemp = param.IsAtRequestedTemp;
                FurnaceClosed = param.FurnaceClosed;
            }

            public override object Clone()
            {
                TMAFEPCriticalStatus stat = new TMAFEPCriticalStatus();
                stat.CopyFrom(this);

                return stat;
            }
        }
    }
}
