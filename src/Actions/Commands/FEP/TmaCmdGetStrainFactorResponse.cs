using System.IO;
using System.Linq;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// TmaCmdGetStrainFactorResponse response
    /// </summary>
    public class TmaCmdGetStrainFactorResponse : MercuryResponse
    {
        /// <summary>
        /// Read as an eight-byte double straight after the base class data.
        /// </summary>
        public double StrainFactor { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public TmaCmdGetStrainFactorResponse()
            : base()
        {

        }

        /// <summary>
        /// Read the current data from the <see cref="BinaryReader"/> of the driver.
        /// </summary>
        /// <param name="reader"><see cref="BinaryReader"/> that supplied the data</param>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // read the base class's internal data
            base.ReadFromBinary(reader, instrumentVersion);            

            //read Get Strain Factor
            StrainFactor = reader.ReadDouble();
        }

        /// <summary>
        /// the string defintion
        /// </summary>
        /// <returns>the string output</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("Get Strain Factor: {0}", StrainFactor);
            sb.AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Copy the cloned object to into this instance.
        /// </summary>
        /// <param name="o">original object</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, "o");

            // Fails through the check below when the source is another response type.
            var cr = o as TmaCmdGetStrainFactorResponse;
            CheckParameter.ForAsFailure(cr, "cr");

            StrainFactor = cr.StrainFactor;
        }

        /// <summary>
        /// Create a clone from another instance.
        /// </summary>
        /// <returns>a cloned object</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so any field added here must also be copied there or
            // clones will lose it.
            var cr = new TmaCmdGetStrainFactorResponse();
            cr.CopyFrom(this);

            return cr;
        }
    }
}
