// The caller's part, once: build a procedure, write it, read it back and decode one status.
using System;
using System.IO;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.CORTEX;
using CalroVex.InstrumentMercuryTypesTma.Segments;
using CalroVex.InstrumentMercuryTypesTma.Statuses;
using CalroVex.InstrumentSupport;

const int instrumentVersion = 1;

var procedure = new TMACmdSetProcedureAction();
// SetupSection is typed as the base setup class, so the cast reaches the sample-size and preload
// fields. It throws InvalidCastException if the procedure holds another setup class.
var setup = (TMASetupSectionData)procedure.SetupSection;
setup.SampleSizeParam1 = 5.5f;
setup.PreLoadForce = 0.05f;
procedure.SignalSection.SignalIds.Add(0x01020003);
procedure.Add(new TMARampForce { FinalRate = 0.1f, FinalForce = 1.5f });
procedure.Add(new TMAProbeUp());

var bytes = new MemoryStream();
procedure.WriteToBinary(new BinaryWriter(bytes), instrumentVersion);
Console.WriteLine($"Wrote {procedure.Name}: {bytes.Length} bytes");

var readBack = new TMACmdGetProcedureAction();
// ToArray copies the written bytes into a new stream that starts at position 0. Reading the first
// stream would begin at its end, where writing left it.
readBack.ReadFromBinary(new BinaryReader(new MemoryStream(bytes.ToArray())), instrumentVersion);
var readSetup = (TMASetupSectionData)readBack.SetupSection;
Console.WriteLine($"Read back {readBack.ProcedureGuid}: sample size {readSetup.SampleSizeParam1}, preload {readSetup.PreLoadForce} N, {readBack.SignalSection.SignalIds.Count} signal(s), valid {readBack.IsValid}");
foreach (InstrumentItemSegment segment in readBack)
{
    Console.Write($"  {segment.Name}:");
    // Each segment lists its parameter names in Parms and gives each value through its indexer.
    segment.Parms.ForEach(parm => Console.Write($" {parm}={segment[parm]}"));
    Console.WriteLine();
}

// A probe control status as the instrument pushes it: five state codes, then two counters.
var statusBytes = new MemoryStream();
var statusWriter = new BinaryWriter(statusBytes);
foreach (uint word in new uint[] { 1, 2, 0, 1, 0, 1, 0 })
{
    statusWriter.Write(word);
}
var status = new TMAProbeControlStatus();
// As with the procedure: a fresh stream over the copied bytes, read with the same instrument
// version.
status.ReadFromBinary(new BinaryReader(new MemoryStream(statusBytes.ToArray())), instrumentVersion);
Console.Write($"Status {status.Name}: {status}");
