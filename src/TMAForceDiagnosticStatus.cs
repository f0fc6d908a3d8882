/*
 * Decodes a force diagnostic status made of a state, a force value and seven set-point and
 * threshold doubles, and supports copying, cloning and a text dump. Clone constructs a fresh
 * instance, which fixes the message number and name. It then calls CopyFrom to copy the nine
 * decoded properties.
 */
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma
{
    namespace Statuses
    {
        public class TMAForceDiagnosticStatus : MercuryStatus
        {
            public ForceStateEnum State { get; set; }
            public uint Force { get; set; }
            public double SetPoint { get; set; }
            public double SetPointOff { get; set; }
            public double SetPointOn { get; set; }
            public double ThresholdOff { get; set; }
            public double ThresholdOn { get; set; }
            public double ThresholdInit { get; set; }
            public double BelowSetPoint { get; set; }

            public TMAForceDiagnosticStatus() : base(100802565u, "TMAForceDiagnosticStatus")
            {
            }

            /// <summary>
            /// Consumes 60 bytes: two 2-byte values followed by seven doubles at offsets 4, 12, 20,
            /// 28, 36, 44 and 52.
            /// </summary>
            public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
            {
                State = (ForceStateEnum)reader.ReadUInt16();
                // Force is declared uint but filled from a 16-bit read, so after decoding it only
                // holds 0 to 65535. Because BinaryReader is little-endian, the raw bytes 0x01 0x02
                // become 513.
                Force = reader.ReadUInt16();
                SetPoint = reader.ReadDouble();
                SetPointOff = reader.ReadDouble();
                SetPointOn = reader.ReadDouble();
                ThresholdOff = reader.ReadDouble();
                ThresholdOn = reader.ReadDouble();
                ThresholdInit = reader.ReadDouble();
                BelowSetPoint = reader.ReadDouble();
            }

            public override string ToString()
            {
                StringBuilder log = new StringBuilder();
                log.AppendFormat("State:{0} Force:{1} SetPoint:{2} SetPointOff:{3} SetPointOn:{4} ThresholdOff:{5} ThresholdOn: {6} ThresholdInit:{7} BelowSetPoint:{8}",
                                State, Force, SetPoint, SetPointOff, SetPointOn, ThresholdOff, ThresholdOn, ThresholdInit, BelowSetPoint);
                log.AppendLine();
                return log.ToString();
            }

            /// <summary>
            /// The base copy runs before the null and type checks. The as cast hands null to
            /// ForAsFailure when o is another type.
            /// </summary>
            public override void CopyFrom(object o)
            {
                base.CopyFrom(o);

                CheckParameter.ForNull(o, "TMAForceDiagnosticStatus");

                TMAForceDiagnosticStatus param = o as TMAForceDiagnosticStatus;
                CheckParameter.ForAsFailure(param, "TMAForceDiagnosticStatus");

                State = param.State;
                Force = param.Force;
                SetPoint = param.SetPoint;
                SetPointOff = param.SetPointOff;
                SetPointOn = param.SetPointOn;
                ThresholdOff = param.ThresholdOff;
                ThresholdOn = param.ThresholdOn;
                ThresholdInit = param.ThresholdInit;
                BelowSetPoint = param.BelowSetPoint;
            }

            public override object Clone()
            {
                TMAForceDiagnosticStatus stat = new TMAForceDiagnosticStatus();
                stat.CopyFrom(this);

                return stat;
            }
        }
    }
}
