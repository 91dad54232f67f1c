/*
 * Drives the steam-curing modal forms and checks the outcome with the JSON list endpoint. xUnit
 * builds a new instance, and so a new client, for each test, while the factory and its database
 * are shared. Each test therefore uses its own tube codes, and each list check either filters to a
 * unique code or allows for extra rows.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using static Zalvotia.Ics.ZalveRel.Web.Tests.ZalveRelFactory;

namespace Zalvotia.Ics.ZalveRel.Web.Tests;

public class PHCSteamingDataTests(ZalveRelFactory factory) : IClassFixture<ZalveRelFactory>
{
    private const string Page = "/ZalveRel/Datas/PHCSteamingData";
    private const string List = "/api/app/phc-steaming-data?tubeCode=";
    private readonly HttpClient _client = factory.CreateClient();

    [Fact]
    public async Task Created_record_shows_in_the_list_with_all_its_fields()
    {
        (string, string)[] fields =
        [
            ("TubeCode", "ST-100"), ("PoolCode", "P3"), ("Operater", "Li"),
            ("begTime", "2026-12-01T08:00:00"), ("endTime", "2026-12-01T20:00:00"),
            ("StepOneBegTime", "2026-12-01T08:10:00"), ("StepOneEndTime", "2026-12-01T10:00:00"),
            ("StepOneDuration", "110 min"), ("StepOneTemp", "35.5"),
            ("StepTwoBegTime", "2026-12-01T10:00:00"), ("StepTwoEndTime", "2026-12-01T14:00:00"),
            ("StepTwoDuration", "4 h"), ("StepTwoTime1", "2026-12-01T11:00:00"), ("StepTwoTemp1", "62.5"),
            ("StepTwoTime2", "2026-12-01T13:00:00"), ("StepTwoTemp2", "78"),
            ("StepThreeBegTime", "2026-12-01T14:00:00"), ("StepThreeEndTime", "2026-12-01T20:00:00"),
            ("StepThreeDuration", "6 h"), ("StepThreeTemp", "80"),
        ];

        var response = await PostModalAsync(_client, Page + "/CreateModal", fields);

        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        AssertCarries(Assert.Single(await GetListAsync(_client, List + "ST-100")), fields);
    }

    [Fact]
    public async Task Edit_saves_under_the_same_id_and_detail_shows_the_change()
    {
        await PostModalAsync(_client, Page + "/CreateModal", ("TubeCode", "ST-200"), ("Operater", "Li"));
        var id = Assert.Single(await GetListAsync(_client, List + "ST-200")).GetProperty("id").ToString();

        // Only Operater is posted here. The list check below shows that the record keeps its
        // single row and its Id, so the update did not insert a new one.
        var response = await PostModalAsync(_client, $"{Page}/EditModal?Id={id}", ("Operater", "Wang"));

        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        Assert.Contains("Wang", await _client.GetStringAsync($"{Page}/DetailModal?Id={id}"));
        Assert.Equal(id, Assert.Single(await GetListAsync(_client, List + "ST-200")).GetProperty("id").ToString());
    }

    [Fact]
    public async Task TubeCode_filter_narrows_the_list()
    {
        await PostModalAsync(_client, Page + "/CreateModal", ("TubeCode", "FA-1"));
        await PostModalAsync(_client, Page + "/CreateModal", ("TubeCode", "FB-1"));

        // "FA" matches "FA-1" but not "FB-1". The empty filter lists everything, which is at least
        // these two rows, since other tests may have added more.
        Assert.Equal("FA-1", Assert.Single(await GetListAsync(_client, List + "FA")).GetProperty("tubeCode").ToString());
        Assert.True((await GetListAsync(_client, List)).Length >= 2);
    }

    [Fact]
    public async Task Unknown_id_on_EditModal_answers_404()
    {
        // A fresh Guid names no record; 404 is the status that Program's middleware sets for
        // EntityNotFoundException.
        var response = await _client.GetAsync($"{Page}/EditModal?Id={Guid.NewGuid()}");

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }
}
