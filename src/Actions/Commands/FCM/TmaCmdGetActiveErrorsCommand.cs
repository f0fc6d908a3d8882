/*
 * Builds a GET request with the TMA_GET_ACTIVE_ERRORS command code and no fields of its own.
 * Cloning makes a fresh instance and lets the base CopyFrom copy whatever the base holds.
 */
using System;
using CalroVex.CommonComponents.General;
using CalroVex.InstrumentMercuryTypes.Actions.Commands;
using CalroVex.MercuryDeviceSupport;

namespace CalroVex.InstrumentMercuryTypesTma.Actions.Commands.FCM
{
    public class TmaCmdGetActiveErrorsCommand : MercuryCommand
    {
        #region Constructors

        /// <summary>
        /// The third argument is a text label handed to the base; ToString returns the same text.
        /// </summary>
        public TmaCmdGetActiveErrorsCommand() : base(MercuryCommandCodes.TMA_GET_ACTIVE_ERRORS, InstrumentCommandType.GET, "TMAGetFEPGetActiveErrorCommand")
        {
        }

        #endregion

        #region IMercuryCommand Members

        public override string ToString()
        {
            return ("TMAGetFEPGetActiveErrorCommand");
        }

        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            var cmd = new TmaCmdGetActiveErrorsCommand();
            cmd.CopyFrom(this);
            return cmd;
        }

        #endregion
    }
}
