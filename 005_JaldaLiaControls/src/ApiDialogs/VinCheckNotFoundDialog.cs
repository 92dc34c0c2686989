namespace JaldaLia.Controls.ApiDialogs
{
    /// <summary>
    /// The online VIN check found no vehicle.
    /// </summary>
    public class VinCheckNotFoundDialog : ApiFailureDialog
    {
        public VinCheckNotFoundDialog(string vin)
            : base("Ověření VIN", "Vozidlo nebylo v registru vozidel nalezeno.",
                Line("VIN", vin))
        {
        }
    }
}
