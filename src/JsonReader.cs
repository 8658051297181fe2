// The JSON reader's types, after the jsoncpp library's Reader: its tokens, the errors it records
// and its Features. The reader keeps its node stack first, then its error deque.
namespace Json
{
	internal struct Features
	{
		public byte allowComments_;
		public byte strictRoot_;
	}

	internal unsafe struct Reader
	{
		public std.el nodes_;
		public std.ErrorDequeVal errors_;
		public std.dj document_;
		public sbyte* begin_;
		public sbyte* end_;
		public sbyte* current_;
		public sbyte* lastValueEnd_;
		public Value* lastValue_;
		public std.dj commentsBefore_;
		public Features features_;
		public byte collectComments_;

		internal enum TokenType
		{
			tokenEndOfStream,
			tokenObjectBegin,
			tokenObjectEnd,
			tokenArrayBegin,
			tokenArrayEnd,
			tokenString,
			tokenNumber,
			tokenTrue,
			tokenFalse,
			tokenNull,
			tokenArraySeparator,
			tokenMemberSeparator,
			tokenComment,
			tokenError
		}

		internal unsafe struct Token
		{
			public TokenType type_;
			public sbyte* start_;
			public sbyte* end_;
		}

		/// <summary>One recorded error (72 bytes): the token, the message and an extra location.</summary>
		internal unsafe struct ErrorInfo
		{
			public Token token_;
			public std.dj message_;
			public sbyte* extra_;
		}
	}
}
