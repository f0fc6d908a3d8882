using System;
using System.IO;
using System.Text;
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.PhaseCal
{
  public class TMACmdGetPhaseCalResponse : MercuryResponse, IMercuryCalibration
  {
    #region IMercuryCalibration members
    public Guid GUID { get; set; }

    public DateTime TimeApplied { get; set; }

    public double CalCoeff1 { get; set; }

    public double CalCoeff2 { get; set; }

    public double CalCoeff3 { get; set; }
    #endregion

    /// <summary>
    /// Returns the Calibration type as an enumeration.
    /// </summary>
    public CalibrationTypes CalibrationType
    {
      get
      {
        return CalibrationTypes.LTPhaseAngle; // The classes that implement this interface need to return a calibration type they are familiar with.
      }
    }

    /// <summary>
    /// Returns true if all of the calibration properities are currently valid. Otherwise, return false.
    /// </summary>
    public bool IsValid
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Reads the base fields, as WriteToBinary writes them first; then a 16-byte GUID, 8-byte
    /// time and three 8-byte coefficients.
    /// </summary>
    public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
    {
      base.ReadFromBinary(reader, instrumentVersion);
      GUID = new Guid(reader.ReadBytes(16));
      TimeApplied = DateTime.FromBinary(reader.ReadInt64());
      CalCoeff1 = reader.ReadDouble();
      CalCoeff2 = reader.ReadDouble();
      CalCoeff3 = reader.ReadDouble();
    }

    /// <summary>
    /// Writes this Command's response data from the Hardware to a Binary stream.
    /// </summary>
    public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
    {
      base.WriteToBinary(writer, instrumentVersion);
      writer.Write(GUID.ToByteArray());
      writer.Write(TimeApplied.ToBinary());
      writer.Write(CalCoeff1);
      writer.Write(CalCoeff2);
      writer.Write(CalCoeff3);
    }

    public override string ToString()
    {
      var stringBuilder = new StringBuilder();
      stringBuilder.AppendFormat("Get Phase Cal:  GUID : {0}, TimeApplied : {1}, CalCoeff1 : {2}, CalCoeff2 : {3}, CalCoeff3 : {4}",
         GUID, TimeApplied.ToString("F"), CalCoeff1, CalCoeff2, CalCoeff3);
      stringBuilder.AppendLine();
      return stringBuilder.ToString();
    }

    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      CheckParameter.ForNull(o);
      var response = o as TMACmdGetPhaseCalResponse;
      CheckParameter.ForAsFailure(response);
      // All fields are value types, so the copy shares no state with the source.
      GUID = new Guid(response.GUID.ToByteArray());
      TimeApplied = response.TimeApplied;
      CalCoeff1 = response.CalCoeff1;
      CalCoeff2 = response.CalCoeff2;
      CalCoeff3 = response.CalCoeff3;
    }

    public override object Clone()
    {
      var response = new TMACmdGetPhaseCalResponse();
      response.CopyFrom(this);
      return response;
    }
  }
}
