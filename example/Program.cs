// Walks the cameras on the USB bus (with the stand-ins: those named in LIBUSBK_DEVICES, e.g.
// LIBUSBK_DEVICES=abcd:0870,abcd:09b0) and drives each through the library's camera functions.
using System;
using System.Linq;

static class Program
{
	static readonly (string Name, Func<int, int> Test)[] Series =
	{
		("isAF3xxxSeries", Module1.isAF3xxxSeries), ("isAF4x35Series", Module1.isAF4x35Series),
		("isAM3xxxR4Series", Module1.isAM3xxxR4Series), ("isAM4xxxSeries", Module1.isAM4xxxSeries),
		("isAm4xx7Series", Module1.isAm4xx7Series), ("isAM73xxxSeries", Module1.isAM73xxxSeries),
		("isAM7xxxR4Series", Module1.isAM7xxxR4Series), ("isAM7xxxSeries", Module1.isAM7xxxSeries),
		("isAM83xxxSeries", Module1.isAM83xxxSeries), ("isAM8xx7Series", Module1.isAM8xx7Series),
		("isEdof40", Module1.isEdof40), ("isEdof50", Module1.isEdof50),
	};

	static int Main()
	{
		int count = Module1.GetVideoDeviceCount();
		if (count == 0)
		{
			Console.WriteLine("No camera found (set LIBUSBK_DEVICES, e.g. abcd:0870,abcd:09b0).");
			return 1;
		}
		Console.WriteLine($"{count} camera(s) found.");
		for (int i = 0; i < count; i++)
		{
			Module1.SetVideoDeviceIndex(i);
			int dev = Module1.GetVideoDeviceIndex();
			int pid = Module1.nCurrPid;
			string series = string.Join(", ", Array.FindAll(Series, s => s.Test(pid) != 0).Select(s => s.Name));
			Console.WriteLine($"\nCamera {dev}: product id 0x{pid:x4} ({pid}), series: {(series.Length > 0 ? series : "none of the named ones")}");

			Module1.SetGain(dev, 40);
			Console.WriteLine($"  gain set to 40, reads back {Module1.GetGain(dev)} " +
				$"(bridge registers 24/29: {Module1.ReadFrom88x(dev, 24)}/{Module1.ReadFrom88x(dev, 29)}, processing property 9: {Module1.GetVideoProcAmp(9)})");
			Module1.SetAWBG(dev, 150);
			Console.WriteLine($"  white-balance gain set to 150, reads back {Module1.GetAWBG(dev)} " +
				$"(bridge registers 760/761: {Module1.ReadFrom88x(dev, 760)}/{Module1.ReadFrom88x(dev, 761)})");

			Module1.SetFlicker(dev, 1);
			Console.WriteLine($"  flicker 1: bridge register 288 = 0x{Module1.ReadFrom88x(dev, 288):x2}, registers 34/35 = " +
				$"{Module1.ReadFrom88x(dev, 34)}/{Module1.ReadFrom88x(dev, 35)}, sensor 0x3c01/0x3c00 = {Sensor(dev, 0x3c01)}/{Sensor(dev, 0x3c00)}, " +
				$"power-line property 13 = {Module1.GetVideoProcAmp(13)}");

			// Register 131 is the LED controller's mode: SetEFLC drives the quadrants only in mode 4.
			// The stand-in's controller starts in mode 0, so the example puts it in mode 4 first.
			Module1.WriteToFLC(dev, 131, 4);
			Module1.SetEFLC(dev, 2, 20);
			Console.WriteLine($"  LED quadrant 2 set to 20: LED register 19 = {Module1.ReadFromPIC(dev, 19)}");
		}

		Console.WriteLine($"\nMicroTouch on: {Module1.EnableMicroTouch(1)}, off: {Module1.EnableMicroTouch(0)}");
		return 0;
	}

	// The sensor has no read function in the library; its register is read through the bridge.
	static unsafe byte Sensor(int dev, uint reg)
	{
		byte* index = stackalloc byte[] { (byte)(reg >> 8), (byte)reg };
		byte data = 0;
		Module1.etLib2_I2cRead_DevNum(dev, Module1.SensorI2cAddress, 1u, index, 2u, &data);
		return data;
	}
}
