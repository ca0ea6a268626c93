using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

// The site's tests share one served copy and its data files: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A browser's part against the started site (SITE_URL): it keeps the session cookie, follows
/// redirects, and posts a page's form back with the fields a browser would send.
/// </summary>
public class SiteClient
{
	public static readonly string Root = (Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080").TrimEnd('/');

	readonly CookieContainer cookies = new CookieContainer();
	public Uri Url;
	public string Html;

	public SiteClient Get(string path)
	{
		return Send(new Uri(Url ?? new Uri(Root + "/"), path), null, null);
	}

	/// <summary>Posts the current page's form: its fields as shown, changed by name/value pairs.
	/// A value of null drops the field (an unticked check box).</summary>
	public SiteClient Post(params string[] changes)
	{
		Dictionary<string, string> fields = Fields();
		for (int i = 0; i < changes.Length; i += 2)
		{
			if (changes[i + 1] == null) fields.Remove(changes[i]);
			else fields[changes[i]] = changes[i + 1];
		}
		StringBuilder body = new StringBuilder();
		foreach (KeyValuePair<string, string> f in fields)
			body.Append(body.Length == 0 ? "" : "&").Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value));
		Match action = Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"", RegexOptions.IgnoreCase);
		Uri target = action.Success ? new Uri(Url, WebUtility.HtmlDecode(action.Groups[1].Value)) : Url;
		return Send(target, Encoding.UTF8.GetBytes(body.ToString()), "application/x-www-form-urlencoded");
	}

	/// <summary>The fields a browser posts without a click: inputs (not buttons, only ticked
	/// boxes), the selected option of each list, and text areas.</summary>
	public Dictionary<string, string> Fields()
	{
		Dictionary<string, string> fields = new Dictionary<string, string>();
		foreach (Match m in Regex.Matches(Html, "<input\\b[^>]*>", RegexOptions.IgnoreCase))
		{
			string name = Attr(m.Value, "name"), type = (Attr(m.Value, "type") ?? "text").ToLower();
			if (name == null || type == "submit" || type == "image" || type == "button" || type == "file") continue;
			if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(m.Value, "\\bchecked\\b", RegexOptions.IgnoreCase)) continue;
			fields[name] = Attr(m.Value, "value") ?? (type == "checkbox" ? "on" : "");
		}
		foreach (Match m in Regex.Matches(Html, "<select\\b([^>]*)>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
		{
			string name = Attr(m.Groups[1].Value, "name");
			Match opt = Regex.Match(m.Groups[2].Value, "<option\\b[^>]*\\bselected\\b[^>]*>", RegexOptions.IgnoreCase);
			if (name == null) continue;
			if (opt.Success) fields[name] = Attr(opt.Value, "value");
			else if (!Regex.IsMatch(m.Groups[1].Value, "\\bsize=", RegexOptions.IgnoreCase))
			{
				Match first = Regex.Match(m.Groups[2].Value, "<option\\b[^>]*>", RegexOptions.IgnoreCase);
				if (first.Success) fields[name] = Attr(first.Value, "value");
			}
		}
		foreach (Match m in Regex.Matches(Html, "<textarea\\b([^>]*)>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
		{
			string name = Attr(m.Groups[1].Value, "name");
			if (name != null) fields[name] = WebUtility.HtmlDecode(m.Groups[2].Value.StartsWith("\r\n") ? m.Groups[2].Value.Substring(2) : m.Groups[2].Value.TrimStart('\n'));
		}
		return fields;
	}

	/// <summary>Posts the current page's multipart form as Post does, with a file in the named field.</summary>
	public SiteClient Upload(string field, string fileName, string content, params string[] changes)
	{
		Dictionary<string, string> fields = Fields();
		for (int i = 0; i < changes.Length; i += 2) fields[changes[i]] = changes[i + 1];
		string boundary = "----SiteClient" + DateTime.Now.Ticks, part = "--" + boundary + "\r\nContent-Disposition: form-data; name=\"";
		StringBuilder body = new StringBuilder();
		foreach (KeyValuePair<string, string> f in fields)
			body.Append(part).Append(f.Key).Append("\"\r\n\r\n").Append(f.Value).Append("\r\n");
		body.Append(part).Append(field).Append("\"; filename=\"").Append(fileName).Append("\"\r\nContent-Type: text/plain\r\n\r\n").Append(content).Append("\r\n--" + boundary + "--\r\n");
		return Send(Url, Encoding.UTF8.GetBytes(body.ToString()), "multipart/form-data; boundary=" + boundary);
	}

	public static string Attr(string tag, string name)
	{
		Match m = Regex.Match(tag, "\\b" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
		return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
	}

	SiteClient Send(Uri url, byte[] body, string contentType)
	{
		HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
		req.CookieContainer = cookies;
		req.UserAgent = UserAgent;
		if (body != null)
		{
			req.Method = "POST";
			req.ContentType = contentType;
			using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
		}
		HttpWebResponse res;
		try { res = (HttpWebResponse)req.GetResponse(); }
		catch (WebException e)
		{
			if (e.Response == null) throw;
			using (StreamReader r = new StreamReader(e.Response.GetResponseStream()))
				throw new Exception(url + " answered " + ((HttpWebResponse)e.Response).StatusCode + ":\n" + Regex.Replace(r.ReadToEnd(), "<[^>]*>", ""), e);
		}
		using (res)
		using (StreamReader r = new StreamReader(res.GetResponseStream()))
		{
			Url = res.ResponseUri;
			Html = r.ReadToEnd();
		}
		return this;
	}

	public string UserAgent = "Mozilla/5.0 (X11; Linux x86_64) SiteClient";
}
