namespace Fun.Result {
    using Microsoft.FSharp.Core;

    public static class Comparison {
        /// <summary>
        /// Return <c>Some</c> if checked value is in the open range between minimum and maximum value.
        /// <para>
        /// If checked value is bigger than <paramref name="fmin"/> and smaller than <paramref name="fmax"/>, return <c>Some</c> of unit.
        /// Otherwise return <c>None</c>.
        /// </para>
        /// </summary>
        /// <param name="fmin">Minimum value to check</param>
        /// <param name="fmax">Maximum value to check</param>
        /// <param name="h">Value to check.</param>
        /// <returns>Option of checked result.</returns>
        public static FSharpOption<Unit> RangedVal<T>(T fmin, T fmax, T h) {
            // Both bounds are exclusive, so a value equal to fmin or fmax gives None; fmin not
            // below fmax always gives None.
            if (LanguagePrimitives.HashCompare.GenericGreaterThanIntrinsic<T>(h, fmin) && LanguagePrimitives.HashCompare.GenericLessThanIntrinsic<T>(h, fmax)) {
                // Unit has a single value, which FSharp.Core represents as null, so Some(null) is
                // a real Some of unit and not None.
                return FSharpOption<Unit>.Some(null);
            }
            // FSharp.Core represents None as null, so callers must test with IsSome or IsNone
            // rather than calling members on the result.
            return null;
        }
        /// <summary>
        /// Return <c>Some</c> if checked value is smaller than or equal to maximum value.
        /// <para>
        /// Otherwise return <c>None</c>.
        /// </para>
        /// </summary>
        /// <param name="f">Maximum value to check</param>
        /// <param name="v">Checked value</param>
        /// <returns>Option of checked result.</returns>
        public static FSharpOption<Unit> MaxVal<T>(T f, T v) {
            // Unlike RangedVal, the bound is inclusive: v equal to f gives Some.
            if (LanguagePrimitives.HashCompare.GenericLessOrEqualIntrinsic<T>(v, f)) {
                return FSharpOption<Unit>.Some(null);
            }
            return null;
        }
    }
}
