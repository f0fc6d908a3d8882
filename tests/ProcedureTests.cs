/*
 * Round-trips whole TMA procedures. A Set action with setup values, signal ids and segments is
 * written at version 1 and read into a Get action, which must rebuild the same GUID, setup, signal
 * list and segment types in order. The tests also check that empty procedures are invalid and that
 * a Modify command keeps its Id 0x6010002 and name through Clone and CopyFrom. A reply laid out by
 * hand, and the setup section as the Set action writes it, both decode field by field through
 * TMACmdGetProcedureResponse.
 */
using System;
using System.IO;
using System.Linq;
using CalroVex.InstrumentMercuryTypesTma.Actions.Commands.CORTEX;
using CalroVex.InstrumentMercuryTypesTma.Segments;
using Xunit;

namespace CalroVex.InstrumentMercuryTypesTma.Tests
{
    /// <summary>Job 1: method procedure.</summary>
    public class ProcedureTests
    {
        [Fact]
        public void ProcedureWrittenIsReadBackWithItsSetupAndSegments()
        {
            var procedure = new TMACmdSetProcedureAction();
            // The setup section is exposed through a base type, so it is cast to reach the TMA
            // fields.
            var setup = (TMASetupSectionData)procedure.SetupSection;
            setup.SampleShape = 2;
            setup.SampleSizeParam1 = 4.5f;
            setup.PreLoadForce = 0.2f;
            setup.PostTestProbeUp = true;
            setup.UseDefaultPreloadForce = false;
            procedure.SignalSection.SignalIds.AddRange(new uint[] { 7, 9 });
            procedure.Add(new TMARampForce { FinalRate = 0.5f, FinalForce = 2f });
            procedure.Add(new TMAProbeUp());
            // With two segments added, the procedure is valid; the second test shows empty ones
            // are not.
            Assert.True(procedure.IsValid);

            var bytes = new MemoryStream();
            procedure.WriteToBinary(new BinaryWriter(bytes), 1);
            var readBack = new TMACmdGetProcedureAction();
            readBack.ReadFromBinary(new BinaryReader(new MemoryStream(bytes.ToArray())), 1);

            var readSetup = (TMASetupSectionData)readBack.SetupSection;
            Assert.Equal(procedure.ProcedureGuid, readBack.ProcedureGuid);
            // MinPostTestTempWindowVal is never set here yet reads back as 21, so the setup starts
            // from that value and carries it through write and read.
            Assert.Equal((2u, 4.5f, 0.2f, true, false, 21f), (readSetup.SampleShape, readSetup.SampleSizeParam1, readSetup.PreLoadForce, readSetup.PostTestProbeUp, readSetup.UseDefaultPreloadForce, readSetup.MinPostTestTempWindowVal));
            Assert.Equal(new uint[] { 7, 9 }, readBack.SignalSection.SignalIds);
            var segments = readBack.ToList();
            // Segments come back as their concrete types, in the order they were added.
            Assert.Equal(new[] { typeof(TMARampForce), typeof(TMAProbeUp) }, segments.Select(segment => segment.GetType()));
            var rampForce = (TMARampForce)segments[0];
            Assert.Equal((0.5f, 2f), (rampForce.FinalRate, rampForce.FinalForce));
        }

        [Fact]
        public void EmptyProcedureIsNotValidAndModifyCloneKeepsItsIdentity()
        {
            // With no segments, neither the Set nor the Get action is valid.
            Assert.False(new TMACmdSetProcedureAction().IsValid);
            Assert.False(new TMACmdGetProcedureAction().IsValid);

            var modify = new TMACmdModifyProcedureCommand();
            modify.Add(new TMAProbeDown());
            var clone = (TMACmdModifyProcedureCommand)modify.Clone();
            // Clone keeps the Modify Id, name and procedure GUID, along with the segments.
            Assert.Equal((0x6010002u, nameof(TMACmdModifyProcedureCommand)), (clone.Id, clone.Name));
            Assert.Equal(modify.ProcedureGuid, clone.ProcedureGuid);
            Assert.IsType<TMAProbeDown>(Assert.Single(clone));

            // A method read back and copied into a Modify command goes out as a Modify.
            var procedure = new TMACmdSetProcedureAction();
            procedure.Add(new TMAProbeUp());
            var bytes = new MemoryStream();
            procedure.WriteToBinary(new BinaryWriter(bytes), 1);
            var readBack = new TMACmdGetProcedureAction();
            readBack.ReadFromBinary(new BinaryReader(new MemoryStream(bytes.ToArray())), 1);
            var changed = new TMACmdModifyProcedureCommand();
            // CopyFrom takes the segments from a Get action but keeps the Modify command's own Id
            // and name.
            changed.CopyFrom(readBack);
            Assert.Equal((0x6010002u, nameof(TMACmdModifyProcedureCommand)), (changed.Id, changed.Name));
            Assert.IsType<TMAProbeUp>(Assert.Single(changed));
        }

