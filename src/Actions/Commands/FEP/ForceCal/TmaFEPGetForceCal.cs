/*
 * Queues a query with no payload as an AsyncQueued command under its own numeric identifier and
 * name. Cloning builds a new instance, passes both objects to a type mismatch check, and then
 * copies through the inherited CopyFrom.
 */
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.ForceCal
{
    public class TMAFEPGetForceCal : MercuryCommand
    {
        public TMAFEPGetForceCal()
            : base(100671491, InstrumentCommandType.AsyncQueued, "TMAFEPGetForceCal")
        {
        }

        /// <summary>
        /// Implementation of ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "TMAFEPGetForceCal";
        }

        public override object Clone()
        {
            var metaData = new TMAFEPGetForceCal();
            // The new object is exactly TMAFEPGetForceCal, while this may be a derived type. Both
            // objects go to the mismatch check before any state is copied.
            CheckParameter.ForMismatchedType(metaData, this);
			metaData.CopyFrom(this);
            return metaData;
        }
    }
}
