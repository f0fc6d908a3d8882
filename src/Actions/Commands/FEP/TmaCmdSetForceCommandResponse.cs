/*
 * Decodes the reply to a set-force request. Only base response data is read, and the class adds no
 * fields, so CopyFrom and Clone just validate the source and carry the base state.
 */
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport.Status;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>    
    /// TmaCmdSetForceCommandResponse response
    /// </summary>
    public class TmaCmdSetForceCommandResponse : MercuryResponse
    {
        # region Constructors

        /// <summary>
        /// Default constructor.        
        /// </summary>
        public TmaCmdSetForceCommandResponse()
            : base()
        {
        }
        # endregion

        # region Methods
        /// <summary>
        /// Reads nothing past the base. Any force value echoed by the instrument would stay unread
        /// in the stream.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // read the base class's internal data
            base.ReadFromBinary(reader, instrumentVersion);           
        }

        public override string ToString()
        {
            // The returned text ends with a trailing space.
            return "TmaCmdSetForceCommandResponse ";
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, "o");

            // cr is only validated. There is no field of this type to copy from it.
            TmaCmdSetForceCommandResponse cr = o as TmaCmdSetForceCommandResponse;

            CheckParameter.ForAsFailure(cr, "cr");
        }

        /// <summary>
        /// Clone fills a new instance through CopyFrom, so the source type is checked there.
        /// </summary>
        public override object Clone()
        {
            // Get new instance
            TmaCmdSetForceCommandResponse actionResponse = new TmaCmdSetForceCommandResponse();

            // Copy into new instance
            actionResponse.CopyFrom(this);


            //Return new copy
            return actionResponse;
        }
        # endregion
    }
}
