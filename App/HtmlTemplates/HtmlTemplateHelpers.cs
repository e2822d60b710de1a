/*
 * Holds a formattable HTML template and, on Invoke, parses its raw format text into an F# list of
 * NodeItem values.
 */
using static Fun.Blazor.HtmlTemplate.Internals;
using FSharp = Microsoft.FSharp.Core;
using System;

namespace App.HtmlTemplates
{
    internal static class HtmlTemplateHelpers
    {
        [Serializable]
        internal sealed class NodeParser
        {
            public FormattableString Template;

            internal Microsoft.FSharp.Collections.FSharpList<NodeItem> Invoke(
                int returnMessage)
            {
                // Format keeps the numbered placeholders such as {0}, so the template's argument
                // values are not passed to parseNodes.
                return parseNodes(Template.Format);
            }

            public NodeParser(FormattableString template)
            {
                Template = template;
            }
        }
    }
}
