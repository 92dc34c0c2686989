namespace JaldaLia.Common
{
    // *********** ENUM *********** //
	public enum EnumHardwareID
	{
		Unknown,
		Correct,
		Invalid
	}

    public enum EnumHashKeyType
    {
        /// <summary>
        /// Value 3 is skipped; WebService is 4.
        /// </summary>
        Registrace = 0,
        VNP = 1,
        ZmenaDat = 2,
        WebService = 4
    }

	public enum EnumFormAction
	{
		Undefined,
		Hide,
		Close
	}
}
