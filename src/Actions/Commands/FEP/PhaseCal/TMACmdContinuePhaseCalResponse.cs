/*
 * Response with no fields of its own: CopyFrom and Clone pass all state through the base class and
 * only check that the source object is this response type.
 */
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.PhaseCal
{
  public class TMACmdContinuePhaseCalResponse : MercuryResponse
  {
    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      CheckParameter.ForNull(o);
      var response = o as TMACmdContinuePhaseCalResponse;
      CheckParameter.ForAsFailure(response);
    }

    public override object Clone()
    {
      var response = new TMACmdContinuePhaseCalResponse();
      response.CopyFrom(this);
      return response;
    }
  }
}
