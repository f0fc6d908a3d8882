using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    /// <summary>    
    /// Retreive the current Start Probe Cal
    /// </summary>
    public class TmaCmdGetStartProbeCal : MercuryCommand
    {
        # region Constructors

        /// <summary>
        /// Default constructor.        
        /// </summary>
        public TmaCmdGetStartProbeCal()
            : base(100671522u, InstrumentCommandType.GET, "TmaCmdGetStartProbeCal")
        {
        }
        # endregion

        # region Methods

        public override string ToString()
        {
            return "TmaCmdGetStartProbeCal";
        }

        /// <summary>
        /// Create a clone from another instance.
        /// </summary>
        /// <returns>A cloned instance</returns>
        public override object Clone()
        {
            TmaCmdGetStartProbeCal cloneObject = new TmaCmdGetStartProbeCal();
            // Confirms the new instance and this one share a type before copying, so a subclass
            // cannot be cloned into this base type.
            CheckParameter.ForMismatchedType(cloneObject, this);
            cloneObject.CopyFrom(this);
            return cloneObject;
        }
        # endregion
    }
}
