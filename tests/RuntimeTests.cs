using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

/// <summary>Wide strings, COM values, window messages, stream flags and powers, over the stand-ins.</summary>
public unsafe class RuntimeTests
{
	static string W(char* p) => p == null ? null : new string(p);

	/// <summary>The code pages stand in as Latin-1: one byte per character below U+0100.</summary>
	static string Bytes(sbyte* p) => Encoding.Latin1.GetString((byte*)p, (int)Module1.strlen(p));

	/// <summary>A C string (never freed: the tests are short-lived).</summary>
	static sbyte* C(string s)
	{
		byte[] b = Encoding.Latin1.GetBytes(s + "\0");
		sbyte* p = (sbyte*)Marshal.AllocHGlobal(b.Length);
		Marshal.Copy(b, 0, (nint)p, b.Length);
		return p;
	}

	static char* Wide(string s) => (char*)Marshal.StringToHGlobalUni(s);

	/// <summary>A BSTR of s, made by the import the code copies BSTRs with.</summary>
	static char* Bstr(string s)
	{
		fixed (char* p = s)
		{
			return Module1.SysAllocStringByteLen((sbyte*)p, (uint)(s.Length * 2));
		}
	}

	/// <summary>A wstring of s, built by the msvcp90 constructor from a pointer and a length.</summary>
	static std.ej WString(string s)
	{
		std.ej result;
		Module1.StdWStringConstruct(&result, Wide(s), (ulong)s.Length);
		return result;
	}

	[Fact]
	public void NarrowStringsRoundTripThroughWideOnes()
	{
		// An empty std::string as its layout has it (15 chars inline), copied by the msvcp90
		// constructor.
		std.dj empty = default, text;
		empty._Myres = 15;
		Module1.StdStringConstruct(&text, &empty);
		// Short and long: the long one leaves the inline buffer for the heap.
		foreach (string s in new[] { "caf\u00e9", "longer than the fifteen inline chars" })
		{
			// A freed block of the same size full of 'A's is what the allocator hands back next,
			// so a missing terminator shows.
			byte* dirty = (byte*)Module1.fgb((ulong)(s.Length + 1) * 2);
			new Span<byte>(dirty, (s.Length + 1) * 2).Fill(0x41);
			Module1.fge(dirty);
			char* wide = Module1.chr2wch(C(s));
			Assert.Equal(s, W(wide));
			Module1.Wchar_tToString(&text, wide);
			Assert.Equal(s, Bytes(Module1.StdStringCStr(&text)));
			Module1.fge(wide);
		}
		Assert.Equal(36ul, text._Mysize);
		// A character with no byte in the code page comes back as '?'.
		Module1.Wchar_tToString(&text, Wide("5\u20ac"));
		Assert.Equal("5?", Bytes(Module1.StdStringCStr(&text)));
		Module1.StdStringDestruct(&text);
	}

	[Fact]
	public void ConcatStringsTreatsNullAsEmpty()
	{
		char* ab = Wide("ab"), cd = Wide("cd");
		char* copy = Module1.ConcatStrings(null, ab);
		Assert.True(copy != ab);
		Assert.Equal("ab", W(copy));
		Assert.Equal("cd", W(Module1.ConcatStrings(cd, null)));
		Assert.Equal("abcd", W(Module1.ConcatStrings(ab, cd)));
		Assert.True(Module1.ConcatStrings(null, null) == null);
	}

	[Fact]
	public void CompareStringsNeedsEveryCharacter()
	{
		std.ej a = WString("camera"), b = WString("camera"), longer = WString("camera 2");
		Assert.True(Module1.CompareStrings(&a, &b));
		Assert.False(Module1.CompareStrings(&a, &longer));
		Module1.StdWStringDestruct(&a);
		Module1.StdWStringDestruct(&b);
		Module1.StdWStringDestruct(&longer);
	}

