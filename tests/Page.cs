/*
 * Drives the site's pages over plain HTTP as a browser would. Get fetches a page. Post scrapes the
 * hidden inputs, text boxes and selected drop-down options out of that page's Html, overlays the
 * caller's name/value pairs and posts them to the same path, returning a new Page. Each Page is a
 * fixed snapshot, so chained Post calls carry session state forward only through the posted
 * fields. Text, Color, Value and Enabled read results back out of Html with regexes that depend on
 * the exact attribute order the server emits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using NUnit.Framework;

namespace SiteTests
{
    /// <summary>
    /// One page of the site as a browser holds it: GET it, then post the form back with its hidden
    /// fields, text boxes and selections, as a button or an AutoPostBack drop-down does.
    /// </summary>
    public class Page
    {
        /// <summary>
        /// Paths are appended with no separator, so the base URL must end with a slash.
        /// </summary>
        public static readonly string Site = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8180/";

        public readonly string Path;
        public readonly string Html;
        public readonly int Status;
        public readonly string Location;

        Page(string path, HttpWebRequest request)
        {
            HttpWebResponse response;
            // Redirects are not followed, so callers can see the 302 status and its Location
            // header themselves.
            request.AllowAutoRedirect = false;
            // GetResponse throws on error statuses; the filter keeps those responses so their
            // status and body can still be checked. A failure with no response at all, such as a
            // refused connection, still propagates.
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                Path = path;
                Html = reader.ReadToEnd();
                Status = (int)response.StatusCode;
                Location = response.Headers["Location"];
            }
        }

        public static Page Get(string path)
        {
            return new Page(path, WebRequest.CreateHttp(Site + path));
        }

        /// <summary>
        /// Posts the form back with these name/value pairs changed. A button's name clicks it;
        /// a drop-down's name with an item's text selects that item and posts back for it.
        /// </summary>
        public Page Post(params string[] namesAndValues)
        {
            var fields = new Dictionary<string, string>();
            // Attributes must appear in the order type, name, id, value; a hidden input written
            // any other way is silently left out of the post.
            foreach (Match m in Regex.Matches(Html, "<input type=\"hidden\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
                fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            // The value attribute is optional, so an empty text box yields an empty group and is
            // posted as an empty string.
            foreach (Match m in Regex.Matches(Html, "<input type=\"text\" (?:value=\"([^\"]*)\" )?name=\"(\\w+)\""))
                fields[m.Groups[2].Value] = WebUtility.HtmlDecode(m.Groups[1].Value);
            // The lazy option repetition stops at the first option marked selected; a select with
            // no selected option is not posted at all.
            foreach (Match m in Regex.Matches(Html, "<select name=\"(\\w+)\"[^>]*>\\s*(?:<option[^>]*>[^<]*</option>\\s*)*?<option selected=\"selected\" value=\"([^\"]*)\""))
                fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            // Arguments are read in pairs; an odd count throws IndexOutOfRangeException on the
            // missing value.
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                fields[namesAndValues[i]] = namesAndValues[i + 1];
                // Names starting with ddl are treated as AutoPostBack drop-downs, so __EVENTTARGET
                // names them and the server raises their change event.
                if (namesAndValues[i].StartsWith("ddl"))
                    fields["__EVENTTARGET"] = namesAndValues[i];
            }
            // EscapeDataString writes a space as %20, so "Serial Number" goes out as
            // Serial%20Number.
            var body = Encoding.UTF8.GetBytes(string.Join("&", fields.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value))));
            // No CookieContainer is set, so no cookies travel and all state must ride in the
            // posted fields.
            var request = WebRequest.CreateHttp(Site + Path);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            using (var stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            return new Page(Path, request);
        }

        public string Text(string id)
        {
            // The id goes into the pattern unescaped; when there is no match the result is an
            // empty string, not an exception.
            return WebUtility.HtmlDecode(Regex.Match(Html, "<span id=\"" + id + "\"[^>]*>([^<]*)</span>").Groups[1].Value);
        }

        public string Color(string id)
        {
            // Only named colors such as Red or Green match \w+; a hex color starting with # yields
            // an empty string.
            return Regex.Match(Html, "<span id=\"" + id + "\" style=\"color:(\\w+);\"").Groups[1].Value;
        }

        public string Value(string id)
        {
            // The text box is found by its name attribute, not its id.
            return WebUtility.HtmlDecode(Regex.Match(Html, "<input type=\"text\" (?:value=\"([^\"]*)\" )?name=\"" + id + "\"").Groups[1].Value);
        }

        public bool Enabled(string panel)
        {
            // This asserts that the panel exists, so a missing panel fails the test instead of
            // reading as enabled.
            Assert.That(Html, Does.Contain("id=\"" + panel + "\""));
            // A panel counts as disabled only when class="aspNetDisabled" follows its id directly.
            return !Html.Contains("id=\"" + panel + "\" class=\"aspNetDisabled\"");
        }
    }
}
