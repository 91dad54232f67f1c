/*
 * Drives the client pages end to end: each test fills a create or edit modal through
 * PostModalAsync, then reads the rows back as JSON from the list API to check the saved fields and
 * the name and code filters.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using static Zalvotia.Ics.ZalveRel.Web.Tests.ZalveRelFactory;

namespace Zalvotia.Ics.ZalveRel.Web.Tests;

public class PHCStretchClientTests(ZalveRelFactory factory) : IClassFixture<ZalveRelFactory>
{
    private const string Page = "/ZalveRel/Datas/PHCStretchClient";
    private const string List = "/api/app/phc-stretch-client";
    /// <summary>
    /// One factory, and so one database, serves every test in this class, so each test uses its own
    /// codes to keep the filters from matching another test's rows.
    /// </summary>
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task Created_then_edited_client_shows_in_the_list()
    {
        var created = await PostModalAsync(_client, Page + "/CreateModal",
            ("Name", "Acme"), ("Code", "CL-1"), ("Remark", "new"));
        var id = Assert.Single(await GetListAsync(_client, List + "?code=CL-1")).GetProperty("id").ToString();
        (string, string)[] edited = [("Id", id), ("Name", "Acme Piles"), ("Code", "CL-1"), ("Remark", "edited")];

        // The post sends every pair but Id, yet Id stays in edited so the final check proves the
        // edit updated the same record.
        var response = await PostModalAsync(_client, $"{Page}/EditModal?Id={id}", edited[1..]);

        Assert.Equal(HttpStatusCode.NoContent, created.StatusCode);
        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        AssertCarries(Assert.Single(await GetListAsync(_client, List + "?code=CL-1")), edited);
    }

    [Fact]
    public async Task Name_and_Code_filters_each_narrow_the_list()
    {
        await PostModalAsync(_client, Page + "/CreateModal", ("Name", "Alpha"), ("Code", "K-A"));
        await PostModalAsync(_client, Page + "/CreateModal", ("Name", "Beta"), ("Code", "K-B"));

        // "lph" sits inside "Alpha", so the name filter matches within a value; "K-" then matches
        // both codes.
        Assert.Equal("K-A", Assert.Single(await GetListAsync(_client, List + "?name=lph")).GetProperty("code").ToString());
        Assert.Equal("Beta", Assert.Single(await GetListAsync(_client, List + "?code=K-B")).GetProperty("name").ToString());
        Assert.Equal(2, (await GetListAsync(_client, List + "?code=K-")).Length);
    }
}
