using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Zalvotia.Ics.ZalveRel.Web.Tests;

/// <summary>
/// The program on a temporary SQLite file, with the default settings unless a test changes them.
/// </summary>
public class ZalveRelFactory : WebApplicationFactory<Program>
{
    private readonly string _database = Path.Combine(Path.GetTempPath(), $"zalverel-{Guid.NewGuid()}.db");

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:Default", $"Data Source={_database}");
    }

    public HttpClient CreateClientWith(string key, string value)
    {
        return WithWebHostBuilder(builder => builder.UseSetting(key, value)).CreateClient();
    }

    /// <summary>
    /// Opens a modal page and posts its form as a browser would: the inputs it shows, its
    /// antiforgery token among them, with the given view model fields put in.
    /// </summary>
    public static async Task<HttpResponseMessage> PostModalAsync(
        HttpClient client, string url, params (string Name, string Value)[] fields)
    {
        var html = await client.GetStringAsync(url);
        var form = Regex.Matches(html, "<input[^>]*?name=\"([^\"]+)\"[^>]*?value=\"([^\"]*)\"")
            .ToDictionary(match => match.Groups[1].Value, match => WebUtility.HtmlDecode(match.Groups[2].Value));
        foreach (var (name, value) in fields)
        {
            form["ViewModel." + name] = value;
        }
        return await client.PostAsync(url, new FormUrlEncodedContent(form));
    }

    public static async Task<JsonElement[]> GetListAsync(HttpClient client, string url)
    {
        return (await client.GetFromJsonAsync<JsonElement>(url)).EnumerateArray().ToArray();
    }

    /// <summary>
    /// Asserts that a record read back from a list endpoint carries the posted fields.
    /// </summary>
    public static void AssertCarries(JsonElement record, (string Name, string Value)[] fields)
    {
        foreach (var (name, value) in fields)
        {
            Assert.Equal(value, record.GetProperty(JsonNamingPolicy.CamelCase.ConvertName(name)).ToString());
        }
    }
}
