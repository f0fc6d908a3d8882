/*
 * Holds a status whose payload is a single double, MeasureLength, read straight from the binary
 * stream. Its constructor passes a fixed identifier and a name to the base class. Clone builds a
 * new instance and fills it through CopyFrom, which copies the base state and then the length.
 */
using System.IO;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    public class TMAFEPMeasureCommandDoneStatus : MercuryStatus
    {
        public double MeasureLength { get; set; }

        #region Constructors

        public TMAFEPMeasureCommandDoneStatus()
            : base(100802580u,
            "TMAFEPMeasureCommandDoneStatus")
        {
        }

        #endregion

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // Only the eight-byte double is read and no base read comes first, so the reader must
            // already be positioned at the start of this payload.
            MeasureLength = reader.ReadDouble();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("MeasureLength:{0}", MeasureLength);
            sb.AppendLine();
            return sb.ToString();
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            TMAFEPMeasureCommandDoneStatus tmafepMeasureCommandDoneStatus = o as TMAFEPMeasureCommandDoneStatus;
            CheckParameter.ForAsFailure(tmafepMeasureCommandDoneStatus, null);
            MeasureLength = tmafepMeasureCommandDoneStatus.MeasureLength;
        }

        #region Clone
        public override object Clone()
        {
            TMAFEPMeasureCommandDoneStatus tmafepMeasureCommandDoneStatus = new TMAFEPMeasureCommandDoneStatus();
            tmafepMeasureCommandDoneStatus.CopyFrom(this);
            return tmafepMeasureCommandDoneStatus;
        }
        #endregion
   }
}
