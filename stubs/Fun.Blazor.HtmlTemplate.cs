// Stands in for Fun.Blazor.HtmlTemplate, which no registry serves: parseNodes hands the template's
// format text to HtmlAgilityPack and returns its nodes as they are written.
using System.Linq;
using HtmlAgilityPack;
using Microsoft.FSharp.Collections;

namespace Fun.Blazor.HtmlTemplate
{
    public static class Internals
    {
        /// <summary>
        /// An element, with its name, attributes and children, or a text node, with only its text.
        /// </summary>
        public sealed record NodeItem(string Name, (string Name, string Value)[] Attributes, FSharpList<NodeItem> Children, string Text);

        public static FSharpList<NodeItem> parseNodes(string str)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(str);
            return toNodes(doc.DocumentNode.ChildNodes);
        }

        static FSharpList<NodeItem> toNodes(HtmlNodeCollection nodes)
        {
            return ListModule.OfSeq(nodes.Select(n => n is HtmlTextNode text
                ? new NodeItem(null, null, null, text.Text)
                : new NodeItem(n.OriginalName, n.Attributes.Select(a => (a.OriginalName, a.Value)).ToArray(), toNodes(n.ChildNodes), null)));
        }
    }
}
