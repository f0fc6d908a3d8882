/*
 * Decodes a coil diagnostic status holding a state and four force readings, and supports copying,
 * cloning and a text dump. ReadFromBinary fills the properties. CopyFrom copies all five from
 * another instance of this type. Clone combines the parameterless constructor with CopyFrom.
 */
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma
{
    namespace Statuses
    {
        public class TMAForceCoilDiagnosticStatus : MercuryStatus
        {
            public ForceCoilStateEnum State { get; set; }
            public double ForceUp { get; set; }
            public double ForceDown { get; set; }
            public double ForceCurrent { get; set; }
            public double ForceDelta { get; set; }


            /// <summary>
            /// The name passed to the base and the message number are its own, while the
            /// CheckParameter labels use the coil calibration text.
            /// </summary>
            public TMAForceCoilDiagnosticStatus() : base(100802563u, "TMAForceCoilDiagnosticStatus")
            {
            }

            /// <summary>
            /// Consumes 34 bytes. State takes only 2 bytes here, so ForceUp starts at offset 2,
            /// followed by ForceDown at 10, ForceCurrent at 18 and ForceDelta at 26.
            /// </summary>
            public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
            {
                // The 16-bit read widens into the enum without loss, so only values 0 to 65535 can
                // come out of this step.
                State = (ForceCoilStateEnum)reader.ReadUInt16();
                ForceUp = reader.ReadDouble();
                ForceDown = reader.ReadDouble();
                ForceCurrent = reader.ReadDouble();
                ForceDelta = reader.ReadDouble();
            }

            public override string ToString()
            {
                StringBuilder log = new StringBuilder();
                log.AppendFormat("State:{0} ForceUp:{1} ForceDown:{2} ForceCurrent:{3} ForceDelta:{4}", State, ForceUp, ForceDown, ForceCurrent, ForceDelta);
                log.AppendLine();
                return log.ToString();
            }

            /// <summary>
            /// The as cast returns null for any other type, and ForAsFailure receives that null
            /// before the five properties are copied.
            /// </summary>
            public override void CopyFrom(object o)
            {
                base.CopyFrom(o);

                CheckParameter.ForNull(o, "TMAForceCoilCalibrationStatus");

                TMAForceCoilDiagnosticStatus param = o as TMAForceCoilDiagnosticStatus;
                CheckParameter.ForAsFailure(param, "TMAForceCoilCalibrationStatus");

                State = param.State;
                ForceUp = param.ForceUp;
                ForceDown = param.ForceDown;
                ForceCurrent = param.ForceCurrent;
                ForceDelta = param.ForceDelta;
            }

            public override object Clone()
            {
                TMAForceCoilDiagnosticStatus stat = new TMAForceCoilDiagnosticStatus();
                stat.CopyFrom(this);

                return stat;
            }
        }
    }
}
