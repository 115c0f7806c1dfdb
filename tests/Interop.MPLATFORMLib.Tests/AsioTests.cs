namespace MPLATFORMLib.Tests
{
    using System;
    using MPLATFORMLib.StandIn;
    using Xunit;

    public class AsioTests
    {
        const eASIODrvType Input = eASIODrvType.eADT_Input, Output = eASIODrvType.eADT_Output;

        public AsioTests() => Engine.Register();

        [Fact]
        public void LoadsStartsAndClosesTheDevicesDrivers()
        {
            MFObjectASIO asio = new MFObjectASIO();
            asio.GetDriversCount(Output, out int count);
            asio.GetDriverName(Output, 0, out string name);
            asio.DriverIsLoaded(out int loaded);
            Assert.Equal(new[] { 1, 0 }, new[] { count, loaded });

            // Ids come from a counter, so loading the same driver for input and then for output
            // gives 1 and 2. LoadDriverByIndex resolves index 0 to that same name.
            asio.LoadDriverByName(Input, name, "", null, out int input);
            asio.LoadDriverByIndex(Output, 0, "", null, out int output);
            Assert.NotEqual(input, output);
            asio.GetLoadedDriverName(out string loadedName);
            // An id of the Output type is loaded, so the index is 0.
            asio.GetLoadedDriverIndex(Output, out int index);
            asio.DriverIsLoaded(out loaded);
            Assert.Equal("Stand-in ASIO", loadedName);
            Assert.Equal(new[] { 0, 1 }, new[] { index, loaded });

            asio.Start(input);
            asio.IsStarted(input, out int inputStarted);
            asio.IsStarted(output, out int outputStarted);
            Assert.Equal(new[] { 1, 0 }, new[] { inputStarted, outputStarted });
            asio.Stop(input);
            asio.IsStarted(input, out inputStarted);
            Assert.Equal(0, inputStarted);

            asio.GetProps(out M_AUD_PROPS inputProps, out M_AUD_PROPS outputProps);
            Assert.Equal(new[] { 2, 48000, 16 }, new[] { inputProps.nChannels, inputProps.nSamplesPerSec, inputProps.nBitsPerSample });
            Assert.Equal(new[] { 2, 48000, 16 }, new[] { outputProps.nChannels, outputProps.nSamplesPerSec, outputProps.nBitsPerSample });
            asio.GetLatencies(out int inputLatency, out int outputLatency);
            asio.GetBufferSizes(out int min, out int max, out int preferred, out int granularity);
            // The expected order is input and output latency, then minimum, maximum, preferred
            // size and granularity.
            Assert.Equal(new[] { 256, 256, 64, 2048, 256, 64 }, new[] { inputLatency, outputLatency, min, max, preferred, granularity });
            // Channel numbers are 0-based but names are 1-based. Number 2 equals the channel
            // count, so it falls outside 0 to 1 and throws.
            asio.GetChannelName(Input, 1, out string inputChannel);
            asio.GetChannelName(Output, 0, out string outputChannel);
            Assert.Equal(new[] { "Input 2", "Output 1" }, new[] { inputChannel, outputChannel });
            Assert.Throws<ArgumentOutOfRangeException>(() => asio.GetChannelName(Input, 2, out string none));

            // Closing both ids empties the loaded list: no driver counts as loaded, and no Output
            // driver is found, which gives -1.
            asio.CloseDriver(input);
            asio.CloseDriver(output);
            asio.DriverIsLoaded(out loaded);
            asio.GetLoadedDriverIndex(Output, out index);
            Assert.Equal(new[] { 0, -1 }, new[] { loaded, index });
        }

        [Fact]
        public void LoadingADriverThatIsNotThereFails()
        {
            MFObjectASIO asio = new MFObjectASIO();
            Assert.Throws<ArgumentException>(() => asio.LoadDriverByName(Input, "No such ASIO", "", null, out int id));
        }

        [Fact]
        public void StartingAnIdThatIsNotLoadedFails()
        {
            MFObjectASIO asio = new MFObjectASIO();
            // Closing removes the id from the loaded list, so Start rejects it even though it was
            // issued.
            asio.LoadDriverByIndex(Input, 0, "", null, out int id);
            asio.CloseDriver(id);
            Assert.Throws<ArgumentException>(() => asio.Start(id));
        }
    }
}
