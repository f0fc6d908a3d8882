/*
 * Decodes a two-field coil calibration status, a state and a message id, each read as a 4-byte
 * unsigned value. It also supports copying, cloning and a one-line text dump.
 */
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma
{
    namespace Statuses
    {
        public class TMAForceCoilCalibrationStatus : MercuryStatus
        {
            public ForceCoilStateEnum State { get; set; }
            public MessageIdEnum MessageId { get; set; }

            public TMAForceCoilCalibrationStatus() : base(100802562u, "TMAForceCoilCalibrationStatus")
            {
            }

            public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
            {
                // The record is 8 bytes: State at offset 0 and MessageId at offset 4. The enum
                // casts accept any value, including unnamed ones.
                State = (ForceCoilStateEnum)reader.ReadUInt32();
                MessageId = (MessageIdEnum)reader.ReadUInt32();
            }

            public override string ToString()
            {
                StringBuilder log = new StringBuilder();
                log.AppendFormat("State:{0} MessageId:{1}", State, MessageId);
                log.AppendLine();
                return log.ToString();
            }

            /// <summary>
            /// The as cast yields null for an object of another type, and that null is passed to
            /// ForAsFailure before any property is read from param.
            /// </summary>
            public override void CopyFrom(object o)
            {
                base.CopyFrom(o);

                CheckParameter.ForNull(o, "TMAForceCoilCalibrationStatus");

                TMAForceCoilCalibrationStatus param = o as TMAForceCoilCalibrationStatus;
                CheckParameter.ForAsFailure(param, "TMAForceCoilCalibrationStatus");

                State = param.State;
                MessageId = param.MessageId;
            }

            public override object Clone()
            {
                TMAForceCoilCalibrationStatus stat = new TMAForceCoilCalibrationStatus();
                stat.CopyFrom(this);

                return stat;
            }
        }
    }
}
