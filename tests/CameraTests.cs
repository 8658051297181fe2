using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Xunit;

// The camera functions share Module1's statics (nPid, nCurrPid, VideoDeviceIndex, m_EnableMT), so
// all of their tests live in this one class, which xunit runs one test at a time.
public unsafe class CameraTests
{
	[DllImport("libc", EntryPoint = "setenv")]
	static extern int NativeSetEnv(string name, string value, int overwrite);

	// The USB stand-in reads LIBUSBK_DEVICES with getenv, which the managed environment does not
	// reach on Linux, so the variable is set on both sides.
	static void Devices(string list)
	{
		Environment.SetEnvironmentVariable("LIBUSBK_DEVICES", list);
		NativeSetEnv("LIBUSBK_DEVICES", list, 1);
	}

	// Selects camera idx of list as a user does, from cleared statics. The stand-in's registers
	// keep what earlier tests wrote.
	static void Select(string list, int idx)
	{
		Devices(list);
		Module1.nPid = 0;
		Module1.nCurrPid = 0;
		Module1.VideoDeviceIndex = 0;
		Module1.SetVideoDeviceIndex(idx);
	}

	static byte Sensor(int dev, uint reg)
	{
		byte* index = stackalloc byte[] { (byte)(reg >> 8), (byte)reg };
		byte data;
		Module1.etLib2_I2cRead_DevNum(dev, Module1.SensorI2cAddress, 1u, index, 2u, &data);
		return data;
	}

	[Fact]
	public void SelectingACameraTakesItsProductId()
	{
		Select("abcd:0870,abcd:09b0", 1);
		Assert.Equal(2, Module1.GetVideoDeviceCount());
		Assert.Equal(1, Module1.GetVideoDeviceIndex());
		Assert.Equal(0x9b0, Module1.nCurrPid);
		Assert.Equal(0x9b0, Module1.nPid);
	}

	[Fact]
	public void WithoutDevicesOnlyIndex90IsKept()
	{
		Select("", 90);
		Assert.Equal(0, Module1.GetVideoDeviceCount());
		Assert.Equal(90, Module1.GetVideoDeviceIndex());
		Module1.VideoDeviceIndex = 3;
		Assert.Equal(-1, Module1.GetVideoDeviceIndex());
		Assert.Equal(-1, Module1.VideoDeviceIndex);
	}

	[Fact]
	public void FlickerSetsBit0OfRegister288()
	{
		Select("abcd:0870", 0);
		Module1.WriteTo88x(0, 288u, 0x42u);
		Module1.SetFlicker(0, 1);
		Assert.Equal(0x43u, Module1.ReadFrom88x(0, 288u));
		Module1.SetFlicker(0, 2);
		Assert.Equal(0x42u, Module1.ReadFrom88x(0, 288u));
	}

	[Fact]
	public void FlickerWritesWhatEachProductGroupUses()
	{
		// Processing property 13 (power-line frequency): 2 for value 1, 1 for value 0.
		foreach (string pid in new[] { "0a00", "09e0", "09f0", "08a0" })
		{
			Select("abcd:" + pid, 0);
			Module1.SetFlicker(0, 1);
			Assert.Equal(2, Module1.GetVideoProcAmp(13));
			Module1.SetFlicker(0, 0);
			Assert.Equal(1, Module1.GetVideoProcAmp(13));
		}
		// Sensor registers 15361/15360.
		Select("abcd:09b0", 0);
		Module1.SetFlicker(0, 2);
		Assert.Equal(180, Sensor(0, 15361u));
		Assert.Equal(4, Sensor(0, 15360u));
		Module1.SetFlicker(0, 0);
		Assert.Equal(52, Sensor(0, 15361u));
		// Bridge registers 34/35; a value other than 1 or 2 writes nothing.
		Select("abcd:09d0", 0);
		Module1.SetFlicker(0, 2);
		Assert.Equal(153u, Module1.ReadFrom88x(0, 34u));
		Assert.Equal(2u, Module1.ReadFrom88x(0, 35u));
		Module1.SetFlicker(0, 0);
		Assert.Equal(153u, Module1.ReadFrom88x(0, 34u));
		// Register 288 groups: any other value clears the whole register.
		foreach (string pid in new[] { "0880", "0910", "09c0" })
		{
			Select("abcd:" + pid, 0);
			Module1.WriteTo88x(0, 288u, 0x42u);
			Module1.SetFlicker(0, 1);
			Assert.Equal(0x43u, Module1.ReadFrom88x(0, 288u));
			Module1.SetFlicker(0, 3);
			Assert.Equal(0u, Module1.ReadFrom88x(0, 288u));
		}
	}

	[Fact]
	public void LedQuadrantTakesTheValue()
	{
		Select("abcd:09d0", 0);
		Module1.WriteToFLC(0, 131u, 4u);
		Module1.SetEFLC(0, 2, 20);
		Assert.Equal(20u, Module1.ReadFromPIC(0, 19u));
		// 0 stands for 32.
		Module1.SetEFLC(0, 0, 0);
		Assert.Equal(32u, Module1.ReadFromPIC(0, 3u));
	}

