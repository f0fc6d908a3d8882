/*
 * Decodes a force calibration status record of nineteen little-endian fields into properties, and
 * supports copying, cloning and a text dump. The three enum fields and FailedStateSyslog are
 * 4-byte unsigned values. The balance forces, slopes, offsets, cell constant and ranges are 8-byte
 * doubles, and the three weights are 4-byte floats. All of them are read strictly in declaration
 * order. Clone builds a new instance and hands it to CopyFrom, which assigns every property one by
 * one.
 */
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma
{
    namespace Statuses
    {
        public class TMAForceCalibrationStatus : MercuryStatus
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
            /// The number and name given to the base identify this status type. Clone gets them by
            /// calling this constructor.
            /// </summary>
            public TMAForceCalibrationStatus() : base(100802564u, "TMAForceCalibrationStatus")
            {
            }

            /// <summary>
            /// Consumes exactly 124 bytes: 3 × 4 for the enums, 7 × 8 for the balance forces,
            /// slopes and offsets, 4 for FailedStateSyslog, 5 × 8 for the cell constant and ranges,
            /// and 3 × 4 for the weights. The enum casts accept any value, including ones the enum
            /// does not name.
            /// </summary>
            public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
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
                // FailedStateSyslog sits at offset 68, between OffsetHigh and AutoCellConstant,
                // which starts at offset 72. Moving it shifts every double after it.
                FailedStateSyslog = reader.ReadUInt32();
                AutoCellConstant = reader.ReadDouble();
                SlopeSpecLowerRange = reader.ReadDouble();
                SlopeSpecUpperRange = reader.ReadDouble();
                AutoCellConstantLowerRange = reader.ReadDouble();
                AutoCellConstantUpperRange = reader.ReadDouble();
                // The weights are single precision, so each read takes 4 bytes, not 8. They start
                // at offset 112, and the record ends at offset 124.
                Weight0 = reader.ReadSingle();
                Weight1 = reader.ReadSingle();
                Weight2 = reader.ReadSingle();
            }

            /// <summary>
            /// Produces one line ending in a newline. Each label is paired with the argument in the
            /// same slot, so the label order and the argument order must change together.
            /// </summary>
            public override string ToString()
            {
                StringBuilder log = new StringBuilder();
                log.AppendFormat("State:{0} WeightPhase:{1} MessageId:{2} BalanceForce0g:{3} BalanceForce50g:{4} BalanceForce100g:{5} SlopeLow:{6} OffsetSet: {7} SlopeHigh:{8} OffsetHigh:{9} FailedStateSyslog:{10} AutoCellConstant:{11} SlopeSpecLowerRange:{12} SlopeSpecUpperRange: {13} AutoCellConstantLowerRange:{14} AutoCellConstantUpperRange:{15} Weight0:{16} Weight1:{17} Weight2:{18}",
                                State, WeightPhase, MessageId, BalanceForce0g, BalanceForce50g, BalanceForce100g, SlopeLow, OffsetLow, SlopeHigh, OffsetHigh, FailedStateSyslog, AutoCellConstant, SlopeSpecLowerRange, SlopeSpecUpperRange, AutoCellConstantLowerRange, AutoCellConstantUpperRange, Weight0, Weight1, Weight2);
                log.AppendLine();
                return log.ToString();
            }

            /// <summary>
            /// The base copy runs first. Then o must be non-null and of this type or a subclass,
            /// because the as cast yields null otherwise and that null is handed to ForAsFailure.
            /// Every property is then overwritten, so none of the previous values in these fields
            /// remain.
            /// </summary>
            public override void CopyFrom(object o)
            {
                base.CopyFrom(o);

                CheckParameter.ForNull(o, "TMAForceCalibrationStatus");

                TMAForceCalibrationStatus param = o as TMAForceCalibrationStatus;
                CheckParameter.ForAsFailure(param, "TMAForceCalibrationStatus");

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
            /// The new instance gets its message number and name from the constructor and every
            /// decoded field from CopyFrom.
            /// </summary>
            public override object Clone()
            {
                TMAForceCalibrationStatus stat = new TMAForceCalibrationStatus();
                stat.CopyFrom(this);

                return stat;
            }
        }
    }
}
