/*
 * Keeps one single-precision Power value for an InstrumentItemSegment. It exposes the value
 * through a property and the "Power" key of the string indexer, and moves it to and from a binary
 * stream after the base data. Length grows by the 4 bytes of that float. Clone builds a new
 * instance and copies base state and Power into it through CopyFrom.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Segments
{
    public class TMAFixedPowerSegment : InstrumentItemSegment
    {
        /// <summary>
        /// One float is written as 4 bytes, so this payload is 4.
        /// </summary>
        private const int _length = 4;

        public override int Length
        {
            get
            {
                // A base length of 12 gives 16 for this segment.
                var retValue = base.Length + _length;
                return retValue;
            }
        }
       
        public float Power { get; set; }

        /// <summary>
        /// Passes 0x30038 to the base. Name and UserName are both literal strings here, not
        /// resource lookups, and Power starts at 0.
        /// </summary>
        public TMAFixedPowerSegment()
            : base(0x30038)
        {
            Name = "TMAFixedPowerSegment";
            UserName = "USER.TMAFixedPowerSegment";
        }

        public override List<string> Parms
        {
            get
            {
                return new List<string> { "Power" };
            }
        }

        public override float this[string index]
        {
            get
            {
                // Only the exact, case-sensitive key "Power" is accepted. Anything else, null
                // included, throws ArgumentException in both the getter and the setter.
                switch (index)
                {
                    case "Power":
                        return Power;
                   
                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
            set
            {
                switch (index)
                {
                    case "Power":
                        Power = value;
                        return;

                    default:
                        throw new ArgumentException(string.Format("{0} unknown parm:{1}", Name, index));
                }
            }
        }

        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            base.ReadFromBinary(reader, instrumentVersion);
            // Read after the base fields to match WriteToBinary. A stream without 4 more bytes
            // makes ReadSingle throw EndOfStreamException.
            Power = reader.ReadSingle();
        }

        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);
            writer.Write(Power);
        }

        public override string ToString()
        {
            // Formatted with the current culture and a leading space, for example " Power:2.5".
            var retValue = string.Format(" Power:{0}",
                Power);
            return retValue;
        }

        public override object Clone()
        {
            var retValue = new TMAFixedPowerSegment();
            retValue.CopyFrom(this);
            return retValue;
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);
            CheckParameter.ForNull(o, null);
            // When o has another type, `as` gives null, and ForAsFailure receives that value
            // before Power is copied.
            var src = o as TMAFixedPowerSegment;
            CheckParameter.ForAsFailure(src, null);

            Power = src.Power;
        }
    }
}
