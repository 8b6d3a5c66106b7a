using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace EllaVio.Tests
{
	/// <summary>
	/// One browser window on a web application: its cookies, the page it shows and what the user has
	/// put into the form. A page is used as a browser uses it: a GET, then the page's own form posted
	/// back with what a user typed, selected or clicked (a submit button, or a link's postback target),
	/// following the redirects with the site's cookies.
	/// </summary>
	internal sealed class Browser
	{
		private readonly string site;
		private readonly CookieContainer cookies;
		private readonly Dictionary<string, string> form = new Dictionary<string, string>();
		public readonly string Url;
		public readonly string Html;

		/// <summary>A new window on the site of that address (ending in /).</summary>
		public Browser(string site) : this(site, new CookieContainer(), site, "") { }

		private Browser(string site, CookieContainer cookies, string url, string html)
		{
			this.site = site;
			this.cookies = cookies;
			Url = url;
			Html = html;
			// What the page's form would send as it is: hidden and text fields, checked boxes, selected options.
			foreach (Match input in Regex.Matches(html, "<input [^>]*>"))
			{
				string type = Attribute(input.Value, "type"), name = Attribute(input.Value, "name");
				if (name != null && (type == "hidden" || type == "text" || type == "password" || input.Value.Contains("checked=\"checked\"") && type != "submit"))
					form[name] = HttpUtility.HtmlDecode(Attribute(input.Value, "value") ?? (type == "checkbox" ? "on" : ""));
			}
			foreach (Match select in Regex.Matches(html, "<select name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
			{
				Match option = Regex.Match(select.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
				if (!option.Success && !select.Value.Contains("size="))
					option = Regex.Match(select.Groups[2].Value, "<option value=\"([^\"]*)\"");
				if (option.Success)
					form[select.Groups[1].Value] = HttpUtility.HtmlDecode(option.Groups[1].Value);
			}
		}

		private static string Attribute(string tag, string name)
		{
			Match value = Regex.Match(tag, " " + name + "=\"([^\"]*)\"");
			return value.Success ? value.Groups[1].Value : null;
		}

		public Browser Get(string path)
		{
			return Send(site + path, null);
		}

		public Browser Fill(string name, string value)
		{
			form[name] = value;
			return this;
		}

		/// <summary>Selects the option of that text in a dropdown.</summary>
		public Browser Select(string name, string text)
		{
			return Choose(name, Option(name, text));
		}

		public Browser Choose(string name, string value)
		{
			form[name] = value;
			// A list that posts back when its selection changes does so now.
			return Regex.IsMatch(Html, "<select name=\"" + Regex.Escape(name) + "\"[^>]*onchange") ? PostBack(name) : this;
		}

		/// <summary>Ticks a checkbox; one that posts back when it is clicked does so now.</summary>
		public Browser Check(string name)
		{
			form[name] = "on";
			return Regex.Match(Html, "<input [^>]*name=\"" + Regex.Escape(name) + "\"[^>]*>").Value.Contains("__doPostBack") ? PostBack(name) : this;
		}

		/// <summary>The value of the option of that text, or null.</summary>
		public string Option(string name, string text)
		{
			Match select = Regex.Match(Html, "<select name=\"" + Regex.Escape(name) + "\".*?</select>", RegexOptions.Singleline);
			Match option = Regex.Match(select.Value, "<option [^>]*value=\"([^\"]*)\">" + Regex.Escape(HttpUtility.HtmlEncode(text)) + "</option>");
			return option.Success ? HttpUtility.HtmlDecode(option.Groups[1].Value) : null;
		}

		public string Selected(string name)
		{
			Match select = Regex.Match(Html, "<select name=\"" + Regex.Escape(name) + "\".*?</select>", RegexOptions.Singleline);
			return HttpUtility.HtmlDecode(Regex.Match(select.Value, "<option selected=\"selected\" value=\"[^\"]*\">([^<]*)</option>").Groups[1].Value);
		}

		/// <summary>A click on a submit button.</summary>
		public Browser Click(string button)
		{
			Dictionary<string, string> fields = new Dictionary<string, string>(form);
			fields[button] = HttpUtility.HtmlDecode(Attribute(Regex.Match(Html, "<input [^>]*name=\"" + button + "\"[^>]*>").Value, "value"));
			return Post(fields);
		}

		/// <summary>A click on the link of that text (a link button posts the form back).</summary>
		public Browser Link(string text)
		{
			Match link = Regex.Match(Html, "<a [^>]*href=\"javascript:__doPostBack\\(&#39;([^&]+)&#39;[^>]*>" + Regex.Escape(text) + "</a>");
			Assert.True(link.Success, "no link " + text + " on " + Url);
			return PostBack(link.Groups[1].Value);
		}

		/// <summary>A click on the link of that text in the grid row that shows the given text.</summary>
		public Browser RowLink(string rowText, string text)
		{
			foreach (Match row in Regex.Matches(Html, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline))
				if (row.Value.Contains(">" + rowText + "<"))
					return PostBack(Regex.Match(row.Value, "__doPostBack\\(&#39;([^&]+)&#39;[^>]*>" + Regex.Escape(text) + "</a>").Groups[1].Value);
			throw new InvalidOperationException(rowText + " is not in the list on " + Url);
		}

		/// <summary>The id in the first cell of the grid row that shows that text.</summary>
		public string RowID(string text)
		{
			foreach (Match row in Regex.Matches(Html, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline))
				if (row.Value.Contains(">" + text + "<"))
					return Regex.Match(row.Value, "<td>([0-9]+)</td>").Groups[1].Value;
			throw new InvalidOperationException(text + " is not in the list on " + Url);
		}

		private Browser PostBack(string target)
		{
			Dictionary<string, string> fields = new Dictionary<string, string>(form);
			fields["__EVENTTARGET"] = target;
			fields["__EVENTARGUMENT"] = "";
			return Post(fields);
		}

		private Browser Post(Dictionary<string, string> fields)
		{
			StringBuilder body = new StringBuilder();
			foreach (KeyValuePair<string, string> field in fields)
				body.Append(body.Length == 0 ? "" : "&").Append(HttpUtility.UrlEncode(field.Key)).Append('=').Append(HttpUtility.UrlEncode(field.Value));
			string action = HttpUtility.HtmlDecode(Attribute(Regex.Match(Html, "<form [^>]*>").Value, "action"));
			return Send(new Uri(new Uri(Url), action).AbsoluteUri, body.ToString());
		}

		private Browser Send(string url, string body)
		{
			HttpWebRequest request = (HttpWebRequest) WebRequest.Create(url);
			request.CookieContainer = cookies;
			if (body != null)
			{
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
					writer.Write(body);
			}
			using (HttpWebResponse response = (HttpWebResponse) request.GetResponse())
			using (StreamReader reader = new StreamReader(response.GetResponseStream()))
				return new Browser(site, cookies, response.ResponseUri.AbsoluteUri, reader.ReadToEnd());
		}
	}
}
