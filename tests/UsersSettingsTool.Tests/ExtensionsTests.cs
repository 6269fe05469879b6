using System.Collections.Generic;
using UsersSettingsTool.Models.Classes;
using Xunit;

namespace UsersSettingsTool.Tests
{
    public class ExtensionsTests
    {
        [Fact]
        public void AddRangeAppendsInArgumentOrder()
        {
            IList<string> list = new List<string> { "a" };

            // Declared as IList, not List, so the call resolves to the extension rather than
            // List's own AddRange.
            list.AddRange("b", "c");

            Assert.Equal(new[] { "a", "b", "c" }, list);
        }
    }
}
