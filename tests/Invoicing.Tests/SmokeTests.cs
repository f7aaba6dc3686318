using Xunit;
namespace Invoicing.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Hwid() { Assert.Equal(App.Invoicing.HardwareIdProvider.A(), App.Invoicing.HardwareIdProvider.A()); }
    }
}
