/*
 * Defines a segment that adds no data. Length is the base length plus 0, and parameters and binary
 * reading and writing are inherited from InstrumentItemSegment. The constructor passes 0x30039 to
 * the base, sets Name to "TMAOpenFurnace" and takes the display text from Resources.OpenFurnace.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using CalroVex.ThermalResources.Properties;

namespace CalroVex.InstrumentMercuryTypesTma.Segments
{
    public class TMAOpenFurnaceSegment : InstrumentItemSegment
    {
        private const int _length = 0;

        public override int Length
        {
            get
            {
                var retValue = base.Length + _length;
                return retValue;
            }
        }


        public TMAOpenFurnaceSegment()
            : base(0x30039)
        {
            Name = "TMAOpenFurnace";
            UserName = Resources.OpenFurnace;
        }


        public override object Clone()
        {
            // Only base state is carried over, through CopyFrom, whose cast requires a
            // TMAOpenFurnaceSegment.
            var retValue = new TMAOpenFurnaceSegment();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            var src = o as TMAOpenFurnaceSegment;
            CheckParameter.ForAsFailure(src, null);
        }
    }
}
