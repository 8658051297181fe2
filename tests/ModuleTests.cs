/*
 * Checks Module1's static helpers. Product-ID predicates must return 1 inside their blocks and 0
 * outside, and access and port codes must pack their fields into the expected bit layouts.
 * Start-up must be refused while the DLL-main reason reads attach or detach. The last fact writes
 * shared static reason fields, so its finally block sets both back to uint.MaxValue, the unknown
 * state other tests expect.
 */
using Xunit;

public class ModuleTests
{
	[Fact]
	public void SeriesFollowTheirProductIdBlocks()
	{
		Assert.Equal(1, Module1.isAF3xxxSeries(2512));
		Assert.Equal(0, Module1.isAF3xxxSeries(2528));
		Assert.Equal(1, Module1.isAm4xx7Series(2543));
		Assert.Equal(1, Module1.isAM8xx7Series(2544));
		Assert.Equal(0, Module1.isAM8xx7Series(2560));
		Assert.Equal(1, Module1.isAF4x35Series(2575));
		Assert.Equal(0, Module1.isAF4x35Series(2576));
		// R4_2 leaves out 2478, which is the _3 series.
		Assert.Equal(0, Module1.isAM3xxxR4_2Series(2478));
		Assert.Equal(1, Module1.isAM3xxxR4_3Series(2478));
		Assert.Equal(1, Module1.isAM4xxxSeries(2320));
		Assert.Equal(0, Module1.isAM4xxxSeries(2208));
		Assert.Equal(1, Module1.isEdof40(2432));
		Assert.Equal(1, Module1.isEdof50(2208));
		Assert.Equal(0, Module1.isEdof50(2512));
		Assert.Equal(1, Module1.AM7x15_AXI_Series(2424));
	}

	[Fact]
	public void AccessCodesPackTheirFields()
	{
		Assert.Equal(0x612, Module1.MakeAccessCode(0x12, 1, 2));
		// An address of 0x80 or more is sign-extended over the length bits.
		Assert.Equal(unchecked((int)0xFFFFFF80), Module1.MakeAccessCode(0x80, 3, 3));
		// The flagged form adds 0x1000 over the same fields that give MakeAccessCode's 0x612.
		Assert.Equal(0x1612, Module1.MakeAccessCodeFlagged(0x12, 1, 2));
		// The index goes into the high 16 bits and the data into the low 16.
		Assert.Equal(0x00050034, Module1.PackIndexData(5, 0x34));
		Assert.Equal(0x300, Module1.MakePortCode(3));
		// Over MakePortCode's 0x300 for port 3, the mask form adds 0x400 and puts the mask in the
		// low byte.
		Assert.Equal(0x70F, Module1.MakePortMaskCode(3, 0x0F));
	}

	[Fact]
	public void StartUpIsRefusedOnlyInsideAttachOrDetach()
	{
		try
		{
			// Both reasons start at uint.MaxValue, read as unknown, so start-up is allowed.
			Assert.False(Module1.IsDllMainReasonKnown());
			Assert.True(Module1.IsSafeToInitialize());
			Module1.__native_dllmain_reason = 1u;
			Assert.True(Module1.IsProcessAttach());
			Assert.False(Module1.IsSafeToInitialize());
			Module1.__native_dllmain_reason = 0u;
			Assert.True(Module1.IsProcessDetach());
			Assert.False(Module1.IsSafeToInitialize());
			// A known vcclrit reason allows start-up again, even while the DLL-main reason is
			// still detach.
			Module1.__native_vcclrit_reason = 0u;
			Assert.True(Module1.IsVcclritReasonKnown());
			Assert.True(Module1.IsSafeToInitialize());
			// Reason 2 is neither attach nor detach, so start-up is allowed once more.
			Module1.__native_dllmain_reason = 2u;
			Module1.__native_vcclrit_reason = uint.MaxValue;
			Assert.True(Module1.IsSafeToInitialize());
		}
		finally
		{
			Module1.__native_dllmain_reason = uint.MaxValue;
			Module1.__native_vcclrit_reason = uint.MaxValue;
		}
	}
}
