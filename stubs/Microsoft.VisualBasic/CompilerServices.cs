// Stand-in for Microsoft.VisualBasic.CompilerServices of the Visual Basic runtime: only the members that
// InstZaruky calls, with VB's behaviour for what it passes.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }

    public static class ProjectData
    {
        [ThreadStatic]
        private static Exception projectError; // what VB's Err object reports

        public static void SetProjectError(Exception ex)
        {
            projectError = ex;
        }

        public static void ClearProjectError()
        {
            projectError = null;
        }

        public static void EndApp()
        {
            Environment.Exit(0);
        }
    }

    public static class Utils
    {
        // ReDim Preserve: the elements that fit are carried over into the new array
        public static Array CopyArray(Array arySrc, Array aryDest)
        {
            if (arySrc == null)
                return aryDest;
            Array.Copy(arySrc, aryDest, Math.Min(arySrc.Length, aryDest.Length));
            return aryDest;
        }
    }

    public static class Operators
    {
        // Nothing counts as ""; the answer is -1, 0 or 1
        public static int CompareString(string Left, string Right, bool TextCompare)
        {
            Left = Left ?? "";
            Right = Right ?? "";
            int rS = TextCompare
                ? CultureInfo.CurrentCulture.CompareInfo.Compare(Left, Right, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth)
                : string.CompareOrdinal(Left, Right);
            return Math.Sign(rS);
        }
    }

    public static class Conversions
    {
        public static string ToString(object Value)
        {
            return Value == null ? null : Convert.ToString(Value, CultureInfo.CurrentCulture);
        }

        public static int ToInteger(string Value)
        {
            if (Value == null)
                return 0;
            double d;
            if (!double.TryParse(Value, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                throw new InvalidCastException("Conversion from string \"" + Value + "\" to type 'Integer' is not valid.");
            return checked((int)Math.Round(d));
        }

        public static bool ToBoolean(object Value)
        {
            return Value != null && Convert.ToBoolean(Value, CultureInfo.CurrentCulture);
        }
    }
}
