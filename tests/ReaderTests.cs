using System.Runtime.InteropServices;
using System.Text;
using Xunit;

/// <summary>The JSON reader's helpers, and the deques under them.</summary>
public unsafe class ReaderTests
{
	/// <summary>A reader over text (kept alive by the returned buffer), its node stack built.</summary>
	static Json.Reader* NewReader(string text, out byte* buffer)
	{
		byte[] bytes = Encoding.ASCII.GetBytes(text);
		buffer = (byte*)NativeMemory.Alloc((nuint)bytes.Length + 1);
		Marshal.Copy(bytes, 0, (nint)buffer, bytes.Length);
		buffer[bytes.Length] = 0;
		var r = (Json.Reader*)NativeMemory.AllocZeroed((nuint)sizeof(Json.Reader));
		Module1.ConstructValuePtrStack(&r->nodes_);
		r->begin_ = r->current_ = (sbyte*)buffer;
		r->end_ = (sbyte*)buffer + bytes.Length;
		return r;
	}

	static void Free(Json.Reader* r, byte* buffer)
	{
		Module1.DestroyListBase(&r->nodes_);
		Module1.ErrorDequeDestructor((std.fs*)&r->errors_);
		NativeMemory.Free(r);
		NativeMemory.Free(buffer);
	}

	/// <summary>A short std::string held in place, as a caller's message.</summary>
	static std.dj Message(string text)
	{
		var s = new std.dj { _Mysize = (ulong)text.Length, _Myres = 15 };
		for (int i = 0; i < text.Length; i++)
		{
			s._Bx[i] = (sbyte)text[i];
		}
		return s;
	}

	static string MessageOf(Json.Reader.ErrorInfo* e) =>
		new string(e->message_._Myres >= 16 ? *(sbyte**)e->message_._Bx : e->message_._Bx, 0, (int)e->message_._Mysize);

	/// <summary>One ErrorInfo fills a block, so error i sits in block i while nothing was removed in front.</summary>
	static Json.Reader.ErrorInfo* ErrorAt(Json.Reader* r, int i) => (Json.Reader.ErrorInfo*)r->errors_._Map[i];

	/// <summary>Reads the error at token, then recovers: returns the offset of current_ afterwards.</summary>
	static long Recover(Json.Reader* r, byte* buffer, int at, Json.Reader.TokenType until, string message = "bad")
	{
		var token = new Json.Reader.Token { type_ = Json.Reader.TokenType.tokenError, start_ = (sbyte*)buffer + at, end_ = (sbyte*)buffer + at + 1 };
		r->current_ = token.end_;
		std.dj msg = Message(message);
		Assert.False(Module1.ReaderAddErrorAndRecover(r, &msg, &token, until));
		return r->current_ - (sbyte*)buffer;
	}

	[Fact]
	public void ReaderRecordsAnErrorRecoversAndKeepsItsNodeStack()
	{
		Json.Reader* r = NewReader("[1 @ 2, 3]", out byte* buffer);
		Assert.Equal(7, Recover(r, buffer, 3, Json.Reader.TokenType.tokenArraySeparator, "unexpected"));
		Assert.Equal(1ul, r->errors_._Mysize);
		Assert.Equal("unexpected", MessageOf(ErrorAt(r, 0)));
		Assert.Equal(3, ErrorAt(r, 0)->token_.start_ - (sbyte*)buffer);
		Assert.Equal(Json.Reader.TokenType.tokenError, ErrorAt(r, 0)->token_.type_);

		Json.Value root, item;
		Json.Value* p = &root;
		Module1.ValuePtrStackPush(&r->nodes_, &p);
		p = &item;
		Module1.ValuePtrStackPush(&r->nodes_, &p);
		Assert.True(&item == Module1.ReaderCurrentValue(r));

		Json.Features features = default;
		Module1.FeaturesAll(&features);
		Assert.Equal(1, features.allowComments_);
		Assert.Equal(0, features.strictRoot_);

		Assert.True(Module1.CharIsOneOf((sbyte)'E', (sbyte)'.', (sbyte)'e', (sbyte)'E', (sbyte)'+', (sbyte)'-'));
		Assert.False(Module1.CharIsOneOf((sbyte)'x', (sbyte)' ', (sbyte)'\t', (sbyte)'\r', (sbyte)'\n'));
		Assert.True(Module1.IsControlCharacter(0x1F));
		Assert.False(Module1.IsControlCharacter(0x7F));
		Free(r, buffer);
	}

	[Fact]
	public void RecoveryStopsAtTheEndOfTextWhenTheKindNeverComes()
	{
		// An unclosed string runs to the end; the next token is the end of the stream.
		Json.Reader* r = NewReader("@ 1 \"abc, ]", out byte* buffer);
		Assert.Equal(11, Recover(r, buffer, 0, Json.Reader.TokenType.tokenObjectEnd));
		Assert.Equal(1ul, r->errors_._Mysize);
		Free(r, buffer);
	}

	[Fact]
	public void RecoverySkipsSeparatorsInsideStringsAndComments()
	{
		Json.Reader* r = NewReader("@ \"a\\\",b\" /* , */ // ,\n tru, x", out byte* buffer);
		// "tru" is a misspelt literal (an error token), not a stop; the comma after it is.
		Assert.Equal(28, Recover(r, buffer, 0, Json.Reader.TokenType.tokenArraySeparator));
		Free(r, buffer);
	}

	[Fact]
	public void ErrorsAccumulateInOrderPastTheFirstMap()
	{
		Json.Reader* r = NewReader("@,@,@,@,@,@,@,@,@,@,@,@,@,@,@,@,@,@,@,@,", out byte* buffer);
		for (int i = 0; i < 20; i++)
		{
			Assert.Equal(2 * i + 2, Recover(r, buffer, 2 * i, Json.Reader.TokenType.tokenArraySeparator, "error " + i));
		}
		Assert.Equal(20ul, r->errors_._Mysize);
		Assert.True(r->errors_._Mapsize > 20ul);
		for (int i = 0; i < 20; i++)
		{
			Assert.Equal("error " + i, MessageOf(ErrorAt(r, i)));
			Assert.Equal(2 * i, ErrorAt(r, i)->token_.start_ - (sbyte*)buffer);
		}
		Free(r, buffer);
	}

	[Fact]
	public void NodeStackGrowsOverManyBlocksAndEmpties()
	{
		Json.Reader* r = NewReader("", out byte* buffer);
		var values = new Json.Value[100];
		fixed (Json.Value* v = values)
		{
			for (int round = 0; round < 2; round++)
			{
				Assert.True(Module1.ValuePtrStackEmpty(&r->nodes_));
				for (int i = 0; i < 100; i++)
				{
					Json.Value* p = v + i;
					Module1.ValuePtrStackPush(&r->nodes_, &p);
					Assert.True(v + i == *Module1.ValuePtrStackTop(&r->nodes_));
				}
				Assert.True(r->nodes_.c._Mapsize >= 50ul);
				for (int i = 99; i >= 0; i--)
				{
					Assert.False(Module1.ValuePtrStackEmpty(&r->nodes_));
					Assert.True(v + i == Module1.ReaderCurrentValue(r));
					Module1.ValuePtrStackPop(&r->nodes_);
				}
				Assert.True(Module1.ValuePtrStackEmpty(&r->nodes_));
				// Popping an empty stack leaves it empty.
				Module1.ValuePtrStackPop(&r->nodes_);
				Assert.Equal(0ul, r->nodes_.c._Mysize);
			}
		}
		Free(r, buffer);
	}
}
