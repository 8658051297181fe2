using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


internal unsafe partial class Module1
{
	#region "Json::ValueIteratorBase"

	/// <summary>
	/// The cast relies on the tree iterator sitting at the start of the iterator base.
	/// </summary>
	internal static unsafe void IncrementValueIteratorBase(Json.ValueIteratorBase* c)
	{
		PreIncrementTreeIterator((std.ValueTree.iterator*)c);
	}

	internal static unsafe Json.ValueConstIterator* ConstructValueConstIterator(Json.ValueConstIterator* c)
	{
		ConstructValueIteratorBase((Json.ValueIteratorBase*)c);
		return c;
	}

	internal static unsafe Json.ValueConstIterator* ConstructValueConstIterator(Json.ValueConstIterator* c, std.ValueTree.iterator* current)
	{
		ConstructValueIteratorBase((Json.ValueIteratorBase*)c, current);
		return c;
	}

	/// <summary>
	/// This takes the base type, so a mutable ValueIterator can be assigned into a const iterator.
	/// </summary>
	internal static unsafe Json.ValueConstIterator* AssignValueConstIterator(Json.ValueConstIterator* c, Json.ValueIteratorBase* other)
	{
		CopyValueIteratorBase((Json.ValueIteratorBase*)c, other);
		Json.ValueConstIterator* result = c;
		return result;
	}

	internal static unsafe Json.ValueIterator* ConstructValueIterator(Json.ValueIterator* c)
	{
		ConstructValueIteratorBase((Json.ValueIteratorBase*)c);
		return c;
	}

	internal static unsafe Json.ValueIterator* ConstructValueIterator(Json.ValueIterator* c, std.ValueTree.iterator* current)
	{
		ConstructValueIteratorBase((Json.ValueIteratorBase*)c, current);
		return c;
	}

	internal static unsafe Json.ValueIterator* AssignValueIterator(Json.ValueIterator* c, Json.ValueIterator* other)
	{
		CopyValueIteratorBase((Json.ValueIteratorBase*)c, (Json.ValueIteratorBase*)other);
		Json.ValueIterator* result = c;
		return result;
	}

	#endregion

	#region "CommentInfo"

	/// <summary>
	/// Zeroes the first 8 bytes, so the leading pointer-sized field of a fresh CommentInfo starts
	/// as null.
	/// </summary>
	internal static unsafe Json.Value.CommentInfo* ConstructCommentInfo(Json.Value.CommentInfo* c)
	{
		*(long*)c = 0L;
		return c;
	}

	#endregion

	/// <summary>
	/// The character pointer is the first field of CZString, so it is read straight from the start
	/// of the object.
	/// </summary>
	internal static unsafe sbyte* GetCZStringCStr(Json.Value.CZString* c)
	{
		sbyte* result = *(sbyte**)c;
		return result;
	}

	#region "std::map<Json::Value::CZString,Json::Value>"

	[SpecialName]
	internal static unsafe std.ValueMap* AssignValueMap(std.ValueMap* c, std.ValueMap* h)
	{
		AssignValueTree((std.ValueTree*)c, (std.ValueTree*)h);
		return c;
	}

	/// <summary>
	/// Bit 0 of h decides whether the memory is freed after the destructor runs. With 0 only the
	/// destructor runs. The returned pointer may already be freed and must not be dereferenced.
	/// </summary>
	internal static unsafe void* DeleteValueMap(std.ValueMap* c, uint h)
	{
		DestroyValueMap(c);
		if ((h & 1u) != 0u)
		{
			delete((void*)c);
		}
		void* result = (void*)c;
		return result;
	}

	internal static unsafe void DestroyValueMap(std.ValueMap* c)
	{
		DestroyValueTree((std.ValueTree*)c);
	}

	#endregion

	#region "Json::Value"

