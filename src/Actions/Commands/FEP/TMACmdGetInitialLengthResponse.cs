using System.IO;
using System.Linq;
using System.Text;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// TMACmdGetInitialLengthResponse response
    /// </summary>
    public class TMACmdGetInitialLengthResponse : MercuryResponse
    {
        /// <summary>
        /// Read as a four-byte float, not a double, so the reply field must stay four bytes wide.
        /// </summary>
        public float InitalLengthMicroMeter { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public TMACmdGetInitialLengthResponse()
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

            //read Get Initial Length
            InitalLengthMicroMeter = reader.ReadSingle();
        }

        /// <summary>
        /// the string defintion
        /// </summary>
        /// <returns>the string output</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            // The value is printed without a unit.
            sb.AppendFormat("Get Initial Length: {0}", InitalLengthMicroMeter);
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
            var cr = o as TMACmdGetInitialLengthResponse;
            CheckParameter.ForAsFailure(cr, "cr");

            InitalLengthMicroMeter = cr.InitalLengthMicroMeter;
        }

        /// <summary>
        /// Create a clone from another instance.
        /// </summary>
        /// <returns>a cloned object</returns>
        public override object Clone()
        {
            // Clone goes through CopyFrom, so any field added here must also be copied there.
            var cr = new TMACmdGetInitialLengthResponse();
            cr.CopyFrom(this);

            return cr;
        }
    }
}
