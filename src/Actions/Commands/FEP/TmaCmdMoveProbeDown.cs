/*
 * Defines the SET request that moves the probe down. It carries no fields, so its CopyFrom only
 * validates the source after the base copy, and Clone relies on that.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Declares no properties, so the base state is all there is to copy or send.
    /// </summary>
    public class TmaCmdMoveProbeDown : MercuryCommand
    {        
        # region Constructors        

        /// <summary>
        /// Default constructor.        
        /// </summary>
        public TmaCmdMoveProbeDown()
            : base(100737044u,InstrumentCommandType.SET,"TmaCmdMoveProbeDown")
        {            
        }
        # endregion

        # region Methods        

        public override string ToString()
        {
            return "TmaCmdMoveProbeDown";
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            // After the base copy, o is checked for null and then for being a TmaCmdMoveProbeDown.
            // There are no fields to copy, so cr is not used further.
            CheckParameter.ForNull(o, "o");

            TmaCmdMoveProbeDown cr = o as TmaCmdMoveProbeDown;

            CheckParameter.ForAsFailure(cr, "cr");
        }

        public override object Clone()
        {
            // Unlike the GET commands, Clone calls no ForMismatchedType here; the type check
            // happens inside CopyFrom instead.
            TmaCmdMoveProbeDown cloneResponse = new TmaCmdMoveProbeDown();            
            cloneResponse.CopyFrom(this);

            return cloneResponse;
        }
        # endregion
    }
}
