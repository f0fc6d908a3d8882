/*
 * Decodes an oscillatory compliance calibration state from a status record into a nested enum, and
 * supports copying, cloning and a text dump.
 */
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma
{
    namespace Statuses
    {
        public class TMAOscillatoryComplianceCalStatus : MercuryStatus
        {
            /// <summary>
            /// Members carry explicit numbers, so the decoded integer maps straight to a member: 0
            /// is Idle and 5 is Error.
            /// </summary>
            public enum OscillatoryCalStateEnum : int
            {
                Idle = 0,
                Start = 1,
                Measure = 2,
                Store = 3,
                Complete = 4,
                Error = 5
            }

            public OscillatoryCalStateEnum CalibrationState { get; set; }

            public TMAOscillatoryComplianceCalStatus() : base(100802578u, "TMAOscillatoryComplianceCalStatus")
            {
            }

            public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
            {
                // A signed 4-byte read is cast without a range check. A value such as 7 is stored
                // as is, and ToString then prints 7 instead of a member name.
                CalibrationState = (OscillatoryCalStateEnum)reader.ReadInt32();
            }

            public override string ToString()
            {
                StringBuilder log = new StringBuilder();
                log.AppendFormat("CalibrationState: {0}", CalibrationState);
                log.AppendLine();
                return log.ToString();
            }

            public override void CopyFrom(object o)
            {
                base.CopyFrom(o);

                CheckParameter.ForNull(o, "TMAOscillatoryComplianceCalStatus");

                TMAOscillatoryComplianceCalStatus param = o as TMAOscillatoryComplianceCalStatus;
                CheckParameter.ForAsFailure(param, "TMAOscillatoryComplianceCalStatus");

                CalibrationState = param.CalibrationState;
            }

            /// <summary>
            /// The constructor sets the message number and name, and CopyFrom then brings over the
            /// single state.
            /// </summary>
            public override object Clone()
            {
                TMAOscillatoryComplianceCalStatus stat = new TMAOscillatoryComplianceCalStatus();
                stat.CopyFrom(this);

                return stat;
            }
        }
    }
}
