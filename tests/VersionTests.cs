using ZalsaNia.Kernel.Automating;
using Xunit;

public class VersionTests
{
    [Fact]
    public void ParseVersionPacksLikeTheAttributeAndVersionTextUnpacksIt()
    {
        var attribute = new AvailableSinceVersionAttribute(7, 18, 400, 0);
        Assert.Equal(attribute.Version, ZalsaNiaHost.ParseVersion("7.18.400.0"));
        // The last part prints as three digits, so 0 shows as 000.
        Assert.Equal("7.18.400.000", attribute.VersionText);
    }
}
