/*
 * Ramp-force transition kinds valued by declaration order: Stop 0, Jump 1, Linear 2, Sigmoidal 3.
 * Each Description holds a one-word label, while the member names keep the kRampForce prefix;
 * default(TransitionTypeEnum) is Stop.
 */
using System.ComponentModel;
using CalroVex.MercuryDeviceSupport;
using CalroVex.MercuryDeviceSupport.Enums;
using CalroVex.CommonComponents.General;
using CalroVex.CommonComponents.Persistence;
using CalroVex.InstrumentSupport.ActionNode;
using CalroVex.InstrumentSupport.ActionNode.Services.Commands;
using CalroVex.InstrumentSupport.Persistence;
using CalroVex.MercuryDeviceSupport.GeneratedSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    public enum TransitionTypeEnum
    {
        [Description("Stop")]
        kRampForceStop,
        [Description("Jump")]
        kRampForceJump,
        [Description("Linear")]
        kRampForceLinear,
        [Description("Sigmoidal")]
        kRampForceSigmoidal,
    }

}
