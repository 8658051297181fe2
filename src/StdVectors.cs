// The std:: containers that Module1.Camera's container helpers destroy and test (hidden names), on the
// Visual C++ 2008 layout of src/Std.cs: an owned aux link first, then the container's own fields.
// The allocators are stateless and take no room. Nothing outside Module1.Camera reaches these.
namespace std
{
	/// <summary>std::vector of DeviceInfo: [_Myfirst, _Mylast) holds the elements, _Myend ends the storage.</summary>
	internal unsafe struct gz
	{
		public _Aux_cont* _Myownedaux;
		public DeviceInfo* _Myfirst;
		public DeviceInfo* _Mylast;
		public DeviceInfo* _Myend;
	}

	internal struct hm { public ib _Base; }
	internal struct hn { public ic _Base; }
	internal struct hs { public ik _Base; }
	internal struct hw { public im _Base; }
	internal struct ia { public io _Base; }
	internal struct ib { public ih _Base; }
	internal struct ic { public ii _Base; }

	/// <summary>The base of a container that owns an aux link and nothing else to free.</summary>
	internal unsafe struct ih
	{
		public _Aux_cont* _Myownedaux;
	}

	internal unsafe struct ii
	{
		public _Aux_cont* _Myownedaux;
	}

	/// <summary>std::vector of std::wstring (ej, allocator ho).</summary>
	internal unsafe struct ik
	{
		public _Aux_cont* _Myownedaux;
		public ej* _Myfirst;
		public ej* _Mylast;
		public ej* _Myend;
	}

	/// <summary>std::vector of the 48-byte jc (allocator ht).</summary>
	internal unsafe struct im
	{
		public _Aux_cont* _Myownedaux;
		public jc* _Myfirst;
		public jc* _Mylast;
		public jc* _Myend;
	}

	/// <summary>std::vector of DeviceInfo (allocator hx).</summary>
	internal unsafe struct io
	{
		public _Aux_cont* _Myownedaux;
		public DeviceInfo* _Myfirst;
		public DeviceInfo* _Mylast;
		public DeviceInfo* _Myend;
	}
}
