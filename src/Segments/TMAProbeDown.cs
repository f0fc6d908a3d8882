/*
 * Defines a segment with no fields. Its Length is exactly the base length, and parameters and
 * serialization are left to InstrumentItemSegment. The constructor passes 0x30054 to the base and
 * takes its display text from Resources.ProbeDown.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using CalroVex.ThermalResources.Properties;

namespace CalroVex.InstrumentMercuryTypesTma.Segments
{
    public class TMAProbeDown : InstrumentItemSegment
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

        public TMAProbeDown()
            : base(0x30054)
        {
            Name = "TMAProbeDown";
            UserName = Resources.ProbeDown;
        }
      
        public override object Clone()
        {
            // Clone relies on CopyFrom to bring over base state, and that type check accepts only
            // a TMAProbeDown.
            var retValue = new TMAProbeDown();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            var src = o as TMAProbeDown;
            CheckParameter.ForAsFailure(src, null);
        }
    }
}
