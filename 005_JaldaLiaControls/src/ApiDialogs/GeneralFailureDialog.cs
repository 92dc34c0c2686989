using System;

namespace JaldaLia.Controls.ApiDialogs
{
    /// <summary>
    /// An exception thrown while talking to the API: its message and its full text.
    /// </summary>
    public class GeneralFailureDialog : ApiFailureDialog
    {
        public GeneralFailureDialog(Exception exception)
            : base("Chyba komunikace", "Během komunikace se serverem nastala neočekávaná chyba.",
                Line("Chyba", exception.Message),
                Line("Podrobnosti", exception))
        {
        }
    }
}
