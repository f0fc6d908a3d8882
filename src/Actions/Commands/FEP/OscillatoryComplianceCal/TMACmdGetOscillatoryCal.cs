/*
 * Sends a payload-free query, queued as AsyncQueued under its own numeric identifier and name,
 * whose answer is decoded by TMACmdGetOscillatoryCalResponse. Cloning runs a type mismatch check
 * and then uses the inherited CopyFrom.
 */
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.OscillatoryComplianceCal
{
    public class TMACmdGetOscillatoryCal : MercuryCommand
    {
        public TMACmdGetOscillatoryCal()
            : base(100671514, InstrumentCommandType.AsyncQueued, "TMACmdGetOscillatoryCal")
        {

        }

        /// <summary>
        /// Implementation of ToString.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "TMACmdGetOscillatoryCal";
        }

        public override object Clone()
        {
            var metaData = new TMACmdGetOscillatoryCal();
			// The new instance is exactly this class, while this may be a derived type. Both are
			// compared before copying.
			CheckParameter.ForMismatchedType(metaData, this);
			metaData.CopyFrom(this);
            return metaData;
        }
    }
}
