// The JSON value types that src/ mirrors (the jsoncpp library's Value, CZString, CommentInfo,
// iterators, Path and StaticString), and the std:: containers of them on the Visual C++ 2008
// layout: the std::map tree that holds an object's or array's members, and the vectors of Path.
using System.Runtime.InteropServices;

namespace Json
{
	internal enum ValueType
	{
		nullValue,
		intValue,
		uintValue,
		realValue,
		stringValue,
		booleanValue,
		arrayValue,
		objectValue
	}

	internal enum CommentPlacement
	{
		commentBefore,
		commentAfterOnSameLine,
		commentAfter,
		numberOfCommentPlacement
	}

	/// <summary>
	/// A JSON value (24 bytes): the holder (int, uint, double, bool, string or map pointer), the
	/// type, whether the string was allocated, and the array of comments, one per placement.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 24)]
	internal unsafe struct Value
	{
		[FieldOffset(0)] public int int_;
		[FieldOffset(0)] public uint uint_;
		[FieldOffset(0)] public double real_;
		[FieldOffset(0)] public byte bool_;
		[FieldOffset(0)] public sbyte* string_;
		[FieldOffset(0)] public std.ValueMap* map_;
		[FieldOffset(8)] public byte type_;
		[FieldOffset(9)] public byte allocated_;
		[FieldOffset(16)] public CommentInfo* comments_;

		internal enum DuplicationPolicy
		{
			noDuplication,
			duplicate,
			duplicateOnCopy
		}

		/// <summary>A member key: a name (cstr_ set, index_ its DuplicationPolicy) or an array index.</summary>
		internal unsafe struct CZString
		{
			public sbyte* cstr_;
			public int index_;
		}

		internal unsafe struct CommentInfo
		{
			public sbyte* comment_;
		}
	}

	/// <summary>Walks the members of an object or array: the map iterator, then whether it is null.</summary>
	internal struct ValueIteratorBase
	{
		public std.ValueTree.iterator current_;
		public byte isNull_;
	}

	internal struct ValueConstIterator
	{
		public ValueIteratorBase _Base;
	}

	internal struct ValueIterator
	{
		public ValueIteratorBase _Base;
	}

	/// <summary>A key whose characters are not copied: only the pointer is kept.</summary>
	internal unsafe struct StaticString
	{
		public sbyte* str_;
	}

	[StructLayout(LayoutKind.Sequential, Size = 48)]
	internal struct PathArgument
	{
		public std.StdString key_;
		public uint index_;
		public int kind_;
	}

	internal struct Path
	{
		public std.ArgVector args_;
	}

	internal struct StyledWriter { }
	internal struct StyledStreamWriter { }
	internal struct DefaultValueAllocator { }
	internal struct DummyValueAllocatorInitializer { }
}

namespace std
{
	/// <summary>A map entry: the key, then the value.</summary>
	internal struct ValuePair
	{
		public Json.Value.CZString first;
		public Json.Value second;
	}

	/// <summary>
	/// std::map&lt;CZString, Value&gt;'s tree: _Myhead is the sentinel node, whose parent is the
	/// root and whose left and right are the smallest and largest nodes; _Mysize counts the nodes.
	/// </summary>
	internal unsafe struct ValueTree
	{
		public _Aux_cont* _Myownedaux;
		public ValueTreeNod._Node* _Myhead;
		public ulong _Mysize;

		internal unsafe struct const_iterator
		{
			public _Aux_cont* _Myaux;
			public ValueTreeNod._Node* _Ptr;
		}

		internal struct iterator
		{
			public const_iterator _Base;
		}
	}

	internal struct ValueTreeNod
	{
		/// <summary>A red-black tree node; _Isnil marks the sentinel.</summary>
		internal unsafe struct _Node
		{
			public _Node* _Left;
			public _Node* _Parent;
			public _Node* _Right;
			public ValuePair _Myval;
			public sbyte _Color;
			public sbyte _Isnil;
		}
	}

	internal struct ValueMap
	{
		public ValueTree _Tree;
	}

	internal struct ValueTreeRange
	{
		public ValueTree.iterator first;
		public ValueTree.iterator second;
	}

	/// <summary>The vectors behind Json.Path and the string lists: first, last and end of storage.</summary>
	internal unsafe struct ArgVectorVal
	{
		public _Aux_cont* _Myownedaux;
		public Json.PathArgument* _Myfirst;
		public Json.PathArgument* _Mylast;
		public Json.PathArgument* _Myend;
	}

	internal struct ArgVector
	{
		public ArgVectorVal _Base;
	}

	internal unsafe struct ArgPtrVectorVal
	{
		public _Aux_cont* _Myownedaux;
		public Json.PathArgument** _Myfirst;
		public Json.PathArgument** _Mylast;
		public Json.PathArgument** _Myend;
	}

	internal struct ArgPtrVector
	{
		public ArgPtrVectorVal _Base;
	}

	internal unsafe struct StringVector
	{
		public _Aux_cont* _Myownedaux;
		public StdString* _Myfirst;
		public StdString* _Mylast;
		public StdString* _Myend;
	}

	internal unsafe struct ArgConstIterator
	{
		public _Aux_cont* _Myaux;
		public Json.PathArgument* _Myptr;
	}

	internal struct ArgIterator
	{
		public ArgConstIterator _Base;
	}

	internal unsafe struct ArgPtrConstIterator
	{
		public _Aux_cont* _Myaux;
		public Json.PathArgument** _Myptr;
	}

	internal struct ArgPtrIterator
	{
		public ArgPtrConstIterator _Base;
	}

	internal unsafe struct StringConstIterator
	{
		public _Aux_cont* _Myaux;
		public StdString* _Myptr;
	}

	internal struct StringIterator
	{
		public StringConstIterator _Base;
	}

	internal struct ArgPtrRanitBase { public _Iterator_base_aux _Base; }
	internal struct ArgRanitBase { public _Iterator_base_aux _Base; }
	internal struct StringRanitBase { public _Iterator_base_aux _Base; }
	internal struct ValueTreeBiditBase { public _Iterator_base_aux _Base; }
	internal struct ArgPtrRanit { public ArgPtrRanitBase _Base; }
	internal struct ArgRanit { public ArgRanitBase _Base; }
	internal struct StringRanit { public StringRanitBase _Base; }
	internal struct ValueTreeBidit { public ValueTreeBiditBase _Base; }

	internal struct ValueTreeVal { }
	internal struct ValueTreePtr { }
	internal struct ValueMapTraits { }
	internal struct ValueContainerBase { }
	internal struct KeyLess { }
	internal struct NodeAllocator { }
	internal struct NodePtrAllocator { }
	internal struct PairAllocator { }
	internal struct ProxyAllocator { }
	internal struct ArgAllocator { }
	internal struct ArgPtrAllocator { }
	internal struct StringAllocator { }

	internal struct CharFill
	{
		public sbyte _Ch;
	}
}
