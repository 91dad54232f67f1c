/*
 * Covers orders end to end: seeded rows are found by the list endpoint and shown on the detail
 * page, a client with no user gets 401, and an unknown id gets 404. The class fixture shares one
 * factory and its database across these tests.
 */
using System.Net;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.ZalveRel.Records;
using static Zalvotia.Ics.ZalveRel.Web.Tests.ZalveRelFactory;

namespace Zalvotia.Ics.ZalveRel.Web.Tests;

public class PHCOrderTests(ZalveRelFactory factory) : IClassFixture<ZalveRelFactory>
{
    [Fact]
    public async Task Orders_in_the_database_show_in_the_list_by_code_and_in_their_detail()
    {
        // Rows go in through a DbContext from a scope of their own, disposed before the HTTP
        // calls, because the order service has no create operation.
        using (var scope = factory.Services.CreateScope())
        {
            var dbContext = scope.ServiceProvider.GetRequiredService<ZalveRelDbContext>();
            dbContext.PHCOrders.AddRange(new PHCOrder { Code = "PO-1" }, new PHCOrder { Code = "PO-2" });
            await dbContext.SaveChangesAsync();
        }
        var client = factory.CreateClient();

        // "PO-1" does not contain "PO-2", so the substring filter leaves exactly one order.
        var order = Assert.Single(await GetListAsync(client, "/api/app/phc-order?code=PO-2"));
        var detail = await client.GetStringAsync("/ZalveRel/Records/PHCOrderDetail?OrderId=" + order.GetProperty("id"));

        Assert.Equal("PO-2", order.GetProperty("code").ToString());
        Assert.Contains("PO-2", detail);
        Assert.DoesNotContain("PO-1", detail);
    }

    [Fact]
    public async Task Nobody_signed_in_gets_401_from_the_list_page_and_its_endpoint()
    {
        // An empty user name makes the stub handler return no result, so nobody is signed in.
        var client = factory.CreateClientWith("StubSignIn:UserName", "");

        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("/ZalveRel/Records/PHCOrder")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("/api/app/phc-order")).StatusCode);
    }

    [Fact]
    public async Task Unknown_OrderId_answers_404()
    {
        var response = await factory.CreateClient().GetAsync("/ZalveRel/Records/PHCOrderDetail?OrderId=999999");

        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }
}