        [Fact]
        public void ProcedureResponseDecodesItsReply()
        {
            var id = Guid.NewGuid();
            var bytes = new MemoryStream();
            var writer = new BinaryWriter(bytes);
            // The 96 counts only the bytes after this field: a 16-byte GUID plus twenty 4-byte
            // fields, 16 + 80 = 96, for 100 bytes in all.
            writer.Write(96u);      // setup length
            writer.Write(id.ToByteArray());
            writer.Write(1u);       // sample shape
            writer.Write(new[] { 1.5f, 2.5f, 3.5f }.SelectMany(BitConverter.GetBytes).ToArray());
            writer.Write(4u);       // procedure mode
            writer.Write(5u);       // procedure method
            writer.Write(6.5f);     // method parameter
            writer.Write(2u);       // use post-test window: any nonzero is true
            writer.Write(20f);
            writer.Write(30f);
            // Four uints follow the temperature window. The first two are PostTestOpenFurnace and
            // PostTestProbeUp; the other two are not asserted.
            writer.Write(new uint[] { 1, 0, 1, 0 }.SelectMany(BitConverter.GetBytes).ToArray());
            writer.Write(40f);
            writer.Write(50f);
            writer.Write(1u);       // air cool
            writer.Write(0.1f);     // preload force
            writer.Write(0.3f);     // static tray weight
            writer.Write(1u);       // use default preload force

            var response = new TMACmdGetProcedureResponse();
            response.ReadFromBinary(new BinaryReader(new MemoryStream(bytes.ToArray())), 1);

            // SampleSizeParam3 is the third float, 3.5. The 2u written for the window flag decodes
            // as true.
            Assert.Equal((96u, id, 1u, 3.5f, 4u, 5u, 6.5f, true), (response.SetupLength, response.ProcedureID, response.SampleShape, response.SampleSizeParam3, response.ProcedureMode, response.ProcedureMethod, response.MethodParameter, response.UsePostTestTempWindow));
            Assert.Equal((30f, 1u, 0u, 40f, 50f, 1u, 0.1f, 0.3f, 1u), (response.MaxPostTestTempWindowVal, response.PostTestOpenFurnace, response.PostTestProbeUp, response.MinPostTestProbeUpTempVal, response.MaxPostTestProbeUpTempVal, response.AirCoolEnable, response.PreLoadForce, response.StaticTrayWeight, response.UseDefaultPreloadForce));
            var clone = (TMACmdGetProcedureResponse)response.Clone();
            // The clone keeps the values read from the reply.
            Assert.Equal((response.SampleSizeParam1, response.AirCoolEnable), (clone.SampleSizeParam1, clone.AirCoolEnable));

            // The setup section as the Set command writes it decodes field for field.
            var setup = new TMASetupSectionData { SampleShape = 3, PreLoadForce = 0.4f, UseDefaultPreloadForce = false };
            var sectionBytes = new MemoryStream();
            // The setup section writes the same 96-byte layout, with its length first.
            setup.WriteToBinary(new BinaryWriter(sectionBytes), 1);
            var fromSection = new TMACmdGetProcedureResponse();
            fromSection.ReadFromBinary(new BinaryReader(new MemoryStream(sectionBytes.ToArray())), 1);
            // UseDefaultPreloadForce false goes out as 0, and the default 21 again fills
            // MinPostTestTempWindowVal.
            Assert.Equal((96u, setup.ProcedureID, 3u, 21f, 0.4f, 0u), (fromSection.SetupLength, fromSection.ProcedureID, fromSection.SampleShape, fromSection.MinPostTestTempWindowVal, fromSection.PreLoadForce, fromSection.UseDefaultPreloadForce));
        }
    }
}
