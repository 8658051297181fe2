// The std:: types that src/ mirrors, on the layout of the Visual C++ 2008 library for x64 with
// checked iterators: a container keeps an owned aux link (_Aux_cont) that points back at it, and
// an iterator keeps the aux link of the container it walks. The hidden names (dj, ej, …) are the
// decompiler's; std.dj and std.StdString are both std::string, std.ej is std::wstring.
using System.Runtime.InteropServices;

namespace std
{
	/// <summary>The link a container owns; iterators hold its address to reach the container.</summary>
	internal unsafe struct _Aux_cont
	{
		public _Container_base_aux* _Mycont;
	}

	internal unsafe struct _Container_base_aux
	{
		public _Aux_cont* _Myownedaux;
	}

	internal unsafe struct _Iterator_base_aux
	{
		public _Aux_cont* _Myaux;
	}

	internal unsafe struct _Iterator_base_secure
	{
		public _Container_base_aux* _Mycont;
	}

	/// <summary>
	/// std::string (40 bytes): up to 15 chars live in _Bx, longer ones in a heap block whose address
	/// _Bx holds; _Myres is the capacity, so _Myres of 16 or more means the heap block.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal unsafe struct dj
	{
		public _Aux_cont* _Myownedaux;
		public fixed sbyte _Bx[16];
		public ulong _Mysize;
		public ulong _Myres;
	}

	/// <summary>std::string under the name the JSON code uses; one layout with dj.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal unsafe struct StdString
	{
		public _Aux_cont* _Myownedaux;
		public fixed sbyte _Bx[16];
		public ulong _Mysize;
		public ulong _Myres;
	}

	/// <summary>
	/// std::wstring (40 bytes): up to 7 UTF-16 units live in _Bx, longer ones in a heap block;
	/// _Myres of 8 or more means the heap block.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal unsafe struct ej
	{
		public _Aux_cont* _Myownedaux;
		public fixed ushort _Bx[8];
		public ulong _Mysize;
		public ulong _Myres;
	}

	/// <summary>String iterators: the aux link and the element pointer.</summary>
	internal unsafe struct dd
	{
		public _Aux_cont* _Myaux;
		public sbyte* _Myptr;
	}

	internal struct br
	{
		public dd _Base;
	}

	internal unsafe struct de
	{
		public _Aux_cont* _Myaux;
		public char* _Myptr;
	}

	internal struct ax
	{
		public de _Base;
	}

	/// <summary>std::ios_base: _Fmtfl holds the format flags (hex 2048 under basefield 3584, uppercase 4).</summary>
	internal unsafe struct ios_base
	{
		public void* _Vfptr;
		public ulong _Stdstr;
		public int _Mystate;
		public int _Except;
		public int _Fmtfl;
		public long _Prec;
		public long _Wide;
	}

	/// <summary>
	/// std::deque (fr: of Json.Value*; the ErrorInfo deques likewise): _Map points at _Mapsize
	/// block pointers, _Myoff is the index of the first element counted from block 0, _Mysize the
	/// element count. A block holds 2 pointers, or 1 ErrorInfo.
	/// </summary>
	internal unsafe struct fr
	{
		public _Aux_cont* _Myownedaux;
		public void** _Map;
		public ulong _Mapsize;
		public ulong _Myoff;
		public ulong _Mysize;
	}

	/// <summary>std::stack of Json.Value* over the deque fr.</summary>
	internal struct el
	{
		public fr c;
	}

	/// <summary>Deque iterators: the aux link of the deque and the element offset.</summary>
	internal unsafe struct st
	{
		public _Aux_cont* _Myaux;
		public ulong _Myoff;
	}

	internal struct ss
	{
		public st _Base;
	}

	internal unsafe struct sn
	{
		public _Aux_cont* _Myaux;
		public ulong _Myoff;
	}

	internal struct so
	{
		public sn _Base;
	}

	internal unsafe struct sw
	{
		public _Aux_cont* _Myaux;
		public ulong _Myoff;
	}

	internal struct sp
	{
		public sw _Base;
	}

	/// <summary>Vector iterators: the aux link and the element pointer.</summary>
	internal unsafe struct bf
	{
		public _Aux_cont* _Myaux;
		public DeviceInfo* _Myptr;
	}

	internal struct be
	{
		public bf _Base;
	}

	internal unsafe struct db
	{
		public _Aux_cont* _Myaux;
		public ej* _Myptr;
	}

	internal unsafe struct dc
	{
		public _Aux_cont* _Myaux;
		public jc* _Myptr;
	}

	internal struct ij
	{
		public db _Base;
	}

	internal struct il
	{
		public dc _Base;
	}

	/// <summary>
	/// The 48-byte element of the vector that ht allocates for: a wide string and the 8-byte value
	/// after it. Its destructor (eck) has only the string to free.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	internal struct jc
	{
		public ej first;
		public long second;
	}

	/// <summary>std::deque of Json.Reader.ErrorInfo, on the layout of fr.</summary>
	internal unsafe struct ErrorDequeVal
	{
		public _Aux_cont* _Myownedaux;
		public void** _Map;
		public ulong _Mapsize;
		public ulong _Myoff;
		public ulong _Mysize;
	}

	internal struct ErrorDeque
	{
		public ErrorDequeVal _Base;
	}

	internal struct fs
	{
		public ErrorDequeVal _Base;
	}

	internal struct exception
	{
		public System.IntPtr _Vfptr;
		public System.IntPtr _What;
		public int _Doallocate;
	}

	internal struct locale
	{
		internal struct facet
		{
			public System.IntPtr _Vfptr;
			public ulong _Refs;
		}
	}

	internal struct dr { }
	internal struct ds { }
	internal struct dt { }
	internal struct en { }
	internal struct eo { }
	internal struct ev { }
	internal struct ew { }
	internal struct fx { }
	internal struct hk { }
	internal struct ho { }
	internal struct ht { }
	internal struct hx { }
	internal struct ig { }
	internal struct iq { }
	internal struct ir { }
	internal struct iw { }
	internal struct ix { }
	internal struct jb { }
	internal struct je { }
	internal struct jg { }
	internal struct jh { }
	internal struct ji { }
	internal struct jj { }
	internal struct jk { }
	internal struct sq { }
	internal struct sr { }
	internal struct su { }
	internal struct sv { }
	internal struct vh { }

	internal struct tb
	{
		internal struct iterator
		{
			public ValueTree.iterator _Base;
		}
	}

	internal struct random_access_iterator_tag { }
	internal struct bidirectional_iterator_tag { }
	internal struct forward_iterator_tag { }
	internal struct _Scalar_ptr_iterator_tag { }
	internal struct _Nonscalar_ptr_iterator_tag { }
	internal struct _Range_checked_iterator_tag { }
	internal struct _Unchanged_checked_iterator_base_type_tag { }
	internal struct _Different_checked_iterator_base_type_tag { }
	internal struct _Undefined_move_tag { }
	internal struct _Swap_move_tag { }
}
