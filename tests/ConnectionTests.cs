using ZalsaNia.Cad.Design.Automating;
using ZalsaNia.Cad.Drafting.Automating;
using ZalsaNia.Kernel.Automating;
using Xunit;

public class ConnectionTests
{
    [Fact]
    public void ConnectsToTheHostAndDisconnects()
    {
        using (var standIn = new StandIn("7.16.0.0"))
        {
            ZalsaNiaHost.Connect();
            ZalsaNiaDesignHost.Connect();
            ZalsaNiaDraftingHost.Connect();
            Assert.True(ZalsaNiaHost.IsConnected);
            Assert.True(ZalsaNiaDesignHost.IsConnected);
            Assert.True(ZalsaNiaDraftingHost.IsConnected);
            Assert.Equal(ZalsaNiaHost.ParseVersion("7.16.0.0"), ZalsaNiaHost.Version);

            // The hosts are disconnected in the reverse order of connecting, and afterwards none
            // of the three reports a connection.
            ZalsaNiaDraftingHost.Disconnect();
            ZalsaNiaDesignHost.Disconnect();
            ZalsaNiaHost.Disconnect();
            Assert.False(ZalsaNiaHost.IsConnected);
            Assert.False(ZalsaNiaDesignHost.IsConnected);
            Assert.False(ZalsaNiaDraftingHost.IsConnected);
        }
    }
}
