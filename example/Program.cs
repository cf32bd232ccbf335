/*
 * Sends one information, warning and error event through a Serilog logger writing to IikoSink.
 */
using System;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Release type is {Type}", Consts.ReleaseType);
log.Error(new InvalidOperationException("no connection"), "Order {Id} not sent", 42);
