/*
 * Tests that starting and stopping data collection sets and clears an exported integer flag in a
 * native stub library, for both the 32-bit wrapper and the general wrapper.
 */
using System.Runtime.InteropServices;
using QuaroBex;
using Xunit;

public class performanceValidatorTests {

    /// <summary>
    /// Loads the stub by name, then reads the 32-bit integer at its exported collecting symbol.
    /// </summary>
    static int collecting(string stub) {
        return Marshal.ReadInt32(NativeLibrary.GetExport(NativeLibrary.Load(stub), "collecting"));
    }

    [Fact]
    public void startAndStopReachThe32BitStub() {
        performanceValidator32.startDataCollection();
        Assert.Equal(1, collecting("garbevikPerformanceValidatorStub.dll"));
        performanceValidator32.stopDataCollection();
        Assert.Equal(0, collecting("garbevikPerformanceValidatorStub.dll"));
    }

    [Fact]
    public void callsGoToThe64BitStubWhenTheProfilerHasLoadedIt() {
        // The x64 stub is loaded before any call, and the 32-bit stub's flag must stay 0.
        NativeLibrary.Load("garbevikPerformanceValidatorStub_x64.dll");
        performanceValidator.startDataCollection();
        Assert.Equal(1, collecting("garbevikPerformanceValidatorStub_x64.dll"));
        Assert.Equal(0, collecting("garbevikPerformanceValidatorStub.dll"));
        performanceValidator.stopDataCollection();
        Assert.Equal(0, collecting("garbevikPerformanceValidatorStub_x64.dll"));
    }
}
