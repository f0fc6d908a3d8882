/*
 * Operating states valued 0 to 4 by declaration order: Off, Standby, Ramp, Isothermal,
 * Equilibrate, each with Description text; Off is 0, so it is also the enum default.
 */
using System.ComponentModel;
using CalroVex.CommonComponents.EventSupport;
using CalroVex.CommonComponents.General;
using CalroVex.CommonComponents.Logging;
using CalroVex.InstrumentSupport.EnumExtensions;

namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
	public enum FepOperatingStateEnum
	{
		[Description("Instrument is off.")]
		Off,
		[Description("Sample is Standby")]
		Standby,
		[Description("Sample is Ramping")]
		Ramp,
		[Description("Sample is Isothermal")]
		Isothermal,
		[Description("Sample is Equilibrated")]
		Equilibrate
	}
}
