/*
 * Defines the SET request that moves the probe up. Like the move-down request it has no fields, so
 * CopyFrom only validates the source after the base copy.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Declares no properties, so the base state is all there is to send or copy.
    /// </summary>
    public class TmaCmdMoveProbeUp : MercuryCommand
    {        
        # region Constructors        

        /// <summary>
        /// Default constructor.        
        /// </summary>
        public TmaCmdMoveProbeUp()
            : base(100737045u,InstrumentCommandType.SET,"TmaCmdMoveProbeUp")
        {            
        }
        # endregion

        # region Methods        
        public override string ToString()
        {
            return "TmaCmdMoveProbeUp";
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, "o");

            // The as cast gives null for any other type, and ForAsFailure receives it. There are
            // no fields to copy afterwards.
            TmaCmdMoveProbeUp cr = o as TmaCmdMoveProbeUp;

            CheckParameter.ForAsFailure(cr, "cr");
        }

        public override object Clone()
        {
            // Skips a separate type check and relies on CopyFrom's own ForAsFailure check of the
            // source.
            TmaCmdMoveProbeUp cloneResponse = new TmaCmdMoveProbeUp();
            cloneResponse.CopyFrom(this);

            return cloneResponse;
        }
        # endregion
    }
}
