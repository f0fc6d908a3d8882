/*
 * Decodes a single furnace-down state from a status record, and supports copying, cloning and a
 * text dump.
 */
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma
{
    namespace Statuses
    {
        public class TMAFurnacePositionStatus : MercuryStatus
        {
            public FurnaceDownStateEnum FurnaceDown { get; set; }

            public TMAFurnacePositionStatus() : base(100802575u, "TMAFurnacePositionStatus")
            {
            }

            public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
            {
                // The 4-byte unsigned value is cast to int before the enum. In an unchecked
                // context, a value above int.MaxValue, such as 0xFFFFFFFF, becomes -1 rather than
                // failing.
                FurnaceDown = (FurnaceDownStateEnum)(int)reader.ReadUInt32();
            }

            public override string ToString()
            {
                StringBuilder log = new StringBuilder();
                // The output is the label, the value and two spaces, then a newline from
                // AppendLine.
                log.AppendFormat("FurnaceDown:{0}  ", FurnaceDown);
                log.AppendLine();
                return log.ToString();
            }

            public override void CopyFrom(object o)
            {
                base.CopyFrom(o);

                CheckParameter.ForNull(o, "TMAFurnacePositionStatus");

                TMAFurnacePositionStatus param = o as TMAFurnacePositionStatus;
                CheckParameter.ForAsFailure(param, "TMAFurnacePositionStatus");

                FurnaceDown = param.FurnaceDown;
            }

            public override object Clone()
            {
                TMAFurnacePositionStatus stat = new TMAFurnacePositionStatus();
                // The constructor supplies the message number and name, and CopyFrom brings over
                // FurnaceDown.
                stat.CopyFrom(this);

                return stat;
            }
        }
    }
}
