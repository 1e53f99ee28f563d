// Stand-in for the GeneXus .NET runtime's utilities (strings, numbers, dates, collections, SDT JSON,
// directories), which no registry serves. Positions are 1-based, as the callers in src/ use them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using GeneXus.Application;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		public static int Len( string s ) { return (s ?? "").Length; }
		public static string Trim( string s ) { return (s ?? "").Trim(); }
		public static string RTrim( string s ) { return (s ?? "").TrimEnd(); }
		public static string LTrim( string s ) { return (s ?? "").TrimStart(); }
		public static string Upper( string s ) { return (s ?? "").ToUpperInvariant(); }
		public static int StrCmp( string a, string b ) { return string.CompareOrdinal(RTrim(a), RTrim(b)); }
		public static string BoolToStr( bool b ) { return b ? "true" : "false"; }
		public static bool StrToBool( string s ) { return Trim(s).ToLowerInvariant() == "true" || Trim(s) == "1"; }
		public static string StringReplace( string s, string from, string to ) { return (s ?? "").Replace(from, to); }
		public static string PadL( string s, int len, string fill ) { return (s ?? "").PadLeft(len, fill[0]); }

		public static string Substring( string s, int from, int len )
		{
			s = s ?? "";
			int start = Math.Max(from, 1) - 1;
			if ( start >= s.Length || len <= 0 ) return "";
			return s.Substring(start, Math.Min(len, s.Length - start));
		}

		/* Position (1-based) of the last occurrence of find starting at start (-1: the end), or 0. */
		public static int StringSearchRev( string s, string find, int start )
		{
			s = s ?? "";
			int from = start < 0 || start > s.Length ? s.Length - 1 : start - 1;
			return from < 0 ? 0 : s.LastIndexOf(find, from, StringComparison.Ordinal) + 1;
		}

		/* Right-aligned in len characters with dec decimals; asterisks when it does not fit. */
		public static string Str( decimal value, int len, int dec )
		{
			string s = Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
			return s.Length > len ? new string('*', len) : s.PadLeft(len);
		}

		public static string LTrimStr( decimal value, int len, int dec ) { return Str(value, len, dec).TrimStart(); }

		public static string NToC( decimal value, int len, int dec, string decSep, string thousandsSep )
		{
			return Str(value, len, dec).Replace(".", decSep);
		}

		public static string Format( string format, params string[] values )
		{
			return Regex.Replace(format ?? "", "%([1-9])", m => {
				int i = m.Groups[1].Value[0] - '1';
				return i < values.Length ? values[i] ?? "" : "";
			});
		}
	}

	public static class NumberUtil
	{
		public static decimal Val( string s, string decSep )
		{
			Match m = Regex.Match((s ?? "").Trim().Replace(decSep, "."), @"^[+-]?\d*(\.\d*)?");
			decimal.TryParse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal d);
			return d;
		}

		public static long Int( long value ) { return value; }
		public static decimal Div( decimal a, decimal b ) { return b == 0 ? 0 : a / b; }
	}

	public static class DateTimeUtil
	{
		public static DateTime Now( IGxContext context ) { DateTime n = DateTime.Now; return n.AddTicks(-(n.Ticks % TimeSpan.TicksPerSecond)); }
		public static DateTime Today( IGxContext context ) { return DateTime.Today; }
		public static DateTime ResetTime( DateTime d ) { return d.Date; }
		public static DateTime AddYr( DateTime d, int years ) { return d == DateTime.MinValue ? d : d.AddYears(years); }
	}

	/* context.localUtil: format 2 is day/month/year ("99/99/99" as the form shows it), format 0 is year-month-day. */
	public class LocalUtil
	{
		static readonly Regex dateText = new Regex(@"^\s*(\d{1,4})\D(\d{1,2})\D(\d{1,4})");

		public string Format( DateTime d, string picture )
		{
			// The picture argument is ignored in this stub: any date that is set comes out as
			// dd/MM/yy, and an empty date comes out as blank slashes, unlike the GeneXus runtime,
			// which formats by the picture it is given.
			return d == DateTime.MinValue ? "  /  /  " : d.ToString("dd/MM/yy", CultureInfo.InvariantCulture);
		}

		public string DToC( DateTime d, int format, string sep )
		{
			if ( d == DateTime.MinValue ) return "";
			return d.ToString(format == 0 ? "yyyy'" + sep + "'MM'" + sep + "'dd" : "dd'" + sep + "'MM'" + sep + "'yyyy", CultureInfo.InvariantCulture);
		}

		static int Year( int y ) { return y >= 100 ? y : y + (y < 40 ? 2000 : 1900); }

		bool TryDate( string s, int format, out DateTime d )
		{
			d = DateTime.MinValue;
			if ( string.IsNullOrWhiteSpace((s ?? "").Replace("/", "").Replace("-", "")) ) return true;
			Match m = dateText.Match(s);
			if ( ! m.Success ) return false;
			int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[2].Value), c = int.Parse(m.Groups[3].Value);
			bool ymd = format == 0 || m.Groups[1].Value.Length == 4;
			try { d = ymd ? new DateTime(Year(a), b, c) : new DateTime(Year(c), b, a); return true; }
			catch ( ArgumentOutOfRangeException ) { return false; }
		}

		public DateTime CToD( string s, int format ) { TryDate(s, format, out DateTime d); return d; }
		public DateTime CToT( string s, int format ) { return CToD(s, format); }
		public short VCDate( string s, int format ) { return (short)(TryDate(s, format, out DateTime d) ? 1 : 0); }

		public decimal CToN( string s, string decSep, string thousandsSep )
		{
			return NumberUtil.Val((s ?? "").Replace(thousandsSep, ""), decSep);
		}
	}

	public static class GxRegex
	{
		public static string Replace( string s, string pattern, string replacement ) { return Regex.Replace(s ?? "", pattern, replacement); }
	}

	public static class GXUtil
	{
		/// <summary>
		/// This stub only writes the source and the exception to standard error, unlike the GeneXus
		/// runtime, which records it in its own log.
		/// </summary>
		public static void SaveToEventLog( string source, Exception e ) { Console.Error.WriteLine(source + ": " + e); }
	}

	public class GxDirectory
	{
		public GxDirectory( string baseDirectory ) { BaseDirectory = baseDirectory; }
		public string BaseDirectory { get; }
		public string Source { get; set; } = "";
		public int ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";

		public string GetAbsoluteName( )
		{
			try
			{
				ErrCode = 0;
				ErrDescription = "";
				return Path.GetFullPath(Path.Combine(BaseDirectory, Source));
			}
			catch ( Exception e )
			{
				ErrCode = 1;
				ErrDescription = e.Message;
				return "";
			}
		}
	}

	/* SDTs: JSON member names are the property names without gxTpr_, matched ignoring case. */
	public abstract class GxUserType
	{
		protected IGxContext context;

		static IEnumerable<PropertyInfo> Members( Type t )
		{
			return t.GetProperties().Where(p => p.Name.StartsWith("gxTpr_"));
		}

		internal JObject ToJObject( )
		{
			var o = new JObject();
			foreach ( PropertyInfo p in Members(GetType()) )
			{
				object v = p.GetValue(this);
				o[p.Name.Substring(6)] = v is GxUserType u ? u.ToJObject() : v is IGxCollection c ? c.ToJArray() : v == null ? JValue.CreateNull() : new JValue(v);
			}
			return o;
		}

		internal void FromJObject( JObject o )
		{
			foreach ( PropertyInfo p in Members(GetType()) )
			{
				JToken v = o.GetValue(p.Name.Substring(6), StringComparison.OrdinalIgnoreCase);
				if ( v == null || v.Type == JTokenType.Null ) continue;
				if ( typeof(IGxCollection).IsAssignableFrom(p.PropertyType) ) ((IGxCollection)p.GetValue(this)).FromJArray((JArray)v);
				else if ( typeof(GxUserType).IsAssignableFrom(p.PropertyType) ) ((GxUserType)p.GetValue(this)).FromJObject((JObject)v);
				else p.SetValue(this, v.ToObject(p.PropertyType));
			}
		}

		public string ToJSonString( bool includeState, bool includeNonInitialized ) { return ToJObject().ToString(Newtonsoft.Json.Formatting.None); }

		public bool FromJSonString( string json, object messages )
		{
			try { FromJObject(JObject.Parse(json)); return true; }
			catch ( Newtonsoft.Json.JsonException ) { return false; }
		}
	}

	internal interface IGxCollection
	{
		JArray ToJArray( );
		void FromJArray( JArray a );
	}

	public class GXBaseCollection<T> : List<T>, IGxCollection where T : GxUserType
	{
		readonly IGxContext context;
		public GXBaseCollection( IGxContext context, string type, string nameSpace ) { this.context = context; }

		public T Item( int index ) { return this[index - 1]; }
		public void Add( T item, int index ) { if ( index <= 0 ) Add(item); else Insert(index - 1, item); }

		/* Stable sort by the members named, in order. */
		public void Sort( string members )
		{
			PropertyInfo[] keys = members.Split(',').Select(m => typeof(T).GetProperty("gxTpr_" + m.Trim(),
				BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)).ToArray();
			List<T> sorted = this.ToList();
			foreach ( PropertyInfo key in Enumerable.Reverse(keys) ) sorted = sorted.OrderBy(x => key.GetValue(x)).ToList();
			Clear();
			AddRange(sorted);
		}

		public string ToJSonString( bool includeState ) { return ToJArray().ToString(Newtonsoft.Json.Formatting.None); }
		public JArray ToJArray( ) { return new JArray(this.Select(x => x.ToJObject())); }

		public void FromJArray( JArray a )
		{
			Clear();
			foreach ( JObject o in a.OfType<JObject>() )
			{
				var item = (T)Activator.CreateInstance(typeof(T), context);
				item.FromJObject(o);
				Add(item);
			}
		}
	}

	public class GxSimpleCollection<T> : List<T>
	{
		public T Item( int index ) { return this[index - 1]; }
		public new int IndexOf( T item ) { return base.IndexOf(item) + 1; }
		public void Add( T item, int index ) { if ( index <= 0 ) Add(item); else Insert(index - 1, item); }
	}
}