	[Fact]
	public void DeviceInfoAssignGivesItsOwnCopyOfTheName()
	{
		DeviceInfo a = default, b = default, none = default;
		std.ej name = WString("USB camera");
		Module1.DeviceInfoSetName(&a, &name);
		Module1.StdWStringDestruct(&name);
		Module1.DeviceInfoAssign(&b, &a);
		Assert.True(b.Name != a.Name);
		Assert.Equal("USB camera", W(b.Name));
		// Self-assignment keeps the name; a missing name is copied as missing.
		char* kept = b.Name;
		Module1.DeviceInfoAssign(&b, &b);
		Assert.True(b.Name == kept);
		Module1.DeviceInfoAssign(&b, &none);
		Assert.True(b.Name == null);
	}

	[Fact]
	public void SearchesFindFirstOccurrences()
	{
		sbyte* s = C("bridge register");
		Assert.Equal("register", Bytes(Module1.strstr(s, C("reg"))));
		Assert.True(Module1.strstr(s, C("sensor")) == null);
		Assert.Equal("dge register", Bytes(Module1.strpbrk(s, C("gd"))));
		Assert.True(Module1.strpbrk(s, C("xyz")) == null);
		char* w = Wide("LED quadrant 4");
		Assert.Equal("quadrant 4", W(Module1.wcsstr(w, Wide("quad"))));
		Assert.True(Module1.wcsstr(w, Wide("quadrant 5")) == null);
		Assert.True(Module1.wcsstr(w, Wide("")) == w);
	}

	[Fact]
	public void BstrCopiesShareOneCountedString()
	{
		var data = (_bstr_t.Data_t*)Module1.BstrDataAllocate((ulong)sizeof(_bstr_t.Data_t));
		*data = new _bstr_t.Data_t { m_wstr = Bstr("shared"), m_RefCount = 1 };
		_bstr_t s = new _bstr_t { m_Data = data }, c;
		Module1.BstrCopy(&c, &s);
		Assert.True(c.m_Data == data);
		Assert.Equal(2u, data->m_RefCount);
		Assert.Equal("shared", W(Module1.BstrGetWString(&c)));
		Module1.BstrFree(&c);
		Assert.Equal(1u, data->m_RefCount);
		Assert.True(c.m_Data == null);
		// The last holder deletes the data; a second free of the cleared holder does nothing.
		Module1.BstrFree(&s);
		Module1.BstrFree(&s);
		Assert.True(s.m_Data == null);
	}

	[Fact]
	public void ComBstrCopyDuplicatesTheString()
	{
		ATL.CComBSTR src = new ATL.CComBSTR { m_str = Bstr("gain") }, copy, nothing = default;
		Module1.ComBstrCopy(&copy, &src);
		Assert.True(copy.m_str != src.m_str);
		Assert.Equal("gain", W(copy.m_str));
		Assert.Equal(8u, Module1.SysStringByteLen(copy.m_str));
		Module1.SysFreeString(copy.m_str);
		Module1.ComBstrCopy(&copy, &nothing);
		Assert.True(copy.m_str == null);
		Module1.SysFreeString(src.m_str);
	}

	static uint references;

	[UnmanagedCallersOnly]
	static uint AddRef(IUnknown* p) => ++references;

	[UnmanagedCallersOnly]
	static uint Release(IUnknown* p) => --references;

	[Fact]
	public void ComPointersCountTheirReferencesAndHandlesMove()
	{
		void** vtbl = stackalloc void*[3];
		vtbl[1] = (delegate* unmanaged<IUnknown*, uint>)&AddRef;
		vtbl[2] = (delegate* unmanaged<IUnknown*, uint>)&Release;
		IUnknown unknown = new IUnknown { lpVtbl = vtbl };
		references = 1;
		ATL.eb held;
		Module1.ComPtrInit(&held, &unknown);
		ATL.dz copy = default;
		Module1.ComPtrCopy(&copy, (ATL.dz*)&held);
		Assert.Equal(3u, references);
		// Assigning the pointer it already holds keeps the count.
		Module1.ComPtrCopy(&copy, &copy);
		Assert.Equal(3u, references);
		Module1.ComPtrDestroy((ATL.eb*)&copy);
		Module1.ComPtrDestroy(&held);
		Assert.Equal(1u, references);
		ATL.CHandle from = new ATL.CHandle { m_h = (void*)42 }, to;
		Module1.HandleCopy(&to, &from);
		Assert.True(to.m_h == (void*)42 && from.m_h == null);
	}

