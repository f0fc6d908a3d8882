/*
 * Get command built from a fixed id, the get command type and its own name, with no payload of its
 * own; ToString returns that name and Clone copies this instance into a new one.
 */
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
  public class TmaCmdGetSinglePointTempCal : MercuryCommand
  {
    public TmaCmdGetSinglePointTempCal()
      : base(100671499u, InstrumentCommandType.GetCommand, "TmaCmdGetSinglePointTempCal")
    {
    }

    public override string ToString()
    {
      return "TmaCmdGetSinglePointTempCal";
    }

    public override object Clone()
    {
      var r = new TmaCmdGetSinglePointTempCal();
      CheckParameter.ForMismatchedType(r, this);
      r.CopyFrom(this);
      return r;
    }
  }
}
