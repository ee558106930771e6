/*
 * Invokes two Presto event handlers once each with a sample sender, then prints every product
 * selector with its integer value and the face detection library name.
 */
using System;
using LanteLin;
using Presto;

// MARK: Presto events

ProgressEventHandler progress = (sender, args) => Console.WriteLine($"progress event from {sender}: {args}");
LayoutUpdateEventHandler layout = (sender, args) => Console.WriteLine($"layout update event from {sender}: {args}");
progress("example", new ProgressEventArgs());
layout("example", new LayoutUpdateEventArgs());

// MARK: LanteLin products

foreach (AldaNoWindowsProductSelector product in Enum.GetValues(typeof(AldaNoWindowsProductSelector))) {
	// The cast prints the enum's underlying number.
	Console.WriteLine($"{product} = {(int)product}");
}
Console.WriteLine($"face detection library: {LanteLinInterfaceDLL.LanteLinDLL}");
