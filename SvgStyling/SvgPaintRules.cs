/*
 * Builds CSS declarations into a shared StringBuilder through two closure classes that each hold
 * an earlier writing step and one value. Invoke runs that step on the builder first, then appends
 * its own "name: value; " pair to the builder it returns, so chained rules come out in call order.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;
using System.Text;
using Microsoft.FSharp.Collections;

namespace SvgStyling
{
  internal static class SvgPaintRules
  {
    [CompilationMapping(SourceConstructFlags.Closure)]
    [Serializable]
    internal sealed class BackgroundImageRule
    {
      /// <summary>
      /// Step run before this rule writes anything.
      /// </summary>
      public Fun.Css.Internal.CombineKeyValue comb;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string value;

      public BackgroundImageRule(Fun.Css.Internal.CombineKeyValue comb, string value)
      {
        this.comb = comb;
        this.value = value;
      }

      internal StringBuilder Invoke(StringBuilder sb)
      {
        // With value "url(a.png)", appends "background-image: url(a.png); " after comb's output.
        return comb.Invoke(sb).Append("background-image").Append(": ").Append(value).Append("; ");
      }
    }

    [CompilationMapping(SourceConstructFlags.Closure)]
    [Serializable]
    internal sealed class FillRule
    {
      public Fun.Css.Internal.CombineKeyValue comb;
      public string color;

      public FillRule(Fun.Css.Internal.CombineKeyValue comb, string color)
      {
        this.comb = comb;
        this.color = color;
      }

      internal StringBuilder Invoke(StringBuilder sb)
      {
        // The color is not checked, so an empty string still writes "fill: ; ".
        return comb.Invoke(sb).Append("fill").Append(": ").Append(color).Append("; ");
      }
    }
  }
}
