/*
 * Defines the GET request for the preload force. It carries no data of its own, so serialization
 * is left entirely to MercuryCommand, and Clone copies only base state.
 */
using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport.Status;
using CalroVex.MercuryDeviceSupport;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>
    /// Has no properties, so two instances differ only in whatever state the base holds.
    /// </summary>
    public class TmaCmdGetPreloadForce : MercuryCommand
    {
        # region Constructors

        /// <summary>
        /// Default constructor.        
        /// </summary>
        public TmaCmdGetPreloadForce()
            : base(100671505u, InstrumentCommandType.GET, "TmaCmdGetPreloadForce")
        {
        }
        # endregion

        # region Methods

        public override string ToString()
        {
            return "TmaCmdGetPreloadForce";
        }

        /// <summary>
        /// Create a clone from another instance.
        /// </summary>
        /// <returns>A cloned instance</returns>
        public override object Clone()
        {
            // The type check runs on the new instance and this one before CopyFrom moves the base
            // state across.
            TmaCmdGetPreloadForce cloneObject = new TmaCmdGetPreloadForce();
            CheckParameter.ForMismatchedType(cloneObject, this);
            cloneObject.CopyFrom(this);
            return cloneObject;
        }
        # endregion
    }
}
