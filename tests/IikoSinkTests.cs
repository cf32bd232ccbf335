/*
 * Captures console output to check how IikoSink maps each Serilog level to the register log and
 * applies a format provider.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    static string Run(IFormatProvider provider, Action<ILogger> write)
    {
        var output = new StringWriter();
        var console = Console.Out;
        // PluginLog writes to Console, so redirecting Console.Out captures its calls; finally
        // restores it.
        Console.SetOut(output);
        try
        {
            // Verbose minimum lets Verbose and Debug through; Serilog's default Information
            // minimum drops them.
            write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(provider).CreateLogger());
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString().Replace("\r", "");
    }

    [Fact]
    public void EachLevelReachesTheRegisterLog()
    {
        var error = new Exception("boom");
        var text = Run(null, log =>
        {
            log.Verbose("v");
            log.Debug("d");
            log.Information("i");
            log.Warning(new Exception("lost"), "w");
            log.Error("e");
            log.Error(error, "x");
            log.Fatal("f");
            log.Fatal(error, "g");
        });
        // Verbose and debug become WARN, warning drops its exception, fatal becomes ERROR,
        // exceptions follow the message.
        Assert.Equal($"WARN v\nWARN d\nINFO i\nWARN w\nERROR e\nERROR x {error}\nERROR f\nERROR g {error}\n", text);
    }

    [Fact]
    public void MessageRendersInTheGivenCulture()
    {
        Assert.Equal("INFO 1,5\n", Run(new CultureInfo("de-DE"), log => log.Information("{Value}", 1.5)));
    }
}
