/*
 * Defines a segment with no data of its own. Length adds 0 bytes to the base size, and parameters
 * and binary reading and writing are not overridden here, so they come from InstrumentItemSegment.
 * The constructor passes 0x30040 to the base and takes its display name from
 * Resources.CloseFurnace.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;
using CalroVex.ThermalResources.Properties;

namespace CalroVex.InstrumentMercuryTypesTma.Segments
{
    public class TMACloseFurnace : InstrumentItemSegment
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

        public TMACloseFurnace()
            : base(0x30040)
        {
            Name = "TMACloseFurnace";
            UserName = Resources.CloseFurnace;
        }


        public override object Clone()
        {
            // The fresh instance gets this object's base state through CopyFrom, which also checks
            // that the source has this type.
            var retValue = new TMACloseFurnace();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            var src = o as TMACloseFurnace;
            CheckParameter.ForAsFailure(src, null);
        }
    }
}
