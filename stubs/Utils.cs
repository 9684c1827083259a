// Stand-in for the page's runtime: string, number and date helpers and its message list
// (GeneXus.Utils), written from the page's calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static int StrCmp( string a, string b )
      {
         return string.CompareOrdinal(a, b);
      }

      public static string PadL( string text, int length, string pad )
      {
         return text.PadLeft(length, pad[0]);
      }

      public static string LTrim( string text )
      {
         return text.TrimStart();
      }

      public static string RTrim( string text )
      {
         return text.TrimEnd();
      }

      public static string Str( decimal value, int length, int decimals )
      {
         return NToC(value, length, decimals, ".", "");
      }

      public static string NToC( decimal value, int length, int decimals, string decimalSeparator, string thousandsSeparator )
      {
         NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = decimalSeparator, NumberGroupSeparator = thousandsSeparator };
         return Math.Round(value, decimals).ToString("N" + decimals, format).PadLeft(length);
      }
   }

   public class LocalUtil
   {
      // Text that is not a number gives 0.
      public decimal CToN( string text, string decimalSeparator, string thousandsSeparator )
      {
         decimal value;
         NumberStyles styles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite;
         return decimal.TryParse(text.Replace(thousandsSeparator, "").Replace(decimalSeparator, "."), styles, CultureInfo.InvariantCulture, out value) ? value : 0;
      }

      // Format 2 is day/month/year, format 0 year/month/day, with a two- or four-digit year.
      // Empty text is the empty date DateTime.MinValue and is valid.
      static bool TryDate( string text, int format, out DateTime date )
      {
         date = DateTime.MinValue;
         if ( text.Trim().Length == 0 )
         {
            return true;
         }
         string[] parts = text.Trim().Split('/', '-');
         int day, month, year;
         string yearText = parts.Length == 3 ? parts[format == 2 ? 2 : 0] : "";
         if ( ( yearText.Length != 2 && yearText.Length != 4 ) || ! int.TryParse(yearText, out year) || ! int.TryParse(parts[1], out month)
            || ! int.TryParse(parts[format == 2 ? 0 : 2], out day) || year < 0 || month < 1 || month > 12 || day < 1 )
         {
            return false;
         }
         year += yearText.Length == 2 ? ( year < 50 ? 2000 : 1900 ) : 0;
         if ( year < 1 || day > DateTime.DaysInMonth(year, month) )
         {
            return false;
         }
         date = new DateTime(year, month, day);
         return true;
      }

      public DateTime CToD( string text, int format )
      {
         DateTime date;
         TryDate(text, format, out date);
         return date;
      }

      public int VCDate( string text, int format )
      {
         DateTime date;
         return TryDate(text, format, out date) ? 1 : 0;
      }

      public DateTime YMDToD( int year, int month, int day )
      {
         return new DateTime(year, month, day);
      }

      public string DToC( DateTime date, int format, string separator )
      {
         if ( date == DateTime.MinValue )
         {
            return "";
         }
         return date.ToString(format == 2 ? "dd'" + separator + "'MM'" + separator + "'yyyy" : "yyyy'" + separator + "'MM'" + separator + "'dd", CultureInfo.InvariantCulture);
      }

      // Pictures: Z a digit shown only when significant, 9 always; ',' and '.' print as the
      // thousands and decimal separators "." and ","; '-' is the place of a floating sign.
      public string Format( decimal value, string picture )
      {
         int decimals = picture.Contains(".") ? picture.Length - picture.IndexOf('.') - 1 : 0;
         int digits = picture.Count(c => c == 'Z' || c == '9');
         string number = Math.Abs(Math.Round(value, decimals)).ToString("F" + decimals, CultureInfo.InvariantCulture).Replace(".", "").PadLeft(digits, '0');
         number = number.Substring(number.Length - digits);
         StringBuilder text = new StringBuilder();
         int next = 0;
         bool shown = false;
         foreach ( char c in picture )
         {
            if ( c == 'Z' || c == '9' )
            {
               shown |= c == '9' || number[next] != '0';
               text.Append(shown ? number[next] : ' ');
               next++;
            }
            else
            {
               shown |= c == '.';
               text.Append(c == '-' || ! shown ? ' ' : c == '.' ? ',' : '.');
            }
         }
         string result = text.ToString();
         return value < 0 ? ( "-" + result.TrimStart() ).PadLeft(result.Length) : result;
      }
   }

   public class msglist
   {
      readonly List<string> items = new List<string>();

      public void addItem( string text, string id, int type, string att )
      {
         items.Add(text);
      }

      public void addItem( string text, int type, string att )
      {
         items.Add(text);
      }

      public int ItemCount
      {
         get { return items.Count; }
      }

      // Items are numbered from 1.
      public string getItemText( int item )
      {
         return items[item - 1];
      }
   }
}
