/*
 * Tests a running service over SOAP at a fixed local address, each call going through a channel
 * proxy, with expected values that depend on rows already in the SQLite database file.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using SelveRa;
using Xunit;

public class ServiceTests
{
    /// <summary>
    /// xUnit builds a new class instance per test, so each test opens its own channel.
    /// </summary>
    IService1 service = new ChannelFactory<IService1>(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:8080/Service1.svc")).CreateChannel();

    [Fact]
    public void GetData()
    {
        Assert.Equal("You entered: 7", service.GetData(7));
    }

    [Fact]
    public void GetDataUsingDataContract()
    {
        // The first call leaves BoolValue at its default and expects the suffix appended, while an
        // explicit false returns the string unchanged.
        Assert.Equal("HiSuffix", service.GetDataUsingDataContract(new CompositeType { StringValue = "Hi" }).StringValue);
        Assert.Equal("Hi", service.GetDataUsingDataContract(new CompositeType { BoolValue = false, StringValue = "Hi" }).StringValue);
        Assert.ThrowsAny<Exception>(() => service.GetDataUsingDataContract(null));
    }

    [Fact]
    public void Login()
    {
        // Two rounds require the same login result on a repeated call.
        for (int i = 0; i < 2; i++)
        {
            string designation = null;
            Assert.Equal("asha", service.login("asha", "pw1", ref designation));
            Assert.Equal("Manager", designation);
        }
        // The update rewrites each Name with itself, so no value changes, but sqlite3 must still
        // write the file; exit code 0 shows it did.
        Process write = Process.Start("sqlite3", "../../../../src/App_Data/SelveRa.db \"update AttendanceTbl set Name=Name\"");
        write.WaitForExit();
        Assert.Equal(0, write.ExitCode);
        string none = null;
        Assert.Equal("fdsjkfhsudnnjfskiowew", service.login("asha", "pw2", ref none));
    }

    [Fact]
    public void GetDataByUsername()
    {
        Assert.Equal(new[] { "2026-12-01", "No", "Present", "09:00", "17:00", "8", "Approved", "Leave", "asha", "", "Manager", "No", "Asha Rao", "Pending" }, service.getdatabyusername("asha"));
        // An unknown user yields an empty array, not null.
        Assert.Empty(service.getdatabyusername("nobody"));
    }
}
