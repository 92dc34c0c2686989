using System;

namespace JaldaLia
{
    /// <summary>
    /// An error of the program's own rules (e.g. missing input or formula of a calculation).
    /// </summary>
    public class AVIPException : Exception
    {
        public AVIPException(string message) : base(message)
        {
        }
    }
}
