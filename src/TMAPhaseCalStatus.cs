/*
 * Decodes a phase calibration state and a failed-syslog value from a status record. It uses the
 * same 8-byte layout as TMAGetPhaseCalStatusResponse and supports copying, cloning and a text
 * dump.
 */
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma
{
    namespace Statuses
    {
        public class TMAPhaseCalStatus : MercuryStatus
        {
            public PhaseCalStateEnum CalibrationState { get; set; }
            public uint FailedSyslog { get; set; }

            public TMAPhaseCalStatus() : base(100802579u, "TMAPhaseCalStatus")
            {
            }

            public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
            {
                // The state is read as a signed 4-byte value and FailedSyslog as an unsigned one,
                // both little-endian, at offsets 0 and 4.
                CalibrationState = (PhaseCalStateEnum)reader.ReadInt32();
                FailedSyslog = reader.ReadUInt32();
            }

            public override string ToString()
            {
                StringBuilder log = new StringBuilder();
                // Two spaces separate the fields, and AppendLine ends the string with a newline.
                log.AppendFormat("CalibrationState: {0}  FailedSyslog: {1}", CalibrationState, FailedSyslog);
                log.AppendLine();
                return log.ToString();
            }

            public override void CopyFrom(object o)
            {
                base.CopyFrom(o);

                CheckParameter.ForNull(o, "TMAPhaseCalStatus");

                TMAPhaseCalStatus param = o as TMAPhaseCalStatus;
                CheckParameter.ForAsFailure(param, "TMAPhaseCalStatus");

                CalibrationState = param.CalibrationState;
                FailedSyslog = param.FailedSyslog;
            }

            public override object Clone()
            {
                TMAPhaseCalStatus stat = new TMAPhaseCalStatus();
                stat.CopyFrom(this);

                return stat;
            }
        }
    }
}
