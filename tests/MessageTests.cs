/*
 * Checks the protobuf message contracts in ContainerPlugin. Messages are serialized through the
 * reflection-built RuntimeTypeModel and through the precompiled MyProtoBuffer model, and the two
 * must agree byte for byte. Filled and Sample give every ProtoMember a value that is not its
 * default, so a member that is skipped or misread changes the bytes. Members and Value let
 * AssertSameFields compare a message with its round-tripped copy one contract member at a time.
 * Further tests cover jagged byte arrays, DateTime arrays, keys outside MyProtoBuffer's table, and
 * ChatMessage's CSV constructor.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using ContainerPlugin;
using Xunit;

public class MessageTests
{
	static readonly DateTime When = new DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc);

	static MemberInfo[] Members(Type type)
	{
		// Takes both public and non-public instance members, because a contract member can be
		// private, and keeps only those marked ProtoMember.
		return type.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
			.Where(m => m.IsDefined(typeof(ProtoMemberAttribute))).ToArray();
	}

	static object Value(MemberInfo m, object obj)
	{
		return m is FieldInfo f ? f.GetValue(obj) : ((PropertyInfo)m).GetValue(obj);
	}

	static void AssertSameFields(object expected, object actual)
	{
		foreach (MemberInfo m in Members(expected.GetType()))
		{
			// Values are compared with xUnit's default comparer, so arrays match element by
			// element rather than by reference.
			Assert.Equal(Value(m, expected), Value(m, actual));
		}
	}

	static byte[] Write(TypeModel model, object message)
	{
		MemoryStream stream = new MemoryStream();
		model.Serialize(stream, message);
		// ToArray copies the whole written buffer whatever the stream's position.
		return stream.ToArray();
	}

	static T RoundTrip<T>(TypeModel model, T message)
	{
		return (T)model.Deserialize(new MemoryStream(Write(model, message)), null, typeof(T));
	}

	/// <summary>Every ProtoMember of a new message set to a value that is not its default.</summary>
	static object Filled(Type type, int seed)
	{
		object message = Activator.CreateInstance(type);
		foreach (MemberInfo m in Members(type))
		{
			// Each member takes the next seed, so members differ from one another; a type whose
			// name has 8 letters gets seeds 8, 9, 10 and so on.
			Type t = m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;
			object v = Sample(t, seed++);
			if (m is FieldInfo field) field.SetValue(message, v); else ((PropertyInfo)m).SetValue(message, v);
		}
		return message;
	}

	static object Sample(Type t, int seed)
	{
		// Jagged byte arrays are handled first, because their elements are byte[] and would
		// otherwise take the array branch.
		if (t == typeof(byte[][])) return new[] { new byte[] { 1, (byte)seed }, new byte[] { 3 } };
		// A byte[] is excluded here so it reaches the default case as a single blob rather than an
		// array of samples.
		if (t.IsArray && t != typeof(byte[]))
		{
			Array a = Array.CreateInstance(t.GetElementType(), 2);
			a.SetValue(Sample(t.GetElementType(), seed), 0);
			// The second element uses seed + 7 so the two elements differ; with seed 3, an int[]
			// becomes { -70003, -70010 }.
			a.SetValue(Sample(t.GetElementType(), seed + 7), 1);
			return a;
		}
		switch (Type.GetTypeCode(t))
		{
			case TypeCode.Boolean: return true;
			// seed % 50 keeps the byte between 200 and 249, so it never overflows.
			case TypeCode.Byte: return (byte)(200 + seed % 50);
			case TypeCode.Int16: return (short)(-300 - seed);
			case TypeCode.Int32: return -70000 - seed;
			// The value lies above the 32-bit range, so a member truncated to 32 bits would be
			// caught.
			case TypeCode.Int64: return 5000000000L + seed;
			case TypeCode.Single: return 1.5f + seed;
			case TypeCode.String: return "text " + seed;
			case TypeCode.DateTime: return When.AddMinutes(seed);
			default: return new byte[] { 9, (byte)seed };
		}
	}

	[Fact]
	public void ConstructedMessagesSurviveProtobufNet()
	{
		TypeModel model = RuntimeTypeModel.Create();
		object[] messages =
		{
			new GetWarInfo(7, new long[] { 1, 2 }, new[] { "a", "b" }, new[] { 3, 4 }, 2, new[] { "p" }, new[] { 5 }, When, When.AddDays(1), new[] { "x" }, new short[] { -1, 2 }, new short[] { 3 }, new[] { "d" }),
			new AllocateUnitAction(3, 250, true, When),
			new BuildingDamageAction(1, 2, 0.5f, 3, 1.25f, 99.5f, When),
			new NewLayoutAction(1, new[] { 1 }, new[] { 2 }, new[] { 3 }, new[] { 4 }, new[] { 5 }, new[] { 6 }),
			new DonateTroopsAction(7, 1, 2, 3, 4, 1234567890123L, 42),
		};
		foreach (object message in messages)
		{
			object back = model.Deserialize(new MemoryStream(Write(model, message)), null, message.GetType());
			// Each constructed message must come back with every contract member equal.
			AssertSameFields(message, back);
		}
	}

	[Fact]
	public void AllianceConstructorsFillFlagFrameAndBanner()
	{
		CreateAlliance created = new CreateAlliance("name", 1, 300, 4, 5, "about");
		EditAlliance edited = new EditAlliance("name", 1, 300, 6, 7, "about");
		// The fourth and fifth constructor arguments must land in flagFrame and flagBanner.
		Assert.Equal((4, 5), (created.flagFrame, created.flagBanner));
		Assert.Equal((6, 7), (edited.flagFrame, edited.flagBanner));
		DonateTroopsAction donate = new DonateTroopsAction(7, 1, 2, 3, 4, 11, 12);
		Assert.Equal((11L, 12L), (donate.senderUserId, donate.receiverUserId));
	}

	[Fact]
	public void MyProtoBufferWritesTheRuntimeModelsBytesForEveryMessage()
	{
		TypeModel runtime = RuntimeTypeModel.Create();
		TypeModel precompiled = new MyProtoBuffer();
		Type[] types = typeof(MyProtoBuffer).Assembly.GetTypes()
			.Where(t => t.Namespace == "ContainerPlugin" && t.IsDefined(typeof(ProtoContractAttribute))).ToArray();
		// The count is pinned, so any change in the number of contract types fails here first.
		Assert.Equal(65, types.Length);
		foreach (Type type in types)
		{
			object message = Filled(type, type.Name.Length);
			byte[] bytes = Write(precompiled, message);
			Assert.NotEmpty(bytes);
			// Filled messages must match the runtime model's bytes exactly, read back whole, and
			// match again when blank.
			Assert.Equal(Write(runtime, message), bytes);
			AssertSameFields(message, precompiled.Deserialize(new MemoryStream(bytes), null, type));
			object blank = Activator.CreateInstance(type);
			Assert.Equal(Write(runtime, blank), Write(precompiled, blank));
		}
	}

	[Fact]
	public void JaggedBytesAndDateArraysGoThroughBothModels()
	{
		Container container = new Container(new[] { "a", "b" }, new[] { new byte[] { 1, 2 }, new byte[] { 3 } }, new[] { 1, 2 });
		WarBattleArray wars = new WarBattleArray { WarID = new long[] { 9 }, timestamp = new[] { When, When.AddHours(1) } };
		foreach (TypeModel model in new TypeModel[] { RuntimeTypeModel.Create(), new MyProtoBuffer() })
		{
			Container c = RoundTrip(model, container);
			Assert.Equal(container.data, c.data);
			Assert.Equal(container.name, c.name);
			Assert.Equal(wars.timestamp, RoundTrip(model, wars).timestamp);
		}
		// An empty int array writes no elements, and the test expects orderNumber to come back
		// null rather than empty.
		Assert.Null(RoundTrip(new MyProtoBuffer(), new Container(null, null, new int[0])).orderNumber);
	}

	/// <summary>The body MyProtoBuffer writes for a value under a key, as a message field would hold it.</summary>
	static byte[] WriteByKey(int key, object value)
	{
		MemoryStream stream = new MemoryStream();
		using (ProtoWriter writer = ProtoWriter.Create(stream, new MyProtoBuffer(), null))
		{
			// The field header and length prefix written around the object are one byte each for a
			// body under 128 bytes, which is why two bytes are skipped below.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteObject(value, key, writer);
			// Closing flushes the writer, so the stream holds the whole body before it is read.
			writer.Close();
		}
		return stream.ToArray().Skip(2).ToArray();
	}

	[Fact]
	public void KeysOutsideTheTableAndWrongTypesAreRefused()
	{
		ChatMessage chat = new ChatMessage("n", 1, "a", 2, "m");
		Assert.NotEmpty(WriteByKey(11, chat));
		// Keys 0 and 66 fall outside the table and write an empty body instead of throwing.
		Assert.Empty(WriteByKey(0, chat));
		Assert.Empty(WriteByKey(66, chat));
		// Key 60 maps to another type, and the test expects the ChatMessage to be refused with
		// InvalidCastException.
		Assert.Throws<InvalidCastException>(() => WriteByKey(60, chat));
		Assert.True(new MyProtoBuffer().IsDefined(typeof(ChatMessage)));
		Assert.False(new MyProtoBuffer().IsDefined(typeof(string)));
	}

	[Fact]
	public void ChatMessageReadsItsCsv()
	{
		ChatMessage chat = new ChatMessage("Ann,17,Wolves,99,hello,2");
		// The comma-separated fields fill name, id, alliance name, alliance id, message and
		// special message type, in that order.
		Assert.Equal(("Ann", 17L, "Wolves", 99L, "hello", 2), (chat.name, chat.id, chat.allianceName, chat.allianceId, chat.message, chat.specialMessageType));
	}
}
