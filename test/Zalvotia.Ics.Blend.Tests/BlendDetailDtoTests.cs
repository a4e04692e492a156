/*
 * Checks BlendDetailDto's deviation and ratio helpers: rounding to two decimals, and a zero ratio
 * when nothing was weighed.
 */
using Xunit;
using Zalvotia.Ics.Blend.Records.Dtos;

namespace Zalvotia.Ics.Blend.Tests;

public class BlendDetailDtoTests
{
    [Fact]
    public void Deviation_and_ratio_are_rounded_to_two_decimals()
    {
        // 102.5 - 100 = 2.5; 2.5 / 102.5 = 2.4390...% rounds to 2.44.
        var detail = new BlendDetailDto { PlanAmnt = 100, FactAmnt = 102.5 };

        Assert.Equal(2.5, detail.GetDeviationAmnt());
        Assert.Equal(2.44, detail.GetRatio());
    }

    [Fact]
    public void Ratio_is_zero_where_nothing_was_weighed()
    {
        // FactAmnt is the ratio's divisor, so with FactAmnt 0 GetRatio must still give 0.
        Assert.Equal(0, new BlendDetailDto { PlanAmnt = 100, FactAmnt = 0 }.GetRatio());
    }
}
