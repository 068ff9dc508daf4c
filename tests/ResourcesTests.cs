/*
 * Checks that the String1 resource key resolves to its text through Resources.GetString.
 */
using Xunit;

namespace BrainUART.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void GetStringReturnsTheTextOfResourcesResx()
        {
            Assert.Equal("BrainPad RS232 click", Resources.GetString(Resources.StringResources.String1));
        }
    }
}
