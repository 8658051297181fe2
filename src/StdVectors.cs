// The std:: containers that Module1.2's container helpers destroy and test (hidden names), on the
// Visual C++ 2008 layout of src/Std.cs: an owned aux link first, then the container's own fields.
namespace std
{
	internal struct gz { }
	internal struct hm { }
	internal struct hn { }
	internal struct hs { }
	internal struct hw { }
	internal struct ia { }
	internal struct ib { }
	internal struct ic { }
	internal struct ih { }
	internal struct ii { }
	internal struct ik { }
	internal struct im { }
	internal struct io { }
}
