/*
 * Holds the outcome of one insurer's remote query: either a failure carrying the exception or a
 * success carrying an integer result, with Success fixed by which constructor is used.
 */
using System;
using JaldaLia.Common;

namespace JaldaLia.Bonuses.RemoteServices
{
    public class RozhodnaDobaRemoteResult
    {
        public bool Success { get; private set; }
        public Exception Exception { get; private set; }
        public EnumPojistovna Pojistovna { get; private set; }
        public int RozhodnaDoba { get; private set; }

        /// <summary>
        /// Failure form; RozhodnaDoba keeps its default of 0.
        /// </summary>
        public RozhodnaDobaRemoteResult(EnumPojistovna pojistovna, Exception exception)
        {
            Pojistovna = pojistovna;
            Exception = exception;
            Success = false;
        }

        public RozhodnaDobaRemoteResult(EnumPojistovna pojistovna, int rozhodnaDoba)
        {
            Pojistovna = pojistovna;
            RozhodnaDoba = rozhodnaDoba;
            Success = true;
        }
    } // class RozhodnaDobaRemoteResult
} // namespace AutoVIP.Bonuses.RemoteServices
