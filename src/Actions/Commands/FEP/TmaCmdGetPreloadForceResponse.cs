/*
 * Decodes the reply that carries a preload force. After the base response data, one 4-byte
 * single-precision float is read into PreLoadForce. CopyFrom copies that value after the base
 * state, and Clone builds a new instance through CopyFrom, so a clone reports the same force.
 * ToString puts the value into readable text.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport.Status;
using CalroVex.MercuryDeviceSupport;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>    
    /// TmaCmdGetPreloadForce response
    /// </summary>
    public class TmaCmdGetPreloadForceResponse : MercuryResponse
    {
        # region Constructors

        /// <summary>
        /// Default constructor.        
        /// </summary>
        public TmaCmdGetPreloadForceResponse()
            : base()
        {
        }
        # endregion

        # region Members
        /// <summary>
        /// Stays at 0 until ReadFromBinary or CopyFrom assigns it.
        /// </summary>
        public Single PreLoadForce
        {
            get;
            set;
        }
        # endregion

        # region Methods        
        /// <summary>
        /// The base fields are read first so the reader sits at the float. Reading them in any
        /// other order would decode the wrong bytes.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // read the base class's internal data
            base.ReadFromBinary(reader, instrumentVersion);

            // Reads exactly four bytes. If the stream ends early, ReadSingle throws
            // EndOfStreamException and PreLoadForce keeps its previous value.
            PreLoadForce = reader.ReadSingle();                        
        }

        public override string ToString()
        {           
            // string.Format uses the current culture, so a force of 2.5 can appear as 2,5 on some
            // systems.
            return string.Format("Set Preload Force Response: PreLoadForce: {0}", PreLoadForce);            
        }

        /// <summary>
        /// Copy the cloned object to into this instance.
        /// </summary>
        /// <param name="o">original object</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, "o");

            // A source of another type gives null here, and that null is passed to ForAsFailure
            // before PreLoadForce is read from it.
            TmaCmdGetPreloadForceResponse cr = o as TmaCmdGetPreloadForceResponse;

            CheckParameter.ForAsFailure(cr, "cr");

            PreLoadForce = cr.PreLoadForce;            
        }

        /// <summary>
        /// Clone creates a new instance and fills it through CopyFrom, so the base state and
        /// PreLoadForce are copied together.
        /// </summary>
        public override object Clone()
        {
            // Get new instance
            TmaCmdGetPreloadForceResponse getPreloadForceResponse = new TmaCmdGetPreloadForceResponse();

            // Copy into new instance
            getPreloadForceResponse.CopyFrom(this);


            //Return new copy
            return getPreloadForceResponse;
        }
        # endregion
    }
}
