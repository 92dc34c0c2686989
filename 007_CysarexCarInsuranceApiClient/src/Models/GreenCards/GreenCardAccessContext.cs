/*
 * Identifies a contract for green card access by its number and an optional Guid, both fixed at
 * construction and not validated.
 */
using System;

namespace Cysarex.CarInsuranceApi.Client.Models.GreenCards
{
    public class GreenCardAccessContext
    {
        public string CisloSmlouvy { get; private set; }
        public Guid? GuidSmlouvy { get; private set; }

        public GreenCardAccessContext(string cisloSmlouvy, Guid? guidSmlouvy)
        {
            CisloSmlouvy = cisloSmlouvy;
            GuidSmlouvy = guidSmlouvy;
        }
    }
}
