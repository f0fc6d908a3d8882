/*
 * Response that holds one record of three values: a GUID, the time it was applied and a scale
 * factor. Its binary form writes the base fields first and then these three in a fixed order.
 * ReadFromBinary reads them back in that same order. CopyFrom and Clone carry all three values
 * across.
 */
using System;
using System.IO;
using System.Text;
using CalroVex.MercuryDeviceSupport;
using CalroVex.CommonComponents.General;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP.RangeCal
{
  public class TmaCmdGetRangeCalResponse : MercuryResponse
  {
    public Guid GUID { get; set; }

    public DateTime TimeApplied { get; set; }

    public double ScaleFactor { get; set; }

    /// <summary>
    /// Reads the base fields, as WriteToBinary writes them first; the payload is a 16-byte GUID,
    /// 8-byte time and one 8-byte double.
    /// </summary>
    public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
    {
      base.ReadFromBinary(reader, instrumentVersion);
      GUID = new Guid(reader.ReadBytes(16));
      // FromBinary restores the DateTimeKind that ToBinary packed into the 64-bit value, so a
      // written time reads back with the same kind.
      TimeApplied = DateTime.FromBinary(reader.ReadInt64());
      ScaleFactor = reader.ReadDouble();
    }

    /// <summary>
    /// Writes this Command's response data from the Hardware to a Binary stream.
    /// </summary>
    public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
    {
      base.WriteToBinary(writer, instrumentVersion);
      writer.Write(GUID.ToByteArray());
      writer.Write(TimeApplied.ToBinary());
      writer.Write(ScaleFactor);
    }

    public override string ToString()
    {
      var stringBuilder = new StringBuilder();
      // The "F" pattern is the current culture's full date and long time, so this text differs
      // from one culture to another.
      stringBuilder.AppendFormat("Get Range Cal:  GUID : {0}, TimeApplied : {1}, ScaleFactor : {2}",
          GUID,
          TimeApplied.ToString("F"),
          ScaleFactor);
      stringBuilder.AppendLine();
      return stringBuilder.ToString();
    }

    public override void CopyFrom(object o)
    {
      base.CopyFrom(o);
      CheckParameter.ForNull(o);
      var response = o as TmaCmdGetRangeCalResponse;
      CheckParameter.ForAsFailure(response);
      // Rebuilding the GUID from its 16 bytes gives a value equal to the source's GUID.
      GUID = new Guid(response.GUID.ToByteArray());
      TimeApplied = response.TimeApplied;
      ScaleFactor = response.ScaleFactor;
    }

    public override object Clone()
    {
      var response = new TmaCmdGetRangeCalResponse();
      response.CopyFrom(this);
      return response;
    }
  }
}
