// Stand-in for the GeneXus .NET runtime (GxClasses): text, number and date conversions of the
// page (dates day/month/year, decimal comma and thousands point as the Spanish pictures show).
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
   public class StringUtil
   {
      public static int StrCmp( string a, string b )
      {
         return Math.Sign( string.CompareOrdinal( RTrim( a), RTrim( b)));
      }

      public static string LTrim( string s )
      {
         return ( s ?? "").TrimStart( ' ');
      }

      public static string RTrim( string s )
      {
         return ( s ?? "").TrimEnd( ' ');
      }

      public static string Trim( string s )
      {
         return ( s ?? "").Trim( ' ');
      }

      public static int Len( string s )
      {
         return ( s ?? "").Length;
      }

      public static string Left( string s, int n )
      {
         return s.Substring( 0, Math.Min( n, s.Length));
      }

      public static string Right( string s, int n )
      {
         return s.Substring( Math.Max( 0, s.Length - n));
      }

      public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousands )
      {
         NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = decimalPoint, NumberGroupSeparator = thousands };
         string text = Math.Round( value, decimals).ToString( ( thousands.Length > 0 ? "N" : "F") + decimals, format);
         return text.PadLeft( length);
      }

      public static string Str( decimal value, int length, int decimals )
      {
         return NToC( value, length, decimals, ".", "");
      }

      public static string LTrimStr( decimal value, int length, int decimals )
      {
         return LTrim( Str( value, length, decimals));
      }
   }

   public class NumberUtil
   {
      public static decimal Val( string text, string decimalPoint )
      {
         decimal value;
         string invariant = ( text ?? "").Trim().Replace( decimalPoint, ".");
         return decimal.TryParse( invariant, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
      }
   }

   public class GXUtil
   {
      public static void WriteLog( string message )
      {
         // In this stub, log lines go straight to standard error rather than through the runtime's
         // configured logging.
         Console.Error.WriteLine( message);
      }

      public static void WriteLogRaw( string message, object value )
      {
         Console.Error.WriteLine( message + Convert.ToString( value, CultureInfo.InvariantCulture));
      }
   }

   // Dates are day/month/year; an empty date is DateTime.MinValue and shows as blank.
   public class LocalUtil
   {
      static readonly Regex DateTimeText = new Regex( @"^\s*(\d{1,2})/(\d{1,2})/(\d{2}|\d{4})(?:\s+(\d{1,2}):(\d{2})(?::(\d{2}))?)?\s*$");

      static bool TryParse( string text, out DateTime value )
      {
         value = DateTime.MinValue;
         if ( ( text ?? "").Trim( ' ', '/', ':').Length == 0 )
            return true;
         Match m = DateTimeText.Match( text);
         if ( ! m.Success )
            return false;
         int year = int.Parse( m.Groups[3].Value);
         if ( m.Groups[3].Length == 2 )
            year += year < 40 ? 2000 : 1900;
         int month = int.Parse( m.Groups[2].Value), day = int.Parse( m.Groups[1].Value);
         int hour = m.Groups[4].Success ? int.Parse( m.Groups[4].Value) : 0;
         int minute = m.Groups[5].Success ? int.Parse( m.Groups[5].Value) : 0;
         int second = m.Groups[6].Success ? int.Parse( m.Groups[6].Value) : 0;
         if ( year < 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth( year, month) || hour > 23 || minute > 59 || second > 59 )
            return false;
         value = new DateTime( year, month, day, hour, minute, second);
         return true;
      }

      public int VCDate( string text, int dateFormat )
      {
         DateTime value;
         // The dateFormat argument is ignored in this stub, and text is always read as
         // day/month/year, while the GeneXus runtime reads dates in the order that argument
         // selects.
         return TryParse( text, out value) && value.TimeOfDay == TimeSpan.Zero ? 1 : 0;
      }

      public int VCDateTime( string text, int dateFormat, int timeFormat )
      {
         DateTime value;
         return TryParse( text, out value) ? 1 : 0;
      }

      public DateTime CToT( string text, int dateFormat = 0 )
      {
         DateTime value;
         return TryParse( text, out value) ? value : DateTime.MinValue;
      }

      public DateTime CToD( string text, int dateFormat )
      {
         return CToT( text, dateFormat).Date;
      }

      public decimal CToN( string text, string decimalPoint, string thousands )
      {
         return NumberUtil.Val( ( text ?? "").Replace( thousands, ""), decimalPoint);
      }

      public string TToC( DateTime value, int dateLength, int timeLength, int ampm, int dateFormat, string dateSeparator, string timeSeparator, string separator )
      {
         if ( value == DateTime.MinValue )
            return "";
         string text = value.ToString( "dd'" + dateSeparator + "'MM'" + dateSeparator + "'" + ( dateLength == 8 ? "yy" : "yyyy"), CultureInfo.InvariantCulture);
         if ( timeLength > 0 )
            text += separator + value.ToString( timeLength == 5 ? "HH'" + timeSeparator + "'mm" : "HH'" + timeSeparator + "'mm'" + timeSeparator + "'ss", CultureInfo.InvariantCulture);
         return text;
      }

      public string DToC( DateTime value, int dateFormat, string separator )
      {
         return TToC( value, 10, 0, 0, dateFormat, separator, "", "");
      }

      public string Format( DateTime value, string picture )
      {
         return TToC( value, picture.IndexOf( ' ') == 8 ? 8 : 10, picture.Length > 11 ? picture.Length - picture.IndexOf( ' ') - 1 : 0, 0, 0, "/", ":", " ");
      }

      public string Format( decimal value, string picture )
      {
         int point = picture.IndexOf( '.');
         return StringUtil.Trim( StringUtil.NToC( value, picture.Length, point < 0 ? 0 : picture.Length - point - 1, ",", picture.Contains( ",") ? "." : ""));
      }

      public DateTime YMDToD( int year, int month, int day )
      {
         return new DateTime( year, month, day);
      }

      public DateTime YMDHMSToT( int year, int month, int day, int hour, int minute, int second )
      {
         return new DateTime( year, month, day, hour, minute, second);
      }
   }
}
