/*
 * Checks that RozhodnaDobaCollection.SetFor clamps each insurer's value between zero and a maximum
 * that depends on today's date. It also checks that SetForAll leaves alone the insurers its
 * callback rejects.
 */
using System;
using JaldaLia.Common;
using JaldaLia.Common.Bonuses;
using Xunit;

namespace JaldaLia.Tests.Common
{
    public class RozhodnaDobaCollectionTests
    {
        [Fact]
        public void ValuesAreClampedToZeroAndToTheMonthsSince2000()
        {
            var collection = new RozhodnaDobaCollection();
            int reached = 0;
            collection.OnMaximumLimitReached += (s, e) => reached++;
            DateTime today = DateTime.Today;
            // The maximum is the whole months from the first month of the base year up to today's
            // month. For example, a year difference of 5 in month 3 gives 5 * 12 + 3 - 1 = 62.
            int maximum = (today.Year - 2000) * 12 + today.Month - 1;

            // 100000 is above the maximum, so the value is cut to it and OnMaximumLimitReached
            // fires once.
            Assert.Equal(maximum, collection.SetFor(EnumPojistovna.CSOB, 100000, true));
            Assert.Equal(1, reached);
            // A negative value becomes 0, and the entry is still marked manual but gets an error
            // message.
            Assert.Equal(0, collection.SetFor(EnumPojistovna.AXA, -3, true));
            Assert.True(collection.GetFor(EnumPojistovna.AXA).Manualne);
            Assert.NotNull(collection.GetFor(EnumPojistovna.AXA).ErrorMessage);
            // Text that does not parse as a number gives 0.
            Assert.Equal(0, collection.SetFor(EnumPojistovna.CP, "nic", true));
        }

        [Fact]
        public void SetForAllSkipsInsurersTheCallbackRejects()
        {
            var collection = new RozhodnaDobaCollection();
            collection.SetFor(EnumPojistovna.UNIQA, 5, true);

            // UNIQA keeps its earlier 5 because the callback returns false for it, while ALLIANZ
            // takes the parsed 24.
            collection.SetForAll("24", p => p != EnumPojistovna.UNIQA);

            Assert.Equal(24, collection.GetFor(EnumPojistovna.ALLIANZ).Value);
            Assert.Equal(5, collection.GetFor(EnumPojistovna.UNIQA).Value);
        }
    }
}
