/*
 * Checks that SVG paint rules chain through CombineKeyValue and write their values unchanged.
 */
using System.Text;
using Fun.Css.Internal;
using SvgStyling;
using Xunit;

public class SvgPaintRulesTests
{
    [Fact]
    public void RulesChainAfterEarlierDeclarationsWithValuesVerbatim()
    {
        CombineKeyValue stroke = sb => sb.Append("stroke: navy; ");
        var background = new SvgPaintRules.BackgroundImageRule(stroke, "url(a.svg)");
        var fill = new SvgPaintRules.FillRule(background.Invoke, "red");

        // Each link appends after the one it wraps, so stroke comes first, then background-image,
        // then fill.
        Assert.Equal("stroke: navy; background-image: url(a.svg); fill: red; ", fill.Invoke(new StringBuilder()).ToString());
    }
}
