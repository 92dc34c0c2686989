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
		Close,
		/// <summary>The form closes and the form it returns to is opened anew, so it shows fresh data.</summary>
		ReloadParent,
		/// <summary>The form goes on to the next step and closes.</summary>
		AddNavigateForward,
		/// <summary>The form goes back to the form it came from and stays hidden, to be returned to.</summary>
		AddNavigateToParent
	}
}
