/*
 * Helpers for tests: Db runs one SQL query against a MySQL connection string from app settings,
 * Rut makes random RUTs with a valid check digit, and Page drives the form page over HTTP. Page
 * holds the last response in Html, which Attr and Messages read. A Post always uses the hidden
 * fields of the current Html, so it needs the constructor's GET first.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using MySqlConnector;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Db
{
	public static object Scalar( string sql, string store = "Default" )
	{
		// Each call opens its own connection, named by the "Connection-" key plus store.
		using ( var cn = new MySqlConnection(ConfigurationManager.AppSettings["Connection-" + store]) )
		{
			cn.Open();
			using ( var cmd = new MySqlCommand(sql, cn) ) return cmd.ExecuteScalar();
		}
	}

	public static long Count( string sql, string store = "Default" ) { return Convert.ToInt64(Scalar(sql, store)); }
}

static class Rut
{
	static readonly Random random = new Random();

	/* A RUT that no earlier run used, as "12.345.678-5". */
	public static string Nuevo( )
	{
		int n = random.Next(30000000, 99999999);
		int sum = 0, factor = 2;
		// Digits from the right get factors 2 to 7, cycling; for 12345678 the sum is 138, so 138 %
		// 11 = 6 and dv = 5.
		for ( int x = n ; x > 0 ; x /= 10, factor = factor == 7 ? 2 : factor + 1 ) sum += x % 10 * factor;
		int dv = 11 - sum % 11;
		return n.ToString("#,0", System.Globalization.CultureInfo.InvariantCulture).Replace(",", ".") + "-" + (dv == 11 ? "0" : dv == 10 ? "K" : dv.ToString());
	}
}

/* The example page through nginx, as a browser uses it: GET, then a post of the form with the hidden fields it drew. */
class Page
{
	static readonly HttpClient client = new HttpClient();
	readonly string url;
	public string Html { get; private set; }

	public Page( string query )
	{
		url = "http://127.0.0.1:8180/wpcrearcorredor.aspx?" + query;
		Html = client.GetStringAsync(url).Result;
	}

	public Page Post( string evt, Dictionary<string, string> fields )
	{
		// Only hidden inputs whose type, name and value come in this order are carried into the
		// post.
		var form = Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]*)\" value=\"([^\"]*)\"").Cast<Match>()
			.ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
		foreach ( var f in fields ) form["W0002v" + f.Key] = f.Value;
		form["_EventName"] = "W0002'" + evt + "'";
		Html = client.PostAsync(url, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
		return this;
	}

	public string Attr( string id, string attr )
	{
		// The attribute must sit in the same tag as the id; an empty string comes back when
		// nothing matches.
		return Regex.Match(Html, "id=\"" + Regex.Escape(id) + "\"[^>]*?" + attr + "=\"([^\"]*)\"").Groups[1].Value;
	}

	public List<string> Messages( )
	{
		return Regex.Matches(Html, "data-att=\"[^\"]*\">([^<]*)</div>").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();
	}
}
