using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.CORTEX
{
    /// <summary>
    /// Reply to the get-preferences request. It carries only the Poisson's ratio stored on the
    /// instrument.
    /// </summary>
    public class TmaCmdGetPreferencesCommandResponse : MercuryResponse
    {
        /// <summary>
        /// Holds the value exactly as the instrument sent it; nothing here checks its range.
        /// </summary>
        public float PoissonRatio
        {
            get; set;
        }

        /// <summary>
        /// Firmate specific from binary reader
        /// </summary>
        /// <param name="reader">The reader</param>
        /// <param name="instrumentVersion">The instrument version</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // Reads exactly four bytes as a little-endian IEEE single. instrumentVersion is not
            // consulted, so every instrument version is parsed the same way. A reply shorter than
            // four bytes makes BinaryReader throw EndOfStreamException.
            PoissonRatio = reader.ReadSingle();
        }

        /// <summary>
        /// ToString Method
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Format("Room Temperature Response:  PoissanRatio: {0}", PoissonRatio);
        }

        /// <summary>
        ///   Copy from
        /// </summary>
        /// <param name="o">The object to copy from</param>
        public override void CopyFrom(object o)
        {
            // Base state is copied first, then this type's own field.
            base.CopyFrom(o);

            // o must be non-null and of this exact response type before the ratio is read from it.
            CheckParameter.ForNull(o, "ForThermalAnalysisCommandResponse CopyFrom");
            TmaCmdGetPreferencesCommandResponse tGetPreferencesCommand = o as TmaCmdGetPreferencesCommandResponse;
            CheckParameter.ForAsFailure(tGetPreferencesCommand, "TmaCmdGetPreferencesCommandResponse CopyFrom");


            PoissonRatio = tGetPreferencesCommand.PoissonRatio;
        }


        /// <summary>
        /// Clone Method. Copies this command
        /// </summary>
        /// <returns>A copy of this command</returns>
        public override object Clone()
        {
            // Cloning goes through CopyFrom, so base fields and the ratio are copied by a single
            // path.
            TmaCmdGetPreferencesCommandResponse tCloneThis = new TmaCmdGetPreferencesCommandResponse();
            tCloneThis.CopyFrom(this);
            return tCloneThis;
        }
    } 

}
