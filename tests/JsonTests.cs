/*
 * Tests Module1's JSON value functions on values built directly in managed memory. Default values
 * start as null and turn into objects on a first index by name, or into arrays on a first append.
 * Keys reads an object's member names by walking its map tree from TreeBegin to an end iterator
 * built on the sentinel _Myhead. The last test checks that the tree keeps red-black balance and
 * sorted order through many insertions and removals.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class JsonTests
{
	// C strings for keys; they are never freed, as static keys must outlive their values.
	static sbyte* S(string s) => (sbyte*)Marshal.StringToHGlobalAnsi(s);

	/// <summary>
	/// Only the type and the holder are set, so comments_ stays null and allocated_ stays 0.
	/// </summary>
	static Json.Value Int(int i) => new Json.Value { type_ = (byte)Json.ValueType.intValue, int_ = i };

	/// <summary>
	/// string_ points at an unfreed ANSI copy, and allocated_ is left at 0.
	/// </summary>
	static Json.Value Str(string s) => new Json.Value { type_ = (byte)Json.ValueType.stringValue, string_ = S(s) };

	/// <summary>
	/// Dereferences a tree iterator to its ValuePair and reads the key's name, so it works only for
	/// members keyed by name.
	/// </summary>
	static string Key(std.ValueTree.iterator* it) => Marshal.PtrToStringAnsi((nint)Module1.TreeIteratorDeref(it)->first.cstr_);

	static List<string> Keys(Json.Value* v)
	{
		var keys = new List<string>();
		// The cast holds because ValueMap's only field is the ValueTree.
		std.ValueTree* tree = (std.ValueTree*)v->map_;
		std.ValueTree.iterator it, end;
		Module1.TreeBegin(tree, &it);
		// end() sits on the sentinel, so the loop visits every member in the map's key order.
		Module1.ConstructTreeIterator(&end, tree->_Myhead, tree);
		for (; Module1.TreeConstIteratorNotEquals(&it._Base, &end._Base); Module1.PreIncrementTreeIterator(&it))
		{
			keys.Add(Key(&it));
		}
		return keys;
	}

	[Fact]
	public void ValuesIndexAppendRemoveCompareAndComment()
	{
		// Type 0 is nullValue, so root is both empty and false under ValueNot.
		Json.Value root = default, one = Int(1), two = Int(2);
		Json.Value* r = &root;
		Assert.True(Module1.ValueEmpty(r) && Module1.ValueNot(r));
		// Indexing a null value by name makes it an object and adds a null member "b", which the
		// assignment then overwrites with 1.
		Module1.ValueAssign(Module1.ValueIndex(r, S("b")), &one);
		Json.Value* list = Module1.ValueIndex(r, S("a"));
		Module1.ValueAppend(list, &one);
		Module1.ValueAppend(list, &two);
		// "c" is added through a StaticString key and gets no value assigned.
		Json.StaticString name;
		Module1.ConstructStaticString(&name, S("c"));
		Module1.ValueIndex(r, &name);
		Assert.Equal((uint)Json.ValueType.objectValue, root.type_);
		// Keys come out in byte order, not in insertion order, since "b" was added first.
		Assert.Equal(new[] { "a", "b", "c" }, Keys(r));
		std.ValueTree.iterator first;
		Json.ValueIterator member;
		// The value iterator wraps the tree's begin(), so one increment moves it from "a" to "b".
		Module1.ConstructValueIterator(&member, Module1.TreeBegin((std.ValueTree*)root.map_, &first));
		Module1.IncrementValueIteratorBase(&member._Base);
		Assert.Equal("b", Key(&member._Base.current_));
		Assert.True(Module1.ValueIsMember(r, S("a")));
		Assert.False(Module1.ValueIsMember(r, S("z")));
		// list holds two items, so only indices 0 and 1 are valid.
		Assert.True(Module1.ValueIsValidIndex(list, 1));
		Assert.False(Module1.ValueIsValidIndex(list, 2));
		Assert.True(Module1.ValueEquals(Module1.ValueIndex(list, 1u), &two));
		Assert.True(Module1.ValueIsNumeric(&one) && !Module1.ValueNot(&one) && !Module1.ValueEmpty(&one));
		Assert.True(Module1.ValueLess(&one, &two) && Module1.ValueGreater(&two, &one) && Module1.ValueLessOrEqual(&one, &one));
		// arrayValue ranks above intValue in the type enum, so list compares greater than two and
		// unequal to it.
		Assert.True(Module1.ValueGreaterOrEqual(list, &two) && Module1.ValueNotEquals(list, &two));

		// The removed value comes back, and a second removal of the same key returns a null value.
		Json.Value* removed = Module1.ValueRemoveMember(r, S("b"));
		Assert.True(Module1.ValueEquals(removed, &one));
		Assert.False(Module1.ValueIsMember(r, S("b")));
		Assert.Equal(2u, Module1.ValueSize(r));
		Assert.True(Module1.ValueIsNull(Module1.ValueRemoveMember(r, S("b"))));

		// The writer pointer is null here, so only the value's own comments decide the result.
		Assert.False(Module1.HasCommentForValue((Json.StyledWriter*)null, list));
		Module1.ValueSetComment(list, S("// after"), Json.CommentPlacement.commentAfter);
		Assert.True(Module1.HasCommentForValue((Json.StyledStreamWriter*)null, list));
		// Comments are kept per placement, so the commentAfter set on list gives it no comment
		// before.
		Assert.False(Module1.ValueHasComment(list, Json.CommentPlacement.commentBefore));
	}

	[Fact]
	public void ValuesOrderByTypeThenContent()
	{
		Json.Value nul = default, one = Int(1), two = Int(2), real = new Json.Value { type_ = (byte)Json.ValueType.realValue, real_ = -5.0 };
		// noString has a null string_ and orders below any real string.
		Json.Value ab = Str("ab"), b = Str("b"), noString = new Json.Value { type_ = (byte)Json.ValueType.stringValue };
		Json.Value small = default, big = default, other = default;
		// The type decides before the content: a null is below 2, a real of -5 above it.
		Assert.True(Module1.ValueLess(&nul, &one) && Module1.ValueLess(&two, &real) && !Module1.ValueLess(&real, &two));
		Assert.True(Module1.ValueLess(&one, &two) && !Module1.ValueLess(&two, &one) && !Module1.ValueLess(&one, &one));
		Assert.True(Module1.ValueLess(&ab, &b) && Module1.ValueLess(&noString, &ab) && !Module1.ValueLess(&ab, &noString));
		Json.Value abCopy = Str("ab");
		Assert.True(Module1.ValueEquals(&ab, &abCopy) && !Module1.ValueEquals(&ab, &b));
		// Arrays: the shorter is less whatever it holds; equal sizes compare item by item.
		Module1.ValueAppend(&small, &two);
		Module1.ValueAppend(&big, &one);
		Module1.ValueAppend(&big, &one);
		// small holds one item and big two, so small is less even though 2 > 1; an int ranks below
		// any array.
		Assert.True(Module1.ValueLess(&small, &big) && Module1.ValueLess(&one, &small));
		Module1.ValueAppend(&other, &one);
		Assert.True(Module1.ValueLess(&other, &small) && !Module1.ValueEquals(&other, &small));
		// After this both arrays hold [2] and compare equal.
		Module1.ValueAssign(Module1.ValueIndex(&other, 0u), &two);
		Assert.True(Module1.ValueEquals(&other, &small) && !Module1.ValueLess(&other, &small));
		// An array index past the end leaves a hole that still counts in the size.
		Module1.ValueIndex(&other, 4u);
		Assert.Equal(5u, Module1.ValueSize(&other));
	}

	[Fact]
	public void AssignCopiesDeeplyAndKeysFollowTheirPolicy()
	{
		Json.Value src = default, copy = default, text = Str("x"), one = Int(1);
		Module1.ValueAssign(Module1.ValueIndex(&src, S("s")), &text);
		Module1.ValueAppend(Module1.ValueIndex(&src, S("list")), &one);
		// copy gets its own comment before the assignment, which shows that assigning keeps the
		// target's comments.
		Module1.ValueSetComment(&copy, S("// mine"), Json.CommentPlacement.commentBefore);
		Module1.ValueSetComment(&src, S("// theirs"), Json.CommentPlacement.commentAfter);
		Module1.ValueAssign(&copy, &src);
		Assert.True(Module1.ValueEquals(&copy, &src));
		// The copy keeps its own comments and owns its own strings and members.
		Assert.True(Module1.ValueHasComment(&copy, Json.CommentPlacement.commentBefore));
		Assert.False(Module1.ValueHasComment(&copy, Json.CommentPlacement.commentAfter));
		Json.Value* s = Module1.ValueIndex(&src, S("s"));
		Assert.NotEqual((nint)s->string_, (nint)Module1.ValueIndex(&copy, S("s"))->string_);
		Module1.ValueAppend(Module1.ValueIndex(&src, S("list")), &one);
		// Changing src's characters does not reach copy, because its string was duplicated.
		s->string_[0] = (sbyte)'y';
		Assert.Equal(1u, Module1.ValueSize(Module1.ValueIndex(&copy, S("list"))));
		Assert.Equal("x", Marshal.PtrToStringAnsi((nint)Module1.ValueIndex(&copy, S("s"))->string_));
		Assert.False(Module1.ValueEquals(&copy, &src));

		// A static key keeps the caller's pointer; any other key is copied.
		sbyte* stat = S("k"), dyn = S("d");
		Json.StaticString name;
		Module1.ConstructStaticString(&name, stat);
		Json.Value obj = default;
		Module1.ValueIndex(&obj, &name);
		Module1.ValueIndex(&obj, dyn);
		std.ValueTree* tree = (std.ValueTree*)obj.map_;
		// The sentinel's _Left is the smallest node ("d") and its _Right the largest ("k").
		Assert.NotEqual((nint)dyn, (nint)Module1.NodeKey(tree->_Myhead->_Left)->cstr_);
		Assert.Equal((nint)stat, (nint)Module1.NodeKey(tree->_Myhead->_Right)->cstr_);
		// Copying the object shares the static name and duplicates the other.
		Json.Value objCopy = default;
		Module1.ValueAssign(&objCopy, &obj);
		tree = (std.ValueTree*)objCopy.map_;
		Assert.Equal((nint)stat, (nint)Module1.NodeKey(tree->_Myhead->_Right)->cstr_);
		Assert.True(Module1.ValueEquals(&objCopy, &obj));
	}

	// Checks the red-black rules below node n (red nodes have black children, every path has the
	// same number of black nodes) and returns that number.
	static int BlackHeight(std.ValueTreeNod._Node* n)
	{
		// The sentinel stands in for every leaf and counts as one black node; _Color is 0 for red
		// and 1 for black.
		if (n->_Isnil != 0) return 1;
		if (n->_Color == 0) Assert.True(n->_Left->_Color == 1 && n->_Right->_Color == 1);
		Assert.True(n->_Left->_Isnil != 0 || n->_Left->_Parent == n);
		Assert.True(n->_Right->_Isnil != 0 || n->_Right->_Parent == n);
		int left = BlackHeight(n->_Left);
		Assert.Equal(left, BlackHeight(n->_Right));
		return left + n->_Color;
	}

	[Fact]
	public void ManyMembersStayOrderedAndBalancedThroughRemovals()
	{
		Json.Value obj = default;
		var expected = new SortedSet<string>(System.StringComparer.Ordinal);
		for (int i = 0; i < 300; i++)
		{
			// 7919 shares no factor with 300, so i*7919 % 300 hits each of 0..299 exactly once,
			// giving 300 distinct keys in scrambled order; for example, i = 1 gives 119, so
			// "k119".
			string key = "k" + (i * 7919 % 300).ToString("000");
			Module1.ValueIndex(&obj, S(key));
			expected.Add(key);
		}
		std.ValueTree* tree = (std.ValueTree*)obj.map_;
		// The step 1 + i%3 visits i = 0, 1, 3, 4, 6, 7, …, skipping each i with i%3 == 2, so there
		// are 200 removals. 104729 is also coprime with 300, so each removal hits a key still
		// present; for example, i = 1 gives "k029".
		for (int i = 0; i < 300; i += 1 + i % 3)
		{
			string key = "k" + (i * 104729 % 300).ToString("000");
			Module1.ValueRemoveMember(&obj, S(key));
			expected.Remove(key);
			Assert.Equal((uint)expected.Count, Module1.ValueSize(&obj));
		}
		BlackHeight(tree->_Myhead->_Parent);
		// The root's parent link must lead back to the sentinel.
		Assert.Equal((nint)tree->_Myhead, (nint)tree->_Myhead->_Parent->_Parent);
		Assert.Equal(new List<string>(expected), Keys(&obj));
		// Walking back from end() meets the same keys in reverse.
		std.ValueTree.iterator it;
		// Decrementing from end() reaches the largest node first.
		Module1.ConstructTreeIterator(&it, tree->_Myhead, tree);
		var back = new List<string>();
		for (int n = 0; n < expected.Count; n++)
		{
			Module1.PreDecrementTreeIterator(&it);
			back.Add(Key(&it));
		}
		back.Reverse();
		Assert.Equal(new List<string>(expected), back);
		// The equal range of a present key holds just its node; of a removed one, nothing.
		Json.Value.CZString k = new Json.Value.CZString { cstr_ = S(back[10]) };
		std.ValueTreeRange range;
		Module1.TreeEqualRange(tree, &range, &k);
		Assert.Equal(back[10], Key(&range.first));
		Module1.PreIncrementTreeIterator(&range.first);
		// A single increment brings first to second, so the range held exactly one node.
		Assert.Equal((nint)range.first._Base._Ptr, (nint)range.second._Base._Ptr);
		foreach (string gone in new[] { "k000", "k150" })
		{
			// expected decides whether each key should still be present, so the check holds
			// whichever of them the loop removed.
			Assert.Equal(expected.Contains(gone), Module1.ValueIsMember(&obj, S(gone)));
		}
	}
}
