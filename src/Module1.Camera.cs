internal partial class Module1
{
	/// <summary>
	/// Stores the container's address in the link's first eight bytes, the word AuxContGetContainer
	/// reads back, and returns the link so the call can be chained.
	/// </summary>
	internal static unsafe std._Aux_cont* AuxContInit(std._Aux_cont* c, std._Container_base_aux* _Pcont)
	{
		*(long*)c = (long)_Pcont;
		return c;
	}

	internal static unsafe std._Container_base_aux* AuxContGetContainer(std._Aux_cont* c)
	{
		std._Container_base_aux* result = (std._Container_base_aux*)(*(long*)c);
		return result;
	}

	internal static unsafe std._Container_base_aux* ContainerBaseAuxInit(std._Container_base_aux* c)
	{
		return c;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std._Container_base_aux* ContainerBaseAuxInit(std._Container_base_aux* c, std._Container_base_aux* other)
	{
		// The source is not consulted: the new base's first word is left as it was, so a copy
		// never shares the source's link.
		return c;
	}

	internal static unsafe void ContainerBaseAuxSwap(std._Container_base_aux* c, std._Container_base_aux* _Right)
	{
		// AuxContSwap reads each base's first word only after dyh has run, so it works on the
		// words the bases hold after that call.
		dyh((std._Aux_cont**)c, (std._Aux_cont**)_Right);
		AuxContSwap(*(long*)c, *(long*)_Right);
	}

	internal static unsafe void AuxContSwap(long _Left, long _Right)
	{
		// The owned aux links were swapped just before (dyh); swapping what they hold makes each
		// link point back at the container that now owns it, while iterators keep following their
		// elements.
		std._Aux_cont* left = (std._Aux_cont*)_Left;
		std._Aux_cont* right = (std._Aux_cont*)_Right;
		// Equal pointers mean a single link, and nothing is exchanged.
		if (left != right)
		{
			std._Aux_cont temp = *left;
			*left = *right;
			*right = temp;
		}
	}

	internal static unsafe void ContainerBaseAuxDestroy(std._Container_base_aux* c)
	{
		return;
	}

	internal static unsafe std._Iterator_base_aux* IteratorBaseAuxInit(std._Iterator_base_aux* c)
	{
		*(long*)c = 0L;
		return c;
	}

	/// <summary>
	/// The iterator keeps the container's first word, the aux-link pointer (ContainerBaseAuxSwap
	/// treats that word as one), and not the container's own address. IteratorBaseAuxSameContainer
	/// compares these words.
	/// </summary>
	internal static unsafe void IteratorBaseAuxSetContainer(std._Iterator_base_aux* c, std._Container_base_aux* _Pcont)
	{
		*(long*)c = *(long*)_Pcont;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorBaseAuxSameContainer(std._Iterator_base_aux* c, std._Iterator_base_aux* _Other)
	{
		// Two iterators match when they hold the same link word, so two detached iterators (both
		// 0) also count as the same container.
		int num = (*(long*)c == *(long*)_Other) ? 1 : 0;
		bool result = (byte)num != 0;
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorBaseAuxHasContainer(std._Iterator_base_aux* c)
	{
		int num = (*(long*)c != 0L) ? 1 : 0;
		bool result = (byte)num != 0;
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorBaseSecureSameContainer(std._Iterator_base_secure* c, std._Iterator_base_secure* _Other)
	{
		// The secure iterator base is compared the same way, by its first eight bytes, with
		// both-zero again counting as equal.
		int num = (*(long*)c == *(long*)_Other) ? 1 : 0;
		bool result = (byte)num != 0;
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorBaseSecureHasContainer(std._Iterator_base_secure* c)
	{
		int num = (*(long*)c != 0L) ? 1 : 0;
		bool result = (byte)num != 0;
		return result;
	}

	internal static unsafe void* @new(ulong size, void* _Where)
	{
		// Placement form: the storage at _Where is returned as given, nothing is allocated and
		// size is ignored.
		void* result = _Where;
		return result;
	}

	internal static unsafe void delete(void* pointer, void* place)
	{
		// The matching placement delete frees nothing, because the storage belongs to whoever
		// supplied it.
		return;
	}

	internal static void CheckComError(int hr)
	{
		// HRESULTs with the sign bit set are failures. Zero and positive success codes pass
		// without any action.
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe _bstr_t* BstrCopy(_bstr_t* c, _bstr_t* s)
	{
		*(long*)(&c[0u]) = *(long*)(&s[0u]);
		// The copy shares the source's Data_t instead of duplicating the strings, so the shared
		// count must rise before either _bstr_t can release it. A null source shares nothing, and
		// BstrAddRef skips it.
		BstrAddRef(c);
		return c;
	}

	internal static unsafe void BstrDestroy(_bstr_t* c)
	{
		// Only this holder's reference is dropped; the strings go only when it held the last one.
		BstrFree(c);
	}

	internal static unsafe char* BstrGetWString(_bstr_t* c)
	{
		// A _bstr_t with no Data_t yields null, not an empty string.
		char* result = (*(long*)c != 0L) ? *BstrDataGetWString((_bstr_t.Data_t*)(*(long*)c)) : null;
		return result;
	}

	internal static unsafe void BstrAddRef(_bstr_t* c)
	{
		if (*(long*)c != 0L)
		{
			BstrDataAddRef(*(long*)c);
		}
	}

	internal static unsafe void BstrFree(_bstr_t* c)
	{
		if (*(long*)c != 0L)
		{
			// The pointer is cleared after the release, so freeing the same _bstr_t twice drops
			// only one count.
			BstrDataRelease(*(long*)c);
			*(long*)c = 0L;
		}
	}

	internal static unsafe void* BstrDataDelete(_bstr_t.Data_t* c, uint flags)
	{
		BstrDataDestroy(c);
		// Bit 0 of flags decides whether the Data_t's own block goes too; without it, only the
		// strings are released and the block stays.
		if ((flags & 1u) != 0u)
		{
			delete((void*)c);
		}
		// The given address is returned either way; after a delete it no longer points at live
		// memory.
		void* result = (void*)c;
		return result;
	}

	internal static unsafe char** BstrDataGetWString(_bstr_t.Data_t* c)
	{
		// The Data_t's first field is read as the wide-string pointer, so the Data_t address
		// doubles as that field's address, and BstrGetWString dereferences it.
		char** result = (char**)c;
		return result;
	}

	internal static unsafe void* BstrDataAllocate(ulong sz)
	{
		void* result = @new(sz);
		return result;
	}

	internal static unsafe void BstrDataDestroy(_bstr_t.Data_t* c)
	{
		BstrDataFree(c);
	}

	internal static unsafe uint BstrDataAddRef(long data)
	{
		// Every _bstr_t that shares the Data_t holds one count; interlocked, as copies may live on
		// other threads.
		uint result = System.Threading.Interlocked.Increment(ref ((_bstr_t.Data_t*)data)->m_RefCount);
		return result;
	}

	internal static unsafe uint BstrDataRelease(long data)
	{
		// Returns the count after the decrement, which is 0 when this call destroyed the data.
		uint result = System.Threading.Interlocked.Decrement(ref ((_bstr_t.Data_t*)data)->m_RefCount);
		// The last holder deletes the Data_t together with both of its strings.
		if (result == 0u)
		{
			BstrDataDelete((_bstr_t.Data_t*)data, 1u);
		}
		return result;
	}

	internal static unsafe void BstrDataFree(_bstr_t.Data_t* c)
	{
		// The wide string is a BSTR; the narrow copy, made on demand, is plain heap memory.
		if (c->m_wstr != null)
		{
			SysFreeString(c->m_wstr);
		}
		if (c->m_str != null)
		{
			delete((void*)c->m_str);
		}
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe _variant_t* VariantCopyConstruct(_variant_t* c, _variant_t* varSrc)
	{
		// VariantCopy clears its destination before copying into it, so the destination is first
		// made a valid empty variant. Otherwise it would try to clear whatever bytes the raw
		// memory held.
		VariantInit((tagVARIANT*)c);
		CheckComError(VariantCopy((tagVARIANT*)c, (tagVARIANT*)varSrc));
		return c;
	}

	internal static unsafe ATL.CAtlException* AtlExceptionInit(ATL.CAtlException* c, int hr)
	{
		*(int*)(&c[0u]) = hr;
		return c;
	}

	internal static unsafe int CriticalSectionTerm(ATL.CComCriticalSection* c)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)c);
		// Always reports 0 (S_OK), since DeleteCriticalSection returns nothing to check.
		int result = 0;
		return result;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ATL.dz* ComPtrCopy(ATL.dz* c, ATL.dz* lp)
	{
		// Copying goes through ComPtrAssign, so the new pointer takes its own reference while the
		// source keeps its one; each must be released separately.
		ComPtrAssign((ATL.gc*)c, *(long*)(&lp[0u]));
		return c;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ATL.ea* InterfacePtrCopy(ATL.ea* c, ATL.ea* lp)
	{
		// This initialises rather than assigns: the new object holds nothing yet, so
		// ComPtrBaseInit only takes a reference and has nothing to release.
		ComPtrInit((ATL.eb*)c, (IUnknown*)(*(long*)(&lp[0u])));
		return c;
	}

	internal static unsafe void ComPtrDestroy(ATL.eb* c)
	{
		ComPtrBaseDestroy((ATL.gd*)c);
	}

	internal static unsafe IUnknown* ComPtrAssign(ATL.gc* c, long lp)
	{
		IUnknown* result = (IUnknown*)lp;
		// The new pointer is held before the old one is released, so assigning a pointer to the
		// one it already holds cannot free the object in between.
		// AddRef and Release are slots 1 and 2 of the IUnknown vtable.
		if (result != null)
		{
			((delegate* unmanaged<IUnknown*, uint>)result->lpVtbl[1])(result);
		}
		ComPtrBaseDestroy((ATL.gd*)c);
		c->p = result;
		return result;
	}

	internal static unsafe void ComPtrBaseDestroy(ATL.gd* c)
	{
		// Only releases; p itself is not cleared here, and ComPtrAssign overwrites it right after.
		if (c->p != null)
		{
			((delegate* unmanaged<IUnknown*, uint>)c->p->lpVtbl[2])(c->p);
		}
	}

	internal static unsafe ATL.gd* ComPtrBaseInit(ATL.gd* c, IUnknown* lp)
	{
		// The smart pointer takes its own reference on what it is given.
		c->p = lp;
		if (c->p != null)
		{
			((delegate* unmanaged<IUnknown*, uint>)c->p->lpVtbl[1])(c->p);
		}
		ATL.gd* result = c;
		return result;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ATL.CComBSTR* ComBstrCopy(ATL.CComBSTR* c, ATL.CComBSTR* src)
	{
		*(long*)c = (long)ComBstrDuplicate(src);
		// A null source legitimately gives a null copy. A non-null source with a null copy means
		// the duplicate could not be made, and that becomes an exception rather than a silently
		// empty string.
		if (!ComBstrIsNull(src) && ComBstrIsNull(c))
		{
			AtlThrow(-2147024882);
		}
		ATL.CComBSTR* result = c;
		return result;
	}

	internal static unsafe char* ComBstrDuplicate(ATL.CComBSTR* c)
	{
		char* result;
		if (ComBstrIsNull(c))
		{
			result = null;
		}
		else
		{
			// SysAllocStringByteLen with the source's byte length copies the exact bytes,
			// including embedded nulls and an odd trailing byte, where a character copy would stop
			// at the first null.
			result = ((*(long*)c == 0L) ? SysAllocStringByteLen(null, 0u) : SysAllocStringByteLen(*(sbyte**)c, SysStringByteLen(*(char**)c)));
		}
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ComBstrIsNull(ATL.CComBSTR* c)
	{
		int num = (*(long*)c == 0L) ? 1 : 0;
		bool result = (byte)num != 0;
		return result;
	}

	internal static void AtlThrow(int hr)
	{
		// ATL reports a failed HRESULT by throwing; here it surfaces as a COMException that
		// carries the code.
		throw new System.Runtime.InteropServices.COMException(System.Runtime.InteropServices.Marshal.GetExceptionForHR(hr)?.Message, hr);
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ATL.CComVariant* ComVariantCopy(ATL.CComVariant* c, ATL.CComVariant* varSrc)
	{
		*(short*)c = 0;
		// vt, the variant's first two bytes, was set to 0 (VT_EMPTY) just before, so the
		// VariantCopy inside sees an empty destination with nothing to clear.
		ComVariantInternalCopy(c, (tagVARIANT*)varSrc);
		return c;
	}

	internal static unsafe int ComVariantCopyFrom(ATL.CComVariant* c, tagVARIANT* pSrc)
	{
		// Unlike ComVariantInternalCopy, this hands the failure code back and leaves the variant
		// as VariantCopy left it.
		int result = VariantCopy((tagVARIANT*)c, pSrc);
		return result;
	}

	internal static unsafe void ComVariantInternalCopy(ATL.CComVariant* c, tagVARIANT* pSrc)
	{
		int hr = ComVariantCopyFrom(c, pSrc);
		// A failed copy leaves the variant holding the error instead: VT_ERROR (10) with the
		// HRESULT as its scode.
		if (hr < 0)
		{
			c->v.vt = 10;
			c->v.lVal = hr;
		}
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ATL.CHandle* HandleCopy(ATL.CHandle* c, ATL.CHandle* h)
	{
		*(long*)c = 0L;
		// Ownership moves: the source CHandle is left holding 0, so afterwards only the copy holds
		// the handle.
		HandleAttach(c, HandleDetach(h));
		return c;
	}

	internal static unsafe void HandleAttach(ATL.CHandle* c, void* h)
	{
		*(long*)c = (long)h;
	}

	internal static unsafe void* HandleDetach(ATL.CHandle* c)
	{
		void* result;
		// The handle is handed back and the CHandle zeroed, so the caller now owns it.
		void* num = (void*)(*(long*)c);
		*(long*)c = 0L;
		result = num;
		return result;
	}

	internal static unsafe ATL.CAtlReleaseManagedClassFactories* ReleaseManagedClassFactoriesInit(ATL.CAtlReleaseManagedClassFactories* c)
	{
		return c;
	}

	internal static double pow(double _X, int _Y)
	{
		double result = DoublePowInt(_X, _Y);
		return result;
	}

	internal static float log(float _X)
	{
		float result = logf(_X);
		return result;
	}

	internal static float pow(float _X, float _Y)
	{
		float result = powf(_X, _Y);
		return result;
	}

	internal static float pow(float _X, int _Y)
	{
		float result = FloatPowInt(_X, _Y);
		return result;
	}

	internal static unsafe char* my_wcsdup(char* s)
	{
		char* result;
		char* ptr;
		ulong num2;
		// Byte count for the copy: characters plus the terminator, times two bytes. Counts above
		// 2^63-1 would wrap when doubled, so they ask for ulong.MaxValue instead. Below that bound
		// the checked multiply cannot overflow. Example: "abc" gives 4 chars and 8 bytes.
		ulong num = wcslen((ushort*)s) + 1uL;
		ulong val;
		if (num <= 9223372036854775807uL)
		{
			ulong num3 = num;
			num2 = checked(num3 * 2uL);
			val = num2;
		}
		else
		{
			num2 = ulong.MaxValue;
			val = num2;
		}
		num2 = val;
		ptr = (char*)fgb(num2);
		// wcscpy copies up to and including the terminator, which the +1 made room for.
		wcscpy((ushort*)ptr, (ushort*)s);
		result = ptr;
		return result;
	}

	internal static unsafe DeviceInfo* DeviceInfoAssign(DeviceInfo* c, DeviceInfo* other)
	{
		// The guard matters because DeviceInfoCopyMembers hands c's name to fge before duplicating
		// other's name. With c == other it would copy from the string it had just given up.
		if ((nint)c != (nint)other)
		{
			DeviceInfoCopyMembers(c, other);
		}
		DeviceInfo* result = c;
		return result;
	}

	internal static unsafe void DeviceInfoCopyMembers(DeviceInfo* c, DeviceInfo* other)
	{
		// The name is owned by each DeviceInfo: the old one is released and the other's duplicated
		// (a missing name stays missing).
		fge((void*)c->Name);
		c->Name = DuplicateWString(other->Name);
		// The 24 bytes after the name are plain values and are copied as they are.
		*(long*)((byte*)c + 8) = *(long*)((byte*)other + 8);
		*(long*)((byte*)c + 16) = *(long*)((byte*)other + 16);
		*(long*)((byte*)c + 24) = *(long*)((byte*)other + 24);
	}

	internal static unsafe void DeviceInfoSetName(DeviceInfo* c, std.ej* str)
	{
		// Name is the first field (the plain values copied after it start at offset 8), so the
		// DeviceInfo pointer cast to char** addresses Name.
		DeviceInfoCopyString(c, (char**)c, str);
	}

	internal static unsafe char* DuplicateWString(char* src)
	{
		char* result;
		// Unlike my_wcsdup, a null source is allowed and gives null; otherwise the same sizing
		// applies.
		if (src == null)
		{
			result = null;
		}
		else
		{
			char* ptr;
			ulong num2;
			ulong num = wcslen((ushort*)src) + 1uL;
			ulong val;
			if (num <= 9223372036854775807uL)
			{
				ulong num3 = num;
				num2 = checked(num3 * 2uL);
				val = num2;
			}
			else
			{
				num2 = ulong.MaxValue;
				val = num2;
			}
			num2 = val;
			ptr = (char*)fgb(num2);
			wcscpy((ushort*)ptr, (ushort*)src);
			result = ptr;
		}
		return result;
	}

	internal static unsafe void DeviceInfoCopyString(DeviceInfo* info, char** dest, std.ej* src)
	{
		fge(*(void**)dest);
		// Sized from the wstring's length plus the terminator, in two-byte characters, so a
		// 5-character name takes 12 bytes.
		ulong num = StdWStringSize(src) + 1uL;
		ulong val;
		if (num <= 9223372036854775807uL)
		{
			ulong num2 = num;
			val = checked(num2 * 2uL);
		}
		else
		{
			val = ulong.MaxValue;
		}
		char* ptr = (char*)fgb(val);
		*(long*)dest = (long)ptr;
		// Copies through the wstring's C string, so content after an embedded null is not copied.
		wcscpy((ushort*)(*(long*)dest), (ushort*)StdWStringCStr(src));
	}

	internal static int MakeAccessCode(int add, int lenIdx, int lenData)
	{
		// Packs three fields: the low two bits of lenIdx into bits 10-11, the low two bits of
		// lenData into bits 8-9, and add, through a signed-byte cast, into the low byte. Example:
		// add 0x20, lenIdx 2, lenData 1 gives 0x800 | 0x100 | 0x20 = 0x920.
		int result = ((lenIdx & 3) << 10) | ((lenData & 3) << 8) | (sbyte)add;
		return result;
	}

	internal static int MakeAccessCodeFlagged(int add, int lenIdx, int lenData)
	{
		// Adds bit 12 (0x1000); the other fields are as MakeAccessCode builds them.
		int result = MakeAccessCode(add, lenIdx, lenData) | 4096;
		return result;
	}

	internal static int PackIndexData(int idx, int data)
	{
		// idx goes into the upper 16 bits and data into the lower ones. data is not masked, so it
		// must fit in 16 bits to keep idx intact. Example: idx 3 with data 5 gives 0x00030005.
		int result = (idx << 16) | data;
		return result;
	}

	internal static int MakePortCode(int port)
	{
		// The port lands in bits 8 and up, and the low byte stays 0.
		int result = port << 8;
		return result;
	}

	internal static int MakePortMaskCode(int port, int mask)
	{
		// Adds bit 10 (0x400) and puts mask, through a signed-byte cast, in the low byte. Example:
		// port 2 with mask 0x0F gives 0x200 | 0x400 | 0x0F = 0x60F.
		int result = (port << 8) | 1024 | (sbyte)mask;
		return result;
	}

	internal static unsafe char* ConcatStrings(char* str1, char* str2)
	{
		char* result;
		// Null counts as absent. With one side given, the result is a fresh _wcsdup copy of it;
		// with both, the result is a new buffer from fgb. In no case is an input returned as is.
		if (str1 == null && str2 == null)
		{
			result = null;
		}
		else if (str1 == null)
		{
			ushort* ptr = (ushort*)str2;
			result = _wcsdup(ptr);
		}
		else if (str2 == null)
		{
			ushort* ptr2 = (ushort*)str1;
			result = _wcsdup(ptr2);
		}
		else
		{
			// Both lengths plus one terminator, checked so the sum cannot wrap. Example: "ab" and
			// "cde" give 6 characters, 12 bytes.
			ulong num = checked(wcslen((ushort*)str1) + wcslen((ushort*)str2) + 1uL);
			ulong val;
			if (num <= 9223372036854775807uL)
			{
				ulong num7 = num;
				val = checked(num7 * 2uL);
			}
			else
			{
				val = ulong.MaxValue;
			}
			char* ptr3 = (char*)fgb(val);
			// A null from fgb makes the whole result null.
			if ((nint)ptr3 == 0L)
			{
				result = null;
			}
			else
			{
				wcscpy((ushort*)ptr3, (ushort*)str1);
				wcscat((ushort*)ptr3, (ushort*)str2);
				result = ptr3;
			}
		}
		return result;
	}

	internal static unsafe void Timer2AMRProc(HWND__* hWnd, uint uMsg, uint idEvent, uint dwTime)
	{
	}

	internal static int getFormat()
	{
		// Always 15, whatever camera is selected.
		int result = 15;
		return result;
	}

	internal static unsafe char* chr2wch(sbyte* buffer)
	{
		char* result;
		ulong num3;
		ulong num2;
		// Code page 0 is CP_ACP, the system ANSI code page. The first MultiByteToWideChar call has
		// no output buffer and only counts the UTF-16 units the input needs.
		ulong num = strlen((sbyte*)buffer);
		num2 = checked((ulong)MultiByteToWideChar(0u, 0u, (sbyte*)buffer, (int)num, null, 0));
		num3 = checked(num2 + 1uL);
		ulong val;
		ulong num4;
		// Room for num2 units plus a terminator, in bytes. Example: "hi" gives num = num2 = 2, so
		// 3 characters (6 bytes) are allocated and ptr[2] takes the terminator.
		if (num3 <= 9223372036854775807uL)
		{
			num4 = num3;
			val = checked(num4 * 2uL);
		}
		else
		{
			val = ulong.MaxValue;
		}
		num4 = val;
		char* ptr = (char*)fgb(num4);
		// Only num2 chars are converted, as the length excludes the terminator: the extra slot
		// takes it.
		MultiByteToWideChar(0u, 0u, (sbyte*)buffer, (int)num, (ushort*)ptr, (int)num2);
		ptr[num2] = '\0';
		result = ptr;
		return result;
	}

	internal static int isAF3xxxSeries(int nPid)
	{
		// The series tests return 1 or 0 as int and check an id against fixed ranges, here
		// 2512-2527. isAM3xxx_FLC_Series picks 2512-2518 out of this block.
		int result = ((nPid >= 2512 && nPid <= 2527) ? 1 : 0);
		return result;
	}

	internal static int isAM73xxxSeries(int nPid)
	{
		// 2480-2495, a block that SetFlicker drives through WriteTo90x and that isEdof50 also
		// accepts.
		int result = ((nPid >= 2480 && nPid <= 2495) ? 1 : 0);
		return result;
	}

	internal static int isAM83xxxSeries(int nPid)
	{
		int result = ((nPid >= 2240 && nPid <= 2255) ? 1 : 0);
		return result;
	}

	internal static int isAM3xxxR4Series(int nPid)
	{
		// 2464-2479. isAM3xxxR4_2Series takes 2464-2477 and isAM3xxxR4_3Series takes 2478; no test
		// here singles out 2479.
		int result = ((nPid >= 2464 && nPid <= 2479) ? 1 : 0);
		return result;
	}

	internal static int isAM3xxxR4_2Series(int nPid)
	{
		switch (nPid)
		{
		case 2464:
		case 2465:
		case 2466:
		case 2467:
		case 2468:
		case 2469:
		case 2470:
		case 2471:
		case 2472:
		case 2473:
		case 2474:
		case 2475:
		case 2476:
		case 2477:
		{
			int result = 1;
			return result;
		}
		}
		int result2 = 0;
		return result2;
	}

	internal static int isAM3xxxR4_3Series(int nPid)
	{
		int result = ((nPid == 2478) ? 1 : 0);
		return result;
	}

	internal static int isAM3xxxR4BasicSeries(int nPid)
	{
		// Every id accepted here is also accepted by isAM3xxxR4_2Series.
		switch (nPid)
		{
		case 2473:
		case 2474:
		case 2475:
		case 2476:
		{
			int result = 1;
			return result;
		}
		}
		int result2 = 0;
		return result2;
	}

	internal static int isAM4xxxSeries(int nPid)
	{
		// Two blocks, 2160-2207 and 2320-2335; the second is also isEdof40's first block.
		int result = (((nPid >= 2160 && nPid <= 2207) || (nPid >= 2320 && nPid <= 2335)) ? 1 : 0);
		return result;
	}

	internal static void SetFlicker(int deviceIndex, int Value)
	{
		// The path is chosen from the static nPid, not from deviceIndex. The first two blocks go
		// through SetVideoProcAmp, which addresses VideoDeviceIndex; only the register paths use
		// deviceIndex. nPid is not filled from nCurrPid here, so with nPid still 0 no branch
		// matches and nothing is written.
		if (isAF4x35Series(nPid) != 0)
		{
			if (Value == 1)
			{
				SetVideoProcAmp(13, 2);
			}
			if (Value == 0)
			{
				SetVideoProcAmp(13, 1);
			}
		}
		// These two ifs stand apart from the chain below, whose ranges share no id with them, so
		// an id takes at most one path. Value 1 writes 2, Value 0 writes 1, and other values write
		// nothing.
		if (isAm4xx7Series(nPid) != 0 || isAM8xx7Series(nPid) != 0 || (nPid >= 2208 && nPid <= 2255))
		{
			if (Value == 1)
			{
				SetVideoProcAmp(13, 2);
			}
			if (Value == 0)
			{
				SetVideoProcAmp(13, 1);
			}
		}
		int num = default(int);
		// Sensor path: Value 0 makes one write. Values 1 and 2 write the same value to 15361 and
		// differ only in what goes to 15360. Other values write nothing.
		if ((nPid >= 2304 && nPid <= 2313) || (nPid >= 2336 && nPid <= 2383) || (nPid >= 2400 && nPid <= 2463) || (nPid >= 2480 && nPid <= 2495))
		{
			if (Value == 0)
			{
				WriteTo90x(deviceIndex, 15361u, 52u);
			}
			if (Value == 1)
			{
				WriteTo90x(deviceIndex, 15361u, 180u);
				WriteTo90x(deviceIndex, 15360u, 0u);
			}
			if (Value == 2)
			{
				WriteTo90x(deviceIndex, 15361u, 180u);
				WriteTo90x(deviceIndex, 15360u, 4u);
			}
		}
		else if (nPid >= 2160 && nPid <= 2175)
		{
			// Read-modify-write of bridge register 288: Value 1 sets bit 0 and Value 2 clears it
			// while keeping bits 1-7, and any other Value writes 0. Example: a read of 0x35 gives
			// 0x35 for Value 1 and 0x34 for Value 2.
			int num2 = (int)ReadFrom88x(deviceIndex, 288u);
			int num3 = 0;
			if (Value == 1)
			{
				num3 = ((ushort)num2 | 1);
			}
			if (Value == 2)
			{
				num3 = ((ushort)num2 & 0xFE);
			}
			WriteTo88x(deviceIndex, 288u, (uint)num3);
		}
		else if ((nPid >= 2176 && nPid <= 2191) || (nPid >= 2320 && nPid <= 2335))
		{
			int num4 = (int)ReadFrom88x(deviceIndex, 288u);
			int num5 = 0;
			if (Value == 1)
			{
				num5 = ((ushort)num4 | 1);
			}
			if (Value == 2)
			{
				num5 = ((ushort)num4 & 0xFE);
			}
			WriteTo88x(deviceIndex, 288u, (uint)num5);
		}
		else if (nPid >= 2496 && nPid <= 2511)
		{
			int num6 = (int)ReadFrom88x(deviceIndex, 288u);
			if (Value == 1)
			{
				num = ((ushort)num6 | 1);
			}
			if (Value == 2)
			{
				num = ((ushort)num6 & 0xFE);
			}
			WriteTo88x(deviceIndex, 288u, (uint)num);
		}
		else if ((nPid >= 2464 && nPid <= 2479) || nPid >= 2512 && nPid <= 2527)
		{
			// Registers 34 then 35 are written as a pair. Value 0 changes nothing on this path.
			if (Value == 1)
			{
				WriteTo88x(deviceIndex, 34u, 127u);
				WriteTo88x(deviceIndex, 35u, 3u);
			}
			if (Value == 2)
			{
				WriteTo88x(deviceIndex, 34u, 153u);
				WriteTo88x(deviceIndex, 35u, 2u);
			}
		}
	}

	internal static int isAM4xxx_2Series(int nPid)
	{
		// isAM4xxx_2Series and isAM4xxx_3Series share no id and together cover isAM4xxxSeries
		// except 2167 and 2183, which neither accepts.
		switch (nPid)
		{
		case 2160:
		case 2161:
		case 2163:
		case 2165:
		case 2166:
		case 2168:
		case 2170:
		case 2171:
		case 2172:
		case 2176:
		case 2177:
		case 2179:
		case 2181:
		case 2182:
		case 2184:
		case 2187:
		case 2189:
		case 2191:
		case 2192:
		case 2193:
		case 2195:
		case 2197:
		case 2198:
		case 2200:
		case 2203:
		case 2205:
		case 2207:
		case 2320:
		case 2321:
		case 2323:
		case 2325:
		case 2326:
		case 2327:
		case 2328:
		case 2331:
		case 2333:
		case 2335:
		{
			int result = 1;
			return result;
		}
		}
		int result2 = 0;
		return result2;
	}

	internal static int isAM4xxx_3Series(int nPid)
	{
		switch (nPid)
		{
		case 2162:
		case 2164:
		case 2169:
		case 2173:
		case 2174:
		case 2175:
		case 2178:
		case 2180:
		case 2185:
		case 2186:
		case 2188:
		case 2190:
		case 2194:
		case 2196:
		case 2199:
		case 2201:
		case 2202:
		case 2204:
		case 2206:
		case 2322:
		case 2324:
		case 2329:
		case 2330:
		case 2332:
		case 2334:
		{
			int result = 1;
			return result;
		}
		}
		int result2 = 0;
		return result2;
	}

	internal static int isAM7xxxR4Series(int nPid)
	{
		// 2336-2351. The _2 and _3 tests split 2336-2344 between them; 2345-2351 is in neither.
		int result = ((nPid >= 2336 && nPid <= 2351) ? 1 : 0);
		return result;
	}

	internal static int isAM7xxxR4_2Series(int nPid)
	{
		switch (nPid)
		{
		case 2336:
		case 2337:
		case 2339:
		case 2340:
		case 2341:
		{
			int result = 1;
			return result;
		}
		}
		int result2 = 0;
		return result2;
	}

	internal static int AM7x15_AXI_Series(int nPid)
	{
		// 2424 is also accepted by isAM7xxx_3Series and isAM7xxxSeries.
		int result = ((nPid == 2424) ? 1 : 0);
		return result;
	}

	internal static int isAM7xxxR4_3Series(int nPid)
	{
		switch (nPid)
		{
		case 2338:
		case 2342:
		case 2343:
		case 2344:
		{
			int result = 1;
			return result;
		}
		}
		int result2 = 0;
		return result2;
	}

	internal static int isAM7xxxSeries(int nPid)
	{
		int result = ((nPid >= 2400 && nPid <= 2463) ? 1 : 0);
		return result;
	}

	internal static int isEdof40(int nPid)
	{
		// Its blocks lie inside isAM4xxxSeries (2320-2335) and isAM7xxxSeries (2432-2447).
		int result = (((nPid >= 2320 && nPid <= 2335) || (nPid >= 2432 && nPid <= 2447)) ? 1 : 0);
		return result;
	}

	internal static int isEdof50(int nPid)
	{
		// Adjacent blocks merge, so the test accepts 2208-2255, 2448-2463, 2480-2511 and
		// 2528-2575.
		int result = (((nPid >= 2448 && nPid <= 2463) || (nPid >= 2480 && nPid <= 2495) || (nPid >= 2496 && nPid <= 2511) || (nPid >= 2528 && nPid <= 2559) || (nPid >= 2560 && nPid <= 2575) || (nPid >= 2208 && nPid <= 2255)) ? 1 : 0);
		return result;
	}

	internal static int isAM7xxx_2Series(int nPid)
	{
		// isAM7xxx_2Series and isAM7xxx_3Series share no id, and both draw only from 2400-2463.
		switch (nPid)
		{
		case 2400:
		case 2401:
		case 2402:
		case 2403:
		case 2404:
		case 2405:
		case 2406:
		case 2407:
		case 2416:
		case 2417:
		case 2418:
		case 2419:
		case 2420:
		case 2421:
		case 2422:
		case 2423:
		case 2432:
		case 2448:
		case 2449:
		case 2450:
		case 2451:
		case 2452:
		{
			int result = 1;
			return result;
		}
		}
		int result2 = 0;
		return result2;
	}

	internal static int isAM7xxx_3Series(int nPid)
	{
		switch (nPid)
		{
		case 2408:
		case 2409:
		case 2410:
		case 2411:
		case 2412:
		case 2413:
		case 2424:
		case 2425:
		case 2426:
		case 2427:
		case 2428:
		case 2429:
		case 2430:
		case 2431:
		case 2453:
		case 2454:
		case 2455:
		case 2456:
		{
			int result = 1;
			return result;
		}
		}
		int result2 = 0;
		return result2;
	}

	internal static int isAM3xxx_FLC_Series(int nPid)
	{
		switch (nPid)
		{
		case 2512:
		case 2513:
		case 2514:
		case 2515:
		case 2516:
		case 2517:
		case 2518:
		{
			int result = 1;
			return result;
		}
		}
		int result2 = 0;
		return result2;
	}

	internal static int isAm4xx7Series(int nPid)
	{
		int result = ((nPid >= 2528 && nPid <= 2543) ? 1 : 0);
		return result;
	}

	internal static int isAM8xx7Series(int nPid)
	{
		// The 16 ids after the Am4xx7 block; SetGain and isEdof50 treat the two blocks together.
		int result = ((nPid >= 2544 && nPid <= 2559) ? 1 : 0);
		return result;
	}

	internal static int isAF4x35Series(int nPid)
	{
		// 2560-2575, which SetFlicker handles through SetVideoProcAmp.
		int result = ((nPid >= 2560 && nPid <= 2575) ? 1 : 0);
		return result;
	}

	internal static unsafe void Wchar_tToString(std.dj* szDst, char* wchar)
	{
		sbyte* ptr;
		uint num;
		char* ptr2 = wchar;
		// Code page 1 (CP_OEMCP). Length -1 makes the count include the terminator. The temporary
		// buffer is freed after StdStringAssign has used it.
		num = (uint)WideCharToMultiByte(1u, 0u, (ushort*)ptr2, -1, null, 0, null, null);
		ptr = (sbyte*)fgb(num);
		WideCharToMultiByte(1u, 0u, (ushort*)ptr2, -1, (sbyte*)ptr, (int)num, null, null);
		StdStringAssign(szDst, ptr);
		fge((void*)ptr);
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool CompareStrings(std.ej* wstr1, std.ej* wstr2)
	{
		bool result = wcscmp((ushort*)StdWStringCStr(wstr1), (ushort*)StdWStringCStr(wstr2)) == 0;
		return result;
	}

	internal static void SetEFLC(int DeviceIndex, int Quadrant, int Value)
	{
		// Register 131 of the LED controller gates everything: the quadrant write happens only
		// when it reads 4. Any other reading, including the 0 of a failed read, leaves the device
		// unchanged.
		int num = (int)ReadFromPIC(DeviceIndex, 131u);
		if (Value == 0)
		{
			Value = 32;
		}
		if (num == 4)
		{
			// Quadrant 0 writes register 3. Quadrants 1 to 4 write registers 18 to 21, each first
			// stepped to 30 when it currently reads 31. Any other quadrant writes nothing. Every
			// write is followed by a 50 ms Sleep.
			switch (Quadrant)
			{
			case 0:
				WriteToFLC(DeviceIndex, 3u, (uint)Value);
				Sleep(50u);
				break;
			case 1:
				if (ReadFromPIC(DeviceIndex, 18u) == 31)
				{
					WriteToFLC(DeviceIndex, 18u, 30u);
					Sleep(50u);
				}
				WriteToFLC(DeviceIndex, 18u, (uint)Value);
				Sleep(50u);
				break;
			case 2:
				if (ReadFromPIC(DeviceIndex, 19u) == 31)
				{
					WriteToFLC(DeviceIndex, 19u, 30u);
					Sleep(50u);
				}
				WriteToFLC(DeviceIndex, 19u, (uint)Value);
				Sleep(50u);
				break;
			case 3:
				if (ReadFromPIC(DeviceIndex, 20u) == 31)
				{
					WriteToFLC(DeviceIndex, 20u, 30u);
					Sleep(50u);
				}
				WriteToFLC(DeviceIndex, 20u, (uint)Value);
				Sleep(50u);
				break;
			case 4:
				if (ReadFromPIC(DeviceIndex, 21u) == 31)
				{
					WriteToFLC(DeviceIndex, 21u, 30u);
					Sleep(50u);
				}
				WriteToFLC(DeviceIndex, 21u, (uint)Value);
				Sleep(50u);
				break;
			}
		}
	}

	internal static void SetAWBG(int deviceIndex, int value)
	{
		// While nPid is 0 it takes nCurrPid, the id Init last found. The same lazy fill opens
		// GetAWBG, SetGain and GetGain.
		if (nPid == 0)
		{
			nPid = nCurrPid;
		}
		if ((nPid >= 2160 && nPid <= 2201) || (nPid >= 2320 && nPid <= 2329) || (nPid >= 2496 && nPid <= 2511))
		{
			// The value is stored with an offset of 204 (332 - 128) and split into a low byte
			// (760) and a high byte (761); 257 is written with 1 only after both halves. Example:
			// 128 gives 332, written as 76 and 1.
			int num = value + 332 - 128;
			int v = num % 256;
			int value2 = num / 256;
			WriteTo88x(deviceIndex, 760u, (uint)v);
			WriteTo88x(deviceIndex, 761u, (uint)value2);
			WriteTo88x(deviceIndex, 257u, 1u);
		}
	}

	internal static int GetAWBG(int deviceIndex)
	{
		int result;
		if (nPid == 0)
		{
			nPid = nCurrPid;
		}
		if ((nPid >= 2160 && nPid <= 2201) || (nPid >= 2320 && nPid <= 2329) || (nPid >= 2496 && nPid <= 2511))
		{
			int num2 = (int)ReadFrom88x(deviceIndex, 760u);
			int num3 = (int)ReadFrom88x(deviceIndex, 761u);
			// Inverse of SetAWBG: 1 * 256 + 76 - 332 + 128 gives back 128. Ids outside the three
			// ranges read as 0.
			result = num3 * 256 + num2 - 332 + 128;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal static void SetGain(int deviceIndex, int value)
	{
		if (nPid == 0)
		{
			nPid = nCurrPid;
		}
		// The two ProcAmp ranges pass the value unchanged as property 9; only the bridge path
		// encodes it.
		if (nPid >= 2208 && nPid <= 2255)
		{
			SetVideoProcAmp(9, value);
			return;
		}
		if (nPid >= 2528 && nPid <= 2559)
		{
			SetVideoProcAmp(9, value);
			return;
		}
		if ((nPid >= 2160 && nPid <= 2201) || (nPid >= 2320 && nPid <= 2329) || (nPid >= 2496 && nPid <= 2511))
		{
			// Bridge gain is kept as exponent e (register 24) and mantissa m (register 29), with
			// gain = 2^e * (1 + m / 64). e is the band the value falls in, each band doubling:
			// 1-2, 3-5, 6-11 and so on up to 192-382. Values outside 1 to 382 leave e at 0.
			int num = 0;
			int num2 = 0;
			if (value >= 1 && value <= 2)
			{
				num = 0;
			}
			else if (value >= 3 && value <= 5)
			{
				num = 1;
			}
			else if (value >= 6 && value <= 11)
			{
				num = 2;
			}
			else if (value >= 12 && value <= 23)
			{
				num = 3;
			}
			else if (value >= 24 && value <= 47)
			{
				num = 4;
			}
			else if (value >= 48 && value <= 95)
			{
				num = 5;
			}
			else if (value >= 96 && value <= 191)
			{
				num = 6;
			}
			else if (value >= 192 && value <= 382)
			{
				num = 7;
			}
			// m is truncated. Example: 40 has e = 4, and 40 / 16 - 1 = 1.5, times 64 gives 96;
			// GetGain turns 4 and 96 back into 40. In the top band precision is lost: 193 is
			// stored as e = 7, m = 32.
			num2 = (int)(((double)value / pow(2.0, num) - 1.0) * 64.0);
			if (value == 1)
			{
				// For 1 the formula gives 0; 31 is written instead, which GetGain reads back as 1
				// (1 + 31/64, truncated).
				num2 = 31;
			}
			WriteTo88x(deviceIndex, 24u, (uint)num);
			WriteTo88x(deviceIndex, 29u, (uint)num2);
		}
	}

	internal static int GetGain(int deviceIndex)
	{
		// Ids in none of the ranges return this default 0.
		int result = default(int);
		if (nPid == 0)
		{
			nPid = nCurrPid;
		}
		if (nPid >= 2208 && nPid <= 2255)
		{
			result = GetVideoProcAmp(9);
		}
		else if (nPid >= 2528 && nPid <= 2559)
		{
			result = GetVideoProcAmp(9);
		}
		else if ((nPid >= 2160 && nPid <= 2201) || (nPid >= 2320 && nPid <= 2329) || (nPid >= 2496 && nPid <= 2511))
		{
			int num = (int)ReadFrom88x(deviceIndex, 24u);
			int num2 = (int)ReadFrom88x(deviceIndex, 29u);
			// num2 / 64.0 divides in floating point, and the product is truncated toward zero.
			// Example: e = 7 and m = 32 read back as 192.
			result = (int)(pow(2.0, num) * (1.0 + num2 / 64.0));
		}
		return result;
	}

	internal static int GetVideoDeviceIndex()
	{
		int result;
		// With cameras attached, the stored index is returned as is, unchecked against the count.
		// Without any, 90 is kept and every other index is reset to -1 before it is returned.
		if (GetVideoDeviceCount() > 0)
		{
			result = VideoDeviceIndex;
		}
		else if (VideoDeviceIndex == 90)
		{
			result = (VideoDeviceIndex = 90);
		}
		else
		{
			result = (VideoDeviceIndex = -1);
		}
		return result;
	}

	internal static void SetVideoDeviceIndex(int idx)
	{
		// idx is stored only while cameras are attached, or when it is 90. Init then runs for
		// every idx except -1, even when idx was not stored, and rescans with whatever index is
		// held.
		if (GetVideoDeviceCount() > 0)
		{
			VideoDeviceIndex = idx;
		}
		if (idx == 90)
		{
			VideoDeviceIndex = idx;
		}
		if (idx != -1)
		{
			Init();
		}
	}

	internal static int EnableMicroTouch(int bEnableMT)
	{
		int result;
		// Only exactly 1 switches it on; 0, 2 or any other value switches it off. The return value
		// is the new state.
		if (bEnableMT == 1)
		{
			m_EnableMT = 1;
			result = 1;
		}
		else
		{
			m_EnableMT = 0;
			result = 0;
		}
		return result;
	}

	/// <summary>The product id that the camera functions test; filled from nCurrPid while 0.</summary>
	internal static int nPid;

	/// <summary>The product id of the camera that Init last selected.</summary>
	internal static int nCurrPid;

	/// <summary>The selected camera's place in the USB device list (90: kept with no devices; -1: none).</summary>
	internal static int VideoDeviceIndex;

	/// <summary>1 while MicroTouch is switched on.</summary>
	internal static int m_EnableMT;

	// The I2C slave addresses (7-bit) of the two chips behind the bridge. They are this library's
	// choice: the board decides the real ones, and the stand-in only keeps the two apart.
	internal const uint SensorI2cAddress = 0x3C;

	internal const uint LedControllerI2cAddress = 0x10;

	// The bridge's own registers are one byte wide; SetAWBG splits its value into two of them.
	internal const uint BridgeRegisterBytes = 1u;

	// A processing property's value travels as a 4-byte little-endian int.
	internal const byte ProcAmpValueBytes = 4;

	internal static unsafe int GetVideoDeviceCount()
	{
		int result;
		void* list = null;
		uint count = 0u;
		// The list is taken afresh on each call, so cameras plugged in or out since are counted
		// right; a list that cannot be made counts as no devices.
		if (LstK_Init(&list, _KLST_FLAG.KLST_FLAG_NONE) != 0)
		{
			LstK_Count(list, &count);
			LstK_Free(list);
		}
		result = (int)count;
		return result;
	}

	internal static unsafe void Init()
	{
		void* list = null;
		_KLST_DEVINFO* info = null;
		// etLib2_Init runs on every call, before the list is read and whether or not an entry
		// matches.
		etLib2_Init();
		// The bridge numbers its devices in the order of the USB list, so the VideoDeviceIndex-th
		// entry is the selected camera. An index with no entry (90, -1, past the end) keeps the
		// product ids as they were.
		if (LstK_Init(&list, _KLST_FLAG.KLST_FLAG_NONE) != 0)
		{
			int num = 0;
			while (LstK_MoveNext(list, &info) != 0)
			{
				if (num == VideoDeviceIndex)
				{
					nCurrPid = info->Pid;
					// nPid is set too, so the functions that fill it lazily see the new camera
					// and not the one chosen before.
					nPid = nCurrPid;
					break;
				}
				num++;
			}
			// The list is freed whether the loop found the entry or ran past its end.
			LstK_Free(list);
		}
	}

	internal static unsafe uint ReadFrom88x(int deviceIndex, uint reg)
	{
		// A failed read leaves the 0 it starts with.
		uint result = 0u;
		etLib2_RegRead_DevNum(deviceIndex, BridgeRegisterBytes, reg, &result);
		return result;
	}

	internal static unsafe int WriteTo88x(int deviceIndex, uint reg, uint value)
	{
		// Returns the library's status unchanged; the value is passed by address.
		int result = etLib2_RegWrite_DevNum(deviceIndex, BridgeRegisterBytes, reg, &value);
		return result;
	}

	internal static unsafe int WriteTo90x(int deviceIndex, uint reg, uint value)
	{
		// The sensor's register index is 16 bits, sent high byte first; one data byte follows.
		byte* index = stackalloc byte[2];
		// Example: register 15361 (0x3C01) goes out as 0x3C, then 0x01.
		index[0] = (byte)(reg >> 8);
		index[1] = (byte)reg;
		// Only the low byte of value is sent; larger values are cut to their low eight bits.
		byte data = (byte)value;
		int result = etLib2_I2cWrite_DevNum(deviceIndex, SensorI2cAddress, 1u, index, 2u, &data);
		return result;
	}

	internal static unsafe uint ReadFromPIC(int deviceIndex, uint reg)
	{
		// The LED controller's registers are 8-bit, read one byte at a time; a failed read gives 0.
		byte index = (byte)reg;
		byte data = 0;
		etLib2_I2cRead_DevNum(deviceIndex, LedControllerI2cAddress, 1u, &index, 1u, &data);
		uint result = data;
		return result;
	}

	internal static unsafe int WriteToFLC(int deviceIndex, uint reg, uint value)
	{
		// The same chip and register space as ReadFromPIC.
		byte index = (byte)reg;
		// value is cut to its low byte, so 256 would be written as 0.
		byte data = (byte)value;
		int result = etLib2_I2cWrite_DevNum(deviceIndex, LedControllerI2cAddress, 1u, &index, 1u, &data);
		return result;
	}

	internal static unsafe int SetVideoProcAmp(int prop, int value)
	{
		// Processing properties (9 gain, 13 power-line frequency) belong to the selected camera,
		// so they go to VideoDeviceIndex rather than to a device the caller names.
		byte* data = stackalloc byte[ProcAmpValueBytes];
		*(int*)data = value;
		int result = etLib2_Custom_CMD_Write(VideoDeviceIndex, (byte)prop, ProcAmpValueBytes, data);
		return result;
	}

	internal static unsafe int GetVideoProcAmp(int prop)
	{
		byte* data = stackalloc byte[ProcAmpValueBytes];
		*(int*)data = 0;
		etLib2_Custom_CMD_Read(VideoDeviceIndex, (byte)prop, ProcAmpValueBytes, data);
		// The buffer was zeroed first, so a read that fills nothing returns 0.
		int result = *(int*)data;
		return result;
	}

	internal static unsafe void DestroyListBase(std.el* c)
	{
		ValuePtrDequeDestroy((std.fr*)c);
	}

	internal static unsafe ATL.eb* ComPtrInit(ATL.eb* c, IUnknown* lp)
	{
		ComPtrBaseInit((ATL.gd*)c, lp);
		return c;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool ContainerIsEmpty(std.gz* c)
	{
		// A vector with no storage (null first pointer) also counts as empty, through
		// DeviceInfoVectorSize.
		int num = (DeviceInfoVectorSize(c) == 0) ? 1 : 0;
		bool result = (byte)num != 0;
		return result;
	}

	internal static unsafe DeviceInfo* IteratorDereference(std.be* c)
	{
		DeviceInfo* result = dvf(c);
		return result;
	}

	internal static unsafe std.be* IteratorIncrement(std.be* c)
	{
		// Reuses the const iterator's increment, since both keep the element pointer in the same
		// place.
		DeviceInfoConstIteratorIncrement((std.bf*)c);
		std.be* result = c;
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEqual(std.bf* c, std.bf* _Right)
	{
		int num = !DeviceInfoConstIteratorEquals(c, _Right) ? 1 : 0;
		bool result = (byte)num != 0;
		return result;
	}

	internal static unsafe void ContainerDestroy1(std.hm* c)
	{
		ContainerBaseDestroy1((std.ib*)c);
	}

	internal static unsafe void ContainerDestroy2(std.hn* c)
	{
		ContainerBaseDestroy2((std.ic*)c);
	}

	internal static unsafe void ContainerDestroy3(std.hs* c)
	{
		WStringVectorDestroy((std.ik*)c);
	}

	internal static unsafe void ContainerDestroy4(std.hw* c)
	{
		WStringPairVectorDestroy((std.im*)c);
	}

	internal static unsafe void ContainerDestroy5(std.ia* c)
	{
		DeviceInfoVectorDestroy((std.io*)c);
	}

	internal static unsafe void ContainerBaseDestroy1(std.ib* c)
	{
		dtz((std.ih*)c);
	}

	internal static unsafe void ContainerBaseDestroy2(std.ic* c)
	{
		dub((std.ii*)c);
	}

	internal static unsafe std.ho* ContainerInit(std.ho* c)
	{
		return c;
	}

	internal static unsafe void ValuePtrDequeDestroy(std.fr* c)
	{
		std.ir al;
		std.iw almap;
		std.iq alaux;
		// The elements are bare Json.Value pointers with nothing to destroy: the blocks that hold
		// them (2 pointers each), then the map of blocks, then the aux link are freed.
		for (ulong num = c->_Mapsize; num > 0uL; )
		{
			num--;
			if (c->_Map[num] != null)
			{
				dvw(&al, (Json.Value**)c->_Map[num], 2uL);
			}
		}
		if (c->_Map != null)
		{
			dvx(&almap, (Json.Value***)c->_Map, c->_Mapsize);
		}
		// The fields are zeroed so the deque reads as empty and keeps no pointer to freed blocks.
		c->_Map = null;
		c->_Mapsize = 0uL;
		c->_Myoff = 0uL;
		c->_Mysize = 0uL;
		dvt(&alaux, c->_Myownedaux, 1uL);
	}

	internal static unsafe ulong DeviceInfoVectorSize(std.gz* c)
	{
		// Pointer subtraction counts DeviceInfo elements, not bytes.
		ulong result = (c->_Myfirst == null) ? 0uL : (ulong)(c->_Mylast - c->_Myfirst);
		return result;
	}

	internal static unsafe std.bf* DeviceInfoConstIteratorIncrement(std.bf* c)
	{
		// Moves by one whole DeviceInfo. Nothing compares against the vector's end; the caller's
		// loop does that through IteratorNotEqual.
		c->_Myptr++;
		std.bf* result = c;
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool DeviceInfoConstIteratorEquals(std.bf* c, std.bf* _Right)
	{
		// Iterators of one vector are equal when they stand on the same element.
		bool result = c->_Myptr == _Right->_Myptr;
		return result;
	}

	internal static unsafe void dtz(std.ih* c)
	{
		std.iq alaux;
		// This base owns only the aux link that the container's iterators reach it through.
		dvt(&alaux, c->_Myownedaux, 1uL);
	}

	internal static unsafe void dub(std.ii* c)
	{
		std.iq alaux;
		// Same as dtz, for the other container base.
		dvt(&alaux, c->_Myownedaux, 1uL);
	}

	internal static unsafe void WStringVectorDestroy(std.ik* c)
	{
		std.ho al;
		std.iq alaux;
		// Each wstring is destroyed in its slot before the storage goes, then the aux link.
		if (c->_Myfirst != null)
		{
			for (std.ej* ptr = c->_Myfirst; ptr != c->_Mylast; ptr++)
			{
				ebd(&al, ptr);
			}
			// Deallocation gets the number of slots up to _Myend, not just the live ones up to
			// _Mylast.
			dwj(&al, c->_Myfirst, (ulong)(c->_Myend - c->_Myfirst));
		}
		// All three pointers are cleared so the vector reads as empty afterwards.
		c->_Myfirst = null;
		c->_Mylast = null;
		c->_Myend = null;
		dvt(&alaux, c->_Myownedaux, 1uL);
	}

	internal static unsafe void WStringPairVectorDestroy(std.im* c)
	{
		std.ht al;
		std.iq alaux;
		if (c->_Myfirst != null)
		{
			for (std.jc* ptr = c->_Myfirst; ptr != c->_Mylast; ptr++)
			{
				ebe(&al, ptr);
			}
			dwq(&al, c->_Myfirst, (ulong)(c->_Myend - c->_Myfirst));
		}
		c->_Myfirst = null;
		c->_Mylast = null;
		c->_Myend = null;
		dvt(&alaux, c->_Myownedaux, 1uL);
	}

	internal static unsafe void DeviceInfoVectorDestroy(std.io* c)
	{
		std.hx al;
		std.iq alaux;
		// Destroying a DeviceInfo frees its name; the vector's storage is freed after.
		if (c->_Myfirst != null)
		{
			for (DeviceInfo* ptr = c->_Myfirst; ptr != c->_Mylast; ptr++)
			{
				ebh(&al, ptr);
			}
			dww(&al, c->_Myfirst, (ulong)(c->_Myend - c->_Myfirst));
		}
		c->_Myfirst = null;
		c->_Mylast = null;
		c->_Myend = null;
		dvt(&alaux, c->_Myownedaux, 1uL);
	}
}
