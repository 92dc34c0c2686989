namespace JaldaLia.Common
{
    /// <summary>
    /// Passed to the handlers of an iteration or a row read: a handler may skip the item, report failure or leave a message.
    /// </summary>
    public class ProcessArgs
    {
        public ProcessArgs()
        {
            Success = true;
        }

        public bool Skip { get; set; }

        public bool Success { get; set; }

        public string Message { get; set; }
    }
}
