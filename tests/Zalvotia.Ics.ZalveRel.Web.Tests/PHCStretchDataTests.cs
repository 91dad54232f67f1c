/*
 * Checks the stretch data pages end to end: clients are made first through the client modal,
 * records are posted through the create and edit modals, then they are read back from the list API
 * or the detail page. The tests show how a posted ClientCode becomes a ClientId, that an edit
 * keeps it, and how the tube code filter and an unknown id behave.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using static Zalvotia.Ics.ZalveRel.Web.Tests.ZalveRelFactory;

namespace Zalvotia.Ics.ZalveRel.Web.Tests;

public class PHCStretchDataTests(ZalveRelFactory factory) : IClassFixture<ZalveRelFactory>
{
    private const string Page = "/ZalveRel/Datas/PHCStretchData";
    private const string List = "/api/app/phc-stretch-data?tubeCode=";
    private readonly HttpClient _client = factory.CreateClient();

    /// <summary>
    /// Posts a client whose name and code are both the given code, then finds it by that code and
    /// returns its id as a string to compare with records.
    /// </summary>
    private async Task<string> CreateClientAsync(string code)
    {
        await PostModalAsync(_client, "/ZalveRel/Datas/PHCStretchClient/CreateModal", ("Name", code), ("Code", code));
        return Assert.Single(await GetListAsync(_client, "/api/app/phc-stretch-client?code=" + code))
            .GetProperty("id").ToString();
    }

    [Fact]
    public async Task Created_record_stores_the_Id_of_the_client_with_the_posted_code()
    {
        var clientId = await CreateClientAsync("SC-1");
        (string, string)[] fields =
        [
            ("TubeCode", "SD-100"), ("ProjectName", "Bridge"), ("ActualTension", "702.5"),
            ("DesignTension", "700"), ("HeadType", "A"), ("Per10P", "1.5"), ("Per20P", "3"), ("Per100P", "15"),
            ("Per10Per20", "12"), ("Per20Per100", "96"), ("Per20Per103", "99"), ("Per0Per10", "11"),
            ("GivePer10P", "1.4"), ("GivePer20P", "2.9"), ("GivePer100P", "14.8"), ("SteelReduce", "2"),
            ("HeadReduce", "1"), ("TubeMove", "0.5"), ("RealLength", "107"), ("TheoryLength", "105"),
            ("DevRate", "1.9"), ("BegTime", "2026-12-02T07:00:00"), ("EndTime", "2026-12-02T07:30:00"),
            ("Operater", "Zhao"),
        ];

        // ClientCode is posted but not asserted, since the record read back carries the resolved
        // ClientId instead.
        var response = await PostModalAsync(_client, Page + "/CreateModal", [.. fields, ("ClientCode", "SC-1")]);

        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        AssertCarries(Assert.Single(await GetListAsync(_client, List + "SD-100")), [.. fields, ("ClientId", clientId)]);
    }

    [Fact]
    public async Task Unknown_client_code_leaves_ClientId_as_posted()
    {
        var posted = Guid.NewGuid().ToString();

        // No client has the code NONE, so the ClientId posted alongside it is expected to be kept
        // unchanged.
        await PostModalAsync(_client, Page + "/CreateModal", ("TubeCode", "SD-200"), ("ClientCode", "NONE"), ("ClientId", posted));

        AssertCarries(Assert.Single(await GetListAsync(_client, List + "SD-200")), [("ClientId", posted)]);
    }

    [Fact]
    public async Task Edit_saves_and_detail_shows_the_change()
    {
        var clientId = await CreateClientAsync("SC-3");
        await PostModalAsync(_client, Page + "/CreateModal", ("TubeCode", "SD-300"), ("ClientCode", "SC-3"));
        var id = Assert.Single(await GetListAsync(_client, List + "SD-300")).GetProperty("id").ToString();

        // Only ProjectName is posted; the rest of the form comes from the inputs the edit page
        // shows, so finding clientId in the detail shows the edit kept the client.
        var response = await PostModalAsync(_client, $"{Page}/EditModal?Id={id}", ("ProjectName", "Harbour"));

        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        var detail = await _client.GetStringAsync($"{Page}/DetailModal?Id={id}");
        Assert.Contains("Harbour", detail);
        Assert.Contains(clientId, detail);
    }

    [Fact]
    public async Task TubeCode_filter_narrows_the_list()
    {
        await PostModalAsync(_client, Page + "/CreateModal", ("TubeCode", "GA-1"));
        await PostModalAsync(_client, Page + "/CreateModal", ("TubeCode", "GB-1"));

        // "GB" matches GB-1 but neither GA-1 nor the SD codes that other tests in this class
        // create.
        Assert.Equal("GB-1", Assert.Single(await GetListAsync(_client, List + "GB")).GetProperty("tubeCode").ToString());
    }

    [Fact]
    public async Task Unknown_id_on_DetailModal_answers_404()
    {
        var response = await _client.GetAsync($"{Page}/DetailModal?Id={Guid.NewGuid()}");

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }
}
