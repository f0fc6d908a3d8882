/*
 * Values count up from kNoUserMessage = 0: the kNumberOfTurns members take 1 to 10,
 * kInsertWeight50g is 11 and the kAdjustWeight members 12 to 15. Unlike the other enums here, none
 * has a Description.
 */
namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    /// <summary>
    /// User messages for the force-coil calibration
    /// </summary>
    public enum MessageIdEnum
    {
        kNoUserMessage = 0,
        kNumberOfTurns_2CCW,
        kNumberOfTurns_2CW,
        kNumberOfTurns_1CCW,
        kNumberOfTurns_1CW,
        kNumberOfTurns_1_2CCW,
        kNumberOfTurns_1_2CW,
        kNumberOfTurns_1_4CCW,
        kNumberOfTurns_1_4CW,
        kNumberOfTurns_1_8CCW,
        kNumberOfTurns_1_8CW,
        kInsertWeight50g,
        kAdjustWeight_0g_3000,
        kAdjustWeight_0g_50,
        kAdjustWeight_50g_2540,
        kAdjustWeight_50g_100,
    }
}
