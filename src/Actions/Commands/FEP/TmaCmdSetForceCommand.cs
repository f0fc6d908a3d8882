/*
 * Defines the SET request that carries a force and a transition type. After the base data,
 * WriteToBinary appends Force as an 8-byte double and then TransitionType as a 4-byte unsigned
 * integer. ReadFromBinary reads the same two fields in the same order, so the two methods must
 * change together. CopyFrom and Clone carry both fields with the base state.
 */
using System;
using System.IO;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentSupport;
using CalroVex.InstrumentSupport.Status;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    public class TmaCmdSetForceCommand : MercuryCommand
    {        
        # region Constructors        

        /// <summary>
        /// Default constructor.        
        /// </summary>
        public TmaCmdSetForceCommand()
            : base(100737032u,InstrumentCommandType.SET,"TmaCmdSetForceCommand")
        {            
        }
        # endregion



        /// <summary>
        /// Sent as a double. Until it is set, it is 0.
        /// </summary>
        public double Force
        {
            get;
            set;
        }


        /// <summary>
        /// A raw UInt32 rather than an enum, so any number set here is written as given, with no
        /// check.
        /// </summary>
        public UInt32 TransitionType
        {
            get;
            set;
        }

        /// <summary>
        /// Must mirror WriteToBinary exactly: Force as 8 bytes first, then TransitionType as 4.
        /// Swapping them would misread both.
        /// </summary>
        public override void ReadFromBinary(BinaryReader reader, int instrumentVersion)
        {
            // read the base class's internal data
            base.ReadFromBinary(reader, instrumentVersion);

            // Force
            this.Force = reader.ReadDouble();
            // Transition Type
            this.TransitionType = reader.ReadUInt32();
        }



        /// <summary>
        /// For Force 12.5 and TransitionType 1, the payload after the base data is 12 bytes: the
        /// double's eight little-endian bytes, then 01 00 00 00.
        /// </summary>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            // write the base class's internal data
            base.WriteToBinary(writer, instrumentVersion);

            // Set Force Command
            // Forcer
            writer.Write((double)this.Force);
            
            // Transition Type
            writer.Write((UInt32)this.TransitionType);
        }






        # region Methods
        public override string ToString()
        {
            return "TmaCmdSetForceCommand";
        }

        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, "o");

            // A null from the as cast reaches ForAsFailure before Force or TransitionType is read
            // from cr.
            TmaCmdSetForceCommand cr = o as TmaCmdSetForceCommand;

            CheckParameter.ForAsFailure(cr, "cr");

            // Both payload fields are copied, so a clone serializes to the same bytes as the
            // source.
            this.Force = cr.Force;
            this.TransitionType = cr.TransitionType;
        }

        public override object Clone()
        {
            // The copy is built through CopyFrom, which brings both fields and the base state.
            TmaCmdSetForceCommand cloneResponse = new TmaCmdSetForceCommand();
            cloneResponse.CopyFrom(this);

            return cloneResponse;
        }
        # endregion
    }
}
