/*
 * Checks the property store that MFSinkReader exposes through IMFProps. Setting a name again
 * replaces its value and keeps its place in the index order. Removing a name lowers the count, and
 * the name then reads as "". No name has help text or options, and indexing options fails.
 */
namespace MPLATFORMLib.Tests
{
    using System;
    using MPLATFORMLib.StandIn;
    using Xunit;

    public class PropsTests
    {
        public PropsTests() => Engine.Register();

        [Fact]
        public void KeepsSetRemovesAndListsProps()
        {
            var props = (IMFProps)new MFSinkReader();
            props.PropsSet("buffer", "2");
            props.PropsSet("mode", "live");
            props.PropsSet("buffer", "3");
            props.PropsGet("buffer", out string buffer);
            props.PropsGetCount("", out int count);
            // Index 1 is "mode" because setting "buffer" a second time kept it at index 0, so the
            // count stays 2. The node output is 0.
            props.PropsGetByIndex("", 1, out string name, out string value, out int node);
            Assert.Equal(new[] { "3", "mode", "live" }, new[] { buffer, name, value });
            Assert.Equal(new[] { 2, 0 }, new[] { count, node });

            props.PropsRemove("buffer");
            props.PropsGetCount("", out count);
            props.PropsGet("buffer", out buffer);
            Assert.Equal(1, count);
            // A removed or unknown name reads as "" rather than throwing.
            Assert.Equal("", buffer);
        }

        [Fact]
        public void KnowsNoInfosOrOptions()
        {
            var props = (IMFProps)new MFSinkReader();
            props.PropsSet("mode", "live");
            props.PropsInfoGet("mode", eMInfoType.eMIT_Help, out string info);
            props.PropsOptionGetCount("mode", out int options);
            Assert.Equal("", info);
            Assert.Equal(0, options);
            // With zero options, index 0 is already out of range for both reading and selecting.
            Assert.Throws<ArgumentOutOfRangeException>(() => props.PropsOptionGetByIndex("mode", 0, out string option, out string help));
            Assert.Throws<ArgumentOutOfRangeException>(() => props.PropsOptionSetByIndex("mode", 0));
        }
    }
}