	internal static unsafe int ValueCompare(Json.Value* c, Json.Value* other)
	{
		int result = 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueLessOrEqual(Json.Value* c, Json.Value* other)
	{
		bool result = !ValueGreater(other, c);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueGreaterOrEqual(Json.Value* c, Json.Value* other)
	{
		// Greater-or-equal is exactly "not less", so only ValueLess defines the ordering.
		bool result = !ValueLess(c, other);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueGreater(Json.Value* c, Json.Value* other)
	{
		// The arguments are swapped: c > other holds exactly when other < c.
		bool result = ValueLess(other, c);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueNotEquals(Json.Value* c, Json.Value* other)
	{
		// Inequality always mirrors ValueEquals, so the two can never disagree.
		bool result = !ValueEquals(c, other);
		return result;
	}

	/// <summary>
	/// Reads the first pointer-sized field of the value without checking its type. The caller must
	/// know the value holds a string.
	/// </summary>
	internal static unsafe sbyte* ValueAsCString(Json.Value* c)
	{
		sbyte* result = *(sbyte**)c;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueEmpty(Json.Value* c)
	{
		bool result;
		// Only null, array and object values can be empty, and only when their size is 0. A scalar
		// is never empty, even the empty string "".
		if (ValueIsNull(c) || ValueIsArray(c) || ValueIsObject(c))
		{
			result = ValueSize(c) == 0u;
		}
		else
		{
			result = false;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueNot(Json.Value* c)
	{
		// Only null is falsy here. A value holding 0, false or "" still gives false.
		bool result = ValueIsNull(c);
		return result;
	}

	internal static unsafe Json.Value* ValueIndex(Json.Value* c, sbyte* key)
	{
		Json.Value* result = ValueResolveReference(c, key, false);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueIsValidIndex(Json.Value* c, uint index)
	{
		// The index is unsigned, so a negative index cannot reach here. Whatever ValueSize reports
		// for c sets the upper bound.
		bool result = index < ValueSize(c);
		return result;
	}

	internal static unsafe Json.Value* ValueIndex(Json.Value* c, std.StdString* key)
	{
		Json.Value* result = ValueIndex(c, StringCStr(key));
		return result;
	}

	internal static unsafe Json.Value* ValueRemoveMember(Json.Value* c, std.StdString* key)
	{
		Json.Value* result = ValueRemoveMember(c, StringCStr(key));
		return result;
	}

	/// <summary>
	/// This overload differs from the char* overload only in passing true to ValueResolveReference.
	/// </summary>
	internal static unsafe Json.Value* ValueIndex(Json.Value* c, Json.StaticString* key)
	{
		Json.Value* result = ValueResolveReference(c, StaticStringCStr(key), true);
		return result;
	}

	/// <summary>
	/// The new item goes at position ValueSize(c), one past the last existing item. With 3 items it
	/// lands at index 3. The size is read before indexing, so the slot is always new.
	/// </summary>
	internal static unsafe Json.Value* ValueAppend(Json.Value* c, Json.Value* value)
	{
		Json.Value* result = ValueAssign(ValueIndex(c, ValueSize(c)), value);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueIsMember(Json.Value* c, std.StdString* key)
	{
		bool result = ValueIsMember(c, StringCStr(key));
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueIsNumeric(Json.Value* c)
	{
		bool result = ValueIsIntegral(c) || ValueIsDouble(c);
		return result;
	}

	internal static unsafe void ValueSetComment(Json.Value* c, std.StdString* comment, Json.CommentPlacement placement)
	{
		ValueSetComment(c, StringCStr(comment), placement);
	}

	#endregion

	#region "Json::Path"

	internal static unsafe void PathInvalidPath(Json.Path* c, std.StdString* path, int location)
	{
	}

	#endregion

	#region "std::_Tree<std::_Tmap_traits<Json::Value::CZString,Json::Value> >"

	/// <summary>
	/// The leftmost node holds the smallest key, which makes it the first element in iteration
	/// order.
	/// </summary>
	internal static unsafe std.ValueTree.iterator* TreeBegin(std.ValueTree* c, std.ValueTree.iterator* h)
	{
		ConstructTreeIterator(h, *TreeLeftmost(c), c);
		std.ValueTree.iterator* result = h;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TreeEmpty(std.ValueTree* c)
	{
		bool result = TreeSize(c) == 0ul;
		return result;
	}

	internal static unsafe std.ValueTree.iterator* TreeLowerBound(std.ValueTree* c, std.ValueTree.iterator* h, Json.Value.CZString* _Keyval)
	{
		ConstructTreeIterator(h, TreeLowerBoundNode(c, _Keyval), c);
		std.ValueTree.iterator* result = h;
		return result;
	}

	internal static unsafe std.ValueTree.iterator* ConstructTreeIterator(std.ValueTree.iterator* c)
	{
		ConstructTreeConstIterator((std.ValueTree.const_iterator*)c);
		return c;
	}

	internal static unsafe std.ValuePair* TreeIteratorDeref(std.ValueTree.iterator* c)
	{
		std.ValuePair* result = TreeConstIteratorDeref((std.ValueTree.const_iterator*)c);
		return result;
	}

	internal static unsafe std.ValuePair* TreeIteratorArrow(std.ValueTree.iterator* c)
	{
		std.ValuePair* result = TreeIteratorDeref(c);
		return result;
	}

	internal static unsafe std.ValueTree.iterator* PreDecrementTreeIterator(std.ValueTree.iterator* c)
	{
		PreDecrementTreeConstIterator((std.ValueTree.const_iterator*)c);
		std.ValueTree.iterator* result = c;
		return result;
	}

	internal static unsafe std.ValueTree.iterator* PreIncrementTreeIterator(std.ValueTree.iterator* c)
	{
		PreIncrementTreeConstIterator((std.ValueTree.const_iterator*)c);
		std.ValueTree.iterator* result = c;
		return result;
	}

	internal static unsafe std.ValueTree.const_iterator* PreDecrementTreeConstIterator(std.ValueTree.const_iterator* c)
	{
		TreeConstIteratorDecrement(c);
		std.ValueTree.const_iterator* result = c;
		return result;
	}

	internal static unsafe std.ValueTree.const_iterator* PreIncrementTreeConstIterator(std.ValueTree.const_iterator* c)
	{
		TreeConstIteratorIncrement(c);
		std.ValueTree.const_iterator* result = c;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TreeConstIteratorNotEquals(std.ValueTree.const_iterator* c, std.ValueTree.const_iterator* _Right)
	{
		bool result = !TreeConstIteratorEquals(c, _Right);
		return result;
	}

	#endregion

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ArgConstIteratorNotEquals(std.ArgConstIterator* c, std.ArgConstIterator* _Right)
	{
		bool result = !ArgConstIteratorEquals(c, _Right);
		return result;
	}

	internal static unsafe void DestroyArgPtrVector(std.ArgPtrVector* c)
	{
		DestroyArgPtrVectorVal((std.ArgPtrVectorVal*)c);
	}

	internal static unsafe void DestroyArgVector(std.ArgVector* c)
	{
		DestroyArgVectorVal((std.ArgVectorVal*)c);
	}

	internal static unsafe void DestroyValueTreeVal(std.ValueTreeVal* c)
	{
		DestroyValueTreePtr((std.ValueTreePtr*)c);
	}

	internal static unsafe void DestroyErrorDeque(std.ErrorDeque* c)
	{
		DestroyErrorDequeVal((std.ErrorDequeVal*)c);
	}

	internal static unsafe void DestroyValueTreePtr(std.ValueTreePtr* c)
	{
		DestroyValueTreeNod((std.ValueTreeNod*)c);
	}

	internal static unsafe void DestroyValueTreeNod(std.ValueTreeNod* c)
	{
		DestroyValueMapTraits((std.ValueMapTraits*)c);
	}

	internal static unsafe void DestroyValueMapTraits(std.ValueMapTraits* c)
	{
		DestroyValueContainerBase((std.ValueContainerBase*)c);
	}

	/// <summary>
	/// The allocator holds no state, so construction only hands back c. The copy overloads likewise
	/// ignore h.
	/// </summary>
	internal static unsafe std.ArgPtrAllocator* ConstructArgPtrAllocator(std.ArgPtrAllocator* c)
	{
		return c;
	}

	[SpecialName]
	internal static unsafe std.ArgPtrAllocator* ConstructArgPtrAllocator(std.ArgPtrAllocator* c, std.ArgPtrAllocator* h)
	{
		return c;
	}

	internal static unsafe std.ArgAllocator* ConstructArgAllocator(std.ArgAllocator* c)
	{
		return c;
	}

	[SpecialName]
	internal static unsafe std.ArgAllocator* ConstructArgAllocator(std.ArgAllocator* c, std.ArgAllocator* h)
	{
		return c;
	}

	internal static unsafe Json.Value.CZString* NodeKey(std.ValueTreeNod._Node* _Pnode)
	{
		Json.Value.CZString* result = PairKey(NodeValue(_Pnode));
		return result;
	}

	/// <summary>
	/// The left-child pointer is the first field of a node, so the node address doubles as its
	/// address.
	/// </summary>
	internal static unsafe std.ValueTreeNod._Node** NodeLeft(std.ValueTreeNod._Node* _Pnode)
	{
		std.ValueTreeNod._Node** result = (std.ValueTreeNod._Node**)_Pnode;
		return result;
	}

	/// <summary>
	/// The comparator holds no state, so h is returned as is and the tree is not consulted.
	/// </summary>
	internal static unsafe std.KeyLess* TreeKeyComp(std.ValueTree* c, std.KeyLess* h)
	{
		std.KeyLess* result = h;
		return result;
	}

	internal static unsafe std.ValueTreeRange* TreeEqualRange(std.ValueTree* c, std.ValueTreeRange* h, Json.Value.CZString* _Keyval)
	{
		TreeEqualRangeCore(c, h, _Keyval);
		std.ValueTreeRange* result = h;
		return result;
	}

	/// <summary>
	/// Follows right children until the next one is the nil sentinel. _Pnode itself must not be
	/// nil.
	/// </summary>
	internal static unsafe std.ValueTreeNod._Node* TreeMax(std.ValueTreeNod._Node* _Pnode)
	{
		while (*NodeIsNil(*NodeRight(_Pnode)) == 0)
		{
			_Pnode = *NodeRight(_Pnode);
		}
		std.ValueTreeNod._Node* result = _Pnode;
		return result;
	}

	/// <summary>
	/// Follows left children until the next one is the nil sentinel. _Pnode itself must not be nil.
	/// </summary>
	internal static unsafe std.ValueTreeNod._Node* TreeMin(std.ValueTreeNod._Node* _Pnode)
	{
		while (*NodeIsNil(*NodeLeft(_Pnode)) == 0)
		{
			_Pnode = *NodeLeft(_Pnode);
		}
		std.ValueTreeNod._Node* result = _Pnode;
		return result;
	}

	/// <summary>
	/// The key is the first member of the pair, so the pair pointer can be cast directly.
	/// </summary>
	internal static unsafe Json.Value.CZString* PairKey(std.ValuePair* _Val)
	{
		Json.Value.CZString* result = (Json.Value.CZString*)_Val;
		return result;
	}

	internal static unsafe std.PairAllocator* ConstructPairAllocator(std.PairAllocator* c)
	{
		return c;
	}

	[SpecialName]
	internal static unsafe std.PairAllocator* ConstructPairAllocator(std.PairAllocator* c, std.PairAllocator* h)
	{
		return c;
	}

	/// <summary>
	/// Map keys are ordered solely by CZStringLess, and TreeLowerBound and TreeEqualRange depend on
	/// that order.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool KeyCompareInvoke(std.KeyLess* c, Json.Value.CZString* _Left, Json.Value.CZString* _Right)
	{
		bool result = CZStringLess(_Left, _Right);
		return result;
	}

	/// <summary>
	/// This frees storage only, with no destructor call. NodeAllocatorDestroy must run first, or
	/// the node's contents are never destroyed.
	/// </summary>
	internal static unsafe void NodeAllocatorDeallocate(std.NodeAllocator* c, std.ValueTreeNod._Node* _Ptr, ulong __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void NodeAllocatorDestroy(std.NodeAllocator* c, std.ValueTreeNod._Node* _Ptr)
	{
		DestroyNode(_Ptr);
	}

	internal static unsafe std.ValueTree.iterator* ConstructTreeIterator(std.ValueTree.iterator* c, std.ValueTreeNod._Node* _Pnode, std.ValueTree* _Plist)
	{
		ConstructTreeConstIterator((std.ValueTree.const_iterator*)c, _Pnode, _Plist);
		return c;
	}

	internal static unsafe std.StringAllocator* ConstructStringAllocator(std.StringAllocator* c)
	{
		return c;
	}

	[SpecialName]
	internal static unsafe std.StringAllocator* ConstructStringAllocator(std.StringAllocator* c, std.StringAllocator* h)
	{
		return c;
	}

	internal static unsafe void StringAllocatorDeallocate(std.StringAllocator* c, std.StdString* _Ptr, ulong __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe std.StdString* StringAllocatorAllocate(std.StringAllocator* c, ulong _Count)
	{
		std.StdString* result = AllocateStrings(_Count, 0L);
		return result;
	}

	internal static unsafe std.ArgPtrRanit* ConstructArgPtrRanit(std.ArgPtrRanit* c)
	{
		ConstructArgPtrRanitBase((std.ArgPtrRanitBase*)c);
		return c;
	}

	internal static unsafe std.ArgRanit* ConstructArgRanit(std.ArgRanit* c)
	{
		ConstructArgRanitBase((std.ArgRanitBase*)c);
		return c;
	}

	internal static unsafe std.StringRanit* ConstructStringRanit(std.StringRanit* c)
	{
		ConstructStringRanitBase((std.StringRanitBase*)c);
		return c;
	}

	internal static unsafe std.ArgPtrRanitBase* ConstructArgPtrRanitBase(std.ArgPtrRanitBase* c)
	{
		ConstructIteratorBaseAux((std._Iterator_base_aux*)c);
		return c;
	}

	internal static unsafe std.ArgRanitBase* ConstructArgRanitBase(std.ArgRanitBase* c)
	{
		ConstructIteratorBaseAux((std._Iterator_base_aux*)c);
		return c;
	}

	internal static unsafe std.StringRanitBase* ConstructStringRanitBase(std.StringRanitBase* c)
	{
		ConstructIteratorBaseAux((std._Iterator_base_aux*)c);
		return c;
	}

	internal static unsafe void ArgPtrAllocatorDeallocate(std.ArgPtrAllocator* c, Json.PathArgument** _Ptr, ulong __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe Json.PathArgument** ArgPtrAllocatorAllocate(std.ArgPtrAllocator* c, ulong _Count)
	{
		Json.PathArgument** result = AllocateArgPtrs(_Count, 0L);
		return result;
	}

	internal static unsafe void ArgAllocatorDeallocate(std.ArgAllocator* c, Json.PathArgument* _Ptr, ulong __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe Json.PathArgument* ArgAllocatorAllocate(std.ArgAllocator* c, ulong _Count)
	{
		Json.PathArgument* result = AllocateArgs(_Count, 0L);
		return result;
	}

	internal static unsafe void NodePtrAllocatorDestroy(std.NodePtrAllocator* c, std.ValueTreeNod._Node** _Ptr)
	{
		DestroyNodePtr(_Ptr);
	}

	internal static unsafe ulong StringAllocatorMaxSize(std.StringAllocator* c)
	{
		// The constant is positive, so the fallback of 1 is never taken. This also holds for the
		// other MaxSize helpers.
		ulong count = 461168601842738790ul;
		ulong result;
		if (0ul < count)
		{
			result = count;
		}
		else
		{
			result = 1ul;
		}
		return result;
	}

	internal static unsafe std.ArgPtrIterator* ConstructArgPtrIterator(std.ArgPtrIterator* c, Json.PathArgument** _Ptr, std._Container_base_aux* _Pvector)
	{
		ConstructArgPtrConstIterator((std.ArgPtrConstIterator*)c, _Ptr, _Pvector);
		return c;
	}

	internal static unsafe std.ArgIterator* ConstructArgIterator(std.ArgIterator* c, Json.PathArgument* _Ptr, std._Container_base_aux* _Pvector)
	{
		ConstructArgConstIterator((std.ArgConstIterator*)c, _Ptr, _Pvector);
		return c;
	}

	internal static unsafe std.StringIterator* ConstructStringIterator(std.StringIterator* c, std.StdString* _Ptr, std._Container_base_aux* _Pvector)
	{
		ConstructStringConstIterator((std.StringConstIterator*)c, _Ptr, _Pvector);
		return c;
	}

	internal static unsafe std.ValueTreeBidit* ConstructValueTreeBidit(std.ValueTreeBidit* c)
	{
		ConstructValueTreeBiditBase((std.ValueTreeBiditBase*)c);
		return c;
	}

	internal static unsafe std.ValueTreeBiditBase* ConstructValueTreeBiditBase(std.ValueTreeBiditBase* c)
	{
		ConstructIteratorBaseAux((std._Iterator_base_aux*)c);
		return c;
	}

	internal static unsafe ulong ArgPtrAllocatorMaxSize(std.ArgPtrAllocator* c)
	{
		ulong count = 2305843009213693951ul;
		ulong result;
		if (0ul < count)
		{
			result = count;
		}
		else
		{
			result = 1ul;
		}
		return result;
	}

	internal static unsafe ulong ArgAllocatorMaxSize(std.ArgAllocator* c)
	{
		ulong count = 384307168202282325ul;
		ulong result;
		if (0ul < count)
		{
			result = count;
		}
		else
		{
			result = 1ul;
		}
		return result;
	}

	internal static unsafe ulong PairAllocatorMaxSize(std.PairAllocator* c)
	{
		ulong count = 461168601842738790ul;
		ulong result;
		if (0ul < count)
		{
			result = count;
		}
		else
		{
			result = 1ul;
		}
		return result;
	}

	internal static unsafe std.ValueTreeNod._Node* NodeAllocatorAllocate(std.NodeAllocator* c, ulong _Count)
	{
		std.ValueTreeNod._Node* result = AllocateNodes(_Count, 0L);
		return result;
	}

	internal static unsafe void NodePtrAllocatorConstruct(std.NodePtrAllocator* c, std.ValueTreeNod._Node** _Ptr, std.ValueTreeNod._Node** _Val)
	{
		ConstructNodePtr(_Ptr, _Val);
	}

	internal static unsafe std.ArgPtrIterator* ArgPtrIteratorAddAssign(std.ArgPtrIterator* c, long _Off)
	{
		ArgPtrConstIteratorAddAssign((std.ArgPtrConstIterator*)c, _Off);
		std.ArgPtrIterator* result = c;
		return result;
	}

	internal static unsafe std.ArgIterator* ArgIteratorAddAssign(std.ArgIterator* c, long _Off)
	{
		ArgConstIteratorAddAssign((std.ArgConstIterator*)c, _Off);
		std.ArgIterator* result = c;
		return result;
	}

	internal static unsafe std.StringIterator* StringIteratorAddAssign(std.StringIterator* c, long _Off)
	{
		StringConstIteratorAddAssign((std.StringConstIterator*)c, _Off);
		std.StringIterator* result = c;
		return result;
	}

	internal static unsafe void Swap(sbyte** _Left, sbyte** _Right)
	{
		// The early return skips the three assignments when both pointers name the same slot.
		if (_Left != _Right)
		{
			sbyte* left = *_Left;
			*_Left = *_Right;
			*_Right = left;
		}
	}

	internal static unsafe void Swap(int* _Left, int* _Right)
	{
		if (_Left != _Right)
		{
			int left = *_Left;
			*_Left = *_Right;
			*_Right = left;
		}
	}

	internal static unsafe void Swap(sbyte* _Left, sbyte* _Right)
	{
		if (_Left != _Right)
		{
			sbyte left = *_Left;
			*_Left = *_Right;
			*_Right = left;
		}
	}

	internal static unsafe void DestroyNode(std.ValueTreeNod._Node* _Ptr)
	{
		DeleteNode(_Ptr, 0u);
	}

	internal static unsafe std.ProxyAllocator* ConstructProxyAllocator(std.ProxyAllocator* c, std.ArgPtrAllocator* h)
	{
		return c;
	}

	internal static unsafe std.ProxyAllocator* ConstructProxyAllocator(std.ProxyAllocator* c, std.ArgAllocator* h)
	{
		return c;
	}

	internal static unsafe std.NodePtrAllocator* ConstructNodePtrAllocator(std.NodePtrAllocator* c, std.PairAllocator* h)
	{
		return c;
	}

	/// <summary>
	/// A node pointer has no destructor, so destroying one does nothing.
	/// </summary>
	internal static unsafe void DestroyNodePtr(std.ValueTreeNod._Node** _Ptr)
	{
	}

	internal static unsafe std.ProxyAllocator* ConstructProxyAllocator(std.ProxyAllocator* c, std.StringAllocator* h)
	{
		return c;
	}

	internal static unsafe std.NodeAllocator* ConstructNodeAllocator(std.NodeAllocator* c, std.PairAllocator* h)
	{
		return c;
	}

	/// <summary>
	/// Placement new constructs in place at _Ptr and returns that same address. If _Ptr is null,
	/// nothing is written.
	/// </summary>
	internal static unsafe void ConstructNodePtr(std.ValueTreeNod._Node** _Ptr, std.ValueTreeNod._Node** _Val)
	{
		std.ValueTreeNod._Node** ptr = (std.ValueTreeNod._Node**)PlacementNew(8ul, (void*)_Ptr);
		if (ptr != null)
		{
			*ptr = *_Val;
		}
	}

	internal static unsafe std.ProxyAllocator* ConstructProxyAllocator(std.ProxyAllocator* c, std.PairAllocator* h)
	{
		return c;
	}

	/// <summary>
	/// Same pattern as DeleteValueMap. DestroyNode passes 0, so it never frees the node;
	/// NodeAllocatorDeallocate does that separately.
	/// </summary>
	internal static unsafe void* DeleteNode(std.ValueTreeNod._Node* c, uint h)
	{
		NodeDestructor(c);
		if ((h & 1u) != 0u)
		{
			delete((void*)c);
		}
		void* result = (void*)c;
		return result;
	}

	internal static unsafe std.ValueTree.const_iterator* TreeBegin(std.ValueTree* c, std.ValueTree.const_iterator* h)
	{
		ConstructTreeConstIterator(h, *TreeLeftmost(c), c);
		std.ValueTree.const_iterator* result = h;
		return result;
	}

	internal static unsafe std.bidirectional_iterator_tag* IterCategory(std.bidirectional_iterator_tag* c, std.ValueTree.iterator* h)
	{
		std.bidirectional_iterator_tag* result = c;
		return result;
	}

	internal static unsafe std._Scalar_ptr_iterator_tag PointerCategory(Json.PathArgument*** c, Json.PathArgument*** h)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// With the scalar-pointer tag, the elements are plain pointers and an ordinary fill is enough.
	/// </summary>
	internal static unsafe void UninitializedFillN(Json.PathArgument** _First, ulong _Count, Json.PathArgument** _Val, std.ArgPtrAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		FillN(_First, _Count, _Val);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(Json.PathArgument** c, Json.PathArgument** h)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.StdString** c, std.StdString** h)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Raw pointer elements need no destruction, so clearing a range of them does nothing.
	/// </summary>
	internal static unsafe void DestroyRange(Json.PathArgument** _First, Json.PathArgument** _Last, std.ArgPtrAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe Json.PathArgument** CheckedBase(Json.PathArgument*** _It)
	{
		Json.PathArgument** result = CheckedBase(_It, default(std._Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe std.random_access_iterator_tag* IterRandom(std.random_access_iterator_tag* c, Json.PathArgument*** h, Json.PathArgument*** m)
	{
		std.random_access_iterator_tag* result = c;
		return result;
	}

	internal static unsafe std._Undefined_move_tag MoveCategory(Json.PathArgument*** c)
	{
		std._Undefined_move_tag result = default(std._Undefined_move_tag);
		return result;
	}

	internal static unsafe Json.PathArgument* CheckedBase(Json.PathArgument** _It)
	{
		Json.PathArgument* result = CheckedBase(_It, default(std._Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe std.random_access_iterator_tag* IterRandom(std.random_access_iterator_tag* c, Json.PathArgument** h, Json.PathArgument** m)
	{
		std.random_access_iterator_tag* result = c;
		return result;
	}

	internal static unsafe std._Undefined_move_tag MoveCategory(Json.PathArgument** c)
	{
		std._Undefined_move_tag result = default(std._Undefined_move_tag);
		return result;
	}

	internal static unsafe std.StdString* CheckedBase(std.StdString** _It)
	{
		std.StdString* result = CheckedBase(_It, default(std._Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe std.random_access_iterator_tag* IterRandom(std.random_access_iterator_tag* c, std.StdString** h, std.StdString** m)
	{
		std.random_access_iterator_tag* result = c;
		return result;
	}

	/// <summary>
	/// Strings are tagged for swap-based moves, so relocating them swaps contents instead of
	/// copying characters.
	/// </summary>
	internal static unsafe std._Swap_move_tag MoveCategory(std.StdString** c)
	{
		std._Swap_move_tag result = default(std._Swap_move_tag);
		return result;
	}

	internal static unsafe void ArgAllocatorConstruct(std.ArgAllocator* c, Json.PathArgument* _Ptr, Json.PathArgument* _Val)
	{
		ConstructArg(_Ptr, _Val);
	}

	internal static unsafe void ArgAllocatorDestroy(std.ArgAllocator* c, Json.PathArgument* _Ptr)
	{
		DestroyArg(_Ptr);
	}

	internal static unsafe void StringAllocatorConstruct(std.StringAllocator* c, std.StdString* _Ptr, std.StdString* _Val)
	{
		ConstructString(_Ptr, _Val);
	}

	internal static unsafe void StringAllocatorDestroy(std.StringAllocator* c, std.StdString* _Ptr)
	{
		DestroyString(_Ptr);
	}

	internal static unsafe std.ValueTree.const_iterator* AssignCheckedBase(std.ValueTree.const_iterator* c, std.ValueTree.const_iterator* _It)
	{
		*c = *_It;
		std.ValueTree.const_iterator* result = c;
		return result;
	}

	internal static unsafe std.forward_iterator_tag* IterRandom(std.forward_iterator_tag* c, std.ValueTree.const_iterator* h, std.ValueTree.const_iterator* m)
	{
		std.forward_iterator_tag* result = c;
		return result;
	}

	internal static unsafe std.StdString* CheckedBase(std.StringConstIterator* _It)
	{
		std.StdString* result = CheckedBase(_It, default(std._Different_checked_iterator_base_type_tag));
		return result;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.StringConstIterator* c, std.StdString** h)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe std.StdString* CheckedBase(std.StringIterator* _It)
	{
		std.StdString* result = CheckedBase(_It, default(std._Different_checked_iterator_base_type_tag));
		return result;
	}

	/// <summary>
	/// With the undefined-move tag, moving falls back to copying the pointers.
	/// </summary>
	internal static unsafe Json.PathArgument** UninitializedMove(Json.PathArgument** _First, Json.PathArgument** _Last, Json.PathArgument** _Dest, std.ArgPtrAllocator* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		Json.PathArgument** result = UninitializedCopy(_First, _Last, _Dest, _Al);
		return result;
	}

	/// <summary>
	/// With the unchanged-base tag, the iterator is already a raw pointer and only needs
	/// dereferencing.
	/// </summary>
	internal static unsafe Json.PathArgument** CheckedBase(Json.PathArgument*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		Json.PathArgument** result = *_It;
		return result;
	}

	internal static unsafe Json.PathArgument* UninitializedMove(Json.PathArgument* _First, Json.PathArgument* _Last, Json.PathArgument* _Dest, std.ArgAllocator* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		Json.PathArgument* result = UninitializedCopy(_First, _Last, _Dest, _Al);
		return result;
	}

	internal static unsafe Json.PathArgument* CheckedBase(Json.PathArgument** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		Json.PathArgument* result = *_It;
		return result;
	}

	internal static unsafe std.StdString* CheckedBase(std.StdString** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		std.StdString* result = *_It;
		return result;
	}

	internal static unsafe void DestroyArg(Json.PathArgument* _Ptr)
	{
		DeleteArg(_Ptr, 0u);
	}

	internal static unsafe void DestroyString(std.StdString* _Ptr)
	{
		DeleteString(_Ptr, 0u);
	}

	/// <summary>
	/// Bit 0 of h selects freeing after destruction. DestroyArg passes 0, so it only runs the
	/// destructor.
	/// </summary>
	internal static unsafe void* DeleteArg(Json.PathArgument* c, uint h)
	{
		PathArgumentDestructor(c);
		if ((h & 1u) != 0u)
		{
			delete((void*)c);
		}
		void* result = (void*)c;
		return result;
	}

	/// <summary>
	/// Bit 0 of h selects freeing after destruction. DestroyString passes 0, so storage stays owned
	/// by the allocator.
	/// </summary>
	internal static unsafe void* DeleteString(std.StdString* c, uint h)
	{
		StringDestructor(c);
		if ((h & 1u) != 0u)
		{
			delete((void*)c);
		}
		void* result = (void*)c;
		return result;
	}

	/// <summary>
	/// With the different-base tag, the raw pointer must be unwrapped from the checked iterator.
	/// </summary>
	internal static unsafe std.StdString* CheckedBase(std.StringConstIterator* _It, std._Different_checked_iterator_base_type_tag __unnamed001)
	{
		std.StdString* result = StringConstIteratorBase(_It);
		return result;
	}

	internal static unsafe std.StdString* CheckedBase(std.StringIterator* _It, std._Different_checked_iterator_base_type_tag __unnamed001)
	{
		std.StdString* result = StringIteratorBase(_It);
		return result;
	}

	internal static unsafe void SwapStrings(std.StdString* _Left, std.StdString* _Right)
	{
		SwapStringValues(_Left, _Right);
	}

	internal static unsafe std.random_access_iterator_tag* IterCategory(std.random_access_iterator_tag* c, Json.PathArgument*** h)
	{
		std.random_access_iterator_tag* result = c;
		return result;
	}

	internal static unsafe void SwapStringValues(std.StdString* _Left, std.StdString* _Right)
	{
		StringSwap(_Left, _Right);
	}

	internal static unsafe std.ios_base* Hex(std.ios_base* _Iosbase)
	{
		// This is a masked set, so setting the hex bit also clears the other bits under the
		// base-field mask (3584). A stream switched to hex stops being decimal or octal at the
		// same moment.
		SetFlags(_Iosbase, 2048, 3584);
		std.ios_base* result = _Iosbase;
		return result;
	}

	internal static unsafe std.ios_base* Uppercase(std.ios_base* _Iosbase)
	{
		// The single-argument form ORs the flag in and leaves every other format flag as it was.
		SetFlags(_Iosbase, 4);
		std.ios_base* result = _Iosbase;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsControlCharacter(sbyte ch)
	{
		// sbyte is signed, so bytes 128 to 255 read as negative and never count as control
		// characters. NUL (0) is also excluded. For example, 0x1F gives true, 0x7F gives false,
		// and any byte of a multi-byte UTF-8 sequence gives false.
		bool result = ch > 0 && ch <= 31;
		return result;
	}

	#region "Json::StyledWriter"

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasCommentForValue(Json.StyledWriter* c, Json.Value* value)
	{
		// One check per placement. A value counts as commented if any of the three is set, and the
		// check stops at the first hit.
		bool result = ValueHasComment(value, Json.CommentPlacement.commentBefore) || ValueHasComment(value, Json.CommentPlacement.commentAfterOnSameLine) || ValueHasComment(value, Json.CommentPlacement.commentAfter);
		return result;
	}

	#endregion

	#region "Json::StyledStreamWriter"

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasCommentForValue(Json.StyledStreamWriter* c, Json.Value* value)
	{
		// Same test as the StyledWriter overload. Keep the two in step if a placement is added.
		bool result = ValueHasComment(value, Json.CommentPlacement.commentBefore) || ValueHasComment(value, Json.CommentPlacement.commentAfterOnSameLine) || ValueHasComment(value, Json.CommentPlacement.commentAfter);
		return result;
	}

	#endregion

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringVectorEmpty(std.StringVector* c)
	{
		bool result = StringVectorSize(c) == 0ul;
		return result;
	}

	internal static unsafe std.StdString* StringIteratorDeref(std.StringIterator* c)
	{
		std.StdString* result = StringConstIteratorDeref((std.StringConstIterator*)c);
		return result;
	}

	internal static unsafe std.StringIterator* PreIncrementStringIterator(std.StringIterator* c)
	{
		StringConstIteratorIncrement((std.StringConstIterator*)c);
		std.StringIterator* result = c;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringConstIteratorNotEquals(std.StringConstIterator* c, std.StringConstIterator* _Right)
	{
		bool result = !StringConstIteratorEquals(c, _Right);
		return result;
	}

	internal static unsafe std.CharFill* ConstructCharFill(std.CharFill* c, sbyte _Ch)
	{
		InitCharFill(c, _Ch);
		std.CharFill* result = c;
		return result;
	}

	internal static unsafe std.CharFill* InitCharFill(std.CharFill* c, sbyte _Ch)
	{
		*(sbyte*)c = _Ch;
		return c;
	}

	#region "Runtime startup"

	/// <summary>
	/// The reason the loader last called DllMain with, and the one it passed to the C++/CLI
	/// start-up; uint.MaxValue until one is recorded.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __native_dllmain_reason = uint.MaxValue;

	[FixedAddressValueType]
	internal static uint __native_vcclrit_reason = uint.MaxValue;

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDllMainReasonKnown()
	{
		// uint.MaxValue marks a reason that has not been recorded yet. IsSafeToInitialize treats
		// that state as safe to initialize.
		bool result = __native_dllmain_reason != uint.MaxValue;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsProcessAttach()
	{
		// 1 is the Windows process-attach reason passed to DllMain.
		bool result = __native_dllmain_reason == 1u;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsProcessDetach()
	{
		// 0 is the Windows process-detach reason passed to DllMain.
		bool result = __native_dllmain_reason == 0u;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsVcclritReasonKnown()
	{
		bool result = __native_vcclrit_reason != uint.MaxValue;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSafeToInitialize()
	{
		// When no DllMain reason has been recorded, initialization is not running inside DllMain,
		// so it may proceed.
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		// Once the vcclrit reason has been recorded, the attach or detach reason no longer blocks
		// initialization.
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		// Initialization is refused only while DllMain is handling process attach (1) or detach
		// (0), because Windows holds the loader lock during those calls. Any other reason value
		// allows it.
		bool result = __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
		return result;
	}

	internal static unsafe int DoNothing(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	#endregion
}
