/*
 * Pairs a retrieve command that asks for the force calibration status with the response that
 * carries it back. The command has no payload of its own. Its constructor sets the message number,
 * retrieve type and name, and its Clone type-checks a new instance before copying. The response
 * holds the same nineteen fields, in the same order and widths, as TMAForceCalibrationStatus. It
 * can both read and write them, so a response written with WriteToBinary reads back through
 * ReadFromBinary with the same field values.
 */
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma
{
    namespace Statuses
    {
        /// <summary>
        /// Carries nothing beyond what the base constructor sets, so ToString returns a fixed name
        /// instead of formatting fields.
        /// </summary>
        public class TMAGetForceCalibrationStatus : MercuryCommand
        {
            public TMAGetForceCalibrationStatus() : base(100671490u, InstrumentCommandType.Retrieve, "TMAGetForceCalibrationStatus")
            {
            }

            public override string ToString()
            {
                return "TMAGetForceCalibrationStatus";
            }

            public override object Clone()
            {
                TMAGetForceCalibrationStatus newMsg = new TMAGetForceCalibrationStatus();
                // The new instance and this one are both passed to ForMismatchedType before
                // CopyFrom, so the copy is checked against the type of the instance being cloned.
                CheckParameter.ForMismatchedType(newMsg, this, "TMAGetForceCalibrationStatus");

                newMsg.CopyFrom(this);
                return newMsg;
            }
        }

        /// <summary>
        /// Declares no constructor, so only the base class's parameterless constructor runs when
        /// Clone creates a new instance.
        /// </summary>
        public class TMAGetForceCalibrationStatusResponse : MercuryResponse
        {
            public ForceStateEnum State { get; set; }
            public ForceWeightPhaseEnum WeightPhase { get; set; }
            public ForceMessageIdEnum MessageId { get; set; }
            public double BalanceForce0g { get; set; }
            public double BalanceForce50g { get; set; }
            public double BalanceForce100g { get; set; }
            public double SlopeLow { get; set; }
            public double OffsetLow { get; set; }
            public double SlopeHigh { get; set; }
            public double OffsetHigh { get; set; }
            public uint FailedStateSyslog { get; set; }
            public double AutoCellConstant { get; set; }
            public double SlopeSpecLowerRange { get; set; }
            public double SlopeSpecUpperRange { get; set; }
            public double AutoCellConstantLowerRange { get; set; }
            public double AutoCellConstantUpperRange { get; set; }
            public float Weight0 { get; set; }
            public float Weight1 { get; set; }
            public float Weight2 { get; set; }

            /// <summary>
            /// Reads 124 bytes: three 4-byte enum values and seven doubles, then a 4-byte
            /// FailedStateSyslog at offset 68. Five doubles follow from offset 72, and three floats
            /// from offset 112.
            /// </summary>
            public override void ReadFromBinary(System.IO.BinaryReader reader, int instrumentVersion)
            {
                State = (ForceStateEnum)reader.ReadUInt32();
                WeightPhase = (ForceWeightPhaseEnum)reader.ReadUInt32();
                MessageId = (ForceMessageIdEnum)reader.ReadUInt32();
                BalanceForce0g = reader.ReadDouble();
                BalanceForce50g = reader.ReadDouble();
                BalanceForce100g = reader.ReadDouble();
                SlopeLow = reader.ReadDouble();
                OffsetLow = reader.ReadDouble();
                SlopeHigh = reader.ReadDouble();
                OffsetHigh = reader.ReadDouble();
                FailedStateSyslog = reader.ReadUInt32();
                AutoCellConstant = reader.ReadDouble();
                SlopeSpecLowerRange = reader.ReadDouble();
                SlopeSpecUpperRange = reader.ReadDouble();
                AutoCellConstantLowerRange = reader.ReadDouble();
                AutoCellConstantUpperRange = reader.ReadDouble();
                Weight0 = reader.ReadSingle();
                Weight1 = reader.ReadSingle();
                Weight2 = reader.ReadSingle();
            }

            /// <summary>
            /// Writes the fields in exactly the order and widths that ReadFromBinary reads them,
            /// 124 bytes in all. Reordering either method alone breaks the round trip.
            /// </summary>
            public override void WriteToBinary(System.IO.BinaryWriter writer, int instrumentVersion)
            {
                // Convert.ToUInt32 goes through the enum's underlying value, so each enum takes 4
                // bytes, as on the read side. A negative underlying value makes Convert.ToUInt32
                // throw OverflowException instead of writing.
                writer.Write(System.Convert.ToUInt32(State));
                writer.Write(System.Convert.ToUInt32(WeightPhase));
                writer.Write(System.Convert.ToUInt32(MessageId));
                writer.Write(BalanceForce0g);
                writer.Write(BalanceForce50g);
                writer.Write(BalanceForce100g);
                writer.Write(SlopeLow);
                writer.Write(OffsetLow);
                writer.Write(SlopeHigh);
                writer.Write(OffsetHigh);
                // FailedStateSyslog is already a uint, so this overload writes 4 bytes with no
                // conversion.
                writer.Write(FailedStateSyslog);
                writer.Write(AutoCellConstant);
                writer.Write(SlopeSpecLowerRange);
                writer.Write(SlopeSpecUpperRange);
                writer.Write(AutoCellConstantLowerRange);
                writer.Write(AutoCellConstantUpperRange);
                // The weights are floats, so each is written as 4 bytes, matching ReadSingle on
                // the read side.
                writer.Write(Weight0);
                writer.Write(Weight1);
                writer.Write(Weight2);
            }
            
            public override string ToString()
            {
                System.Text.StringBuilder log = new System.Text.StringBuilder();
                log.AppendFormat("State:{0} WeightPhase:{1} MessageId:{2} BalanceForce0g:{3} BalanceForce50g:{4} BalanceForce100g:{5} SlopeLow:{6} OffsetSet: {7} SlopeHigh:{8} OffsetHigh:{9} FailedStateSyslog:{10} AutoCellConstant:{11} SlopeSpecLowerRange:{12} SlopeSpecUpperRange: {13} AutoCellConstantLowerRange:{14} AutoCellConstantUpperRange:{15} Weight0:{16} Weight1:{17} Weight2:{18}",
                                State, WeightPhase, MessageId, BalanceForce0g, BalanceForce50g, BalanceForce100g, SlopeLow, OffsetLow, SlopeHigh, OffsetHigh, FailedStateSyslog, AutoCellConstant, SlopeSpecLowerRange, SlopeSpecUpperRange, AutoCellConstantLowerRange, AutoCellConstantUpperRange, Weight0, Weight1, Weight2);
                log.AppendLine();
                return log.ToString();
            }

            /// <summary>
            /// The base copy runs first. The null and type checks then guard the cast, and
            /// ForAsFailure receives null when o is not this response type.
            /// </summary>
            public override void CopyFrom(object o)
            {
                base.CopyFrom(o);

                CheckParameter.ForNull(o, "TMAGetForceCalibrationStatusResponse");

                TMAGetForceCalibrationStatusResponse param = o as TMAGetForceCalibrationStatusResponse;
                CheckParameter.ForAsFailure(param, "TMAGetForceCalibrationStatusResponse");

                State = param.State;
                WeightPhase = param.WeightPhase;
                MessageId = param.MessageId;
                BalanceForce0g = param.BalanceForce0g;
                BalanceForce50g = param.BalanceForce50g;
                BalanceForce100g = param.BalanceForce100g;
                SlopeLow = param.SlopeLow;
                OffsetLow = param.OffsetLow;
                SlopeHigh = param.SlopeHigh;
                OffsetHigh = param.OffsetHigh;
                FailedStateSyslog = param.FailedStateSyslog;
                AutoCellConstant = param.AutoCellConstant;
                SlopeSpecLowerRange = param.SlopeSpecLowerRange;
                SlopeSpecUpperRange = param.SlopeSpecUpperRange;
                AutoCellConstantLowerRange = param.AutoCellConstantLowerRange;
                AutoCellConstantUpperRange = param.AutoCellConstantUpperRange;
                Weight0 = param.Weight0;
                Weight1 = param.Weight1;
                Weight2 = param.Weight2;
            }

            /// <summary>
            /// A new response plus CopyFrom yields a copy holding all nineteen fields and whatever
            /// the base copy carries over.
            /// </summary>
            public override object Clone()
            {
                TMAGetForceCalibrationStatusResponse stat = new TMAGetForceCalibrationStatusResponse();
                stat.CopyFrom(this);
                return stat;
            }
        }
    }
}
