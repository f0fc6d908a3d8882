/*
 * Finds by reflection every type in the TMA assembly derived from InstrumentItemSegment, and
 * expects 22 of them with distinct names. Each name must appear among the values of TMAAction's
 * fields. Every segment is then filled, written, read back and cloned, and unknown parameter names
 * must throw an ArgumentException naming the segment.
 */
using System;
using System.IO;
using System.Linq;
using CalroVex.InstrumentMercuryTypesTma.Actions;
using CalroVex.InstrumentMercuryTypesTma.Segments;
using CalroVex.InstrumentSupport;
using Xunit;

namespace CalroVex.InstrumentMercuryTypesTma.Tests
{
    /// <summary>Job 2: method segments.</summary>
    public class SegmentTests
    {
        [Fact]
        public void EverySegmentCarriesItsParametersNameAndCopy()
        {
            var segmentTypes = typeof(TMARampForce).Assembly.GetTypes()
                .Where(type => type.IsSubclassOf(typeof(InstrumentItemSegment)))
                .ToList();
            // GetValue(null) reads static fields, and every value is treated as a segment name.
            var actionNames = typeof(TMAAction).GetFields().Select(field => (string)field.GetValue(null)).ToList();
            Assert.Equal(22, segmentTypes.Count);
            var names = segmentTypes.Select(type => ((InstrumentItemSegment)Activator.CreateInstance(type)).Name);
            Assert.Equal(22, names.Distinct().Count());

            foreach (var type in segmentTypes)
            {
                var segment = (InstrumentItemSegment)Activator.CreateInstance(type);
                Assert.Contains(segment.Name, actionNames);
                var value = 1.5f;
                // Each parameter gets a different value (1.5, 2.5, 3.5 and so on), so a write and
                // read that swap two parameters would fail the comparison.
                segment.Parms.ForEach(parm => segment[parm] = value++);

                var bytes = new MemoryStream();
                segment.WriteToBinary(new BinaryWriter(bytes), 1);
                // Length must equal the number of bytes WriteToBinary actually produced.
                Assert.Equal(bytes.Length, segment.Length);
                var readBack = (InstrumentItemSegment)Activator.CreateInstance(type);
                readBack.ReadFromBinary(new BinaryReader(new MemoryStream(bytes.ToArray())), 1);
                var clone = (InstrumentItemSegment)segment.Clone();
                foreach (var parm in segment.Parms)
                {
                    Assert.Equal(segment[parm], readBack[parm]);
                    Assert.Equal(segment[parm], clone[parm]);
                }
                Assert.Equal(segment.ToString(), clone.ToString());

                // Both the getter and the setter reject unknown names, and the message includes
                // the segment name.
                var getError = Assert.Throws<ArgumentException>(() => segment["NoSuchParm"]);
                Assert.Contains(segment.Name, getError.Message);
                var setError = Assert.Throws<ArgumentException>(() => segment["NoSuchParm"] = 0);
                Assert.Contains(segment.Name, setError.Message);
            }
        }
    }
}
