/*
 * Defines a segment with no fields of its own. Length is the base length plus 0, and parameters
 * and binary reading and writing are inherited from InstrumentItemSegment. The constructor passes
 * 0x30041 to the base, sets Name to "TMAGDMDefaultsSegment" and takes the display text from
 * Resources.GDMDefaults.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using CalroVex.ThermalResources.Properties;

namespace CalroVex.InstrumentMercuryTypesTma.Segments
{
    public class TMAGDMDefaults : InstrumentItemSegment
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

        public TMAGDMDefaults()
            : base(0x30041)
        {
            Name = "TMAGDMDefaultsSegment";
            UserName = Resources.GDMDefaults;
        }


        public override object Clone()
        {
            // Clone makes a new instance and brings over base state through CopyFrom, whose type
            // check requires a TMAGDMDefaults source.
            var retValue = new TMAGDMDefaults();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            var src = o as TMAGDMDefaults;
            CheckParameter.ForAsFailure(src, null);
        }
    }
}
