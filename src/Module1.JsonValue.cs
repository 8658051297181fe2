/*
 * Stores JSON values in unmanaged memory and provides the containers behind them. A Value holds a
 * type tag and one of a scalar, a string pointer or a pointer to a map. The map is a red-black
 * tree from CZString keys, which are names or array indices, to child Values. Indexing, appending,
 * removing, comparing, copying and commenting all resolve keys through the tree routines. The tree
 * keeps a sentinel head whose parent link is the root and whose left and right links are the
 * smallest and largest nodes. Copies are deep: ConstructValue fills a fresh map by tree
 * assignment, and TreeBuyNode copy-constructs every key and child Value, so DestroyValue,
 * DeleteValueMap, TreeClear and NodeDestructor tear it all down along the same path. Alongside
 * this sit thin iterator, allocator and destructor layers for the path-argument and string vectors
 * and the reader's error deque, two stream-flag helpers, and the loader-reason checks used at
 * start-up.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


internal unsafe partial class Module1
{
	#region "Json::ValueIteratorBase"

	/// <summary>
	/// Moves the wrapped tree position to the next member in key order using the in-order successor
	/// walk; after the last member it reaches end(). The cast treats the iterator's storage as the
	/// tree iterator it wraps.
	/// </summary>
	internal static unsafe void IncrementValueIteratorBase(Json.ValueIteratorBase* c)
	{
		PreIncrementTreeIterator((std.ValueTree.iterator*)c);
	}

	/// <summary>
	/// Const and mutable Value iterators are both a bare ValueIteratorBase, so each constructor and
	/// assignment below only casts and forwards, returning c so calls can chain.
	/// </summary>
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
	/// Takes any ValueIteratorBase, so a const iterator can be assigned from a mutable one; both
	/// the position and the null flag are copied.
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

	/// <summary>
	/// Unlike the const form, this accepts only another mutable iterator as the source.
	/// </summary>
	internal static unsafe Json.ValueIterator* AssignValueIterator(Json.ValueIterator* c, Json.ValueIterator* other)
	{
		CopyValueIteratorBase((Json.ValueIteratorBase*)c, (Json.ValueIteratorBase*)other);
		Json.ValueIterator* result = c;
		return result;
	}

	/// <summary>
	/// A default iterator walks no container: its tree iterator is singular and isNull_ says so.
	/// </summary>
	internal static unsafe Json.ValueIteratorBase* ConstructValueIteratorBase(Json.ValueIteratorBase* c)
	{
		ConstructTreeIterator(&c->current_);
		c->isNull_ = 1;
		return c;
	}

	internal static unsafe Json.ValueIteratorBase* ConstructValueIteratorBase(Json.ValueIteratorBase* c, std.ValueTree.iterator* current)
	{
		// The caller's tree position is copied by value, so later moves of current do not affect
		// this iterator.
		c->current_ = *current;
		c->isNull_ = 0;
		return c;
	}

	/// <summary>
	/// isNull_ travels with the position: a copy of a null value's iterator is null as well.
	/// </summary>
	internal static unsafe Json.ValueIteratorBase* CopyValueIteratorBase(Json.ValueIteratorBase* c, Json.ValueIteratorBase* other)
	{
		c->current_ = other->current_;
		c->isNull_ = other->isNull_;
		return c;
	}

	#endregion

	#region "CommentInfo"

	/// <summary>
	/// Clears the slot's leading eight bytes so it starts empty. ValueSetComment runs this on every
	/// slot of a newly allocated comment array before any text is stored.
	/// </summary>
	internal static unsafe Json.Value.CommentInfo* ConstructCommentInfo(Json.Value.CommentInfo* c)
	{
		*(long*)c = 0L;
		return c;
	}

	#endregion

	internal static unsafe sbyte* GetCZStringCStr(Json.Value.CZString* c)
	{
		sbyte* result = *(sbyte**)c;
		return result;
	}

	#region "Json::Value::CZString"

	/// <summary>
	/// Names order by strcmp, array indices by number. One map holds either names or indices, so
	/// the two kinds never meet here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CZStringLess(Json.Value.CZString* c, Json.Value.CZString* other)
	{
		bool result;
		// A key with characters is a name and is ordered as text, so "age" sorts before "name"
		// because 'a' < 'n'.
		if (c->cstr_ != null)
		{
			result = strcmp(c->cstr_, other->cstr_) < 0;
		}
		else
		{
			// Index keys are ordered as numbers, so 2 < 10, whereas a text order would put "10"
			// first.
			result = c->index_ < other->index_;
		}
		return result;
	}

	/// <summary>
	/// Equality splits the same way as CZStringLess: text for names, number for indices. For a name
	/// key, index_ holds a duplication policy, which plays no part here, so a noDuplication probe
	/// matches a stored duplicate key.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	private static unsafe bool CZStringEquals(Json.Value.CZString* c, Json.Value.CZString* other)
	{
		bool result;
		if (c->cstr_ != null)
		{
			result = strcmp(c->cstr_, other->cstr_) == 0;
		}
		else
		{
			result = c->index_ == other->index_;
		}
		return result;
	}

	/// <summary>
	/// A copy owns its own characters unless the source was a static name (noDuplication), whose
	/// pointer is shared; a name copied from a duplicateOnCopy key becomes duplicate, so it is freed
	/// with the copy.
	/// </summary>
	private static unsafe Json.Value.CZString* ConstructCZString(Json.Value.CZString* c, Json.Value.CZString* other)
	{
		// For a name key, index_ holds the duplication policy rather than a position. Only names
		// whose policy is not noDuplication get their own malloc copy.
		bool duplicate = other->index_ != (int)Json.Value.DuplicationPolicy.noDuplication && other->cstr_ != null;
		c->cstr_ = duplicate ? DuplicateStringValue(other->cstr_) : other->cstr_;
		if (other->cstr_ != null)
		{
			// Any copied name is marked duplicate, so DestroyCZString frees it. For example, the
			// duplicateOnCopy key that ValueResolveReference builds around the caller's buffer
			// becomes a node key with private characters marked duplicate.
			c->index_ = (int)(other->index_ == (int)Json.Value.DuplicationPolicy.noDuplication ? Json.Value.DuplicationPolicy.noDuplication : Json.Value.DuplicationPolicy.duplicate);
		}
		else
		{
			// An index key carries only its number, which is copied unchanged.
			c->index_ = other->index_;
		}
		return c;
	}

	/// <summary>
	/// Frees only names marked duplicate, which is the mark ConstructCZString gives the copies it
	/// makes. Static names and index keys own no characters, so nothing is freed for them.
	/// </summary>
	private static unsafe void DestroyCZString(Json.Value.CZString* c)
	{
		if (c->cstr_ != null && c->index_ == (int)Json.Value.DuplicationPolicy.duplicate)
		{
			free((void*)c->cstr_);
		}
	}

	/// <summary>
	/// Names, string values and comments are copied into malloc blocks, so free releases them all;
	/// string values and comments go back through the value allocator's release
	/// (DefaultValueAllocatorReleaseStringValue).
	/// </summary>
	private static unsafe sbyte* DuplicateStringValue(sbyte* value)
	{
		// value must not be null, because strlen reads it. strlen excludes the terminator, so
		// "abc" gives length 3 and a 4-byte block.
		ulong length = strlen(value);
		sbyte* result = (sbyte*)malloc(length + 1ul);
		// memcpy copies only the characters; the terminating zero is written separately into
		// result[length], which is result[3] for "abc".
		memcpy((void*)result, (void*)value, length);
		result[length] = 0;
		return result;
	}

	#endregion

	#region "std::map<Json::Value::CZString,Json::Value>"

	/// <summary>
	/// Map assignment is tree assignment: AssignValueTree clears c and then deep-copies h's nodes,
	/// keys and values into it.
	/// </summary>
	[SpecialName]
	internal static unsafe std.ValueMap* AssignValueMap(std.ValueMap* c, std.ValueMap* h)
	{
		AssignValueTree((std.ValueTree*)c, (std.ValueTree*)h);
		return c;
	}

	/// <summary>
	/// Destroys the map and also frees its storage when bit 0 of h is set. Maps come from operator
	/// new in NewValueMap, so DestroyValue passes 1. The same pointer is returned either way and is
	/// dangling after a delete.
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

	/// <summary>
	/// Forwards down the destructor chain to DestroyValueTree, which frees every node, the head and
	/// the aux block.
	/// </summary>
	internal static unsafe void DestroyValueMap(std.ValueMap* c)
	{
		DestroyValueTree((std.ValueTree*)c);
	}

	/// <summary>
	/// new ObjectValues(): the tree gets its aux link (pointing back at it) and a sentinel head
	/// that is its own root, leftmost and rightmost, black and nil.
	/// </summary>
	private static unsafe std.ValueMap* NewValueMap()
	{
		// Raw storage from operator new; no constructor runs, so each field the tree reads is set
		// explicitly below.
		std.ValueMap* result = (std.ValueMap*)@new((ulong)sizeof(std.ValueMap));
		std.ValueTree* tree = (std.ValueTree*)result;
		// The tree owns this aux block. DestroyValueContainerBase frees it when the map is
		// destroyed.
		tree->_Myownedaux = (std._Aux_cont*)@new((ulong)sizeof(std._Aux_cont));
		AuxContInit(tree->_Myownedaux, (std._Container_base_aux*)tree);
		// The node allocator holds no state, so a default instance serves both here and at every
		// other allocation and release.
		std.NodeAllocator allocator = default(std.NodeAllocator);
		// Only the head's storage is allocated; its key/value pair is never constructed, so
		// DestroyValueTree frees it without running a pair destructor.
		std.ValueTreeNod._Node* head = NodeAllocatorAllocate(&allocator, 1ul);
		head->_Left = head;
		head->_Parent = head;
		head->_Right = head;
		// Colour 1 means black and 0 means red in all the tree code below; the rebalancing loops
		// test these two values.
		head->_Color = 1;
		head->_Isnil = 1;
		tree->_Myhead = head;
		tree->_Mysize = 0ul;
		return result;
	}

	#endregion

	#region "Json::Value"

	internal static unsafe int ValueCompare(Json.Value* c, Json.Value* other)
	{
		int result = 0;
		return result;
	}

	/// <summary>
	/// The four derived orderings rest on ValueLess and ValueEquals; here a &lt;= b is computed as
	/// !(b &lt; a) through ValueGreater.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueLessOrEqual(Json.Value* c, Json.Value* other)
	{
		bool result = !ValueGreater(other, c);
		return result;
	}

	/// <summary>
	/// a &gt;= b is the negation of a &lt; b.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueGreaterOrEqual(Json.Value* c, Json.Value* other)
	{
		bool result = !ValueLess(c, other);
		return result;
	}

	/// <summary>
	/// a &gt; b is ValueLess with the arguments swapped.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueGreater(Json.Value* c, Json.Value* other)
	{
		bool result = ValueLess(other, c);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueNotEquals(Json.Value* c, Json.Value* other)
	{
		bool result = !ValueEquals(c, other);
		return result;
	}

	/// <summary>
	/// No type check is made: the value's leading pointer-sized field is returned as characters, so
	/// the caller must know the value is a string.
	/// </summary>
	internal static unsafe sbyte* ValueAsCString(Json.Value* c)
	{
		sbyte* result = *(sbyte**)c;
		return result;
	}

	/// <summary>
	/// Empty means null, or an array or object of size 0. null, [] and {} give true; 0, false and
	/// "" give false, because scalars never count as empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueEmpty(Json.Value* c)
	{
		bool result;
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

	/// <summary>
	/// !value is true only for null; false, 0 and "" are not null, so they give false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueNot(Json.Value* c)
	{
		bool result = ValueIsNull(c);
		return result;
	}

	/// <summary>
	/// A name lookup that adds the member when it is missing. The key is wrapped as
	/// duplicateOnCopy, so a new node copies the characters and a temporary buffer may be passed.
	/// </summary>
	internal static unsafe Json.Value* ValueIndex(Json.Value* c, sbyte* key)
	{
		Json.Value* result = ValueResolveReference(c, key, false);
		return result;
	}

	/// <summary>
	/// Compares against ValueSize. For an array with indices 0 and 5, every index below 6 passes
	/// even though 1 to 4 have no node; on scalars and null the size is 0, so no index passes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueIsValidIndex(Json.Value* c, uint index)
	{
		bool result = index < ValueSize(c);
		return result;
	}

	/// <summary>
	/// Passes the string's characters on; the lookup copies them for a new node, so the std string
	/// may go away afterwards.
	/// </summary>
	internal static unsafe Json.Value* ValueIndex(Json.Value* c, std.StdString* key)
	{
		Json.Value* result = ValueIndex(c, StringCStr(key));
		return result;
	}

	/// <summary>
	/// Passes the characters on; the removed member comes back in valueRemovedMember, independent
	/// of key.
	/// </summary>
	internal static unsafe Json.Value* ValueRemoveMember(Json.Value* c, std.StdString* key)
	{
		Json.Value* result = ValueRemoveMember(c, StringCStr(key));
		return result;
	}

	/// <summary>
	/// A static name's pointer is stored as it stands (noDuplication), so its text must outlive
	/// every map that keeps it as a key.
	/// </summary>
	internal static unsafe Json.Value* ValueIndex(Json.Value* c, Json.StaticString* key)
	{
		Json.Value* result = ValueResolveReference(c, StaticStringCStr(key), true);
		return result;
	}

	/// <summary>
	/// Appends at index ValueSize(c). For a two-element array that is index 2: a null slot is
	/// created there, then ValueAssign overwrites it with a deep copy of value. A null c first
	/// becomes an array inside ValueIndex.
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

	/// <summary>
	/// Booleans count as numeric because ValueIsIntegral accepts them; a string never does, even
	/// "12".
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueIsNumeric(Json.Value* c)
	{
		bool result = ValueIsIntegral(c) || ValueIsDouble(c);
		return result;
	}

	/// <summary>
	/// Passes the characters on; ValueSetComment stores its own copy, so the std string may go away
	/// afterwards.
	/// </summary>
	internal static unsafe void ValueSetComment(Json.Value* c, std.StdString* comment, Json.CommentPlacement placement)
	{
		ValueSetComment(c, StringCStr(comment), placement);
	}

	/// <summary>
	/// Value::null's kind of value: all zero is a null value without comments.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueIsNull(Json.Value* c)
	{
		bool result = c->type_ == (byte)Json.ValueType.nullValue;
		return result;
	}

	/// <summary>
	/// A boolean counts as integral, as it converts to 0 or 1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueIsIntegral(Json.Value* c)
	{
		bool result = c->type_ == (byte)Json.ValueType.intValue || c->type_ == (byte)Json.ValueType.uintValue || c->type_ == (byte)Json.ValueType.booleanValue;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueIsDouble(Json.Value* c)
	{
		bool result = c->type_ == (byte)Json.ValueType.realValue;
		return result;
	}

	/// <summary>
	/// Null also passes: indexing a null value turns it into an array.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueIsArray(Json.Value* c)
	{
		bool result = c->type_ == (byte)Json.ValueType.nullValue || c->type_ == (byte)Json.ValueType.arrayValue;
		return result;
	}

	/// <summary>
	/// Null also passes: indexing a null value by name turns it into an object.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueIsObject(Json.Value* c)
	{
		bool result = c->type_ == (byte)Json.ValueType.nullValue || c->type_ == (byte)Json.ValueType.objectValue;
		return result;
	}

	/// <summary>
	/// An array's size is its highest index + 1, so holes count; an object's is its member count;
	/// anything else has none.
	/// </summary>
	internal static unsafe uint ValueSize(Json.Value* c)
	{
		uint result = 0u;
		// Only arrays and objects have a size; null and every scalar fall through to 0.
		if (c->type_ == (byte)Json.ValueType.arrayValue)
		{
			std.ValueTree* tree = (std.ValueTree*)c->map_;
			// An empty array has size 0. Otherwise, for indices 0, 2 and 7 the rightmost key is 7,
			// giving 8.
			if (!TreeEmpty(tree))
			{
				// The head's right link is the rightmost node, the one with the highest index.
				result = (uint)(NodeKey(tree->_Myhead->_Right)->index_ + 1);
			}
		}
		else if (c->type_ == (byte)Json.ValueType.objectValue)
		{
			// Every member of an object is one node, so the node count is the size.
			result = (uint)TreeSize((std.ValueTree*)c->map_);
		}
		return result;
	}

	/// <summary>
	/// Values of different types order by type (null first, object last); same types by content:
	/// numbers and booleans by value, strings by strcmp with a missing string first, arrays and
	/// objects by member count and then member by member.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueLess(Json.Value* c, Json.Value* other)
	{
		// type_ is a byte, so the subtraction happens in int and cannot wrap. Its sign orders
		// values by type number before content is looked at.
		int typeDelta = c->type_ - other->type_;
		if (typeDelta != 0)
		{
			return typeDelta < 0;
		}
		bool result;
		switch ((Json.ValueType)c->type_)
		{
		case Json.ValueType.intValue:
			result = c->int_ < other->int_;
			break;
		case Json.ValueType.uintValue:
			result = c->uint_ < other->uint_;
			break;
		case Json.ValueType.realValue:
			result = c->real_ < other->real_;
			break;
		case Json.ValueType.booleanValue:
			result = c->bool_ < other->bool_;
			break;
		case Json.ValueType.stringValue:
			// A null string sorts before any non-null one and two null strings compare equal, so
			// null < "a" and "a" < "b" are both true.
			result = (c->string_ == null && other->string_ != null) || (other->string_ != null && c->string_ != null && strcmp(c->string_, other->string_) < 0);
			break;
		case Json.ValueType.arrayValue:
		case Json.ValueType.objectValue:
		{
			// TreeSize is unsigned, so both counts are widened to long before subtracting. The
			// smaller container sorts first, so [9] < [1, 2] because 1 - 2 is negative.
			long delta = (long)TreeSize((std.ValueTree*)c->map_) - (long)TreeSize((std.ValueTree*)other->map_);
			if (delta != 0L)
			{
				return delta < 0L;
			}
			// Same size: the first member pair that differs decides, key before value.
			result = false;
			std.ValueTree.const_iterator left;
			std.ValueTree.const_iterator right;
			// Both walks start at the smallest key. Equal sizes mean the loop only needs to test
			// the left iterator for end().
			TreeBegin((std.ValueTree*)c->map_, &left);
			TreeBegin((std.ValueTree*)other->map_, &right);
			while (left._Ptr->_Isnil == 0)
			{
				std.ValuePair* l = TreeConstIteratorDeref(&left);
				std.ValuePair* r = TreeConstIteratorDeref(&right);
				// Keys are compared both ways before values. For {"a":1} against {"b":0}, "a" <
				// "b" already decides true.
				if (CZStringLess(&l->first, &r->first))
				{
					result = true;
					break;
				}
				if (CZStringLess(&r->first, &l->first))
				{
					break;
				}
				// Only a pair with equal keys reaches the values, which are compared recursively
				// in both directions.
				if (ValueLess(&l->second, &r->second))
				{
					result = true;
					break;
				}
				if (ValueLess(&r->second, &l->second))
				{
					break;
				}
				PreIncrementTreeConstIterator(&left);
				PreIncrementTreeConstIterator(&right);
			}
			break;
		}
		// Two null values land here, and neither is less than the other.
		default:
			result = false;
			break;
		}
		return result;
	}

	/// <summary>
	/// Equal values have the same type and content; two strings are equal when they share one
	/// buffer or read the same, arrays and objects when they hold equal members under equal keys.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueEquals(Json.Value* c, Json.Value* other)
	{
		// Values of different types are never equal, so 1 (int) and 1.0 (real) differ.
		if (c->type_ != other->type_)
		{
			return false;
		}
		bool result;
		switch ((Json.ValueType)c->type_)
		{
		case Json.ValueType.nullValue:
			result = true;
			break;
		case Json.ValueType.intValue:
			result = c->int_ == other->int_;
			break;
		case Json.ValueType.uintValue:
			result = c->uint_ == other->uint_;
			break;
		case Json.ValueType.realValue:
			result = c->real_ == other->real_;
			break;
		case Json.ValueType.booleanValue:
			result = c->bool_ == other->bool_;
			break;
		case Json.ValueType.stringValue:
			// Two null strings, or two values sharing one buffer, match by pointer. A null string
			// never equals a non-null one.
			result = c->string_ == other->string_ || (other->string_ != null && c->string_ != null && strcmp(c->string_, other->string_) == 0);
			break;
		case Json.ValueType.arrayValue:
		case Json.ValueType.objectValue:
		{
			// A size mismatch makes result false before the loop starts. With equal sizes, each
			// step needs equal keys and recursively equal values, and the first mismatch ends the
			// walk.
			result = TreeSize((std.ValueTree*)c->map_) == TreeSize((std.ValueTree*)other->map_);
			std.ValueTree.const_iterator left;
			std.ValueTree.const_iterator right;
			TreeBegin((std.ValueTree*)c->map_, &left);
			TreeBegin((std.ValueTree*)other->map_, &right);
			while (result && left._Ptr->_Isnil == 0)
			{
				std.ValuePair* l = TreeConstIteratorDeref(&left);
				std.ValuePair* r = TreeConstIteratorDeref(&right);
				result = CZStringEquals(&l->first, &r->first) && ValueEquals(&l->second, &r->second);
				PreIncrementTreeConstIterator(&left);
				PreIncrementTreeConstIterator(&right);
			}
			break;
		}
		// A type outside the listed ones gives false, even when compared with itself.
		default:
			result = false;
			break;
		}
		return result;
	}

	/// <summary>
	/// Copy-and-swap: c takes a deep copy of other's content, and its old content goes with the
	/// temporary. Comments are not part of the content, so c keeps its own.
	/// </summary>
	internal static unsafe Json.Value* ValueAssign(Json.Value* c, Json.Value* other)
	{
		// temp is a full deep copy made before c is touched. That keeps self-assignment, and
		// assignment from one of c's own members, copying from intact data.
		Json.Value temp;
		ConstructValue(&temp, other);
		// The leading pointer-sized field, holding the scalar, string pointer or map pointer, is
		// swapped whole whatever type it holds.
		Swap((sbyte**)c, (sbyte**)(&temp));
		Swap((sbyte*)(&c->type_), (sbyte*)(&temp.type_));
		// allocated_ must travel with the string pointer. Otherwise temp would release a string c
		// now holds, or c would keep an ownership flag for a string it has lost.
		Swap((sbyte*)(&c->allocated_), (sbyte*)(&temp.allocated_));
		// temp now holds c's old content and frees it. comments_ was not swapped, so the copied
		// comments are freed with temp and c keeps its own.
		DestroyValue(&temp);
		Json.Value* result = c;
		return result;
	}

	/// <summary>
	/// The copy constructor: strings and members are duplicated, so the copy shares nothing with
	/// other; so are the comments.
	/// </summary>
	private static unsafe Json.Value* ConstructValue(Json.Value* c, Json.Value* other)
	{
		*(long*)c = 0L;
		c->type_ = other->type_;
		// allocated_ is set only when a string is actually duplicated, so a string value with a
		// null pointer owns nothing.
		c->allocated_ = 0;
		c->comments_ = null;
		switch ((Json.ValueType)other->type_)
		{
		case Json.ValueType.stringValue:
			if (other->string_ != null)
			{
				c->string_ = DuplicateStringValue(other->string_);
				c->allocated_ = 1;
			}
			break;
		case Json.ValueType.arrayValue:
		case Json.ValueType.objectValue:
			// A fresh empty map is built and then filled by tree assignment, which copies each key
			// and child Value, recursing into nested containers.
			c->map_ = NewValueMap();
			AssignValueMap(c->map_, other->map_);
			break;
		// Null and the scalar types copy the eight-byte field bit for bit, so an int 42 or a
		// double 1.5 carries over unchanged.
		default:
			*(long*)c = *(long*)other;
			break;
		}
		// Comments are copied slot by slot through ValueSetComment, which allocates c's slot array
		// at the first one found; slots that are empty in other stay empty.
		if (other->comments_ != null)
		{
			for (int placement = 0; placement < (int)Json.CommentPlacement.numberOfCommentPlacement; placement++)
			{
				if (other->comments_[placement].comment_ != null)
				{
					ValueSetComment(c, other->comments_[placement].comment_, (Json.CommentPlacement)placement);
				}
			}
		}
		return c;
	}

	/// <summary>
	/// The destructor: frees an owned string, the map with all its members, and the comments.
	/// </summary>
	private static unsafe void DestroyValue(Json.Value* c)
	{
		switch ((Json.ValueType)c->type_)
		{
		case Json.ValueType.stringValue:
			// Only an owned string is released. A string value with allocated_ 0, such as one with
			// a null pointer, is left alone.
			if (c->allocated_ != 0)
			{
				DefaultValueAllocatorReleaseStringValue(*GetValueAllocatorSlot(), c->string_);
			}
			break;
		case Json.ValueType.arrayValue:
		case Json.ValueType.objectValue:
			// Flag 1 makes DeleteValueMap free the map's own block after destroying every member,
			// which recurses into nested values.
			DeleteValueMap(c->map_, 1u);
			break;
		}
		if (c->comments_ != null)
		{
			for (int placement = 0; placement < (int)Json.CommentPlacement.numberOfCommentPlacement; placement++)
			{
				// Every slot is handed to the release, then the slot array itself is deleted.
				DefaultValueAllocatorReleaseStringValue(*GetValueAllocatorSlot(), c->comments_[placement].comment_);
			}
			delete((void*)c->comments_);
		}
	}

	/// <summary>
	/// Finds the member named key, or adds a null one. A null value first becomes an empty object.
	/// isStatic says the caller's characters outlive the value, so the key keeps the pointer
	/// instead of a copy.
	/// </summary>
	internal static unsafe Json.Value* ValueResolveReference(Json.Value* c, sbyte* key, bool isStatic)
	{
		// Only null is converted. An existing object is used as it is.
		if (c->type_ == (byte)Json.ValueType.nullValue)
		{
			c->map_ = NewValueMap();
			c->type_ = (byte)Json.ValueType.objectValue;
		}
		Json.Value.CZString actualKey;
		actualKey.cstr_ = key;
		// For a name key, index_ carries the duplication policy. duplicateOnCopy leaves this stack
		// key borrowing the caller's characters, and ConstructCZString copies them only if a node
		// is actually made.
		actualKey.index_ = (int)(isStatic ? Json.Value.DuplicationPolicy.noDuplication : Json.Value.DuplicationPolicy.duplicateOnCopy);
		Json.Value* result = ValueMapResolve((std.ValueTree*)c->map_, &actualKey);
		return result;
	}

	/// <summary>
	/// Finds item index, or adds a null one there. A null value first becomes an empty array.
	/// </summary>
	internal static unsafe Json.Value* ValueIndex(Json.Value* c, uint index)
	{
		if (c->type_ == (byte)Json.ValueType.nullValue)
		{
			c->map_ = NewValueMap();
			c->type_ = (byte)Json.ValueType.arrayValue;
		}
		Json.Value.CZString key;
		key.cstr_ = null;
		// With cstr_ null the key is an index, which sends CZStringLess and CZStringEquals to
		// numeric comparison; ValueSize later adds 1 to the largest one.
		key.index_ = (int)index;
		Json.Value* result = ValueMapResolve((std.ValueTree*)c->map_, &key);
		return result;
	}

	/// <summary>
	/// The lower bound is either the key's own node or the node the new one goes right before.
	/// </summary>
	private static unsafe Json.Value* ValueMapResolve(std.ValueTree* tree, Json.Value.CZString* key)
	{
		std.ValueTreeNod._Node* where = TreeLowerBoundNode(tree, key);
		// A new node is needed when the lower bound is end() or holds a different key. Looking up
		// "b" in {"a", "c"} gives the node "c", which differs, so "b" is inserted right before it.
		if (where == tree->_Myhead || !CZStringEquals(NodeKey(where), key))
		{
			// A zeroed Value is a null value without comments, so the new member starts as null;
			// TreeBuyNode stores a copy of it.
			Json.Value nullValue = default(Json.Value);
			where = TreeInsertBefore(tree, where, key, &nullValue);
		}
		// The address points inside the node and stays valid while the node exists, because
		// insertions and rotations only relink nodes and never move them.
		Json.Value* result = &NodeValue(where)->second;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueIsMember(Json.Value* c, sbyte* key)
	{
		bool result = false;
		// A null value has no map to search, so it has no members, and unlike indexing this leaves
		// it null.
		if (c->type_ != (byte)Json.ValueType.nullValue)
		{
			Json.Value.CZString actualKey;
			actualKey.cstr_ = key;
			// The probe only borrows key for the search. The policy in index_ plays no part in the
			// ordering.
			actualKey.index_ = (int)Json.Value.DuplicationPolicy.noDuplication;
			std.ValueTree* tree = (std.ValueTree*)c->map_;
			// TreeFindNode returns the head when the key is absent.
			result = TreeFindNode(tree, &actualKey) != tree->_Myhead;
		}
		return result;
	}

	/// <summary>
	/// Holds the member the last ValueRemoveMember took out (null when there was none). It lives
	/// in native memory, so its address stays put for the caller.
	/// </summary>
	private static unsafe Json.Value* valueRemovedMember;

	/// <summary>
	/// Takes the member out of the object and returns it; a missing member or a null value gives a
	/// null value. The result stays valid until the next removal, which replaces it.
	/// </summary>
	internal static unsafe Json.Value* ValueRemoveMember(Json.Value* c, sbyte* key)
	{
		// The holder is allocated once and reused. On later calls the previously removed member is
		// destroyed first, so a pointer kept from an earlier call then reads the new content.
		if (valueRemovedMember == null)
		{
			valueRemovedMember = (Json.Value*)@new((ulong)sizeof(Json.Value));
		}
		else
		{
			DestroyValue(valueRemovedMember);
		}
		*valueRemovedMember = default(Json.Value);
		// Null has no members, so the holder comes back as a null value.
		if (c->type_ != (byte)Json.ValueType.nullValue)
		{
			Json.Value.CZString actualKey;
			actualKey.cstr_ = key;
			actualKey.index_ = (int)Json.Value.DuplicationPolicy.noDuplication;
			std.ValueTree* tree = (std.ValueTree*)c->map_;
			std.ValueTreeNod._Node* node = TreeFindNode(tree, &actualKey);
			if (node != tree->_Myhead)
			{
				// The member's value moves out whole; the node is left holding a null value, so
				// erasing it frees only the key.
				Json.Value* member = &NodeValue(node)->second;
				*valueRemovedMember = *member;
				*member = default(Json.Value);
				// TreeErase now destroys only the key and the emptied value, then frees the node
				// and decrements the size.
				TreeErase(tree, node);
			}
		}
		Json.Value* result = valueRemovedMember;
		return result;
	}

	/// <summary>
	/// The three comment slots are allocated on the first comment; setting one again replaces the
	/// old text.
	/// </summary>
	internal static unsafe void ValueSetComment(Json.Value* c, sbyte* comment, Json.CommentPlacement placement)
	{
		// The slot array is allocated at the first comment, sized for every placement, and each
		// slot starts empty.
		if (c->comments_ == null)
		{
			c->comments_ = (Json.Value.CommentInfo*)@new((ulong)(sizeof(Json.Value.CommentInfo) * (int)Json.CommentPlacement.numberOfCommentPlacement));
			for (int i = 0; i < (int)Json.CommentPlacement.numberOfCommentPlacement; i++)
			{
				ConstructCommentInfo(&c->comments_[i]);
			}
		}
		Json.Value.CommentInfo* info = &c->comments_[(int)placement];
		// The old text of this slot is released first, so setting a slot twice keeps only the
		// second text.
		DefaultValueAllocatorReleaseStringValue(*GetValueAllocatorSlot(), info->comment_);
		// The caller's text is copied into a malloc block, so the caller may free its buffer
		// afterwards; comment must not be null.
		info->comment_ = DuplicateStringValue(comment);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ValueHasComment(Json.Value* c, Json.CommentPlacement placement)
	{
		// Both the slot array and the slot's text must exist. A value that never got a comment has
		// no slot array at all.
		bool result = c->comments_ != null && c->comments_[(int)placement].comment_ != null;
		return result;
	}

	internal static unsafe sbyte* StringCStr(std.StdString* c)
	{
		sbyte* result = StdStringCStr((std.dj*)c);
		return result;
	}

	internal static unsafe sbyte* StaticStringCStr(Json.StaticString* c)
	{
		sbyte* result = StaticStringGetCString(c);
		return result;
	}

	#endregion

	#region "Json::Path"

	internal static unsafe void PathInvalidPath(Json.Path* c, std.StdString* path, int location)
	{
	}

	#endregion

	#region "std::_Tree<std::_Tmap_traits<Json::Value::CZString,Json::Value> >"

	/// <summary>
	/// begin() is the head's left link, the smallest key, wrapped in an iterator bound to tree c.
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

	/// <summary>
	/// Wraps TreeLowerBoundNode's node in an iterator bound to c; a result of end() means every key
	/// is smaller.
	/// </summary>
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

	/// <summary>
	/// The mutable iterator shares the const iterator's storage, so stepping it in either direction
	/// runs the const successor and predecessor walks.
	/// </summary>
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

	/// <summary>
	/// The head's left link is the leftmost node; the head itself when the tree is empty, so
	/// begin() is then end().
	/// </summary>
	internal static unsafe std.ValueTreeNod._Node** TreeLeftmost(std.ValueTree* c)
	{
		std.ValueTreeNod._Node** result = NodeLeft(c->_Myhead);
		return result;
	}

	internal static unsafe ulong TreeSize(std.ValueTree* c)
	{
		ulong result = c->_Mysize;
		return result;
	}

	/// <summary>
	/// The first node whose key is not less than _Keyval, or the head when every key is less.
	/// </summary>
	internal static unsafe std.ValueTreeNod._Node* TreeLowerBoundNode(std.ValueTree* c, Json.Value.CZString* _Keyval)
	{
		std.KeyLess comp = default(std.KeyLess);
		// The walk starts at the root, the head's parent. In an empty tree the root is the head
		// itself, so the loop never runs and end() is returned.
		std.ValueTreeNod._Node* pnode = c->_Myhead->_Parent;
		std.ValueTreeNod._Node* result = c->_Myhead;
		while (pnode->_Isnil == 0)
		{
			// A node with a smaller key sends the search right. Any other node becomes the best
			// candidate so far and the search goes left looking for a smaller one. Searching 5
			// among 2, 4, 6 and 8 ends on 6.
			if (KeyCompareInvoke(&comp, NodeKey(pnode), _Keyval))
			{
				pnode = *NodeRight(pnode);
			}
			else
			{
				result = pnode;
				pnode = *NodeLeft(pnode);
			}
		}
		return result;
	}

	/// <summary>
	/// first is the lower bound, second the first node whose key is greater than _Keyval; with
	/// unique keys the range holds the key's node or nothing.
	/// </summary>
	internal static unsafe std.ValueTreeRange* TreeEqualRangeCore(std.ValueTree* c, std.ValueTreeRange* h, Json.Value.CZString* _Keyval)
	{
		std.KeyLess comp = default(std.KeyLess);
		// This walk finds the upper bound, the first key greater than _Keyval. For keys 2, 4 and
		// 6, looking up 4 gives a range from 4 to 6, and looking up 5 gives an empty range from 6
		// to 6.
		std.ValueTreeNod._Node* pnode = c->_Myhead->_Parent;
		std.ValueTreeNod._Node* upper = c->_Myhead;
		while (pnode->_Isnil == 0)
		{
			// A node whose key is greater than _Keyval is remembered, and the search continues
			// left for a smaller such node.
			if (KeyCompareInvoke(&comp, _Keyval, NodeKey(pnode)))
			{
				upper = pnode;
				pnode = *NodeLeft(pnode);
			}
			else
			{
				pnode = *NodeRight(pnode);
			}
		}
		// The lower bound comes from a second, separate walk from the root.
		TreeLowerBound(c, &h->first, _Keyval);
		ConstructTreeIterator(&h->second, upper, c);
		std.ValueTreeRange* result = h;
		return result;
	}

	/// <summary>
	/// The key's node, or the head (end) when the key is absent.
	/// </summary>
	private static unsafe std.ValueTreeNod._Node* TreeFindNode(std.ValueTree* c, Json.Value.CZString* _Keyval)
	{
		std.KeyLess comp = default(std.KeyLess);
		// The lower bound holds the key only when the key is not less than it. For 5 among 2, 4
		// and 6 the bound is 6, and since 5 < 6 the head is returned.
		std.ValueTreeNod._Node* result = TreeLowerBoundNode(c, _Keyval);
		if (result != c->_Myhead && KeyCompareInvoke(&comp, _Keyval, NodeKey(result)))
		{
			result = c->_Myhead;
		}
		return result;
	}

	/// <summary>
	/// A default iterator points nowhere and belongs to no tree.
	/// </summary>
	internal static unsafe std.ValueTree.const_iterator* ConstructTreeConstIterator(std.ValueTree.const_iterator* c)
	{
		ConstructValueTreeBidit((std.ValueTreeBidit*)c);
		c->_Ptr = null;
		return c;
	}

	/// <summary>
	/// The iterator keeps the tree's aux link, which is how it knows its container.
	/// </summary>
	internal static unsafe std.ValueTree.const_iterator* ConstructTreeConstIterator(std.ValueTree.const_iterator* c, std.ValueTreeNod._Node* _Pnode, std.ValueTree* _Plist)
	{
		// Binds the new iterator to the tree through its aux link and sets the node pointer;
		// _Pnode may be the head, standing for end().
		ConstructValueTreeBidit((std.ValueTreeBidit*)c);
		IteratorBaseAuxSetContainer((std._Iterator_base_aux*)c, (std._Container_base_aux*)_Plist);
		c->_Ptr = _Pnode;
		return c;
	}

	internal static unsafe std.ValuePair* TreeConstIteratorDeref(std.ValueTree.const_iterator* c)
	{
		std.ValuePair* result = NodeValue(c->_Ptr);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TreeConstIteratorEquals(std.ValueTree.const_iterator* c, std.ValueTree.const_iterator* _Right)
	{
		bool result = c->_Ptr == _Right->_Ptr;
		return result;
	}

	/// <summary>
	/// In-order successor: the leftmost node of the right subtree, else the first ancestor reached
	/// from its left side. Past the largest node the climb ends on the head, i.e. end().
	/// </summary>
	internal static unsafe std.ValueTree.const_iterator* TreeConstIteratorIncrement(std.ValueTree.const_iterator* c)
	{
		std.ValueTreeNod._Node* ptr = c->_Ptr;
		if (ptr->_Isnil != 0)
		{
			// end() has no successor.
		}
		else if (*NodeIsNil(*NodeRight(ptr)) == 0)
		{
			// A right subtree holds the next larger keys, and its minimum is the successor.
			c->_Ptr = TreeMin(*NodeRight(ptr));
		}
		else
		{
			std.ValueTreeNod._Node* pnode;
			// The climb continues while coming up from a right child, since those ancestors are
			// smaller. In the tree 4(2, 6), stepping from 2 stops at once at 4, while stepping
			// from 6 climbs past 4 to the head, which is end().
			while ((pnode = ptr->_Parent)->_Isnil == 0 && ptr == *NodeRight(pnode))
			{
				ptr = pnode;
			}
			c->_Ptr = pnode;
		}
		std.ValueTree.const_iterator* result = c;
		return result;
	}

	/// <summary>
	/// In-order predecessor; from end() (the head) it steps to the rightmost node, the head's right
	/// link.
	/// </summary>
	internal static unsafe std.ValueTree.const_iterator* TreeConstIteratorDecrement(std.ValueTree.const_iterator* c)
	{
		std.ValueTreeNod._Node* ptr = c->_Ptr;
		if (ptr->_Isnil != 0)
		{
			// From end(), the predecessor is the largest node, which the head's right link points
			// to.
			c->_Ptr = *NodeRight(ptr);
		}
		else if (*NodeIsNil(*NodeLeft(ptr)) == 0)
		{
			// The largest key of the left subtree is the predecessor.
			c->_Ptr = TreeMax(*NodeLeft(ptr));
		}
		else
		{
			std.ValueTreeNod._Node* pnode;
			// The climb continues while coming up from a left child, since those ancestors are
			// larger; the first ancestor reached from its right side is the predecessor.
			while ((pnode = ptr->_Parent)->_Isnil == 0 && ptr == *NodeLeft(pnode))
			{
				ptr = pnode;
			}
			if (ptr->_Isnil == 0)
			{
				c->_Ptr = pnode;
			}
		}
		std.ValueTree.const_iterator* result = c;
		return result;
	}

	/// <summary>
	/// Copies right's members into c in place of c's own; assigning a tree to itself keeps it.
	/// </summary>
	internal static unsafe std.ValueTree* AssignValueTree(std.ValueTree* c, std.ValueTree* _Right)
	{
		// Self-assignment is skipped, because clearing c first would destroy the very nodes that
		// are to be copied.
		if (c != _Right)
		{
			TreeClear(c);
			std.ValueTreeNod._Node* head = c->_Myhead;
			// The copy is made node for node from right's root, hanging under c's head. An empty
			// source yields c's head, which then serves as c's root link.
			head->_Parent = TreeCopySubtree(c, _Right->_Myhead->_Parent, head);
			c->_Mysize = _Right->_Mysize;
			// c's leftmost and rightmost links are recomputed from the new nodes, since right's
			// head links point into right's own nodes.
			if (head->_Parent->_Isnil == 0)
			{
				head->_Left = TreeMin(head->_Parent);
				head->_Right = TreeMax(head->_Parent);
			}
			else
			{
				// An empty tree's head links to itself, which makes begin() equal end().
				head->_Left = head;
				head->_Right = head;
			}
		}
		std.ValueTree* result = c;
		return result;
	}

	/// <summary>
	/// The tree's destructor: every node with what it owns, then the head, then the aux link
	/// through the base classes' destructors.
	/// </summary>
	internal static unsafe void DestroyValueTree(std.ValueTree* c)
	{
		TreeClear(c);
		std.NodeAllocator allocator = default(std.NodeAllocator);
		// The head's pair was never constructed, so only its storage is released.
		NodeAllocatorDeallocate(&allocator, c->_Myhead, 1ul);
		// Clearing the pointer leaves the tree with no link to the freed head.
		c->_Myhead = null;
		// The remaining base destructors end in DestroyValueContainerBase, which frees the aux
		// block.
		DestroyValueTreeVal((std.ValueTreeVal*)c);
	}

	/// <summary>
	/// Releases the aux link the container allocated when it was built.
	/// </summary>
	internal static unsafe void DestroyValueContainerBase(std.ValueContainerBase* c)
	{
		// The cast reads the owned aux pointer as the container's leading field; it is cleared
		// after the delete.
		std._Aux_cont* aux = *(std._Aux_cont**)c;
		delete((void*)aux);
		*(std._Aux_cont**)c = null;
	}

	/// <summary>
	/// Frees every node under the root, then resets the head to the empty shape and the size to 0.
	/// The head itself survives for AssignValueTree to reuse.
	/// </summary>
	private static unsafe void TreeClear(std.ValueTree* c)
	{
		std.ValueTreeNod._Node* head = c->_Myhead;
		TreeEraseSubtree(head->_Parent);
		head->_Parent = head;
		head->_Left = head;
		head->_Right = head;
		c->_Mysize = 0ul;
	}

	/// <summary>
	/// Frees a subtree: recursion on the right, iteration down the left.
	/// </summary>
	private static unsafe void TreeEraseSubtree(std.ValueTreeNod._Node* _Rootnode)
	{
		std.NodeAllocator allocator = default(std.NodeAllocator);
		std.ValueTreeNod._Node* pnode = _Rootnode;
		// Every nil child link is the head, so the walk stops there without freeing it.
		while (pnode->_Isnil == 0)
		{
			// The right subtree is freed by recursion and the loop then moves left, so the
			// recursion depth grows only along right links.
			TreeEraseSubtree(*NodeRight(pnode));
			std.ValueTreeNod._Node* erased = pnode;
			// The left link is read before the node is freed, because it cannot be read
			// afterwards.
			pnode = *NodeLeft(pnode);
			// Destroying runs the pair's destructors, value and then key, and deallocating returns
			// the node's storage.
			NodeAllocatorDestroy(&allocator, erased);
			NodeAllocatorDeallocate(&allocator, erased, 1ul);
		}
	}

	/// <summary>
	/// Copies a subtree node for node with the same colours, so the copy is balanced as the
	/// original; returns its root, or the head for an empty subtree.
	/// </summary>
	private static unsafe std.ValueTreeNod._Node* TreeCopySubtree(std.ValueTree* c, std.ValueTreeNod._Node* _Rootnode, std.ValueTreeNod._Node* _Wherenode)
	{
		// An empty subtree maps to c's head, which serves as the nil child in the copy.
		std.ValueTreeNod._Node* result = c->_Myhead;
		if (_Rootnode->_Isnil == 0)
		{
			std.ValuePair* pair = NodeValue(_Rootnode);
			// The key and value are copy-constructed, so nested maps inside values are deep-copied
			// too, recursively.
			std.ValueTreeNod._Node* pnode = TreeBuyNode(c, _Wherenode, &pair->first, &pair->second, _Rootnode->_Color);
			result = pnode;
			// Children are copied after their parent exists, so each child can be created pointing
			// back to it.
			pnode->_Left = TreeCopySubtree(c, _Rootnode->_Left, pnode);
			pnode->_Right = TreeCopySubtree(c, _Rootnode->_Right, pnode);
		}
		return result;
	}

	/// <summary>
	/// A new node with nil children under _Parent; its pair is a copy of key and value.
	/// </summary>
	private static unsafe std.ValueTreeNod._Node* TreeBuyNode(std.ValueTree* c, std.ValueTreeNod._Node* _Parent, Json.Value.CZString* key, Json.Value* value, sbyte _Color)
	{
		std.NodeAllocator allocator = default(std.NodeAllocator);
		std.NodePtrAllocator ptrAllocator = default(std.NodePtrAllocator);
		std.ValueTreeNod._Node* head = c->_Myhead;
		std.ValueTreeNod._Node* result = NodeAllocatorAllocate(&allocator, 1ul);
		// Both children start as the head, meaning nil, until the caller links real nodes.
		NodePtrAllocatorConstruct(&ptrAllocator, &result->_Left, &head);
		NodePtrAllocatorConstruct(&ptrAllocator, &result->_Parent, &_Parent);
		NodePtrAllocatorConstruct(&ptrAllocator, &result->_Right, &head);
		// The key goes through the CZString copy constructor, so a duplicateOnCopy probe gets its
		// own characters here.
		ConstructCZString(&result->_Myval.first, key);
		ConstructValue(&result->_Myval.second, value);
		result->_Color = _Color;
		result->_Isnil = 0;
		return result;
	}

	/// <summary>
	/// Adds key with a copy of value right before _Where (end() appends after the largest), which
	/// must be where key belongs in order; then restores the red-black rules.
	/// </summary>
	private static unsafe std.ValueTreeNod._Node* TreeInsertBefore(std.ValueTree* c, std.ValueTreeNod._Node* _Where, Json.Value.CZString* key, Json.Value* value)
	{
		std.ValueTreeNod._Node* head = c->_Myhead;
		std.ValueTreeNod._Node* wherenode;
		bool addLeft;
		// An empty tree, where the root is the head: the new node becomes the root.
		if (head->_Parent == head)
		{
			wherenode = head;
			addLeft = true;
		}
		else if (_Where == head)
		{
			// Inserting before end() hangs the new node on the right of the current largest node.
			wherenode = head->_Right;
			addLeft = false;
		}
		else if ((*NodeLeft(_Where))->_Isnil != 0)
		{
			// If _Where has no left child, the new node becomes that left child, which places it
			// just before _Where in order.
			wherenode = _Where;
			addLeft = true;
		}
		else
		{
			// The predecessor has no right child, so the new node hangs there, just before _Where.
			wherenode = TreeMax(*NodeLeft(_Where));
			addLeft = false;
		}
		// New nodes are red (0), which leaves every path's black count unchanged; only a red node
		// under a red parent can need repair.
		std.ValueTreeNod._Node* result = TreeBuyNode(c, wherenode, key, value, 0);
		c->_Mysize++;
		// The head's links are kept current: a node added left of the smallest becomes the new
		// smallest, and one added right of the largest becomes the new largest.
		if (wherenode == head)
		{
			head->_Parent = result;
			head->_Left = result;
			head->_Right = result;
		}
		else if (addLeft)
		{
			wherenode->_Left = result;
			if (wherenode == head->_Left)
			{
				head->_Left = result;
			}
		}
		else
		{
			wherenode->_Right = result;
			if (wherenode == head->_Right)
			{
				head->_Right = result;
			}
		}
		// A red node under a red parent: recolour while the uncle is red, else rotate once or
		// twice. The head is black, so the climb stops below it.
		std.ValueTreeNod._Node* pnode = result;
		while (pnode->_Parent->_Color == 0)
		{
			std.ValueTreeNod._Node* parent = pnode->_Parent;
			std.ValueTreeNod._Node* grandparent = parent->_Parent;
			if (parent == grandparent->_Left)
			{
				std.ValueTreeNod._Node* uncle = grandparent->_Right;
				// Red uncle: parent and uncle turn black and the grandparent red, and the check
				// repeats two levels up from the grandparent.
				if (uncle->_Color == 0)
				{
					parent->_Color = 1;
					uncle->_Color = 1;
					grandparent->_Color = 0;
					pnode = grandparent;
				}
				else
				{
					// Black uncle: an inner child is first rotated to the outside, then one
					// rotation at the grandparent settles the pair and ends the loop, since the
					// new top of that subtree is black.
					if (pnode == parent->_Right)
					{
						pnode = parent;
						TreeRotateLeft(c, pnode);
					}
					pnode->_Parent->_Color = 1;
					pnode->_Parent->_Parent->_Color = 0;
					TreeRotateRight(c, pnode->_Parent->_Parent);
				}
			}
			else
			{
				std.ValueTreeNod._Node* uncle = grandparent->_Left;
				if (uncle->_Color == 0)
				{
					parent->_Color = 1;
					uncle->_Color = 1;
					grandparent->_Color = 0;
					pnode = grandparent;
				}
				else
				{
					if (pnode == parent->_Left)
					{
						pnode = parent;
						TreeRotateRight(c, pnode);
					}
					// Inserting 1, 2 and 3 in order puts red 3 under red 2, whose uncle is nil and
					// so black. 2 turns black and 1 red, and the left rotation at 1 makes 2 the
					// root with 1 and 3 as red children.
					pnode->_Parent->_Color = 1;
					pnode->_Parent->_Parent->_Color = 0;
					TreeRotateLeft(c, pnode->_Parent->_Parent);
				}
			}
		}
		// The root is always recoloured black, which can only add one to the black count of every
		// path alike.
		head->_Parent->_Color = 1;
		return result;
	}

	/// <summary>
	/// Lifts _Wherenode's right child into its place without changing the in-order sequence. If x
	/// has right child y, y takes x's parent link, x becomes y's left child, and y's old left
	/// subtree becomes x's right.
	/// </summary>
	private static unsafe void TreeRotateLeft(std.ValueTree* c, std.ValueTreeNod._Node* _Wherenode)
	{
		std.ValueTreeNod._Node* head = c->_Myhead;
		std.ValueTreeNod._Node* pnode = _Wherenode->_Right;
		_Wherenode->_Right = pnode->_Left;
		// A nil child is the shared head, whose parent link holds the root, so it must not be
		// repointed.
		if (pnode->_Left->_Isnil == 0)
		{
			pnode->_Left->_Parent = _Wherenode;
		}
		pnode->_Parent = _Wherenode->_Parent;
		// If _Wherenode was the root, the head's parent link now points to the lifted node.
		if (_Wherenode == head->_Parent)
		{
			head->_Parent = pnode;
		}
		else if (_Wherenode == _Wherenode->_Parent->_Left)
		{
			_Wherenode->_Parent->_Left = pnode;
		}
		else
		{
			_Wherenode->_Parent->_Right = pnode;
		}
		pnode->_Left = _Wherenode;
		_Wherenode->_Parent = pnode;
	}

	/// <summary>
	/// Mirror of TreeRotateLeft: the left child is lifted and _Wherenode becomes its right child.
	/// </summary>
	private static unsafe void TreeRotateRight(std.ValueTree* c, std.ValueTreeNod._Node* _Wherenode)
	{
		std.ValueTreeNod._Node* head = c->_Myhead;
		std.ValueTreeNod._Node* pnode = _Wherenode->_Left;
		_Wherenode->_Left = pnode->_Right;
		if (pnode->_Right->_Isnil == 0)
		{
			pnode->_Right->_Parent = _Wherenode;
		}
		pnode->_Parent = _Wherenode->_Parent;
		if (_Wherenode == head->_Parent)
		{
			head->_Parent = pnode;
		}
		else if (_Wherenode == _Wherenode->_Parent->_Right)
		{
			_Wherenode->_Parent->_Right = pnode;
		}
		else
		{
			_Wherenode->_Parent->_Left = pnode;
		}
		pnode->_Right = _Wherenode;
		_Wherenode->_Parent = pnode;
	}

	/// <summary>
	/// Unlinks one node (a node with two children is replaced by its successor, which takes its
	/// colour), rebalances when a black node left, then destroys and frees it.
	/// </summary>
	private static unsafe void TreeErase(std.ValueTree* c, std.ValueTreeNod._Node* _Erasednode)
	{
		std.ValueTreeNod._Node* head = c->_Myhead;
		std.ValueTreeNod._Node* pnode = _Erasednode;
		std.ValueTreeNod._Node* fixnode;
		std.ValueTreeNod._Node* fixnodeparent;
		// With at most one child, that child, or nil, takes the erased node's place directly.
		if (pnode->_Left->_Isnil != 0)
		{
			fixnode = pnode->_Right;
		}
		else if (pnode->_Right->_Isnil != 0)
		{
			fixnode = pnode->_Left;
		}
		else
		{
			// With two children, the successor is the minimum of the right subtree. It has no left
			// child, so it can be unlinked and moved into the erased node's place, and fixnode is
			// its right child.
			pnode = TreeMin(pnode->_Right);
			fixnode = pnode->_Right;
		}
		// pnode is still _Erasednode when the node itself is unlinked rather than replaced by its
		// successor.
		if (pnode == _Erasednode)
		{
			fixnodeparent = _Erasednode->_Parent;
			// fixnode may be the head (nil), whose parent link must stay on the root, so
			// fixnodeparent tracks the position instead.
			if (fixnode->_Isnil == 0)
			{
				fixnode->_Parent = fixnodeparent;
			}
			if (head->_Parent == _Erasednode)
			{
				head->_Parent = fixnode;
			}
			else if (fixnodeparent->_Left == _Erasednode)
			{
				fixnodeparent->_Left = fixnode;
			}
			else
			{
				fixnodeparent->_Right = fixnode;
			}
			// When the smallest node goes, the new smallest is fixnode's minimum, or the parent
			// when fixnode is nil. Erasing 1 from 1, 2, 3 makes 2 leftmost.
			if (head->_Left == _Erasednode)
			{
				head->_Left = fixnode->_Isnil != 0 ? fixnodeparent : TreeMin(fixnode);
			}
			if (head->_Right == _Erasednode)
			{
				head->_Right = fixnode->_Isnil != 0 ? fixnodeparent : TreeMax(fixnode);
			}
		}
		else
		{
			// The successor takes over the erased node's left subtree.
			_Erasednode->_Left->_Parent = pnode;
			pnode->_Left = _Erasednode->_Left;
			// When the successor is the erased node's own right child, it keeps its right subtree
			// and the repair starts directly under it.
			if (pnode == _Erasednode->_Right)
			{
				fixnodeparent = pnode;
			}
			else
			{
				// Otherwise the successor's right child moves up into the successor's old slot,
				// and the successor adopts the erased node's right subtree.
				fixnodeparent = pnode->_Parent;
				if (fixnode->_Isnil == 0)
				{
					fixnode->_Parent = fixnodeparent;
				}
				fixnodeparent->_Left = fixnode;
				pnode->_Right = _Erasednode->_Right;
				_Erasednode->_Right->_Parent = pnode;
			}
			if (head->_Parent == _Erasednode)
			{
				head->_Parent = pnode;
			}
			else if (_Erasednode->_Parent->_Left == _Erasednode)
			{
				_Erasednode->_Parent->_Left = pnode;
			}
			else
			{
				_Erasednode->_Parent->_Right = pnode;
			}
			pnode->_Parent = _Erasednode->_Parent;
			// Swapping colours gives the successor the erased node's colour at that position.
			// _Erasednode now holds the colour that actually left the tree, which the check below
			// tests.
			Swap(&pnode->_Color, &_Erasednode->_Color);
		}
		if (_Erasednode->_Color == 1)
		{
			// A black node is gone: push the missing black up from fixnode until a red node or the
			// root absorbs it.
			while (fixnode != head->_Parent && fixnode->_Color == 1)
			{
				if (fixnode == fixnodeparent->_Left)
				{
					pnode = fixnodeparent->_Right;
					// Red sibling: recolour and rotate so the new sibling is black, leaving black
					// counts unchanged, and continue with that sibling.
					if (pnode->_Color == 0)
					{
						pnode->_Color = 1;
						fixnodeparent->_Color = 0;
						TreeRotateLeft(c, fixnodeparent);
						pnode = fixnodeparent->_Right;
					}
					// A nil sibling has nothing to rebalance, so the missing black moves up to the
					// parent.
					if (pnode->_Isnil != 0)
					{
						fixnode = fixnodeparent;
					}
					else if (pnode->_Left->_Color == 1 && pnode->_Right->_Color == 1)
					{
						// Black sibling with two black children: colouring it red removes a black
						// from this side too, so the deficit moves up to the parent.
						pnode->_Color = 0;
						fixnode = fixnodeparent;
					}
					else
					{
						// Sibling whose far child is black: its near red child is rotated into its
						// place first, so the far child becomes red.
						if (pnode->_Right->_Color == 1)
						{
							pnode->_Left->_Color = 1;
							pnode->_Color = 0;
							TreeRotateRight(c, pnode);
							pnode = fixnodeparent->_Right;
						}
						// Sibling whose far child is red: recolouring and one rotation at the
						// parent restore every black count, which ends the loop.
						pnode->_Color = fixnodeparent->_Color;
						fixnodeparent->_Color = 1;
						pnode->_Right->_Color = 1;
						TreeRotateLeft(c, fixnodeparent);
						break;
					}
				}
				else
				{
					// Mirror of the left-side case, with left and right swapped throughout.
					pnode = fixnodeparent->_Left;
					if (pnode->_Color == 0)
					{
						pnode->_Color = 1;
						fixnodeparent->_Color = 0;
						TreeRotateRight(c, fixnodeparent);
						pnode = fixnodeparent->_Left;
					}
					if (pnode->_Isnil != 0)
					{
						fixnode = fixnodeparent;
					}
					else if (pnode->_Right->_Color == 1 && pnode->_Left->_Color == 1)
					{
						pnode->_Color = 0;
						fixnode = fixnodeparent;
					}
					else
					{
						if (pnode->_Left->_Color == 1)
						{
							pnode->_Right->_Color = 1;
							pnode->_Color = 0;
							TreeRotateLeft(c, pnode);
							pnode = fixnodeparent->_Left;
						}
						pnode->_Color = fixnodeparent->_Color;
						fixnodeparent->_Color = 1;
						pnode->_Left->_Color = 1;
						TreeRotateRight(c, fixnodeparent);
						break;
					}
				}
				fixnodeparent = fixnode->_Parent;
			}
			// A red node that absorbed the deficit, or the root, ends black.
			fixnode->_Color = 1;
		}
		std.NodeAllocator allocator = default(std.NodeAllocator);
		// The node is destroyed and freed only after it is unlinked, and its pair's destructors
		// run now. A value moved out beforehand, as ValueRemoveMember does, has already been reset
		// to null here.
		NodeAllocatorDestroy(&allocator, _Erasednode);
		NodeAllocatorDeallocate(&allocator, _Erasednode, 1ul);
		c->_Mysize--;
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

	/// <summary>
	/// The vector's destructor comes here alone, so this destroys the elements, frees their
	/// storage and then the aux link.
	/// </summary>
	internal static unsafe void DestroyArgVectorVal(std.ArgVectorVal* c)
	{
		std.ArgAllocator allocator = default(std.ArgAllocator);
		// A vector that never allocated has null pointers and goes straight to clearing its
		// fields.
		if (c->_Myfirst != null)
		{
			// Only constructed elements, _Myfirst up to _Mylast, are destroyed, but the whole
			// capacity up to _Myend is freed. With 3 elements in room for 4, three destructors run
			// and then storage for 4 is released.
			for (Json.PathArgument* ptr = c->_Myfirst; ptr != c->_Mylast; ptr++)
			{
				ArgAllocatorDestroy(&allocator, ptr);
			}
			ArgAllocatorDeallocate(&allocator, c->_Myfirst, (ulong)(c->_Myend - c->_Myfirst));
		}
		c->_Myfirst = null;
		c->_Mylast = null;
		c->_Myend = null;
		// The aux block goes last, after the element storage.
		delete((void*)c->_Myownedaux);
		c->_Myownedaux = null;
	}

	/// <summary>
	/// As DestroyArgVectorVal; the elements are plain pointers, so only storage is freed.
	/// </summary>
	internal static unsafe void DestroyArgPtrVectorVal(std.ArgPtrVectorVal* c)
	{
		std.ArgPtrAllocator allocator = default(std.ArgPtrAllocator);
		if (c->_Myfirst != null)
		{
			ArgPtrAllocatorDeallocate(&allocator, c->_Myfirst, (ulong)(c->_Myend - c->_Myfirst));
		}
		c->_Myfirst = null;
		c->_Mylast = null;
		c->_Myend = null;
		delete((void*)c->_Myownedaux);
		c->_Myownedaux = null;
	}

	/// <summary>
	/// The deque's destructor: each ErrorInfo fills a block of its own, element i of the deque
	/// sitting in block (_Myoff + i) mod _Mapsize. The elements go first, then every block, then
	/// the map and the aux link.
	/// </summary>
	internal static unsafe void DestroyErrorDequeVal(std.ErrorDequeVal* c)
	{
		std.ix allocator = default(std.ix);
		std.jb mapAllocator = default(std.jb);
		// With _Myoff 6, _Mapsize 8 and 3 elements, the elements sit in blocks 6, 7 and 0.
		for (ulong i = 0ul; i < c->_Mysize; i++)
		{
			ulong block = (c->_Myoff + i) % c->_Mapsize;
			dxq(&allocator, (Json.Reader.ErrorInfo*)c->_Map[block]);
		}
		c->_Mysize = 0ul;
		c->_Myoff = 0ul;
		// Every non-null map slot is released, not only those counted by _Mysize, walking down
		// from the last slot.
		for (ulong block = c->_Mapsize; block > 0ul; block--)
		{
			if (c->_Map[block - 1ul] != null)
			{
				dwb(&allocator, (Json.Reader.ErrorInfo*)c->_Map[block - 1ul], 1ul);
			}
		}
		// A deque that never allocated has no map to release.
		if (c->_Map != null)
		{
			dwc(&mapAllocator, (Json.Reader.ErrorInfo**)c->_Map, c->_Mapsize);
		}
		c->_Map = null;
		c->_Mapsize = 0ul;
		delete((void*)c->_Myownedaux);
		c->_Myownedaux = null;
	}

	/// <summary>
	/// The base destructors form a chain: tree value, pointer, node, traits, and finally the
	/// container base, which frees the aux block.
	/// </summary>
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
	/// These allocators hold no state, so their default and converting constructors just return c.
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

	/// <summary>
	/// A node's key is the first member of its pair.
	/// </summary>
	internal static unsafe Json.Value.CZString* NodeKey(std.ValueTreeNod._Node* _Pnode)
	{
		Json.Value.CZString* result = PairKey(NodeValue(_Pnode));
		return result;
	}

	/// <summary>
	/// Returns the node's own address as the address of its left link, so code using it relies on
	/// the left link being the node's leading field.
	/// </summary>
	internal static unsafe std.ValueTreeNod._Node** NodeLeft(std.ValueTreeNod._Node* _Pnode)
	{
		std.ValueTreeNod._Node** result = (std.ValueTreeNod._Node**)_Pnode;
		return result;
	}

	internal static unsafe std.ValueTreeNod._Node** NodeRight(std.ValueTreeNod._Node* _Pnode)
	{
		std.ValueTreeNod._Node** result = &_Pnode->_Right;
		return result;
	}

	/// <summary>
	/// Only the head has the flag set, so it marks both the empty child links and end().
	/// </summary>
	internal static unsafe sbyte* NodeIsNil(std.ValueTreeNod._Node* _Pnode)
	{
		sbyte* result = &_Pnode->_Isnil;
		return result;
	}

	internal static unsafe std.ValuePair* NodeValue(std.ValueTreeNod._Node* _Pnode)
	{
		std.ValuePair* result = &_Pnode->_Myval;
		return result;
	}

	/// <summary>
	/// A node's destructor is its pair's: the value (with what it owns), then the key.
	/// </summary>
	internal static unsafe void NodeDestructor(std.ValueTreeNod._Node* c)
	{
		DestroyValue(&c->_Myval.second);
		DestroyCZString(&c->_Myval.first);
	}

	/// <summary>
	/// KeyLess holds no state, so the comparator is handed back untouched.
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
	/// Follows right links until the next one is nil and returns the largest node of the subtree;
	/// _Pnode must be a real node.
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
	/// Follows left links until the next one is nil and returns the smallest node of the subtree.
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
	/// The tree's key order is CZStringLess. KeyLess holds no state, so every search creates a
	/// default one.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool KeyCompareInvoke(std.KeyLess* c, Json.Value.CZString* _Left, Json.Value.CZString* _Right)
	{
		bool result = CZStringLess(_Left, _Right);
		return result;
	}

	/// <summary>
	/// The count is ignored, because storage from AllocateNodes is one operator new block released
	/// by a single delete.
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

	/// <summary>
	/// Returns a fixed element count, falling back to 1 only if that count were zero; the
	/// allocators below have the same shape.
	/// </summary>
	internal static unsafe ulong StringAllocatorMaxSize(std.StringAllocator* c)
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

	/// <summary>
	/// An iterator starts with no aux link, i.e. bound to no container.
	/// </summary>
	internal static unsafe std._Iterator_base_aux* ConstructIteratorBaseAux(std._Iterator_base_aux* c)
	{
		IteratorBaseAuxInit(c);
		return c;
	}

	/// <summary>
	/// The vector iterators: the element pointer, and the aux link of the vector when one is given.
	/// </summary>
	internal static unsafe std.ArgPtrConstIterator* ConstructArgPtrConstIterator(std.ArgPtrConstIterator* c, Json.PathArgument** _Ptr, std._Container_base_aux* _Pvector)
	{
		// Without a vector the iterator stays bound to no container, but the element pointer is
		// set either way.
		ConstructArgPtrRanit((std.ArgPtrRanit*)c);
		if (_Pvector != null)
		{
			IteratorBaseAuxSetContainer((std._Iterator_base_aux*)c, _Pvector);
		}
		c->_Myptr = _Ptr;
		return c;
	}

	internal static unsafe std.ArgConstIterator* ConstructArgConstIterator(std.ArgConstIterator* c, Json.PathArgument* _Ptr, std._Container_base_aux* _Pvector)
	{
		ConstructArgRanit((std.ArgRanit*)c);
		if (_Pvector != null)
		{
			IteratorBaseAuxSetContainer((std._Iterator_base_aux*)c, _Pvector);
		}
		c->_Myptr = _Ptr;
		return c;
	}

	internal static unsafe std.StringConstIterator* ConstructStringConstIterator(std.StringConstIterator* c, std.StdString* _Ptr, std._Container_base_aux* _Pvector)
	{
		ConstructStringRanit((std.StringRanit*)c);
		if (_Pvector != null)
		{
			IteratorBaseAuxSetContainer((std._Iterator_base_aux*)c, _Pvector);
		}
		c->_Myptr = _Ptr;
		return c;
	}

	/// <summary>
	/// Moves by _Off elements, not bytes, because pointer arithmetic scales by the element size; +2
	/// skips two entries.
	/// </summary>
	internal static unsafe std.ArgPtrConstIterator* ArgPtrConstIteratorAddAssign(std.ArgPtrConstIterator* c, long _Off)
	{
		c->_Myptr += _Off;
		std.ArgPtrConstIterator* result = c;
		return result;
	}

	internal static unsafe std.ArgConstIterator* ArgConstIteratorAddAssign(std.ArgConstIterator* c, long _Off)
	{
		c->_Myptr += _Off;
		std.ArgConstIterator* result = c;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ArgConstIteratorEquals(std.ArgConstIterator* c, std.ArgConstIterator* _Right)
	{
		bool result = c->_Myptr == _Right->_Myptr;
		return result;
	}

	internal static unsafe std.StringConstIterator* StringConstIteratorAddAssign(std.StringConstIterator* c, long _Off)
	{
		c->_Myptr += _Off;
		std.StringConstIterator* result = c;
		return result;
	}

	internal static unsafe std.StringConstIterator* StringConstIteratorIncrement(std.StringConstIterator* c)
	{
		c->_Myptr++;
		std.StringConstIterator* result = c;
		return result;
	}

	internal static unsafe std.StdString* StringConstIteratorDeref(std.StringConstIterator* c)
	{
		std.StdString* result = c->_Myptr;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringConstIteratorEquals(std.StringConstIterator* c, std.StringConstIterator* _Right)
	{
		bool result = c->_Myptr == _Right->_Myptr;
		return result;
	}

	/// <summary>
	/// The raw element pointer under the checked iterator.
	/// </summary>
	internal static unsafe std.StdString* StringConstIteratorBase(std.StringConstIterator* c)
	{
		std.StdString* result = c->_Myptr;
		return result;
	}

	internal static unsafe std.StdString* StringIteratorBase(std.StringIterator* c)
	{
		std.StdString* result = StringConstIteratorBase((std.StringConstIterator*)c);
		return result;
	}

	/// <summary>
	/// The element count is the pointer difference, so _Mylast three elements past _Myfirst gives
	/// 3.
	/// </summary>
	internal static unsafe ulong StringVectorSize(std.StringVector* c)
	{
		ulong result = (ulong)(c->_Mylast - c->_Myfirst);
		return result;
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

	/// <summary>
	/// The allocators' common body: raw storage for _Count elements from operator new, nothing
	/// constructed. The second argument only names the element type.
	/// </summary>
	internal static unsafe std.ValueTreeNod._Node* AllocateNodes(ulong _Count, long __unnamed001)
	{
		std.ValueTreeNod._Node* result = (std.ValueTreeNod._Node*)@new(_Count * (ulong)sizeof(std.ValueTreeNod._Node));
		return result;
	}

	internal static unsafe std.StdString* AllocateStrings(ulong _Count, long __unnamed001)
	{
		std.StdString* result = (std.StdString*)@new(_Count * (ulong)sizeof(std.StdString));
		return result;
	}

	internal static unsafe Json.PathArgument* AllocateArgs(ulong _Count, long __unnamed001)
	{
		Json.PathArgument* result = (Json.PathArgument*)@new(_Count * (ulong)sizeof(Json.PathArgument));
		return result;
	}

	internal static unsafe Json.PathArgument** AllocateArgPtrs(ulong _Count, long __unnamed001)
	{
		Json.PathArgument** result = (Json.PathArgument**)@new(_Count * (ulong)sizeof(Json.PathArgument*));
		return result;
	}

	/// <summary>
	/// Placement new takes no storage of its own; it is the two-argument operator new.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where)
	{
		void* result = @new(size, _Where);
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

	/// <summary>
	/// Swaps the values behind two pointers; swapping a location with itself is skipped, leaving it
	/// unchanged.
	/// </summary>
	internal static unsafe void Swap(sbyte** _Left, sbyte** _Right)
	{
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

	internal static unsafe void ConstructNodePtr(std.ValueTreeNod._Node** _Ptr, std.ValueTreeNod._Node** _Val)
	{
		// Placement-new of one pointer-sized slot, after which the node pointer is copied in; a
		// null slot receives nothing.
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
	/// Runs the node's pair destructors and frees the node only when bit 0 of h is set. DestroyNode
	/// passes 0, leaving storage to the separate deallocate.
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

	/// <summary>
	/// The tag functions return empty tags; only their types matter.
	/// </summary>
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
	/// Pointers need no construction, so filling is plain assignment; _Count 3 writes *_Val into
	/// three slots.
	/// </summary>
	internal static unsafe void UninitializedFillN(Json.PathArgument** _First, ulong _Count, Json.PathArgument** _Val, std.ArgPtrAllocator* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		FillN(_First, _Count, _Val);
	}

	internal static unsafe void FillN(Json.PathArgument** _First, ulong _Count, Json.PathArgument** _Val)
	{
		for (; _Count > 0ul; _Count--)
		{
			*_First++ = *_Val;
		}
	}

	/// <summary>
	/// Pointers need no construction: a plain copy, returning the end of the destination.
	/// </summary>
	internal static unsafe Json.PathArgument** UninitializedCopy(Json.PathArgument** _First, Json.PathArgument** _Last, Json.PathArgument** _Dest, std.ArgPtrAllocator* _Al)
	{
		for (; _First != _Last; _First++)
		{
			*_Dest++ = *_First;
		}
		Json.PathArgument** result = _Dest;
		return result;
	}

	/// <summary>
	/// Each PathArgument is copy-constructed in place through the allocator, so the keys are copied
	/// as strings.
	/// </summary>
	internal static unsafe Json.PathArgument* UninitializedCopy(Json.PathArgument* _First, Json.PathArgument* _Last, Json.PathArgument* _Dest, std.ArgAllocator* _Al)
	{
		for (; _First != _Last; _First++)
		{
			ArgAllocatorConstruct(_Al, _Dest, _First);
			_Dest++;
		}
		Json.PathArgument* result = _Dest;
		return result;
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
	/// Pointers have no destructor, so destroying a range of them does nothing.
	/// </summary>
	internal static unsafe void DestroyRange(Json.PathArgument** _First, Json.PathArgument** _Last, std.ArgPtrAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	/// <summary>
	/// Unwraps an iterator to the raw pointer underneath; for a raw pointer that is the pointer
	/// itself.
	/// </summary>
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
	/// Moving plain pointers is copying them.
	/// </summary>
	internal static unsafe Json.PathArgument** UninitializedMove(Json.PathArgument** _First, Json.PathArgument** _Last, Json.PathArgument** _Dest, std.ArgPtrAllocator* _Al, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
	{
		Json.PathArgument** result = UninitializedCopy(_First, _Last, _Dest, _Al);
		return result;
	}

	internal static unsafe Json.PathArgument** CheckedBase(Json.PathArgument*** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
	{
		Json.PathArgument** result = *_It;
		return result;
	}

	/// <summary>
	/// Arguments are copy-constructed rather than moved, so the sources are left intact.
	/// </summary>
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
	/// Runs the argument's destructor, which releases its key, and frees the storage only when bit
	/// 0 of h is set; DestroyArg passes 0.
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

	internal static unsafe void StringDestructor(std.StdString* c)
	{
		StdStringDestruct((std.dj*)c);
	}

	internal static unsafe void PathArgumentDestructor(Json.PathArgument* c)
	{
		PathArgumentDestroyKey(c);
	}

	/// <summary>
	/// Copy-constructs a string in the storage at _Ptr; null storage gets nothing.
	/// </summary>
	internal static unsafe void ConstructString(std.StdString* _Ptr, std.StdString* _Val)
	{
		std.StdString* ptr = (std.StdString*)PlacementNew((ulong)sizeof(std.StdString), (void*)_Ptr);
		if (ptr != null)
		{
			StdStringConstruct((std.dj*)ptr, (std.dj*)_Val);
		}
	}

	/// <summary>
	/// Copy-constructs a PathArgument in the storage at _Ptr: its key as a string, index and kind
	/// as they are.
	/// </summary>
	internal static unsafe void ConstructArg(Json.PathArgument* _Ptr, Json.PathArgument* _Val)
	{
		Json.PathArgument* ptr = (Json.PathArgument*)PlacementNew((ulong)sizeof(Json.PathArgument), (void*)_Ptr);
		if (ptr != null)
		{
			// The key is copy-constructed as a string, while the index and kind fields are copied
			// directly.
			StdStringConstruct((std.dj*)(&ptr->key_), (std.dj*)(&_Val->key_));
			ptr->index_ = _Val->index_;
			ptr->kind_ = _Val->kind_;
		}
	}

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

	internal static unsafe void StringSwap(std.StdString* _Left, std.StdString* _Right)
	{
		StdStringSwap((std.dj*)_Left, (std.dj*)_Right);
	}

	/// <summary>
	/// The two-argument setf clears the mask's bits before setting the new ones, then the stream is
	/// returned for chaining.
	/// </summary>
	internal static unsafe std.ios_base* Hex(std.ios_base* _Iosbase)
	{
		SetFlags(_Iosbase, 2048, 3584);
		std.ios_base* result = _Iosbase;
		return result;
	}

	/// <summary>
	/// The one-argument setf adds bits without clearing any, then the stream is returned.
	/// </summary>
	internal static unsafe std.ios_base* Uppercase(std.ios_base* _Iosbase)
	{
		SetFlags(_Iosbase, 4);
		std.ios_base* result = _Iosbase;
		return result;
	}

	/// <summary>
	/// ios_base::setf(flags, mask): clears the mask's bits, sets flags within it, and returns the
	/// previous flags.
	/// </summary>
	internal static unsafe int SetFlags(std.ios_base* c, int _Newfmtflags, int _Mask)
	{
		int result = IosBaseSetFlags(c, _Newfmtflags, _Mask);
		return result;
	}

	/// <summary>
	/// ios_base::setf(flags): ORs the flags in and returns the previous flags.
	/// </summary>
	internal static unsafe int SetFlags(std.ios_base* c, int _Newfmtflags)
	{
		int result = IosBaseSetFlags(c, _Newfmtflags);
		return result;
	}

	/// <summary>
	/// sbyte is signed, so bytes 128 to 255 are negative and fail ch &gt; 0, and NUL is excluded
	/// too. '\t' (9) and '\n' (10) pass; ' ' (32) does not.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsControlCharacter(sbyte ch)
	{
		bool result = ch > 0 && ch <= 31;
		return result;
	}

	#region "Json::StyledWriter"

	/// <summary>
	/// A value counts as commented when any of the three placements holds text; both writers use
	/// the same test.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasCommentForValue(Json.StyledWriter* c, Json.Value* value)
	{
		bool result = ValueHasComment(value, Json.CommentPlacement.commentBefore) || ValueHasComment(value, Json.CommentPlacement.commentAfterOnSameLine) || ValueHasComment(value, Json.CommentPlacement.commentAfter);
		return result;
	}

	#endregion

	#region "Json::StyledStreamWriter"

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasCommentForValue(Json.StyledStreamWriter* c, Json.Value* value)
	{
		bool result = ValueHasComment(value, Json.CommentPlacement.commentBefore) || ValueHasComment(value, Json.CommentPlacement.commentAfterOnSameLine) || ValueHasComment(value, Json.CommentPlacement.commentAfter);
		return result;
	}

	#endregion

	/// <summary>
	/// A vector is empty when its first and last pointers coincide.
	/// </summary>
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

	/// <summary>
	/// Stores the fill character in the object's first byte and returns c.
	/// </summary>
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
		bool result = __native_dllmain_reason != uint.MaxValue;
		return result;
	}

	/// <summary>
	/// 1 and 0 are the process-attach and process-detach reasons Windows passes to DllMain.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsProcessAttach()
	{
		bool result = __native_dllmain_reason == 1u;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsProcessDetach()
	{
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
		// No DllMain reason recorded yet: nothing holds initialization back.
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		// A recorded start-up reason also allows initialization.
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		// Otherwise initialization is refused only while the DllMain reason is process attach or
		// process detach; any other recorded reason allows it.
		bool result = __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
		return result;
	}

	/// <summary>
	/// Returns 0 whatever cookie is passed.
	/// </summary>
	internal static unsafe int DoNothing(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	#endregion
}
