namespace CalroVex.InstrumentMercuryTypesTma.Statuses
{
    /// <summary>
    /// The enum for Force weights
    /// </summary>
    public enum ForceWeightPhaseEnum
    {
        /// <summary>
        /// Explicit values record which weight stage is active: 0g, 50g, 100g, then 3 for done.
        /// </summary>
        ForceCalWith0 = 0,
        ForceCalWith50  = 1,
        ForceCalWith100 = 2,
        done            = 3,
    }
}
