/*
 * Checks that a saved Campeonato is kept per user name and that an anonymous profile refuses the
 * value.
 */
using System.Configuration.Provider;
using BolaoNet.Model.Providers;
using Xunit;

public class ProfileTests
{
    static ProfileCommon Profile(string userName, bool isAuthenticated)
    {
        var profile = new ProfileCommon();
        profile.Initialize(userName, isAuthenticated);
        return profile;
    }

    [Fact]
    public void CampeonatoIsSavedPerUserAndRefusedToAnonymous()
    {
        var ana = Profile("ana", true);
        ana.Campeonato = "Copa";
        ana.Save();
        Assert.Equal("Copa", Profile("ana", true).Campeonato);
        // Another user does not see ana's value.
        Assert.NotEqual("Copa", Profile("bia", true).Campeonato);
        // Setting Campeonato on an unauthenticated profile throws ProviderException.
        Assert.Throws<ProviderException>(() => Profile("anon", false).Campeonato = "Copa");
    }
}
