/*
 * Pairs a retrieve command that asks for the phase calibration status with the response that
 * carries it back. The command has no payload and returns a fixed name from ToString. The response
 * decodes a calibration state and a failed-syslog value, and supports copying, cloning and a text
 * dump.
 */
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma
{
    namespace Statuses
    {
        public class TMAGetPhaseCalStatus : MercuryCommand
        {
            public TMAGetPhaseCalStatus() : base(100671515u, InstrumentCommandType.Retrieve, "TMAGetPhaseCalStatus")
            {
            }

            public override string ToString()
            {
                return "TMAGetPhaseCalStatus";
            }

            public override object Clone()
            {
                TMAGetPhaseCalStatus newMsg = new TMAGetPhaseCalStatus();
                // Both the new instance and this one go to ForMismatchedType before CopyFrom runs.
                CheckParameter.ForMismatchedType(newMsg, this, "TMAGetPhaseCalStatus");

                newMsg.CopyFrom(this);
                return newMsg;
            }
        }

        public class TMAGetPhaseCalStatusResponse : MercuryResponse
        {
            public PhaseCalStateEnum CalibrationState { get; set; }
            public uint FailedSyslog { get; set; }

            /// <summary>
            /// Reads 8 bytes: the state as a signed 4-byte value at offset 0, and FailedSyslog as
            /// an unsigned one at offset 4.
            /// </summary>
            public override void ReadFromBinary(System.IO.BinaryReader reader, int instrumentVersion)
            {
                CalibrationState = (PhaseCalStateEnum)reader.ReadInt32();
                FailedSyslog = reader.ReadUInt32();
            }

            public override string ToString()
            {
                System.Text.StringBuilder log = new System.Text.StringBuilder();
                log.AppendFormat("CalibrationState: {0}  FailedSyslog: {1}", CalibrationState, FailedSyslog);
                log.AppendLine();
                return log.ToString();
            }

            /// <summary>
            /// ForAsFailure receives null from the as cast when o is another type. The base copy
            /// has already run by then.
            /// </summary>
            public override void CopyFrom(object o)
            {
                base.CopyFrom(o);

                CheckParameter.ForNull(o, "TMAGetPhaseCalStatusResponse");

                TMAGetPhaseCalStatusResponse param = o as TMAGetPhaseCalStatusResponse;
                CheckParameter.ForAsFailure(param, "TMAGetPhaseCalStatusResponse");

                CalibrationState = param.CalibrationState;
                FailedSyslog = param.FailedSyslog;
            }

            public override object Clone()
            {
                TMAGetPhaseCalStatusResponse stat = new TMAGetPhaseCalStatusResponse();
                stat.CopyFrom(this);
                return stat;
            }
        }
    }
}
