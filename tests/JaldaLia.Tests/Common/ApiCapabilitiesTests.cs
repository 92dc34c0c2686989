/*
 * Requires HelperApiCapabilities.IsCalculatedThroughApi to return true for every EnumPojistovna
 * value. Each failing insurer is named in the assertion message.
 */
using JaldaLia.CarInsuranceApi.Infrastructure.Capabilities;
using JaldaLia.Common;
using Xunit;

namespace JaldaLia.Tests.Common
{
    public class ApiCapabilitiesTests
    {
        [Fact]
        public void EveryDeclaredInsurerIsCalculatedThroughTheApi()
        {
            foreach (EnumPojistovna pojistovna in System.Enum.GetValues(typeof(EnumPojistovna)))
                Assert.True(HelperApiCapabilities.IsCalculatedThroughApi(pojistovna), pojistovna.ToString());
        }
    }
}
