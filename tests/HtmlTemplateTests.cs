/*
 * Checks that NodeParser parses an interpolated template with each hole numbered in order of
 * appearance.
 */
using App.HtmlTemplates;
using Xunit;

public class HtmlTemplateTests
{
    [Fact]
    public void TemplateParsesIntoNodesWithHolesAsWritten()
    {
        var cls = "lead";
        var name = "Ann";
        var nodes = new HtmlTemplateHelpers.NodeParser($"<p class=\"{cls}\"><b>Hi</b> {name}</p>").Invoke(0);

        var p = Assert.Single(nodes);
        Assert.Equal("p", p.Name);
        // The attribute hole stays the literal placeholder rather than "lead".
        Assert.Equal([("class", "{0}")], p.Attributes);
        Assert.Collection(p.Children,
            b => { Assert.Equal("b", b.Name); Assert.Equal("Hi", Assert.Single(b.Children).Text); },
            text => Assert.Equal(" {1}", text.Text));
    }
}
