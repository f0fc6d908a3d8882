/*
 * Defines a segment with no payload of its own. Length adds 0 to the base size, and parameter
 * access and binary reading and writing come from InstrumentItemSegment. The constructor passes
 * 0x30055 to the base and reads its display text from Resources.ProbeUp.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using CalroVex.ThermalResources.Properties;

namespace CalroVex.InstrumentMercuryTypesTma.Segments
{
    public class TMAProbeUp : InstrumentItemSegment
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

        public TMAProbeUp()
            : base(0x30055)
        {
            Name = "TMAProbeUp";
            UserName = Resources.ProbeUp;
        }
      
        public override object Clone()
        {
            // The copy gets this object's base state through CopyFrom, which expects a TMAProbeUp
            // source.
            var retValue = new TMAProbeUp();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            var src = o as TMAProbeUp;
            CheckParameter.ForAsFailure(src, null);
        }
    }
}
