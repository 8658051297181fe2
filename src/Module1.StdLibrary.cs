using System.Runtime.InteropServices;
internal unsafe partial class Module1
{
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe global::std.ho* duk(global::std.ho* self, global::std.ho* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.ht* dus(global::std.ht* self)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe global::std.ht* dus(global::std.ht* self, global::std.ht* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.hx* dvd(global::std.hx* self)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe global::std.hx* dvd(global::std.hx* self, global::std.hx* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Builds a DeviceInfo iterator positioned at _Ptr and registered with the owning vector _Pvector.
/// </summary>
internal static unsafe global::std.be* dve(global::std.be* self, DeviceInfo* _Ptr, global::std._Container_base_aux* _Pvector)
{
#pragma warning disable IDE1006 // Naming Styles
	dxa((global::std.bf*)(self), _Ptr, _Pvector);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

internal static unsafe DeviceInfo* dvf(global::std.be* self)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* result;
	result = dxb((global::std.bf*)(self));
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe sbyte* dvi(global::std.br* self)
{
#pragma warning disable IDE1006 // Naming Styles
	sbyte* result;
	result = dvk((global::std.dd*)(self));
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.br* dvj(global::std.br* self, long _Off)
{
#pragma warning disable IDE1006 // Naming Styles
	dvm((global::std.dd*)(self), _Off);
	global::std.br* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Frees the whole block in one delete. count is ignored, so the pointer must be the exact address
/// returned by the matching allocate call.
/// </summary>
internal static unsafe void dvt(global::std.iq* self, global::std._Aux_cont* _Ptr, ulong count)
{
#pragma warning disable IDE1006 // Naming Styles
	delete((void*)_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dvw(global::std.ir* self, global::Json.Value** _Ptr, ulong count)
{
#pragma warning disable IDE1006 // Naming Styles
	delete((void*)_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dvx(global::std.iw* self, global::Json.Value*** _Ptr, ulong count)
{
#pragma warning disable IDE1006 // Naming Styles
	delete((void*)_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dvy(global::std.iw* self, global::Json.Value*** _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
	dze(_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dwb(global::std.ix* self, global::Json.Reader.ErrorInfo* _Ptr, ulong count)
{
#pragma warning disable IDE1006 // Naming Styles
	delete((void*)_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dwc(global::std.jb* self, global::Json.Reader.ErrorInfo** _Ptr, ulong count)
{
#pragma warning disable IDE1006 // Naming Styles
	delete((void*)_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dwd(global::std.jb* self, global::Json.Reader.ErrorInfo** _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
	dzf(_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dwj(global::std.ho* self, global::std.ej* _Ptr, ulong count)
{
#pragma warning disable IDE1006 // Naming Styles
	delete((void*)_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Allocates raw storage for _Count std.ej elements. The elements are not constructed; each slot
/// must be constructed before use.
/// </summary>
internal static unsafe global::std.ej* dwk(global::std.ho* self, ulong _Count)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.ej* result;
	result = dzi(_Count, null);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dwq(global::std.ht* self, global::std.jc* _Ptr, ulong count)
{
#pragma warning disable IDE1006 // Naming Styles
	delete((void*)_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.jc* dwr(global::std.ht* self, ulong _Count)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.jc* result;
	result = dzl(_Count, null);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dww(global::std.hx* self, DeviceInfo* _Ptr, ulong count)
{
#pragma warning disable IDE1006 // Naming Styles
	delete((void*)_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Raw storage for _Count DeviceInfo elements. Callers should keep _Count within the limit returned
/// by dxt.
/// </summary>
internal static unsafe DeviceInfo* dwx(global::std.hx* self, ulong _Count)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* result;
	result = dzq(_Count, null);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Inequality is defined as the negation of the equality test in dxw, so the two comparisons cannot
/// disagree.
/// </summary>
[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool dxd(global::std.dd* self, global::std.dd* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	int flag;
	if (!dxw(self, _Right))
	{
		flag = 1;
	}
	else
	{
		flag = 0;
	}
	bool result;
	result = flag != 0;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.ij* dxi(global::std.ij* self, global::std.ej* _Ptr, global::std._Container_base_aux* _Pvector)
{
#pragma warning disable IDE1006 // Naming Styles
	dxx((global::std.db*)(self), _Ptr, _Pvector);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

/// <summary>
/// Negation of the equality test dxy.
/// </summary>
[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool dxj(global::std.db* self, global::std.db* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	int flag;
	if (!dxy(self, _Right))
	{
		flag = 1;
	}
	else
	{
		flag = 0;
	}
	bool result;
	result = flag != 0;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.il* dxk(global::std.il* self, global::std.jc* _Ptr, global::std._Container_base_aux* _Pvector)
{
#pragma warning disable IDE1006 // Naming Styles
	dxz((global::std.dc*)(self), _Ptr, _Pvector);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

/// <summary>
/// Negation of the equality test dya.
/// </summary>
[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool dxl(global::std.dc* self, global::std.dc* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	int flag;
	if (!dya(self, _Right))
	{
		flag = 1;
	}
	else
	{
		flag = 0;
	}
	bool result;
	result = flag != 0;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.je* dxm(global::std.je* self)
{
#pragma warning disable IDE1006 // Naming Styles
	dxn((global::std.jg*)self);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

internal static unsafe global::std.jg* dxn(global::std.jg* self)
{
#pragma warning disable IDE1006 // Naming Styles
	djc((global::std._Iterator_base_aux*)self);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

internal static unsafe global::std._Aux_cont* dxo(global::std.iq* self, ulong _Count)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std._Aux_cont* result;
	result = dzr(_Count, null);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dxp(global::std.ir* self, global::Json.Value** _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
	dzs(_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dxq(global::std.ix* self, global::Json.Reader.ErrorInfo* _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
	dzt(_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Largest element count the allocator for std.ho will accept. The positive check always picks the
/// constant; the fallback of 1 applies only if the constant were 0.
/// </summary>
internal static unsafe ulong dxr(global::std.ho* self)
{
#pragma warning disable IDE1006 // Naming Styles
	ulong maxCount;
	maxCount = 461168601842738790ul;
	ulong clamped;
	if (0ul < maxCount)
	{
		clamped = maxCount;
	}
	else
	{
		clamped = 1ul;
	}
	ulong result;
	result = clamped;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Largest element count for the std.ht allocator. Same shape as the other limits: a positive
/// constant is returned unchanged.
/// </summary>
internal static unsafe ulong dxs(global::std.ht* self)
{
#pragma warning disable IDE1006 // Naming Styles
	ulong maxCount;
	maxCount = 384307168202282325ul;
	ulong clamped;
	if (0ul < maxCount)
	{
		clamped = maxCount;
	}
	else
	{
		clamped = 1ul;
	}
	ulong result;
	result = clamped;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Largest DeviceInfo count for the std.hx allocator. A request above this limit would make count *
/// element size exceed the address range.
/// </summary>
internal static unsafe ulong dxt(global::std.hx* self)
{
#pragma warning disable IDE1006 // Naming Styles
	ulong maxCount;
	maxCount = 576460752303423487ul;
	ulong clamped;
	if (0ul < maxCount)
	{
		clamped = maxCount;
	}
	else
	{
		clamped = 1ul;
	}
	ulong result;
	result = clamped;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.ax* dxu(global::std.ax* self, long _Off)
{
#pragma warning disable IDE1006 // Naming Styles
	dyf((global::std.de*)(self), _Off);
	global::std.ax* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.be* dxv(global::std.be* self, long _Off)
{
#pragma warning disable IDE1006 // Naming Styles
	dyg((global::std.bf*)(self), _Off);
	global::std.be* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.jh* dyb(global::std.jh* self)
{
#pragma warning disable IDE1006 // Naming Styles
	dyd((global::std.jj*)self);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

internal static unsafe global::std.ji* dyc(global::std.ji* self)
{
#pragma warning disable IDE1006 // Naming Styles
	dye((global::std.jk*)self);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

internal static unsafe global::std.jj* dyd(global::std.jj* self)
{
#pragma warning disable IDE1006 // Naming Styles
	djc((global::std._Iterator_base_aux*)self);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

internal static unsafe global::std.jk* dye(global::std.jk* self)
{
#pragma warning disable IDE1006 // Naming Styles
	djc((global::std._Iterator_base_aux*)self);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

/// <summary>
/// Exchanges the two pointed-to values. When both arguments are the same address, the exchange is
/// skipped because it would be a no-op.
/// </summary>
internal static unsafe void dyh(global::std._Aux_cont** _Left, global::std._Aux_cont** _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	if (_Left != _Right)
	{
		global::std._Aux_cont* _Temp;
		_Temp = *_Left;
		*_Left = *_Right;
		*_Right = _Temp;
	}
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Raises _X to the integer power _Y by binary exponentiation: one multiply per set bit of |_Y|
/// plus one squaring per bit. Example: _X = 2, _Y = 5 (binary 101) gives 2 * 16 = 32. A negative _Y
/// returns the reciprocal, so _Y = -2 with _X = 2 gives 0.25.
/// </summary>
internal static double DoublePowInt(double _X, int _Y)
{
#pragma warning disable IDE1006 // Naming Styles
	// The magnitude is held unsigned so that negating int.MinValue still yields 2147483648 instead
	// of overflowing a signed int.
	uint _Ux;
	if (_Y >= 0)
	{
		_Ux = (uint)(_Y);
	}
	else
	{
		// For int.MinValue the negation wraps back to int.MinValue, and the cast to uint then
		// reads it as 2147483648, the correct magnitude.
		_Ux = (uint)(-_Y);
	}
	double _Wpow;
	_Wpow = 1;
	// The loop tests for zero after the shift and before squaring, so _X is never squared one more
	// time than needed. For _Y = 0 the loop runs once with no multiply, and the result stays 1.
	while (true)
	{
		if ((_Ux & 1) != 0)
		{
			_Wpow = _Wpow * _X;
		}
		_Ux = _Ux >> 1;
		if (_Ux == 0)
		{
			break;
		}
		// Squaring can overflow to infinity or underflow to zero for large exponents. Infinity
		// then propagates into _Wpow, and a negative _Y turns it into 0.
		_X = _X * _X;
	}
	double result;
	if (_Y < 0)
	{
		// When _Wpow is zero, the division gives infinity under IEEE rules and does not throw.
		result = 1 / _Wpow;
	}
	else
	{
		result = _Wpow;
	}
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Single-precision version of the binary power above. Each product is formed in double and then
/// narrowed to float, so only one rounding step happens per multiply.
/// </summary>
internal static float FloatPowInt(float _X, int _Y)
{
#pragma warning disable IDE1006 // Naming Styles
	uint _Ux;
	if (_Y >= 0)
	{
		_Ux = (uint)(_Y);
	}
	else
	{
		_Ux = (uint)(-_Y);
	}
	float _Wpow;
	_Wpow = 1;
	while (true)
	{
		if ((_Ux & 1) != 0)
		{
			_Wpow = (float)((double)_Wpow * (double)_X);
		}
		_Ux = _Ux >> 1;
		if (_Ux == 0)
		{
			break;
		}
		_X = (float)((double)_X * (double)_X);
	}
	float result;
	if (_Y < 0)
	{
		// The reciprocal is taken in double before narrowing, which keeps a single rounding on the
		// final value.
		result = (float)(1d / _Wpow);
	}
	else
	{
		result = _Wpow;
	}
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Pointer swap with the same same-address short-circuit.
/// </summary>
internal static unsafe void dyl(char** _Left, char** _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	if (_Left != _Right)
	{
		char* _Temp;
		_Temp = *_Left;
		*_Left = *_Right;
		*_Right = _Temp;
	}
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Every instance of this allocator compares equal, so storage allocated through one instance can
/// be released through any other.
/// </summary>
[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool dyw(global::std.hx* self, global::std.hx* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return true;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Pointer swap for DeviceInfo slots. It is skipped when both arguments refer to the same slot.
/// </summary>
internal static unsafe void dyx(DeviceInfo** _Left, DeviceInfo** _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	if (_Left != _Right)
	{
		DeviceInfo* _Temp;
		_Temp = *_Left;
		*_Left = *_Right;
		*_Right = _Temp;
	}
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dze(global::Json.Value*** _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dzf(global::Json.Reader.ErrorInfo** _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.iq* dzh(global::std.iq* self, global::std.ho* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.iq* dzk(global::std.iq* self, global::std.ht* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.iq* dzp(global::std.iq* self, global::std.hx* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dzs(global::Json.Value** _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void dzt(global::Json.Reader.ErrorInfo* _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
	dzu(_Ptr, 0);
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Destroys the ErrorInfo in place. The object is also freed only when bit 0 of flags is set.
/// Callers that own separate storage pass 0, as dzt does, so the memory is left for the allocator
/// to release.
/// </summary>
internal static unsafe void* dzu(global::Json.Reader.ErrorInfo* self, uint flags)
{
#pragma warning disable IDE1006 // Naming Styles
	ErrorInfoDestructor(self);
	// Destruction must come before delete: after delete the object can no longer be touched.
	if ((flags & 1) != 0)
	{
		delete((void*)self);
	}
	void* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe char* dzw(global::std.ax* _It)
{
#pragma warning disable IDE1006 // Naming Styles
	char* result;
	global::std._Different_checked_iterator_base_type_tag tag;
	result = ebj(_It, tag);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.random_access_iterator_tag* dzy(global::std.random_access_iterator_tag* self, global::std.ax* first, global::std.ax* last)
{
#pragma warning disable IDE1006 // Naming Styles
	var result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.random_access_iterator_tag* eab(global::std.random_access_iterator_tag* self, global::std.be* iterator)
{
#pragma warning disable IDE1006 // Naming Styles
	var result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe sbyte* ead(global::std.br* _It)
{
#pragma warning disable IDE1006 // Naming Styles
	sbyte* result;
	global::std._Different_checked_iterator_base_type_tag tag;
	result = ebo(_It, tag);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.random_access_iterator_tag* eae(global::std.random_access_iterator_tag* self, global::std.br* first, global::std.br* last)
{
#pragma warning disable IDE1006 // Naming Styles
	var result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.random_access_iterator_tag* eag(global::std.random_access_iterator_tag* self, global::std.br* iterator)
{
#pragma warning disable IDE1006 // Naming Styles
	var result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.random_access_iterator_tag* eai(global::std.random_access_iterator_tag* self, sbyte** iterator)
{
#pragma warning disable IDE1006 // Naming Styles
	var result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Unwraps the iterator to its raw pointer by calling the tag-taking overload, which simply
/// dereferences _It.
/// </summary>
internal static unsafe DeviceInfo* eak(DeviceInfo** _It)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* result;
	global::std._Unchanged_checked_iterator_base_type_tag tag;
	result = eak(_It, tag);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.random_access_iterator_tag* eal(global::std.random_access_iterator_tag* self, DeviceInfo** first, DeviceInfo** last)
{
#pragma warning disable IDE1006 // Naming Styles
	var result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std._Nonscalar_ptr_iterator_tag eam(DeviceInfo** first, DeviceInfo** last)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std._Nonscalar_ptr_iterator_tag result, tag;
	result = tag;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.ej* eao(global::std.ej** _It)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.ej* result;
	global::std._Unchanged_checked_iterator_base_type_tag tag;
	result = eao(_It, tag);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.random_access_iterator_tag* eap(global::std.random_access_iterator_tag* self, global::std.ej** first, global::std.ej** last)
{
#pragma warning disable IDE1006 // Naming Styles
	var result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std._Nonscalar_ptr_iterator_tag eaq(global::std.ej** first, global::std.ej** last)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std._Nonscalar_ptr_iterator_tag result, tag;
	result = tag;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.jc* eas(global::std.jc** _It)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.jc* result;
	global::std._Unchanged_checked_iterator_base_type_tag tag;
	result = eas(_It, tag);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.random_access_iterator_tag* eat(global::std.random_access_iterator_tag* self, global::std.jc** first, global::std.jc** last)
{
#pragma warning disable IDE1006 // Naming Styles
	var result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std._Nonscalar_ptr_iterator_tag eau(global::std.jc** first, global::std.jc** last)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std._Nonscalar_ptr_iterator_tag result, tag;
	result = tag;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std._Undefined_move_tag ebb(DeviceInfo** iterator)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std._Undefined_move_tag result, tag;
	result = tag;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ebd(global::std.ho* self, global::std.ej* _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
	ecb(_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ebe(global::std.ht* self, global::std.jc* _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
	ecc(_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ebg(global::std.hx* self, DeviceInfo* _Ptr, DeviceInfo* _Val)
{
#pragma warning disable IDE1006 // Naming Styles
	ConstructDeviceInfo(_Ptr, _Val);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ebh(global::std.hx* self, DeviceInfo* _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
	ecf(_Ptr);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.br* ebi(global::std.br* self)
{
#pragma warning disable IDE1006 // Naming Styles
	dvl((global::std.dd*)(self));
	global::std.br* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe char* ebj(global::std.ax* _It, global::std._Different_checked_iterator_base_type_tag tag)
{
#pragma warning disable IDE1006 // Naming Styles
	char* result;
	result = ecl(_It);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe sbyte* ebo(global::std.br* _It, global::std._Different_checked_iterator_base_type_tag tag)
{
#pragma warning disable IDE1006 // Naming Styles
	sbyte* result;
	result = ecm(_It);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe DeviceInfo* eak(DeviceInfo** _It, global::std._Unchanged_checked_iterator_base_type_tag tag)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* result;
	result = *_It;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.ej* eao(global::std.ej** _It, global::std._Unchanged_checked_iterator_base_type_tag tag)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.ej* result;
	result = *_It;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.jc* eas(global::std.jc** _It, global::std._Unchanged_checked_iterator_base_type_tag tag)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.jc* result;
	result = *_It;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe DeviceInfo* ebv(global::std.bf* _It)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* result;
	global::std._Different_checked_iterator_base_type_tag tag;
	result = ecr(_It, tag);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std._Nonscalar_ptr_iterator_tag ebw(global::std.bf* first, DeviceInfo** last)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std._Nonscalar_ptr_iterator_tag result, tag;
	result = tag;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe DeviceInfo* ebz(DeviceInfo* _First, DeviceInfo* _Last, DeviceInfo* _Dest, global::std.hx* _Al, global::std._Undefined_move_tag moveTag, global::std._Range_checked_iterator_tag rangeTag)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* result;
	result = DeviceInfoUninitializedCopy(_First, _Last, _Dest, _Al);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ecb(global::std.ej* _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
	ech(_Ptr, 0);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ecc(global::std.jc* _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
	eci(_Ptr, 0);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ecd(DeviceInfo* _Left, DeviceInfo* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	SwapDeviceInfo(_Left, _Right);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ecf(DeviceInfo* _Ptr)
{
#pragma warning disable IDE1006 // Naming Styles
	ecj(_Ptr, 0);
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Same destroy-then-optionally-free pattern for std.ej. ecb passes 0, so only the destructor runs.
/// </summary>
internal static unsafe void* ech(global::std.ej* self, uint flags)
{
#pragma warning disable IDE1006 // Naming Styles
	StdWStringDestruct(self);
	if ((flags & 1) != 0)
	{
		delete((void*)self);
	}
	void* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Same pattern for std.jc. ecc passes 0, so storage owned by the container's allocator is not
/// freed here.
/// </summary>
internal static unsafe void* eci(global::std.jc* self, uint flags)
{
#pragma warning disable IDE1006 // Naming Styles
	eck(self);
	if ((flags & 1) != 0)
	{
		delete((void*)self);
	}
	void* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Same pattern for DeviceInfo. ecf passes 0, so the element is destroyed in its slot and the
/// vector buffer stays allocated.
/// </summary>
internal static unsafe void* ecj(DeviceInfo* self, uint flags)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfoDestructor(self);
	if ((flags & 1) != 0)
	{
		delete((void*)self);
	}
	void* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe DeviceInfo* ecr(global::std.bf* _It, global::std._Different_checked_iterator_base_type_tag tag)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* result;
	result = ecv(_It);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe long ecu(global::std.be* self, global::std.bf* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	long result;
	result = dxc((global::std.bf*)(self), _Right);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe DeviceInfo* ecy(global::std.be* _It)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* result;
	global::std._Different_checked_iterator_base_type_tag tag;
	result = eda(_It, tag);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std._Nonscalar_ptr_iterator_tag ecz(global::std.be* first, DeviceInfo** last)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std._Nonscalar_ptr_iterator_tag result, tag;
	result = tag;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe DeviceInfo* eda(global::std.be* _It, global::std._Different_checked_iterator_base_type_tag tag)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* result;
	result = edb(_It);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Forwards to the wide-character SendMessageW. The call blocks until the target window's procedure
/// has handled the message.
/// </summary>
internal static unsafe long SendMessage(global::HWND__* hWnd, uint Msg, ulong wParam, long lParam)
{
#pragma warning disable IDE1006 // Naming Styles
	long result;
	result = SendMessageW(hWnd, Msg, wParam, lParam);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Returns a pointer to the first occurrence of _SubStr in _Str, or null if there is none. Both
/// arguments must be zero-terminated.
/// </summary>
internal static unsafe sbyte* strstr(sbyte* _Str, sbyte* _SubStr)
{
#pragma warning disable IDE1006 // Naming Styles
	sbyte* result;
	result = gbw(_Str, _SubStr);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Returns a pointer to the first character in _Str that appears in _Control, or null if no such
/// character exists.
/// </summary>
internal static unsafe sbyte* strpbrk(sbyte* _Str, sbyte* _Control)
{
#pragma warning disable IDE1006 // Naming Styles
	sbyte* result;
	result = gbx(_Str, _Control);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Wide-character counterpart of strstr. Both arguments must be zero-terminated UTF-16 strings.
/// </summary>
internal static unsafe char* wcsstr(char* _Str, char* _SubStr)
{
#pragma warning disable IDE1006 // Naming Styles
	char* result;
	result = gby(_Str, _SubStr);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Forwards to DispatchMessageW. lpMsg is normally a message just retrieved from the thread's
/// queue.
/// </summary>
internal static unsafe long DispatchMessage(global::tagMSG* lpMsg)
{
#pragma warning disable IDE1006 // Naming Styles
	long result;
	result = DispatchMessageW(lpMsg);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Features* FeaturesAll(global::Json.Features* self)
{
#pragma warning disable IDE1006 // Naming Styles
	ConstructFeatures(self);
	global::Json.Features* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// True when c matches any of the four candidates. This overload and the next one are used for
/// small fixed sets of characters.
/// </summary>
[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool CharIsOneOf(sbyte c, sbyte c1, sbyte c2, sbyte c3, sbyte c4)
{
#pragma warning disable IDE1006 // Naming Styles
	int flag;
	if (c != c1 && c != c2 && c != c3 && c != c4)
	{
		flag = 0;
	}
	else
	{
		flag = 1;
	}
	bool result;
	result = flag != 0;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool CharIsOneOf(sbyte c, sbyte c1, sbyte c2, sbyte c3, sbyte c4, sbyte c5)
{
#pragma warning disable IDE1006 // Naming Styles
	int flag;
	if (c != c1 && c != c2 && c != c3 && c != c4 && c != c5)
	{
		flag = 0;
	}
	else
	{
		flag = 1;
	}
	bool result;
	result = flag != 0;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Records the error against the token first, then skips tokens up to skipUntilToken so parsing can
/// resume. The returned value comes only from the recovery step.
/// </summary>
[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool ReaderAddErrorAndRecover(global::Json.Reader* self, global::std.dj* message, global::Json.Reader.Token* token, global::Json.Reader.TokenType skipUntilToken)
{
#pragma warning disable IDE1006 // Naming Styles
	ReaderAddError(self, message, token, null);
	bool result;
	result = ReaderRecoverFromError(self, skipUntilToken);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Returns the Json.Value pointer at the top of the reader's node stack. The stack must not be
/// empty when this is called.
/// </summary>
internal static unsafe global::Json.Value* ReaderCurrentValue(global::Json.Reader* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Value* result;
	result = *ValuePtrStackTop((global::std.el*)self);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.el* ConstructValuePtrStack(global::std.el* self)
{
#pragma warning disable IDE1006 // Naming Styles
	ConstructValuePtrDeque((global::std.fr*)self);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool ValuePtrStackEmpty(global::std.el* self)
{
#pragma warning disable IDE1006 // Naming Styles
	bool result;
	result = ValuePtrDequeEmpty((global::std.fr*)self);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Value** ValuePtrStackTop(global::std.el* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Value** result;
	result = ValuePtrDequeBack((global::std.fr*)self);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ValuePtrStackPush(global::std.el* self, global::Json.Value** _Val)
{
#pragma warning disable IDE1006 // Naming Styles
	ValuePtrDequePushBack((global::std.fr*)self, _Val);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ValuePtrStackPop(global::std.el* self)
{
#pragma warning disable IDE1006 // Naming Styles
	ValuePtrDequePopBack((global::std.fr*)self);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void eex(global::std.fs* self)
{
#pragma warning disable IDE1006 // Naming Styles
	ErrorDequeDestructor(self);
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Negation of the equality test efk.
/// </summary>
[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool efa(global::std.sn* self, global::std.sn* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	int flag;
	if (!efk(self, _Right))
	{
		flag = 1;
	}
	else
	{
		flag = 0;
	}
	bool result;
	result = flag != 0;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.ix* efg(global::std.ix* self)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe global::std.ix* efg(global::std.ix* self, global::std.ix* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Reader.ErrorInfo* efh(global::std.ix* self, ulong _Count)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Reader.ErrorInfo* result;
	result = ehg(_Count, null);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void efi(global::std.ix* self, global::Json.Reader.ErrorInfo* _Ptr, global::Json.Reader.ErrorInfo* _Val)
{
#pragma warning disable IDE1006 // Naming Styles
	ConstructErrorInfo(_Ptr, _Val);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.sq* efl(global::std.sq* self)
{
#pragma warning disable IDE1006 // Naming Styles
	efm((global::std.sr*)self);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

internal static unsafe global::std.sr* efm(global::std.sr* self)
{
#pragma warning disable IDE1006 // Naming Styles
	djc((global::std._Iterator_base_aux*)self);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

internal static unsafe global::std.ir* efq(global::std.ir* self)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe global::std.ir* efq(global::std.ir* self, global::std.ir* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Value** efr(global::std.ir* self, ulong _Count)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Value** result;
	result = ehl(_Count, null);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void efs(global::std.ir* self, global::Json.Value** _Ptr, global::Json.Value** _Val)
{
#pragma warning disable IDE1006 // Naming Styles
	ehm(_Ptr, _Val);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Reader.ErrorInfo** efy(global::std.jb* self, ulong _Count)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Reader.ErrorInfo** result;
	result = ehr(_Count, null);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Value** efz(global::std.ss* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Value** result;
	result = ego((global::std.st*)self);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Value*** egf(global::std.iw* self, ulong _Count)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Value*** result;
	result = eht(_Count, null);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Largest ErrorInfo count for the std.ix allocator. The guard keeps the reported limit at 1 or
/// more.
/// </summary>
internal static unsafe ulong egk(global::std.ix* self)
{
#pragma warning disable IDE1006 // Naming Styles
	ulong maxCount;
	maxCount = 256204778801521550ul;
	ulong clamped;
	if (0ul < maxCount)
	{
		clamped = maxCount;
	}
	else
	{
		clamped = 1ul;
	}
	ulong result;
	result = clamped;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Builds a deque iterator at element offset _Off within _Pdeque.
/// </summary>
internal static unsafe global::std.ss* egm(global::std.ss* self, ulong _Off, global::std._Container_base_aux* _Pdeque)
{
#pragma warning disable IDE1006 // Naming Styles
	egx((global::std.st*)(self), _Off, _Pdeque);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

/// <summary>
/// Moves backward by forwarding the negated offset to the forward-advance routine. An _Off of
/// long.MinValue cannot be negated and wraps to itself.
/// </summary>
internal static unsafe global::std.ss* egn(global::std.ss* self, long _Off)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.ss* result;
	result = egw(self, -_Off);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.so* egp(global::std.so* self)
{
#pragma warning disable IDE1006 // Naming Styles
	efj((global::std.sn*)self);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

internal static unsafe global::std.so* egp(global::std.so* self, ulong _Off, global::std._Container_base_aux* _Pdeque)
{
#pragma warning disable IDE1006 // Naming Styles
	efj((global::std.sn*)self, _Off, _Pdeque);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

internal static unsafe global::std.so* egq(global::std.so* self, long _Off)
{
#pragma warning disable IDE1006 // Naming Styles
	egv((global::std.sn*)self, _Off);
	global::std.so* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe long egr(global::std.so* self, global::std.sn* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	long result;
	result = egl((global::std.sn*)self, _Right);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Largest count of Json.Value pointers for the std.ir allocator. The constant equals 2^61 - 1,
/// which makes count * 8 bytes fit in 64 bits.
/// </summary>
internal static unsafe ulong egu(global::std.ir* self)
{
#pragma warning disable IDE1006 // Naming Styles
	ulong maxCount;
	maxCount = 2305843009213693951ul;
	ulong clamped;
	if (0ul < maxCount)
	{
		clamped = maxCount;
	}
	else
	{
		clamped = 1ul;
	}
	ulong result;
	result = clamped;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.ss* egw(global::std.ss* self, long _Off)
{
#pragma warning disable IDE1006 // Naming Styles
	ehc((global::std.st*)(self), _Off);
	global::std.ss* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Reader.ErrorInfo* egy(global::std.so* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Reader.ErrorInfo* result;
	result = eey((global::std.sn*)self);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Same negate-and-advance approach for std.so. The long.MinValue case wraps here as well.
/// </summary>
internal static unsafe global::std.so* egz(global::std.so* self, long _Off)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.so* result;
	result = egq(self, -_Off);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.su* eha(global::std.su* self)
{
#pragma warning disable IDE1006 // Naming Styles
	ehb((global::std.sv*)self);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

internal static unsafe global::std.sv* ehb(global::std.sv* self)
{
#pragma warning disable IDE1006 // Naming Styles
	djc((global::std._Iterator_base_aux*)self);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

/// <summary>
/// Constructs the pointer copy in place at _Ptr through placement new. No memory is allocated, so
/// _Ptr must already point at reserved, unconstructed storage.
/// </summary>
internal static unsafe void ehm(global::Json.Value** _Ptr, global::Json.Value** _Val)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Value** slot;
	void* place = (void*)_Ptr; slot = (global::Json.Value**)@new(((ulong)(sizeof(global::Json.Value*))),place);
	// The placement form can return null. The copy is skipped then, and the slot is not written.
	if (slot != null)
	{
		*slot = *_Val;
	}
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.jb* ehq(global::std.jb* self, global::std.ix* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.iw* ehs(global::std.iw* self, global::std.ir* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.iq* ehu(global::std.iq* self, global::std.ix* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.iq* ehv(global::std.iq* self, global::std.ir* other)
{
#pragma warning disable IDE1006 // Naming Styles
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Reader.ErrorInfo** ehw(global::Json.Reader.ErrorInfo*** _It)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Reader.ErrorInfo** result;
	global::std._Unchanged_checked_iterator_base_type_tag tag;
	result = ehw(_It, tag);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std._Scalar_ptr_iterator_tag ehx(global::Json.Reader.ErrorInfo*** first, global::Json.Reader.ErrorInfo*** last)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std._Scalar_ptr_iterator_tag result, tag;
	result = tag;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ehz(global::Json.Reader.ErrorInfo** _First, ulong _Count, global::Json.Reader.ErrorInfo** _Val, global::std.jb* allocator, global::std._Scalar_ptr_iterator_tag iteratorTag, global::std._Range_checked_iterator_tag rangeTag)
{
#pragma warning disable IDE1006 // Naming Styles
	eit(_First, _Count, _Val);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ehf(global::Json.Reader.ErrorInfo** _First, global::Json.Reader.ErrorInfo** _Last, global::std.jb* _Al, global::std._Scalar_ptr_iterator_tag iteratorTag)
{
#pragma warning disable IDE1006 // Naming Styles
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Value*** eia(global::Json.Value**** _It)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Value*** result;
	global::std._Unchanged_checked_iterator_base_type_tag tag;
	result = eia(_It, tag);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std._Scalar_ptr_iterator_tag eib(global::Json.Value**** first, global::Json.Value**** last)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std._Scalar_ptr_iterator_tag result, tag;
	result = tag;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void eid(global::Json.Value*** _First, ulong _Count, global::Json.Value*** _Val, global::std.iw* allocator, global::std._Scalar_ptr_iterator_tag iteratorTag, global::std._Range_checked_iterator_tag rangeTag)
{
#pragma warning disable IDE1006 // Naming Styles
	eiu(_First, _Count, _Val);
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ehk(global::Json.Value*** _First, global::Json.Value*** _Last, global::std.iw* _Al, global::std._Scalar_ptr_iterator_tag iteratorTag)
{
#pragma warning disable IDE1006 // Naming Styles
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.sp* eie(global::std.sp* self, global::std.so* _It)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.sp* result;
	global::std._Different_checked_iterator_base_type_tag tag;
	eiv(self, _It, tag);
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.random_access_iterator_tag* eif(global::std.random_access_iterator_tag* self, global::std.so* first, global::std.so* last)
{
#pragma warning disable IDE1006 // Naming Styles
	var result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std._Nonscalar_ptr_iterator_tag eig(global::std.so* first, global::std.so* last)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std._Nonscalar_ptr_iterator_tag result, tag;
	result = tag;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Reader.ErrorInfo* eil(global::std.sp* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Reader.ErrorInfo* result;
	result = eip((global::std.sw*)self);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.sp* eim(global::std.sp* self)
{
#pragma warning disable IDE1006 // Naming Styles
	eiq((global::std.sw*)self);
	global::std.sp* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe long ein(global::std.sp* self, global::std.sw* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	long result;
	result = eir((global::std.sw*)self, _Right);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Negation of the equality test eis.
/// </summary>
[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool eio(global::std.sw* self, global::std.sw* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	int flag;
	if (!eis(self, _Right))
	{
		flag = 1;
	}
	else
	{
		flag = 0;
	}
	bool result;
	result = flag != 0;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Reader.ErrorInfo** ehw(global::Json.Reader.ErrorInfo*** _It, global::std._Unchanged_checked_iterator_base_type_tag tag)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Reader.ErrorInfo** result;
	result = *_It;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.Value*** eia(global::Json.Value**** _It, global::std._Unchanged_checked_iterator_base_type_tag tag)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Value*** result;
	result = *_It;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.sp* eiv(global::std.sp* self, global::std.so* _It, global::std._Different_checked_iterator_base_type_tag tag)
{
#pragma warning disable IDE1006 // Naming Styles
	eiy(_It, self);
	global::std.sp* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.sp* eiz(global::std.sp* self)
{
#pragma warning disable IDE1006 // Naming Styles
	ejb((global::std.sw*)self);
	global::std.sp* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.sp* eja(global::std.sp* self, ulong _Off, global::std._Container_base_aux* _Pdeque)
{
#pragma warning disable IDE1006 // Naming Styles
	ejc((global::std.sw*)self, _Off, _Pdeque);
#pragma warning restore IDE1006 // Naming Styles
	return self;
}

internal static unsafe global::std.random_access_iterator_tag* ejd(global::std.random_access_iterator_tag* self, global::Json.Reader.ErrorInfo*** iterator)
{
#pragma warning disable IDE1006 // Naming Styles
	var result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.random_access_iterator_tag* ejf(global::std.random_access_iterator_tag* self, global::Json.Value**** iterator)
{
#pragma warning disable IDE1006 // Naming Styles
	var result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Stores only the raw pointer in StaticString and makes no copy. The pointed-to C string must
/// therefore outlive the object.
/// </summary>
internal static unsafe global::Json.StaticString* ConstructStaticString(global::Json.StaticString* self, sbyte* czstring)
{
#pragma warning disable IDE1006 // Naming Styles
	*((long*)(self)) = ((long)(czstring));
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Reads back the pointer stored by the constructor. The result is null if null was stored.
/// </summary>
internal static unsafe sbyte* eji(global::Json.StaticString* self)
{
#pragma warning disable IDE1006 // Naming Styles
	sbyte* result;
	result = ((sbyte*)(*((long*)(self))));
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe sbyte* StaticStringGetCString(global::Json.StaticString* self)
{
#pragma warning disable IDE1006 // Naming Styles
	sbyte* result;
	result = ((sbyte*)(*((long*)(self))));
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void PathArgumentDestroyKey(global::Json.PathArgument* self)
{
#pragma warning disable IDE1006 // Naming Styles
	StdStringDestruct((global::std.dj*)self);
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Releases a string with free, so only buffers from the matching malloc-family allocation may be
/// passed in. Null is skipped here explicitly.
/// </summary>
internal static unsafe void DefaultValueAllocatorReleaseStringValue(global::Json.DefaultValueAllocator* self, sbyte* value)
{
#pragma warning disable IDE1006 // Naming Styles
	if (value != null)
	{
		free((void*)value);
	}
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::Json.DummyValueAllocatorInitializer* ConstructDummyValueAllocatorInitializer(global::Json.DummyValueAllocatorInitializer* self)
{
#pragma warning disable IDE1006 // Naming Styles
	GetValueAllocatorSlot();
	return self;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe void ValueIteratorBaseIncrement(global::Json.ValueIteratorBase* self)
{
#pragma warning disable IDE1006 // Naming Styles
	PreIncrementValueMapIterator((global::std.tb.iterator*)self);
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// An iterator starts out attached to no container; the aux link is set only when one is built
/// over a container. The same work as IteratorBaseAuxInit, so it hands over to it.
/// </summary>
internal static unsafe global::std._Iterator_base_aux* djc(global::std._Iterator_base_aux* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std._Iterator_base_aux* result;
	result = IteratorBaseAuxInit(self);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// DeviceInfo's destructor. Each DeviceInfo owns its name (a copy duplicates it), so the name goes
/// back through fge, the free that matches the fgb it was taken from; the rest holds nothing.
/// </summary>
internal static unsafe void DeviceInfoDestructor(DeviceInfo* self)
{
#pragma warning disable IDE1006 // Naming Styles
	fge((void*)self->Name);
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Destroys the deque of ErrorInfo: each error's message, the blocks, the map and the aux link.
/// That is DestroyErrorDequeVal's work on the same layout, so it hands over to it.
/// </summary>
internal static unsafe void ErrorDequeDestructor(global::std.fs* self)
{
#pragma warning disable IDE1006 // Naming Styles
	DestroyErrorDequeVal((global::std.ErrorDequeVal*)self);
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// The character a string iterator points at, as a reference into the string's own buffer, so a
/// write through it changes the string.
/// </summary>
internal static unsafe sbyte* dvk(global::std.dd* self)
{
#pragma warning disable IDE1006 // Naming Styles
	sbyte* result;
	result = self->_Myptr;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.dd* dvl(global::std.dd* self)
{
#pragma warning disable IDE1006 // Naming Styles
	++self->_Myptr;
	global::std.dd* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Moves the string iterator by _Off characters; a negative _Off moves it back.
/// </summary>
internal static unsafe global::std.dd* dvm(global::std.dd* self, long _Off)
{
#pragma warning disable IDE1006 // Naming Styles
	self->_Myptr += _Off;
	global::std.dd* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// True when the deque holds no element. The map and the blocks it has used stay allocated, so an
/// emptied deque refills without allocating again.
/// </summary>
[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool ValuePtrDequeEmpty(global::std.fr* self)
{
#pragma warning disable IDE1006 // Naming Styles
	bool result;
	result = self->_Mysize == 0ul;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Removes the last Json.Value pointer. Its block is kept for the next push. Removing the last
/// element rewinds _Myoff to 0, so a refilled deque starts again at block 0; an empty deque is
/// left as it is.
/// </summary>
internal static unsafe void ValuePtrDequePopBack(global::std.fr* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.ir al;
	if (self->_Mysize != 0ul)
	{
		// A block holds 2 pointers; a block index past the map's end wraps to its front.
		ulong _Newoff = self->_Mysize + self->_Myoff - 1ul;
		ulong _Block = _Newoff / 2ul;
		if (self->_Mapsize <= _Block)
		{
			_Block -= self->_Mapsize;
		}
		dxp(&al, (global::Json.Value**)self->_Map[_Block] + _Newoff % 2ul);
		if (--self->_Mysize == 0ul)
		{
			self->_Myoff = 0ul;
		}
	}
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Builds a DeviceInfo iterator: it keeps the vector's aux link, through which it reaches the
/// vector even after the vector has moved, and the element pointer.
/// </summary>
internal static unsafe global::std.bf* dxa(global::std.bf* self, DeviceInfo* _Ptr, global::std._Container_base_aux* _Pvector)
{
#pragma warning disable IDE1006 // Naming Styles
	djc((global::std._Iterator_base_aux*)self);
	IteratorBaseAuxSetContainer((global::std._Iterator_base_aux*)self, _Pvector);
	self->_Myptr = _Ptr;
	global::std.bf* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe DeviceInfo* dxb(global::std.bf* self)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* result;
	result = self->_Myptr;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// The distance from _Right to self in elements, negative when self comes first.
/// </summary>
internal static unsafe long dxc(global::std.bf* self, global::std.bf* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	long result;
	result = self->_Myptr - _Right->_Myptr;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Two string iterators are equal when they point at the same character.
/// </summary>
[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool dxw(global::std.dd* self, global::std.dd* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	bool result;
	result = self->_Myptr == _Right->_Myptr;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Builds a wide-string vector iterator over _Pvector at _Ptr, like dxa for DeviceInfo.
/// </summary>
internal static unsafe global::std.db* dxx(global::std.db* self, global::std.ej* _Ptr, global::std._Container_base_aux* _Pvector)
{
#pragma warning disable IDE1006 // Naming Styles
	djc((global::std._Iterator_base_aux*)self);
	IteratorBaseAuxSetContainer((global::std._Iterator_base_aux*)self, _Pvector);
	self->_Myptr = _Ptr;
	global::std.db* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool dxy(global::std.db* self, global::std.db* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	bool result;
	result = self->_Myptr == _Right->_Myptr;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Builds a jc vector iterator over _Pvector at _Ptr, like dxa for DeviceInfo.
/// </summary>
internal static unsafe global::std.dc* dxz(global::std.dc* self, global::std.jc* _Ptr, global::std._Container_base_aux* _Pvector)
{
#pragma warning disable IDE1006 // Naming Styles
	djc((global::std._Iterator_base_aux*)self);
	IteratorBaseAuxSetContainer((global::std._Iterator_base_aux*)self, _Pvector);
	self->_Myptr = _Ptr;
	global::std.dc* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool dya(global::std.dc* self, global::std.dc* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	bool result;
	result = self->_Myptr == _Right->_Myptr;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Moves the wide-string iterator by _Off characters (UTF-16 units, not bytes).
/// </summary>
internal static unsafe global::std.de* dyf(global::std.de* self, long _Off)
{
#pragma warning disable IDE1006 // Naming Styles
	self->_Myptr += _Off;
	global::std.de* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Moves the DeviceInfo iterator by _Off elements (32 bytes each).
/// </summary>
internal static unsafe global::std.bf* dyg(global::std.bf* self, long _Off)
{
#pragma warning disable IDE1006 // Naming Styles
	self->_Myptr += _Off;
	global::std.bf* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Raw, unconstructed storage for _Count wide strings (40 bytes each), from @new. A count whose
/// byte size would not fit in 64 bits is refused, as the library refuses it with std::bad_alloc
/// (OutOfMemoryException here), instead of letting the product wrap round to a small block that
/// the caller would overrun. The second argument only names the element type.
/// </summary>
internal static unsafe global::std.ej* dzi(ulong _Count, global::std.ej* typeTag)
{
#pragma warning disable IDE1006 // Naming Styles
	if (_Count != 0ul && ulong.MaxValue / _Count < (ulong)sizeof(global::std.ej))
	{
		throw new System.OutOfMemoryException();
	}
	global::std.ej* result;
	result = (global::std.ej*)@new(_Count * (ulong)sizeof(global::std.ej));
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Raw storage for _Count jc elements (48 bytes each), with the same overflow refusal as dzi.
/// </summary>
internal static unsafe global::std.jc* dzl(ulong _Count, global::std.jc* typeTag)
{
#pragma warning disable IDE1006 // Naming Styles
	if (_Count != 0ul && ulong.MaxValue / _Count < (ulong)sizeof(global::std.jc))
	{
		throw new System.OutOfMemoryException();
	}
	global::std.jc* result;
	result = (global::std.jc*)@new(_Count * (ulong)sizeof(global::std.jc));
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Raw storage for _Count DeviceInfo elements (32 bytes each), with the same overflow refusal as dzi.
/// </summary>
internal static unsafe DeviceInfo* dzq(ulong _Count, DeviceInfo* typeTag)
{
#pragma warning disable IDE1006 // Naming Styles
	if (_Count != 0ul && ulong.MaxValue / _Count < (ulong)sizeof(DeviceInfo))
	{
		throw new System.OutOfMemoryException();
	}
	DeviceInfo* result;
	result = (DeviceInfo*)@new(_Count * (ulong)sizeof(DeviceInfo));
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Raw storage for _Count aux links, with the same overflow refusal as dzi.
/// </summary>
internal static unsafe global::std._Aux_cont* dzr(ulong _Count, global::std._Aux_cont* typeTag)
{
#pragma warning disable IDE1006 // Naming Styles
	if (_Count != 0ul && ulong.MaxValue / _Count < (ulong)sizeof(global::std._Aux_cont))
	{
		throw new System.OutOfMemoryException();
	}
	global::std._Aux_cont* result;
	result = (global::std._Aux_cont*)@new(_Count * (ulong)sizeof(global::std._Aux_cont));
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Raw storage for _Count ErrorInfo blocks (72 bytes each), with the same overflow refusal as dzi.
/// </summary>
internal static unsafe global::Json.Reader.ErrorInfo* ehg(ulong _Count, global::Json.Reader.ErrorInfo* typeTag)
{
#pragma warning disable IDE1006 // Naming Styles
	if (_Count != 0ul && ulong.MaxValue / _Count < (ulong)sizeof(global::Json.Reader.ErrorInfo))
	{
		throw new System.OutOfMemoryException();
	}
	global::Json.Reader.ErrorInfo* result;
	result = (global::Json.Reader.ErrorInfo*)@new(_Count * (ulong)sizeof(global::Json.Reader.ErrorInfo));
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Raw storage for _Count Json.Value pointers (a deque block holds 2), with the same overflow refusal as dzi.
/// </summary>
internal static unsafe global::Json.Value** ehl(ulong _Count, global::Json.Value** typeTag)
{
#pragma warning disable IDE1006 // Naming Styles
	if (_Count != 0ul && ulong.MaxValue / _Count < (ulong)sizeof(global::Json.Value*))
	{
		throw new System.OutOfMemoryException();
	}
	global::Json.Value** result;
	result = (global::Json.Value**)@new(_Count * (ulong)sizeof(global::Json.Value*));
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Raw storage for _Count ErrorInfo block pointers (an ErrorInfo deque's map), with the same overflow refusal as dzi.
/// </summary>
internal static unsafe global::Json.Reader.ErrorInfo** ehr(ulong _Count, global::Json.Reader.ErrorInfo** typeTag)
{
#pragma warning disable IDE1006 // Naming Styles
	if (_Count != 0ul && ulong.MaxValue / _Count < (ulong)sizeof(global::Json.Reader.ErrorInfo*))
	{
		throw new System.OutOfMemoryException();
	}
	global::Json.Reader.ErrorInfo** result;
	result = (global::Json.Reader.ErrorInfo**)@new(_Count * (ulong)sizeof(global::Json.Reader.ErrorInfo*));
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Raw storage for _Count Json.Value block pointers (a deque's map), with the same overflow refusal as dzi.
/// </summary>
internal static unsafe global::Json.Value*** eht(ulong _Count, global::Json.Value*** typeTag)
{
#pragma warning disable IDE1006 // Naming Styles
	if (_Count != 0ul && ulong.MaxValue / _Count < (ulong)sizeof(global::Json.Value**))
	{
		throw new System.OutOfMemoryException();
	}
	global::Json.Value*** result;
	result = (global::Json.Value***)@new(_Count * (ulong)sizeof(global::Json.Value**));
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// ErrorInfo's destructor: the message is the only member that owns storage.
/// </summary>
internal static unsafe void ErrorInfoDestructor(global::Json.Reader.ErrorInfo* self)
{
#pragma warning disable IDE1006 // Naming Styles
	StdStringDestruct(&self->message_);
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Copies [_First, _Last) into the raw storage at _Dest, one copy-construction per element, so
/// each copy owns its own name. If a copy throws, the copies already made are destroyed before the
/// exception goes on, so no half-built range is left behind. Returns the end of the new range.
/// </summary>
internal static unsafe DeviceInfo* DeviceInfoUninitializedCopy(DeviceInfo* _First, DeviceInfo* _Last, DeviceInfo* _Dest, global::std.hx* _Al)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* _Next = _Dest;
	try
	{
		for (; _First != _Last; ++_Dest, ++_First)
		{
			ebg(_Al, _Dest, _First);
		}
	}
	catch
	{
		for (; _Next != _Dest; ++_Next)
		{
			ebh(_Al, _Next);
		}
		throw;
	}
	DeviceInfo* result;
	result = _Dest;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Copy-constructs a DeviceInfo in place at _Ptr (placement new). The name is duplicated, because
/// each DeviceInfo frees its own name (DeviceInfoDestructor); the 24 bytes after it are plain
/// values, copied as they are.
/// </summary>
internal static unsafe void ConstructDeviceInfo(DeviceInfo* _Ptr, DeviceInfo* _Val)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* slot;
	void* place = (void*)_Ptr; slot = (DeviceInfo*)@new(((ulong)(sizeof(DeviceInfo))),place);
	// As in ehm, a null from the placement form skips the copy.
	if (slot != null)
	{
		slot->Name = DuplicateWString(_Val->Name);
		*(long*)((byte*)slot + 8) = *(long*)((byte*)_Val + 8);
		*(long*)((byte*)slot + 16) = *(long*)((byte*)_Val + 16);
		*(long*)((byte*)slot + 24) = *(long*)((byte*)_Val + 24);
	}
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// jc's destructor: its wide string owns storage; the value after it has nothing to free.
/// </summary>
internal static unsafe void eck(global::std.jc* self)
{
#pragma warning disable IDE1006 // Naming Styles
	StdWStringDestruct(&self->first);
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// The raw pointer under a wide-string iterator, for the algorithms that work on plain pointers
/// once the range has been checked.
/// </summary>
internal static unsafe char* ecl(global::std.ax* _It)
{
#pragma warning disable IDE1006 // Naming Styles
	char* result;
	result = ((global::std.de*)_It)->_Myptr;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe sbyte* ecm(global::std.br* _It)
{
#pragma warning disable IDE1006 // Naming Styles
	sbyte* result;
	result = ((global::std.dd*)_It)->_Myptr;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Exchanges two DeviceInfo through a copy, as the generic swap does: each ends up with its own
/// copy of the other's name, and the temporary's name is freed. The same slot twice is skipped.
/// </summary>
internal static unsafe void SwapDeviceInfo(DeviceInfo* _Left, DeviceInfo* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	if (_Left != _Right)
	{
		DeviceInfo _Tmp;
		ConstructDeviceInfo(&_Tmp, _Left);
		DeviceInfoAssign(_Left, _Right);
		DeviceInfoAssign(_Right, &_Tmp);
		DeviceInfoDestructor(&_Tmp);
	}
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe DeviceInfo* ecv(global::std.bf* _It)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* result;
	result = _It->_Myptr;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe DeviceInfo* edb(global::std.be* _It)
{
#pragma warning disable IDE1006 // Naming Styles
	DeviceInfo* result;
	result = ((global::std.bf*)_It)->_Myptr;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// The reader's default features: comments are allowed and any value may be the root, the lenient
/// settings; strict mode is the one that turns them round.
/// </summary>
internal static unsafe global::Json.Features* ConstructFeatures(global::Json.Features* self)
{
#pragma warning disable IDE1006 // Naming Styles
	self->allowComments_ = 1;
	self->strictRoot_ = 0;
	global::Json.Features* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Records an error at the end of the reader's list: the token it is about, a copy of the message
/// (the caller's string may be a temporary) and the extra location. Returns false, so that a
/// parse step can report and fail in one statement.
/// </summary>
[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool ReaderAddError(global::Json.Reader* self, global::std.dj* message, global::Json.Reader.Token* token, sbyte* extra)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Reader.ErrorInfo info;
	info.token_ = *token;
	StdStringConstruct(&info.message_, message);
	info.extra_ = extra;
	ErrorDequePushBack(&self->errors_, &info);
	// The list holds its own copy, so the local one is destroyed.
	ErrorInfoDestructor(&info);
	bool result;
	result = false;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Recovers from an error by skipping tokens until one of kind skipUntilToken has been read, or
/// the text ends. The error count is taken first and restored last, so errors recorded while
/// skipping are dropped and only the error that caused the recovery stays. current_ is left after
/// the token found. Returns false, the result of the parse step that failed.
/// </summary>
[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool ReaderRecoverFromError(global::Json.Reader* self, global::Json.Reader.TokenType skipUntilToken)
{
#pragma warning disable IDE1006 // Naming Styles
	ulong errorCount = self->errors_._Mysize;
	global::Json.Reader.Token skip;
	while (true)
	{
		ReaderReadToken(self, &skip);
		if (skip.type_ == skipUntilToken || skip.type_ == global::Json.Reader.TokenType.tokenEndOfStream)
		{
			break;
		}
	}
	ErrorDequeTruncate(&self->errors_, errorCount);
	bool result;
	result = false;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// The ErrorInfo a checked iterator of the error deque points at. The deque is reached through the
/// aux link; an ErrorInfo fills a block, so the offset names the block, and an offset past the
/// map's end wraps to its front.
/// </summary>
internal static unsafe global::Json.Reader.ErrorInfo* eey(global::std.sn* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.ErrorDequeVal* _Mydeque = (global::std.ErrorDequeVal*)AuxContGetContainer(self->_Myaux);
	ulong _Block = self->_Myoff;
	if (_Mydeque->_Mapsize <= _Block)
	{
		_Block -= _Mydeque->_Mapsize;
	}
	global::Json.Reader.ErrorInfo* result;
	result = (global::Json.Reader.ErrorInfo*)_Mydeque->_Map[_Block];
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Builds an empty deque of Json.Value pointers. Only the aux link is allocated, since iterators
/// reach the deque through it; the map is made by the first push.
/// </summary>
internal static unsafe global::std.fr* ConstructValuePtrDeque(global::std.fr* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.iq alaux;
	self->_Myownedaux = AuxContInit(dxo(&alaux, 1ul), (global::std._Container_base_aux*)self);
	self->_Map = null;
	self->_Mapsize = 0ul;
	self->_Myoff = 0ul;
	self->_Mysize = 0ul;
	global::std.fr* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// The last Json.Value pointer, as a reference into its block: an iterator at the end, stepped
/// back one. The deque must not be empty.
/// </summary>
internal static unsafe global::Json.Value** ValuePtrDequeBack(global::std.fr* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.ss _End;
	egm(&_End, self->_Myoff + self->_Mysize, (global::std._Container_base_aux*)self);
	egn(&_End, 1L);
	global::Json.Value** result;
	result = efz(&_End);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Appends a Json.Value pointer. A block holds 2 pointers; when the new element starts a block and
/// the map has no spare entry beyond the blocks in use, the map grows first. A block is allocated
/// the first time it is used and kept after.
/// </summary>
internal static unsafe void ValuePtrDequePushBack(global::std.fr* self, global::Json.Value** _Val)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.ir al;
	if ((self->_Myoff + self->_Mysize) % 2ul == 0ul && self->_Mapsize <= (self->_Mysize + 2ul) / 2ul)
	{
		GrowDequeMap(self, 1ul, 2ul);
	}
	ulong _Newoff = self->_Myoff + self->_Mysize;
	ulong _Block = _Newoff / 2ul;
	if (self->_Mapsize <= _Block)
	{
		_Block -= self->_Mapsize;
	}
	if (self->_Map[_Block] == null)
	{
		self->_Map[_Block] = efr(&al, 2ul);
	}
	efs(&al, (global::Json.Value**)self->_Map[_Block] + _Newoff % 2ul, _Val);
	++self->_Mysize;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// An error-deque iterator over no deque, at offset 0.
/// </summary>
internal static unsafe global::std.sn* efj(global::std.sn* self)
{
#pragma warning disable IDE1006 // Naming Styles
	djc((global::std._Iterator_base_aux*)self);
	self->_Myoff = 0ul;
	global::std.sn* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// An error-deque iterator at element offset _Off (counted from block 0, like the deque's _Myoff)
/// within _Pdeque, which it keeps through the deque's aux link.
/// </summary>
internal static unsafe global::std.sn* efj(global::std.sn* self, ulong _Off, global::std._Container_base_aux* _Pdeque)
{
#pragma warning disable IDE1006 // Naming Styles
	djc((global::std._Iterator_base_aux*)self);
	IteratorBaseAuxSetContainer((global::std._Iterator_base_aux*)self, _Pdeque);
	self->_Myoff = _Off;
	global::std.sn* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool efk(global::std.sn* self, global::std.sn* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	bool result;
	result = self->_Myoff == _Right->_Myoff;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// The distance from _Right to self. The offsets are unsigned, so the smaller is taken from the
/// larger and the sign put back after, rather than letting the subtraction wrap.
/// </summary>
internal static unsafe long egl(global::std.sn* self, global::std.sn* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	long result;
	if (_Right->_Myoff <= self->_Myoff)
	{
		result = (long)(self->_Myoff - _Right->_Myoff);
	}
	else
	{
		result = -(long)(_Right->_Myoff - self->_Myoff);
	}
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// The Json.Value pointer a deque iterator points at, as a reference into its block. The deque is
/// reached through the aux link; a block holds 2 pointers, and a block index past the map's end
/// wraps to its front.
/// </summary>
internal static unsafe global::Json.Value** ego(global::std.st* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.fr* _Mydeque = (global::std.fr*)AuxContGetContainer(self->_Myaux);
	ulong _Block = self->_Myoff / 2ul;
	if (_Mydeque->_Mapsize <= _Block)
	{
		_Block -= _Mydeque->_Mapsize;
	}
	global::Json.Value** result;
	result = (global::Json.Value**)_Mydeque->_Map[_Block] + self->_Myoff % 2ul;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Moves the error-deque iterator by _Off elements; a negative _Off moves it back.
/// </summary>
internal static unsafe global::std.sn* egv(global::std.sn* self, long _Off)
{
#pragma warning disable IDE1006 // Naming Styles
	self->_Myoff += (ulong)_Off;
	global::std.sn* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// A Json.Value deque iterator at element offset _Off within _Pdeque, kept through its aux link.
/// </summary>
internal static unsafe global::std.st* egx(global::std.st* self, ulong _Off, global::std._Container_base_aux* _Pdeque)
{
#pragma warning disable IDE1006 // Naming Styles
	djc((global::std._Iterator_base_aux*)self);
	IteratorBaseAuxSetContainer((global::std._Iterator_base_aux*)self, _Pdeque);
	self->_Myoff = _Off;
	global::std.st* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.st* ehc(global::std.st* self, long _Off)
{
#pragma warning disable IDE1006 // Naming Styles
	self->_Myoff += (ulong)_Off;
	global::std.st* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Copy-constructs an ErrorInfo in place at _Ptr (placement new): the token and the extra location
/// are plain values, the message is copied through the string's own copy constructor so that each
/// ErrorInfo owns its text.
/// </summary>
internal static unsafe void ConstructErrorInfo(global::Json.Reader.ErrorInfo* _Ptr, global::Json.Reader.ErrorInfo* _Val)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Reader.ErrorInfo* slot;
	void* place = (void*)_Ptr; slot = (global::Json.Reader.ErrorInfo*)@new(((ulong)(sizeof(global::Json.Reader.ErrorInfo))),place);
	if (slot != null)
	{
		slot->token_ = _Val->token_;
		StdStringConstruct(&slot->message_, &_Val->message_);
		slot->extra_ = _Val->extra_;
	}
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// The unchecked error-deque iterator has the checked one's layout and meaning; it differs only in
/// skipping the range checks. So its operations hand over to the checked ones.
/// </summary>
internal static unsafe global::Json.Reader.ErrorInfo* eip(global::std.sw* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::Json.Reader.ErrorInfo* result;
	result = eey((global::std.sn*)self);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.sw* eiq(global::std.sw* self)
{
#pragma warning disable IDE1006 // Naming Styles
	egv((global::std.sn*)self, 1L);
	global::std.sw* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe long eir(global::std.sw* self, global::std.sw* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	long result;
	result = egl((global::std.sn*)self, (global::std.sn*)_Right);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

[return : System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool eis(global::std.sw* self, global::std.sw* _Right)
{
#pragma warning disable IDE1006 // Naming Styles
	bool result;
	result = efk((global::std.sn*)self, (global::std.sn*)_Right);
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Fills _Count slots of an ErrorInfo deque's map with *_Val; the slots are plain pointers, so
/// storing is all the construction they need.
/// </summary>
internal static unsafe void eit(global::Json.Reader.ErrorInfo** _First, ulong _Count, global::Json.Reader.ErrorInfo** _Val)
{
#pragma warning disable IDE1006 // Naming Styles
	for (; _Count != 0ul; --_Count, ++_First)
	{
		*_First = *_Val;
	}
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Fills _Count slots of a Json.Value deque's map with *_Val, as eit does.
/// </summary>
internal static unsafe void eiu(global::Json.Value*** _First, ulong _Count, global::Json.Value*** _Val)
{
#pragma warning disable IDE1006 // Naming Styles
	for (; _Count != 0ul; --_Count, ++_First)
	{
		*_First = *_Val;
	}
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Builds in self the unchecked iterator for the checked _It: the same deque, the same offset.
/// </summary>
internal static unsafe global::std.sp* eiy(global::std.so* _It, global::std.sp* self)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.sn* _Base = (global::std.sn*)_It;
	eja(self, _Base->_Myoff, AuxContGetContainer(_Base->_Myaux));
	global::std.sp* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.sw* ejb(global::std.sw* self)
{
#pragma warning disable IDE1006 // Naming Styles
	efj((global::std.sn*)self);
	global::std.sw* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

internal static unsafe global::std.sw* ejc(global::std.sw* self, ulong _Off, global::std._Container_base_aux* _Pdeque)
{
#pragma warning disable IDE1006 // Naming Styles
	efj((global::std.sn*)self, _Off, _Pdeque);
	global::std.sw* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// The slot naming the allocator that Json values use for their strings (valueAllocator). The
/// first call makes the default allocator and the slot that points at it; both live on the native
/// heap, so the slot's address, which callers keep and may store another allocator through, never
/// moves. The dummy initializer (ConstructDummyValueAllocatorInitializer) calls this at start-up
/// so both exist before any value.
/// </summary>
internal static unsafe global::Json.DefaultValueAllocator** GetValueAllocatorSlot()
{
#pragma warning disable IDE1006 // Naming Styles
	if (valueAllocatorSlot == null)
	{
		valueAllocatorSlot = (global::Json.DefaultValueAllocator**)@new((ulong)sizeof(global::Json.DefaultValueAllocator*));
		*valueAllocatorSlot = (global::Json.DefaultValueAllocator*)@new((ulong)sizeof(global::Json.DefaultValueAllocator));
	}
	global::Json.DefaultValueAllocator** result;
	result = valueAllocatorSlot;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Set once by GetValueAllocatorSlot; null until then.
/// </summary>
private static unsafe global::Json.DefaultValueAllocator** valueAllocatorSlot;

/// <summary>
/// Steps a member iterator to the next node in key order: the same step as
/// PreIncrementTreeIterator, which it hands over to.
/// </summary>
internal static unsafe global::std.tb.iterator* PreIncrementValueMapIterator(global::std.tb.iterator* self)
{
#pragma warning disable IDE1006 // Naming Styles
	PreIncrementTreeIterator((global::std.ValueTree.iterator*)self);
	global::std.tb.iterator* result;
	result = self;
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Grows a deque's map of block pointers by at least _Count entries: by the map's own size, so it
/// doubles, and by 8 at the least. The blocks in use run on circularly from block
/// _Myoff / blockSize, so the new map keeps them running on from that same index: the old map's
/// tail stays where it was, the blocks that had wrapped to its front follow it, and what no longer
/// fits wraps to the new map's front. All other entries are cleared. Both deques' maps are arrays
/// of block pointers from @new, so this serves the Json.Value deque and the ErrorInfo one alike.
/// </summary>
private static unsafe void GrowDequeMap(global::std.fr* self, ulong _Count, ulong blockSize)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.iw almap;
	global::std._Scalar_ptr_iterator_tag iteratorTag;
	global::std._Range_checked_iterator_tag rangeTag;
	ulong _Inc = self->_Mapsize;
	if (_Inc < 8ul)
	{
		_Inc = 8ul;
	}
	if (_Count < _Inc)
	{
		_Count = _Inc;
	}
	ulong _Myboff = self->_Myoff / blockSize;
	global::Json.Value*** _Oldmap = (global::Json.Value***)self->_Map;
	global::Json.Value*** _Newmap = egf(&almap, self->_Mapsize + _Count);
	global::Json.Value*** _Myptr = _Newmap + _Myboff;
	global::Json.Value** _Noblock = null;
	for (ulong i = _Myboff; i < self->_Mapsize; i++)
	{
		*_Myptr++ = _Oldmap[i];
	}
	if (_Myboff <= _Count)
	{
		// The wrapped blocks all fit after the tail; the rest of the new map is empty.
		for (ulong i = 0ul; i < _Myboff; i++)
		{
			*_Myptr++ = _Oldmap[i];
		}
		eid(_Myptr, _Count - _Myboff, &_Noblock, &almap, iteratorTag, rangeTag);
		eid(_Newmap, _Myboff, &_Noblock, &almap, iteratorTag, rangeTag);
	}
	else
	{
		// Only _Count of the wrapped blocks fit after the tail; the others go to the front, and
		// the _Count entries before the first block are empty.
		for (ulong i = 0ul; i < _Count; i++)
		{
			*_Myptr++ = _Oldmap[i];
		}
		_Myptr = _Newmap;
		for (ulong i = _Count; i < _Myboff; i++)
		{
			*_Myptr++ = _Oldmap[i];
		}
		eid(_Myptr, _Count, &_Noblock, &almap, iteratorTag, rangeTag);
	}
	if (_Oldmap != null)
	{
		dvx(&almap, _Oldmap, self->_Mapsize);
	}
	self->_Map = (void**)_Newmap;
	self->_Mapsize += _Count;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Appends a copy of *_Val to the reader's error deque. An ErrorInfo fills a block of its own, so
/// every push starts a block, and the map grows when it has no spare entry beyond those in use.
/// </summary>
private static unsafe void ErrorDequePushBack(global::std.ErrorDequeVal* self, global::Json.Reader.ErrorInfo* _Val)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.ix al;
	if (self->_Mapsize <= self->_Mysize + 1ul)
	{
		GrowDequeMap((global::std.fr*)self, 1ul, 1ul);
	}
	ulong _Block = self->_Myoff + self->_Mysize;
	if (self->_Mapsize <= _Block)
	{
		_Block -= self->_Mapsize;
	}
	if (self->_Map[_Block] == null)
	{
		self->_Map[_Block] = efh(&al, 1ul);
	}
	efi(&al, (global::Json.Reader.ErrorInfo*)self->_Map[_Block], _Val);
	++self->_Mysize;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Destroys the errors past the first _Newsize, last first, keeping their blocks for later pushes.
/// As with ValuePtrDequePopBack, emptying the deque rewinds _Myoff to 0.
/// </summary>
private static unsafe void ErrorDequeTruncate(global::std.ErrorDequeVal* self, ulong _Newsize)
{
#pragma warning disable IDE1006 // Naming Styles
	global::std.ix al;
	while (_Newsize < self->_Mysize)
	{
		ulong _Block = self->_Myoff + self->_Mysize - 1ul;
		if (self->_Mapsize <= _Block)
		{
			_Block -= self->_Mapsize;
		}
		dxq(&al, (global::Json.Reader.ErrorInfo*)self->_Map[_Block]);
		if (--self->_Mysize == 0ul)
		{
			self->_Myoff = 0ul;
		}
	}
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// The reader's next character, or 0 at the end of the text (which then reads as the end-of-stream
/// token, as an embedded 0 does).
/// </summary>
private static unsafe sbyte ReaderGetNextChar(global::Json.Reader* self)
{
#pragma warning disable IDE1006 // Naming Styles
	sbyte result;
	if (self->current_ == self->end_)
	{
		result = 0;
	}
	else
	{
		result = *self->current_++;
	}
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Reads one token from current_: its kind, and where it starts and ends. Spaces before it are
/// skipped; a token that is not well formed (an unclosed string or comment, a misspelt literal, an
/// unknown character) is read as tokenError, and reading goes on after it.
/// </summary>
private static unsafe void ReaderReadToken(global::Json.Reader* self, global::Json.Reader.Token* token)
{
#pragma warning disable IDE1006 // Naming Styles
	while (self->current_ != self->end_ && CharIsOneOf(*self->current_, (sbyte)' ', (sbyte)'\t', (sbyte)'\r', (sbyte)'\n'))
	{
		++self->current_;
	}
	token->start_ = self->current_;
	sbyte c = ReaderGetNextChar(self);
	bool ok = true;
	switch (c)
	{
	case (sbyte)'{':
		token->type_ = global::Json.Reader.TokenType.tokenObjectBegin;
		break;
	case (sbyte)'}':
		token->type_ = global::Json.Reader.TokenType.tokenObjectEnd;
		break;
	case (sbyte)'[':
		token->type_ = global::Json.Reader.TokenType.tokenArrayBegin;
		break;
	case (sbyte)']':
		token->type_ = global::Json.Reader.TokenType.tokenArrayEnd;
		break;
	case (sbyte)'"':
		token->type_ = global::Json.Reader.TokenType.tokenString;
		ok = ReaderReadString(self);
		break;
	case (sbyte)'/':
		token->type_ = global::Json.Reader.TokenType.tokenComment;
		ok = ReaderSkipComment(self);
		break;
	case (sbyte)'0': case (sbyte)'1': case (sbyte)'2': case (sbyte)'3': case (sbyte)'4':
	case (sbyte)'5': case (sbyte)'6': case (sbyte)'7': case (sbyte)'8': case (sbyte)'9':
	case (sbyte)'-':
		token->type_ = global::Json.Reader.TokenType.tokenNumber;
		// Only the extent is read here; whether the digits make a number is decided on decoding.
		while (self->current_ != self->end_ && ((*self->current_ >= (sbyte)'0' && *self->current_ <= (sbyte)'9') || CharIsOneOf(*self->current_, (sbyte)'.', (sbyte)'e', (sbyte)'E', (sbyte)'+', (sbyte)'-')))
		{
			++self->current_;
		}
		break;
	case (sbyte)'t':
		token->type_ = global::Json.Reader.TokenType.tokenTrue;
		ok = ReaderMatch(self, "rue"u8);
		break;
	case (sbyte)'f':
		token->type_ = global::Json.Reader.TokenType.tokenFalse;
		ok = ReaderMatch(self, "alse"u8);
		break;
	case (sbyte)'n':
		token->type_ = global::Json.Reader.TokenType.tokenNull;
		ok = ReaderMatch(self, "ull"u8);
		break;
	case (sbyte)',':
		token->type_ = global::Json.Reader.TokenType.tokenArraySeparator;
		break;
	case (sbyte)':':
		token->type_ = global::Json.Reader.TokenType.tokenMemberSeparator;
		break;
	case 0:
		token->type_ = global::Json.Reader.TokenType.tokenEndOfStream;
		break;
	default:
		ok = false;
		break;
	}
	if (!ok)
	{
		token->type_ = global::Json.Reader.TokenType.tokenError;
	}
	token->end_ = self->current_;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Consumes pattern (the rest of a literal after its first letter) if the text goes on with it;
/// otherwise current_ stays where it was.
/// </summary>
private static unsafe bool ReaderMatch(global::Json.Reader* self, System.ReadOnlySpan<byte> pattern)
{
#pragma warning disable IDE1006 // Naming Styles
	bool result;
	result = self->end_ - self->current_ >= pattern.Length;
	for (int index = pattern.Length - 1; result && index >= 0; index--)
	{
		result = self->current_[index] == (sbyte)pattern[index];
	}
	if (result)
	{
		self->current_ += pattern.Length;
	}
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Reads the rest of a string after its opening quote. A backslash takes the next character with
/// it, so an escaped quote does not close the string. False when the text ends first.
/// </summary>
private static unsafe bool ReaderReadString(global::Json.Reader* self)
{
#pragma warning disable IDE1006 // Naming Styles
	sbyte c = 0;
	while (self->current_ != self->end_)
	{
		c = ReaderGetNextChar(self);
		if (c == (sbyte)'\\')
		{
			ReaderGetNextChar(self);
		}
		else if (c == (sbyte)'"')
		{
			break;
		}
	}
	bool result;
	result = c == (sbyte)'"';
	return result;
#pragma warning restore IDE1006 // Naming Styles
}

/// <summary>
/// Skips the rest of a comment after its first slash: a C comment up to and including its closing
/// star-slash (false if the text ends first), or a line comment up to the end of its line. A slash
/// followed by anything else is no comment.
/// </summary>
private static unsafe bool ReaderSkipComment(global::Json.Reader* self)
{
#pragma warning disable IDE1006 // Naming Styles
	bool result;
	sbyte c = ReaderGetNextChar(self);
	if (c == (sbyte)'*')
	{
		while (self->current_ != self->end_)
		{
			sbyte d = ReaderGetNextChar(self);
			if (d == (sbyte)'*' && self->current_ != self->end_ && *self->current_ == (sbyte)'/')
			{
				break;
			}
		}
		result = ReaderGetNextChar(self) == (sbyte)'/';
	}
	else if (c == (sbyte)'/')
	{
		while (self->current_ != self->end_)
		{
			sbyte d = ReaderGetNextChar(self);
			if (d == (sbyte)'\r' || d == (sbyte)'\n')
			{
				break;
			}
		}
		result = true;
	}
	else
	{
		result = false;
	}
	return result;
#pragma warning restore IDE1006 // Naming Styles
}
}
