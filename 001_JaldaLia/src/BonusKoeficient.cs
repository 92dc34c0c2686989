namespace JaldaLia
{
    /// <summary>
    /// Marks a koeficient that FormulaCalculator constructs with the POV decisive periods
    /// (RozhodnaDobaCollection).
    /// </summary>
    public interface IPOVBonusKoeficient
    {
    }

    /// <summary>
    /// Marks a koeficient that FormulaCalculator constructs with the HAV decisive periods
    /// (RozhodnaDobaCollection).
    /// </summary>
    public interface IHAVBonusKoefinicent
    {
    }
}
