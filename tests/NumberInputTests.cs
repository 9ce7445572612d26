/*
 * Checks that an ActiveX number input, once hosted, returns its bounds, step and value, and clamps
 * the value into the bounds, both when the value is set above the maximum and when the maximum
 * drops below the value.
 */
using AxWelreTia;
using Xunit;

namespace Tests
{
    public class NumberInputTests
    {
        [Fact]
        public void BoundsStepAndValueComeBackAndAValueOutsideIsClamped()
        {
            var number = new AxNumberInput();
            using (Hosting.Host(number))
            {
                number.lMinValue = 1;
                number.lMaxValue = 10;
                number.lScrollingDifference = 2;
                number.lValue = 4;
                Assert.Equal(new[] { 1, 10, 2, 4 }, new[] { number.lMinValue, number.lMaxValue, number.lScrollingDifference, number.lValue });
                number.lValue = 12;
                Assert.Equal(10, number.lValue);
                number.lMaxValue = 7;
                Assert.Equal(7, number.lValue);
            }
        }
    }
}
