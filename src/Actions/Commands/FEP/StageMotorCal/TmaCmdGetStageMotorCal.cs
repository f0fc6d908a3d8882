/*
 * Get command with a fixed id, the get command type and its own name, and nothing beyond the base
 * state; Clone creates a new instance, runs a type check against this one and then copies this one
 * into it.
 */
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.StageMotorCal
{
  public class TmaCmdGetStageMotorCal : MercuryCommand
  {
    public TmaCmdGetStageMotorCal() : base(0x6002016, InstrumentCommandType.GetCommand, "TmaCmdGetStageMotorCal")
    {
    }

    public override string ToString()
    {
      return "TmaCmdGetStageMotorCal";
    }

    public override object Clone()
    {
      TmaCmdGetStageMotorCal cmdGetStageMotorCal = new TmaCmdGetStageMotorCal();
      CheckParameter.ForMismatchedType(cmdGetStageMotorCal, this);
      cmdGetStageMotorCal.CopyFrom(this);
      return cmdGetStageMotorCal;
    }
  }
}
