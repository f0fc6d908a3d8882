using System;
using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>    
    /// Retreive the current Probe Cal
    /// </summary>
    public class TmaCmdGetProbeCal : MercuryCommand
    {
        # region Constructors

        /// <summary>
        /// Default constructor.        
        /// </summary>
        public TmaCmdGetProbeCal()
            : base(100671500u, InstrumentCommandType.GET, "TmaCmdGetProbeCal")
        {
        }
        # endregion

        # region Methods

        /// <summary>
        /// To String
        /// </summary>
        public override string ToString()
        {
            return "TmaCmdGetProbeCal";
        }

        /// <summary>
        /// Create a clone from another instance.
        /// </summary>
        /// <returns>A cloned instance</returns>
        public override object Clone()
        {
            TmaCmdGetProbeCal cloneObject = new TmaCmdGetProbeCal();
            // Confirms the new instance and this one share a type before copying, so a subclass
            // cannot be cloned into this base type.
            CheckParameter.ForMismatchedType(cloneObject, this);
            cloneObject.CopyFrom(this);
            return cloneObject;
        }
        # endregion
    }
}
