/*
 * Defines a SET request with no payload of its own, used to measure the sample length. All of its
 * data comes from the MercuryCommand base.
 */
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// The name passed to the base and the ToString text are both TmaCmdMeasureSampleLengthCommand,
    /// not the class name, so logs show that string.
    /// </summary>
    public class TmaCmdMeasureSampleLength : MercuryCommand
    {        
        # region Constructors        

        /// <summary>
        /// Default constructor.        
        /// </summary>
        public TmaCmdMeasureSampleLength()
            : base(100737047u,InstrumentCommandType.SET,"TmaCmdMeasureSampleLengthCommand")
        {            
        }
        # endregion

        # region Methods
        public override string ToString()
        {
            return "TmaCmdMeasureSampleLengthCommand";
        }

        public override object Clone()
        {
            // Checks the type of the new instance against this one, then copies the base state.
            TmaCmdMeasureSampleLength cloneResponse = new TmaCmdMeasureSampleLength();
            CheckParameter.ForMismatchedType(cloneResponse, this); 

            cloneResponse.CopyFrom(this);

            return cloneResponse;
        }
        # endregion
    }
}
