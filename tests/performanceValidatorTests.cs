using System;
using System.Runtime.InteropServices;
using QuaroBex;
using Xunit;

public class performanceValidatorTests {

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
}
