#:package xunit.v3@4.0.3
#:project ../src
using System;
using System.IO;
using Xunit;

public class X16PluginTests
{
    [Fact]
    public void WakingRegistersTheBundleInThePluginFolder()
    {
        var output = new StringWriter();
        // Captures the constructor's console message; this redirection affects the whole process.
        Console.SetOut(output);
        new elvavel.X16.X16Plugin();
        // Trim drops the trailing newline.
        Assert.Equal("elvavel.X16 loads " + Path.Combine(AppContext.BaseDirectory, "x16"), output.ToString().Trim());
    }
}
