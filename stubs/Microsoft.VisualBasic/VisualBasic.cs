// Stand-in for the Microsoft.VisualBasic module functions of the Visual Basic runtime: only the members that
// InstZaruky calls, with VB's behaviour for what it passes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Microsoft.VisualBasic
{
    public enum CompareMethod
    {
        Binary = 0
    }

    public enum OpenMode
    {
        Output = 2
    }

    public enum OpenAccess
    {
        Default = -1
    }

    public enum OpenShare
    {
        Default = -1
    }

    public static class Information
    {
        public static int UBound(Array Array, int Rank = 1)
        {
            return Array.GetUpperBound(Rank - 1);
        }

        public static int LBound(Array Array, int Rank = 1)
        {
            return Array.GetLowerBound(Rank - 1);
        }
    }

    public static class Interaction
    {
        public static object IIf(bool Expression, object TruePart, object FalsePart)
        {
            return Expression ? TruePart : FalsePart;
        }
    }

    public static class Strings
    {
        public static string Left(string str, int Length)
        {
            if (Length < 0)
                throw new ArgumentException("Argument 'Length' must be greater or equal to zero.", "Length");
            if (str == null)
                return "";
            return Length >= str.Length ? str : str.Substring(0, Length);
        }

        public static int Len(string Expression)
        {
            return Expression == null ? 0 : Expression.Length;
        }

        public static string LCase(string Value)
        {
            return Value == null ? null : CultureInfo.CurrentCulture.TextInfo.ToLower(Value);
        }

        public static string UCase(string Value)
        {
            return Value == null ? null : CultureInfo.CurrentCulture.TextInfo.ToUpper(Value);
        }

        // 128 to 255 are read in the ANSI code page of the current culture
        public static char Chr(int CharCode)
        {
            if (CharCode < 128)
                return (char)CharCode;
            Encoding ansi = Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.ANSICodePage);
            return ansi.GetChars(new byte[] { (byte)CharCode })[0];
        }

        public static string[] Split(string Expression, string Delimiter = " ", int Limit = -1, CompareMethod Compare = CompareMethod.Binary)
        {
            if (string.IsNullOrEmpty(Expression))
                return new string[] { "" };
            if (string.IsNullOrEmpty(Delimiter))
                return new string[] { Expression };
            return Expression.Split(new string[] { Delimiter }, Limit < 0 ? int.MaxValue : Limit, StringSplitOptions.None);
        }
    }

    public static class FileSystem
    {
        private static readonly Dictionary<int, FileStream> openFiles = new Dictionary<int, FileStream>();

        public static void FileOpen(int FileNumber, string FileName, OpenMode Mode, OpenAccess Access = OpenAccess.Default, OpenShare Share = OpenShare.Default, int RecordLength = -1)
        {
            if (openFiles.ContainsKey(FileNumber))
                throw new IOException("File already open.");
            openFiles[FileNumber] = new FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None);
        }

        public static void FileClose(params int[] FileNumbers)
        {
            foreach (int n in FileNumbers)
            {
                FileStream fs;
                if (openFiles.TryGetValue(n, out fs))
                {
                    fs.Close();
                    openFiles.Remove(n);
                }
            }
        }
    }
}
