/*
 * Checks the bounds of Comparison.RangedVal and Comparison.MaxVal: RangedVal yields Some only for
 * a value strictly inside its two bounds, while MaxVal accepts equal arguments.
 */
using Fun.Result;
using Microsoft.FSharp.Core;
using Xunit;

public class ComparisonTests
{
    [Fact]
    public void RangedValExcludesBothBoundsAndMaxValIncludesItsBound()
    {
        Assert.True(FSharpOption<Unit>.get_IsSome(Comparison.RangedVal(1, 10, 5)));
        Assert.True(FSharpOption<Unit>.get_IsNone(Comparison.RangedVal(1, 10, 1)));
        Assert.True(FSharpOption<Unit>.get_IsNone(Comparison.RangedVal(1, 10, 10)));
        // Reversed bounds give None even for 5, which lies between 1 and 10.
        Assert.True(FSharpOption<Unit>.get_IsNone(Comparison.RangedVal(10, 1, 5)));
        Assert.True(FSharpOption<Unit>.get_IsSome(Comparison.MaxVal(10, 10)));
        // Raising the second argument from 10 to 11 turns Some into None.
        Assert.True(FSharpOption<Unit>.get_IsNone(Comparison.MaxVal(10, 11)));
    }
}
