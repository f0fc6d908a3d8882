using System.IO;
using System.Linq;
using CalroVex.InstrumentMercuryTypesTma.Statuses;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Response to the furnace position state query, carrying one furnace movement state decoded
    /// from the instrument's reply.
    /// </summary>
    public class TmaCmdGetFurnacePositionStateResponse : MercuryResponse
    {
        # region Constructors
        public TmaCmdGetFurnacePositionStateResponse()
            :base()
        {    
        }
        # endregion

        # region Members

        /// <summary>
        /// state of moving furnace, like Not moving, moving up or moving down. 
        /// </summary>
        public FurnaceDownStateEnum  FurnaceDown { get; set; }  

        # endregion

        # region Methods

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // read the base class's internal data
            base.ReadFromBinary(reader, instrumentVersion);            
            
            // The state arrives as a four-byte unsigned integer and is cast straight to the enum,
            // so a value with no matching member is kept as a raw number rather than rejected.
            FurnaceDown = (FurnaceDownStateEnum)reader.ReadUInt32();                               
        }

        public override string ToString()
        {
            return "TmaCmdGetFurnacePositionStateResponse ";
        }       

        /// <summary>
        /// Copy the cloned object to into this instance.
        /// </summary>
        /// <param name="o">original object</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            // The base copy runs before this null check, so a null argument reaches the base class
            // first.
            CheckParameter.ForNull(o, "o");

            TmaCmdGetFurnacePositionStateResponse cr = o as TmaCmdGetFurnacePositionStateResponse;

            // Fails when the source is not this response type, so the field below is only read
            // from a matching instance.
            CheckParameter.ForAsFailure(cr, "cr");

            FurnaceDown = cr.FurnaceDown;
        }

        /// <summary>
        /// Create a clone from another instance
        /// </summary>
        /// <returns>a cloned object</returns>
        public override object Clone()
        {
            TmaCmdGetFurnacePositionStateResponse cr = new TmaCmdGetFurnacePositionStateResponse();
            cr.CopyFrom(this);

            return cr;
        }

        # endregion
    }
}
