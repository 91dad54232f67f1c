/*
 * Checks the ZalveRel menu on the home page against the user's permissions. The factory's default
 * client sees the four list items and no pile item, a client granted only ZalveRel.PHCPile sees
 * just that item, and a client granted nothing gets no ZalveRel group at all, header included.
 */
using System.Threading.Tasks;
using Xunit;

namespace Zalvotia.Ics.ZalveRel.Web.Tests;

public class MenuTests(ZalveRelFactory factory) : IClassFixture<ZalveRelFactory>
{
    [Fact]
    public async Task Home_page_shows_the_granted_items_under_ZalveRel()
    {
        var html = await factory.CreateClient().GetStringAsync("/");

        Assert.Contains("<strong>ZalveRel</strong>", html);
        Assert.Contains("<a href=\"/ZalveRel/Records/PHCOrder\">Production orders</a>", html);
        Assert.Contains("<a href=\"/ZalveRel/Datas/PHCSteamingData\">Steam-curing records</a>", html);
        Assert.Contains("<a href=\"/ZalveRel/Datas/PHCStretchData\">Tensioning records</a>", html);
        Assert.Contains("<a href=\"/ZalveRel/Datas/PHCStretchClient\">Tensioning clients</a>", html);
        Assert.DoesNotContain("PHCPile", html);
    }

    [Fact]
    public async Task Menu_items_follow_the_grants_and_the_empty_group_is_left_out()
    {
        var pileOnly = await factory.CreateClientWith("StubSignIn:GrantedPermissions", "ZalveRel.PHCPile")
            .GetStringAsync("/");
        // An empty setting splits into no permissions, so the user is signed in but granted
        // nothing.
        var none = await factory.CreateClientWith("StubSignIn:GrantedPermissions", "").GetStringAsync("/");

        Assert.Contains("<a href=\"/ZalveRel/Records/PHCPile\">PHC piles</a>", pileOnly);
        Assert.DoesNotContain("/ZalveRel/Datas/", pileOnly);
        Assert.DoesNotContain("ZalveRel", none);
    }
}
