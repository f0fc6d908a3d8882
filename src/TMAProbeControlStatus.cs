/*
 * Decodes a probe control status of five state enums and two unsigned values, and supports
 * copying, cloning and a text dump. ReadFromBinary fills the seven properties. CopyFrom copies
 * them all from another instance of this type. Clone pairs the parameterless constructor with
 * CopyFrom.
 */
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma
{
    namespace Statuses
    {
        public class TMAProbeControlStatus : MercuryStatus
        {
            public ProbeControlStateEnum ControlState { get; set; }
            public ProbePositionStateEnum PositionState { get; set; }
            public ProbeCalibrationStateEnum CalibrationState { get; set; }
            public CloseProbeStateEnum CloseState { get; set; }
            public OpenProbeStateEnum OpenState { get; set; }
            public uint ProbeZeroed { get; set; }
            public uint SampleMeasured { get; set; }

            public TMAProbeControlStatus() : base(100802566u, "TMAProbeControlStatus")
            {
            }

            /// <summary>
            /// Consumes 28 bytes as seven 4-byte fields in declaration order, from ControlState at
            /// offset 0 to SampleMeasured at offset 24.
            /// </summary>
            public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
            {
                // Each enum value passes through int first. In an unchecked context, a raw value
                // above int.MaxValue becomes negative; for example, 0x80000000 becomes
                // int.MinValue.
                ControlState = (ProbeControlStateEnum)(int)reader.ReadUInt32();
                PositionState = (ProbePositionStateEnum)(int)reader.ReadUInt32();
                CalibrationState = (ProbeCalibrationStateEnum)(int)reader.ReadUInt32();
                CloseState = (CloseProbeStateEnum)(int)reader.ReadUInt32();
                OpenState = (OpenProbeStateEnum)(int)reader.ReadUInt32();
                // ProbeZeroed and SampleMeasured stay raw unsigned values, so any nonzero number
                // is kept as read rather than reduced to true or false.
                ProbeZeroed = reader.ReadUInt32();
                SampleMeasured = reader.ReadUInt32();
            }

            public override string ToString()
            {
                StringBuilder log = new StringBuilder();
                log.AppendFormat("ControlState:{0} PositionState:{1} CalibrationState:{2} CloseState:{3} OpenState:{4} ProbeZeroed:{5} SampleMeasured: {6} ",
                                ControlState, PositionState, CalibrationState, CloseState, OpenState, ProbeZeroed, SampleMeasured);
                log.AppendLine();
                return log.ToString();
            }

            /// <summary>
            /// The as cast hands null to ForAsFailure when o is another type. The base copy has
            /// already run before either check.
            /// </summary>
            public override void CopyFrom(object o)
            {
                base.CopyFrom(o);

                CheckParameter.ForNull(o, "TMAProbeControlStatus");

                TMAProbeControlStatus param = o as TMAProbeControlStatus;
                CheckParameter.ForAsFailure(param, "TMAProbeControlStatus");

                ControlState = param.ControlState;
                PositionState = param.PositionState;
                CalibrationState = param.CalibrationState;
                CloseState = param.CloseState;
                OpenState = param.OpenState;
                ProbeZeroed = param.ProbeZeroed;
                SampleMeasured = param.SampleMeasured;

            }

            public override object Clone()
            {
                TMAProbeControlStatus stat = new TMAProbeControlStatus();
                stat.CopyFrom(this);

                return stat;
            }
        }
    }
}
