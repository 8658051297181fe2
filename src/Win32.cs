// The Windows, COM and ATL types that src/ passes to its imports, on their x64 layouts, with
// fields only where the code reads or writes them; DeviceInfo, the library's own device record;
// and the C++/CLI start-up state.
using System.Runtime.InteropServices;

internal struct HWND__ { public int unused; }
internal struct HINSTANCE__ { public int unused; }
internal struct HKEY__ { public int unused; }
internal struct HMENU__ { public int unused; }

internal struct tagPOINT
{
	public int x;
	public int y;
}

internal unsafe struct tagMSG
{
	public HWND__* hwnd;
	public uint message;
	public ulong wParam;
	public long lParam;
	public uint time;
	public tagPOINT pt;
}

internal unsafe struct tagWNDCLASSW
{
	public uint style;
	public delegate* unmanaged<HWND__*, uint, ulong, long, long> lpfnWndProc;
	public int cbClsExtra;
	public int cbWndExtra;
	public HINSTANCE__* hInstance;
	public void* hIcon;
	public void* hCursor;
	public void* hbrBackground;
	public char* lpszMenuName;
	public char* lpszClassName;
}

/// <summary>VARIANT (24 bytes): the type tag, then the value; a BSTR value is its pointer.</summary>
[StructLayout(LayoutKind.Explicit, Size = 24)]
internal unsafe struct tagVARIANT
{
	[FieldOffset(0)] public ushort vt;
	[FieldOffset(8)] public long llVal;
	[FieldOffset(8)] public int lVal;
	[FieldOffset(8)] public char* bstrVal;
}

internal unsafe struct _RTL_CRITICAL_SECTION
{
	public void* DebugInfo;
	public int LockCount;
	public int RecursionCount;
	public void* OwningThread;
	public void* LockSemaphore;
	public ulong SpinCount;
}

internal struct _GUID
{
	public uint Data1;
	public ushort Data2;
	public ushort Data3;
	public ulong Data4;
}

internal unsafe struct IUnknown
{
	public void** lpVtbl;
}

/// <summary>A USB device list entry of the libusbK library: vendor and product id come first.</summary>
internal struct _KLST_DEVINFO
{
	public int Vid;
	public int Pid;
	public int MI;
}

internal enum _KLST_FLAG
{
	KLST_FLAG_NONE = 0,
	KLST_FLAG_INCLUDE_RAWGUID = 1,
	KLST_FLAG_INCLUDE_DISCONNECT = 2
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct _WINUSB_SETUP_PACKET
{
	public byte RequestType;
	public byte Request;
	public ushort Value;
	public ushort Index;
	public ushort Length;
}

internal struct _KUSB_DRIVER_API { }
internal struct _OVERLAPPED { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _SP_DEVINFO_DATA { }
internal struct _DEVPROPKEY { }
internal struct tagSAFEARRAY { }
internal struct _EXCEPTION_POINTERS { }
internal struct _s__ThrowInfo { }

/// <summary>A camera found on the bus (32 bytes); the code reads and writes only its name.</summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct DeviceInfo
{
	public char* Name;
}

/// <summary>_bstr_t holds a counted, shared Data_t.</summary>
internal unsafe struct _bstr_t
{
	public Data_t* m_Data;

	internal unsafe struct Data_t
	{
		public char* m_wstr;
		public sbyte* m_str;
		public uint m_RefCount;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct _variant_t
{
	public tagVARIANT v;
}

namespace ATL
{
	internal unsafe struct CComBSTR
	{
		public char* m_str;
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct CComVariant
	{
		public tagVARIANT v;
	}

	internal unsafe struct CHandle
	{
		public void* m_h;
	}

	internal struct CAtlException
	{
		public int m_hr;
	}

	internal struct CComCriticalSection
	{
		public _RTL_CRITICAL_SECTION m_sec;
	}

	internal struct CAtlReleaseManagedClassFactories { }

	/// <summary>The COM smart pointers: each holds one interface pointer.</summary>
	internal unsafe struct dz { public IUnknown* p; }
	internal unsafe struct ea { public IUnknown* p; }
	internal unsafe struct eb { public IUnknown* p; }
	internal unsafe struct gc { public IUnknown* p; }
	internal unsafe struct gd { public IUnknown* p; }
}

namespace b
{
	internal static class Progress
	{
		/// <summary>Where the C++/CLI module's start-up stands.</summary>
		internal enum State
		{
			NotStarted,
			Started,
			Finished
		}
	}
}