	[Fact]
	public void VariantCopiesABstrDeeply()
	{
		_variant_t src = default, copy;
		src.v.vt = 8;
		src.v.bstrVal = Bstr("flicker");
		Module1.VariantCopyConstruct(&copy, &src);
		Assert.Equal(8, copy.v.vt);
		Assert.True(copy.v.bstrVal != src.v.bstrVal);
		Assert.Equal("flicker", W(copy.v.bstrVal));
		Module1.SysFreeString(copy.v.bstrVal);
		// Other values are copied as they are.
		src.v.vt = 3;
		src.v.lVal = 60;
		Module1.VariantCopyConstruct(&copy, &src);
		Assert.Equal(3, copy.v.vt);
		Assert.Equal(60, copy.v.lVal);
	}

	[Fact]
	public void CheckComErrorIssuesOnlyFailureCodes()
	{
		Marshal.SetLastPInvokeError(0);
		Module1.CheckComError(0);
		Module1.CheckComError(1);
		Assert.Equal(0, Marshal.GetLastPInvokeError());
		Module1.CheckComError(-2147024882);
		Assert.Equal(-2147024882, Marshal.GetLastPInvokeError());
	}

	static HWND__* lastWindow;
	static uint lastMessage;

	[UnmanagedCallersOnly]
	static long WindowProc(HWND__* hwnd, uint msg, ulong wParam, long lParam)
	{
		lastWindow = hwnd;
		lastMessage = msg;
		return (long)wParam * 100 + lParam;
	}

	[Fact]
	public void MessagesReachTheWindowProcedure()
	{
		tagWNDCLASSW wc = default;
		wc.lpfnWndProc = &WindowProc;
		wc.lpszClassName = Wide("RuntimeTestsWindow");
		Assert.NotEqual(0, Module1.RegisterClassW(&wc));
		HWND__* hwnd = Module1.CreateWindowExW(0, Wide("RuntimeTestsWindow"), null, 0, 0, 0, 0, 0, null, null, null, null);
		Assert.True(hwnd != null);
		Assert.Equal(305L, Module1.SendMessage(hwnd, 0x400, 3, 5));
		Assert.True(lastWindow == hwnd);
		Assert.Equal(0x400u, lastMessage);
		tagMSG msg = new tagMSG { hwnd = hwnd, message = 0x401, wParam = 7, lParam = 1 };
		Assert.Equal(701L, Module1.DispatchMessage(&msg));
		Assert.Equal(0x401u, lastMessage);
		// A handle that is no window reaches no procedure.
		Assert.Equal(0L, Module1.SendMessage((HWND__*)&msg, 0x400, 3, 5));
	}

	[Fact]
	public void CriticalSectionTermDeletesTheSection()
	{
		ATL.CComCriticalSection section;
		Module1.InitializeCriticalSection(&section.m_sec);
		Assert.Equal(0, Module1.CriticalSectionTerm(&section));
		Assert.True(section.m_sec.LockSemaphore == null);
	}

	[Fact]
	public void HexAndUppercaseSetTheStreamFlags()
	{
		// skipws (1) and dec (512), as a fresh stream has them, plus oct (1024).
		std.ios_base io = new std.ios_base { _Fmtfl = 1 | 512 | 1024 };
		Assert.True(Module1.Hex(&io) == &io);
		Assert.Equal(1 | 2048, io._Fmtfl);
		Module1.Uppercase(&io);
		Assert.Equal(1 | 2048 | 4, io._Fmtfl);
	}

	[Fact]
	public void PowersAndLogarithms()
	{
		Assert.Equal(1024f, Module1.pow(2f, 10));
		Assert.Equal(-27f, Module1.pow(-3f, 3));
		Assert.Equal(0.25, Module1.pow(2.0, -2));
		Assert.Equal(1.0, Module1.pow(5.0, 0));
		// int.MinValue's magnitude still counts: 2 to it underflows to 0.
		Assert.Equal(0.0, Module1.pow(2.0, int.MinValue));
		Assert.Equal(2f, Module1.pow(4f, 0.5f));
		Assert.Equal(0f, Module1.log(1f));
		Assert.Equal(1f, Module1.log(MathF.E), 5);
	}
}
