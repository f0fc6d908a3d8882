/*
 * Defines the SET request that sends a cooler type to the instrument. After the base command data,
 * WriteToBinary appends CoolerType as an unsigned 32-bit integer. The caller must set CoolerType
 * before serialization; if it is never set, the enum default, zero, is written. CopyFrom and Clone
 * carry CoolerType with the base state.
 */
using System;
using System.IO;
using System.Linq;
using CalroVex.CommonComponents.General;
using CalroVex.MercuryDeviceSupport;
using CalroVex.InstrumentSupport;
using CalroVex.InstrumentSupport.Status;
using CalroVex.InstrumentMercuryTypesTma.Statuses;
using CalroVex.InstrumentMercuryTypesTma.Actions;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FEP
{
    public class TMACmdSetCoolerType : MercuryCommand
    {
        # region Constructors
        public TMACmdSetCoolerType()
            :
            base(100737046u, InstrumentCommandType.SET, "TMACmdSetCoolerType")
        {
        }
        # endregion Constructors

        # region TMACmdSetCoolerType Members

        /// <summary>
        /// The value to send. It is held as the enum here and only converted to a number when
        /// written.
        /// </summary>
        public MercuryTMACoolerTypeEnum CoolerType { get; set; }  
 
        # endregion TMACmdSetCoolerType Members

        #region MercuryActionResult Members

        /// <summary>
        /// The base data goes first, then the payload, so anything reading this message must
        /// consume the base fields before the cooler value.
        /// </summary>
        public override void WriteToBinary(BinaryWriter writer, int instrumentVersion)
        {
            base.WriteToBinary(writer, instrumentVersion);			
            // Casting to UInt32 always writes exactly four bytes, whatever the enum's underlying
            // type. An undefined enum value is written unchanged.
            writer.Write((UInt32)this.CoolerType);			
        }

        public override string ToString()
        {
            return "TMACmdSetCoolerType";
        }

        /// <summary>
        /// Copy the current instance from another <see cref="TMACmdSetCoolerType"/>.
        /// </summary>
        /// <param name="o"><see cref="TMACmdSetCoolerType"/>that supplied the data</param>
        public override void CopyFrom(object o)
        {
            base.CopyFrom(o);

            CheckParameter.ForNull(o, "o");

            // If o is not a TMACmdSetCoolerType, cr is null, and ForAsFailure is called before
            // cr.CoolerType is read.
            TMACmdSetCoolerType cr = o as TMACmdSetCoolerType;
            CheckParameter.ForAsFailure(cr, "cr");

            this.CoolerType = cr.CoolerType;
        }

        /// <summary>
        /// Create a clone from another instance.
        /// </summary>
        /// <returns>A cloned instance</returns>
        public override object Clone()
        {
            // The new instance gets both the base state and CoolerType through CopyFrom.
            TMACmdSetCoolerType cloneObject = new TMACmdSetCoolerType();
            cloneObject.CopyFrom(this);
            return cloneObject;
        }
        # endregion MercuryActionResult Members
    }
 }
