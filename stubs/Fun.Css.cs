// Stands in for Fun.Css, which no registry serves: only the CombineKeyValue delegate that the SVG
// paint rules chain through, each link appending its declarations to the StringBuilder it returns.
using System.Text;

namespace Fun.Css.Internal
{
  public delegate StringBuilder CombineKeyValue(StringBuilder sb);
}