	[Fact]
	public void LedQuadrantsNeedRegister131ToRead4()
	{
		Select("abcd:09d0", 0);
		Module1.WriteToFLC(0, 131u, 3u);
		Module1.WriteToFLC(0, 18u, 7u);
		Module1.WriteToFLC(0, 3u, 7u);
		Module1.SetEFLC(0, 1, 20);
		Module1.SetEFLC(0, 0, 20);
		Assert.Equal(7u, Module1.ReadFromPIC(0, 18u));
		Assert.Equal(7u, Module1.ReadFromPIC(0, 3u));
	}

	[Fact]
	public void LedQuadrantAt31IsFirstSetTo30()
	{
		Select("abcd:09d0", 0);
		Module1.WriteToFLC(0, 131u, 4u);
		Module1.WriteToFLC(0, 21u, 31u);
		// The extra write of 30 has its own 50 ms pause, so two pauses pass instead of one.
		var clock = Stopwatch.StartNew();
		Module1.SetEFLC(0, 4, 31);
		Assert.True(clock.ElapsedMilliseconds >= 100);
		Assert.Equal(31u, Module1.ReadFromPIC(0, 21u));
	}

	[Fact]
	public void WhiteBalanceGainRoundTrips()
	{
		Select("abcd:0870", 0);
		Module1.SetAWBG(0, 128);
		// 128 is stored as 332: low byte 76, high byte 1, then the apply flag.
		Assert.Equal(76u, Module1.ReadFrom88x(0, 760u));
		Assert.Equal(1u, Module1.ReadFrom88x(0, 761u));
		Assert.Equal(1u, Module1.ReadFrom88x(0, 257u));
		Assert.Equal(128, Module1.GetAWBG(0));
	}

	[Fact]
	public void WhiteBalanceGainFollowsNPidOnlyWhileItIsSet()
	{
		Select("abcd:0870", 0);
		// A product outside the ranges writes and reads nothing, even when nCurrPid is one in them.
		Module1.nPid = 0x9b0;
		Module1.WriteTo88x(0, 257u, 0u);
		Module1.SetAWBG(0, 128);
		Assert.Equal(0u, Module1.ReadFrom88x(0, 257u));
		Assert.Equal(0, Module1.GetAWBG(0));
		// A cleared nPid is taken from nCurrPid.
		Module1.nPid = 0;
		Module1.SetAWBG(0, 128);
		Assert.Equal(0x870, Module1.nPid);
		Assert.Equal(128, Module1.GetAWBG(0));
	}

	[Fact]
	public void GainGoesToRegistersOrToTheProcessingProperty()
	{
		Select("abcd:0870", 0);
		Module1.SetGain(0, 40);
		Assert.Equal(4u, Module1.ReadFrom88x(0, 24u));
		Assert.Equal(96u, Module1.ReadFrom88x(0, 29u));
		Assert.Equal(40, Module1.GetGain(0));
		foreach (string pid in new[] { "08a0", "09ef" })
		{
			Select("abcd:" + pid, 0);
			Module1.WriteTo88x(0, 24u, 0u);
			Module1.SetGain(0, 77);
			Assert.Equal(77, Module1.GetVideoProcAmp(9));
			Assert.Equal(77, Module1.GetGain(0));
			Assert.Equal(0u, Module1.ReadFrom88x(0, 24u));
		}
	}

	[Theory]
	[InlineData(2, 0u, 64u)]
	[InlineData(3, 1u, 32u)]
	[InlineData(6, 2u, 32u)]
	[InlineData(191, 6u, 127u)]
	[InlineData(192, 7u, 32u)]
	[InlineData(382, 7u, 127u)]
	public void GainExponentBandsDoubleInWidth(int value, uint exponent, uint mantissa)
	{
		Select("abcd:0870", 0);
		Module1.SetGain(0, value);
		Assert.Equal(exponent, Module1.ReadFrom88x(0, 24u));
		Assert.Equal(mantissa, Module1.ReadFrom88x(0, 29u));
		Assert.Equal(value, Module1.GetGain(0));
	}

	[Fact]
	public void GainOf1IsStoredWithMantissa31()
	{
		Select("abcd:0870", 0);
		Module1.SetGain(0, 1);
		Assert.Equal(0u, Module1.ReadFrom88x(0, 24u));
		Assert.Equal(31u, Module1.ReadFrom88x(0, 29u));
		Assert.Equal(1, Module1.GetGain(0));
	}

	[Fact]
	public void MicroTouchIsOnOnlyFor1()
	{
		Assert.Equal(1, Module1.EnableMicroTouch(1));
		Assert.Equal(1, Module1.m_EnableMT);
		Assert.Equal(0, Module1.EnableMicroTouch(2));
		Assert.Equal(0, Module1.m_EnableMT);
	}
}
