/*
 * Decodes a single done state for probe calibration from a status record, and supports copying,
 * cloning and a text dump.
 */
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma
{
    namespace Statuses
    {
        public class TMAProbeCalibrationStatus : MercuryStatus
        {
            public DoneStateEnum Done { get; set; }

            public TMAProbeCalibrationStatus() : base(100802572u, "TMAProbeCalibrationStatus")
            {
            }

            public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
            {
                // The unsigned 4-byte value is cast to int and then to the enum, so in an
                // unchecked context 0xFFFFFFFF becomes -1.
                Done = (DoneStateEnum)(int)reader.ReadUInt32();
            }

            public override string ToString()
            {
                StringBuilder log = new StringBuilder();
                // The text prints the Done value under the label ControlState, which is the label
                // to search for in logs.
                log.AppendFormat("ControlState:{0}  ", Done);
                log.AppendLine();
                return log.ToString();
            }

            public override void CopyFrom(object o)
            {
                base.CopyFrom(o);

                CheckParameter.ForNull(o, "TMAProbeCalibrationStatus");

                TMAProbeCalibrationStatus param = o as TMAProbeCalibrationStatus;
                CheckParameter.ForAsFailure(param, "TMAProbeCalibrationStatus");

                Done = param.Done;
            }

            public override object Clone()
            {
                TMAProbeCalibrationStatus stat = new TMAProbeCalibrationStatus();
                stat.CopyFrom(this);

                return stat;
            }
        }
    }
}
