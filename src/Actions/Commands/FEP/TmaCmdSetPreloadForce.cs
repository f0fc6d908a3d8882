/*
 * Defines the SET request that sends a preload force. After the base data, the force is written as
 * one 4-byte single-precision float, and ReadFromBinary reads the same float back in the same
 * position. CopyFrom and Clone carry PreloadForce with the base state.
 */
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.InstrumentSupport.Status;
using CalroVex.MercuryDeviceSupport;


namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Its one field, PreloadForce, is the whole payload beyond the base.
    /// </summary>
    public class TmaCmdSetPreloadForce : MercuryCommand
    {
        # region Members
        /// <summary>
        /// the preload force value
        /// </summary>
        public float PreloadForce { get; set; }        
        
        # endregion

        
        
        public TmaCmdSetPreloadForce()
            : base(100737054u,InstrumentCommandType.SET, "TmaCmdSetPreloadForce") 
        {
        }


        /// <summary>
        /// Reads the base data first, then exactly four bytes for the force. A short stream makes
        /// ReadSingle throw EndOfStreamException.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // read the base class's internal data
            base.ReadFromBinary(reader, instrumentVersion);

            // Set Ppreload Force            
            PreloadForce = reader.ReadSingle();
        }



        /// <summary>
        /// Writes four bytes that ReadFromBinary reads back unchanged, so a value of 3.25
        /// round-trips as exactly 3.25.
        /// </summary>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            // write the base class's internal data
            base.WriteToBinary(writer, instrumentVersion);

            // Set Ppreload Force Command            
            writer.Write((float)this.PreloadForce);                        
        }







        public override string ToString()
        {
            return "TmaCmdSetPreloadForce";
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, "o");

            // If o is another type, cr is null and goes to ForAsFailure before PreloadForce is
            // read from it.
            TmaCmdSetPreloadForce cr = o as TmaCmdSetPreloadForce;

            CheckParameter.ForAsFailure(cr, "cr");           
            
            this.PreloadForce = cr.PreloadForce;
        }

        public override object Clone()
        {            
            // The new instance is filled through CopyFrom, so both the base state and PreloadForce
            // are copied.
            TmaCmdSetPreloadForce cloneObject = new TmaCmdSetPreloadForce();
            cloneObject.CopyFrom(this);
            return cloneObject;
        }
    }
}
