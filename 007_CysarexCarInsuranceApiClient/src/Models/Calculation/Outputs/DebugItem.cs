namespace Cysarex.CarInsuranceApi.Client.Models.Calculation.Outputs
{
    /// <summary>
    /// One diagnostic entry of a calculation reply; nothing reads its content.
    /// </summary>
    public class DebugItem
    {
    }
}
