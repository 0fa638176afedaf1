using Xunit;

namespace Tests
{
    public class SampleTests
    {
        [Fact]
        public void SampleIsBuilt()
        {
            Assert.NotNull(new DllToActivate.Sample());
        }
    }
}
