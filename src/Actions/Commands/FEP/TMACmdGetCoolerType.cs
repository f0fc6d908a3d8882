/*
 * Defines the GET request for the cooler type. It declares no fields and does not override
 * WriteToBinary, so whatever it sends comes from the MercuryCommand base. The constructor's
 * arguments are all that set it apart from the other commands.
 */
using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;
using CalroVex.InstrumentSupport;
using CalroVex.InstrumentSupport.Status;
using CalroVex.InstrumentMercuryTypesTma.Statuses;
using CalroVex.InstrumentMercuryTypesTma.Actions;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    public class TMACmdGetCoolerType : MercuryCommand
    {
        # region Constructors
        /// <summary>
        /// Passes a fixed command id, the GET command type and a name string to the base; any
        /// change to these alters what the base sends for this command.
        /// </summary>
        public TMACmdGetCoolerType()
            : 
            base(100671502u, InstrumentCommandType.GET, "TMACmdGetCoolerType")
        {
        }
        # endregion

        # region MercuryActionResult Members
        public override string ToString()
        {
            return "TMACmdGetCoolerType";
        }

        /// <summary>
        /// Create a clone from another instance.
        /// </summary>
        /// <returns>A cloned instance</returns>
        public override object Clone()
        {
            // Clone has no fields of its own to copy, so it creates a fresh instance, passes it
            // and this object to CheckParameter.ForMismatchedType, then lets CopyFrom carry over
            // the base state.
            TMACmdGetCoolerType cloneObject = new TMACmdGetCoolerType();
            CheckParameter.ForMismatchedType(cloneObject, this);
            cloneObject.CopyFrom(this);
            return cloneObject;
        }
        # endregion MercuryActionResult Members
    }
 }
