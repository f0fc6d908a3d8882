/*
 * Defines a segment with no payload. Length equals the base length because 0 is added, and
 * parameters and serialization come unchanged from InstrumentItemSegment. The constructor passes
 * 0x3004D to the base and reads its display text from Resources.Measure.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using CalroVex.ThermalResources.Properties;

namespace CalroVex.InstrumentMercuryTypesTma.Segments
{
    public class TMAMeasure : InstrumentItemSegment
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

        public TMAMeasure()
            : base(0x3004D)
        {
            Name = "TMAMeasure";
            UserName = Resources.Measure;
        }
        
        public override object Clone()
        {
            // The new instance receives base state through CopyFrom, which only accepts a
            // TMAMeasure source.
            var retValue = new TMAMeasure();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            var src = o as TMAMeasure;
            CheckParameter.ForAsFailure(src, null);
        }
    }
}
