// Stand-in for Microsoft.VisualBasic.Strings (not available under Mono): only the members this program calls.
using System;
using System.Globalization;
using System.Text;

namespace Microsoft.VisualBasic
{
    public static class Strings
    {
        public static int Len(string Expression)
        {
            return Expression == null ? 0 : Expression.Length;
        }

        // VB semantics: Start is 1-based and the result begins at Start; Count -1 replaces all;
        // CompareMethod.Text ignores case. Returns null when Expression is null/empty or Start is past its end.
        public static string Replace(string Expression, string Find, string Replacement, int Start = 1, int Count = -1, CompareMethod Compare = CompareMethod.Binary)
        {
            if (Count < -1)
                throw new ArgumentException("Argument 'Count' must be greater or equal to -1.", "Count");
            if (Start <= 0)
                throw new ArgumentException("Argument 'Start' must be greater than zero.", "Start");
            if (Expression == null || Start > Expression.Length)
                return null;

            if (Start != 1)
                Expression = Expression.Substring(Start - 1);
            if (string.IsNullOrEmpty(Find) || Count == 0)
                return Expression;
            if (Count == -1)
                Count = Expression.Length;

            CompareInfo compareInfo = CultureInfo.CurrentCulture.CompareInfo;
            CompareOptions options = Compare == CompareMethod.Text
                ? CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth
                : CompareOptions.Ordinal;

            StringBuilder result = new StringBuilder(Expression.Length);
            int position = 0;
            for (int done = 0; done < Count && position < Expression.Length; done++)
            {
                int found = compareInfo.IndexOf(Expression, Find, position, options);
                if (found < 0)
                    break;
                result.Append(Expression, position, found - position);
                result.Append(Replacement);
                position = found + Find.Length;
            }
            result.Append(Expression, position, Expression.Length - position);
            return result.ToString();
        }
    }
}
