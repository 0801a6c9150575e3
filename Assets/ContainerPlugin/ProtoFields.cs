/*
 * Serializes message objects by reflection instead of generated code. Members finds a type's
 * [ProtoMember] fields and properties once, sorted by tag, and caches them. Write walks that list,
 * and WriteValue emits a header and value for each field. Read loops over the incoming field
 * headers, matches each tag against the same list, and sets fields as they arrive. Repeated fields
 * are gathered into lists and turned into arrays only after the whole message is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ProtoBuf;

namespace ContainerPlugin
{
    /// <summary>
    /// Writes and reads the [ProtoMember] fields of a message one by one, in tag order, as
    /// protobuf-net's runtime model lays them out: numbers and bools equal to their default are
    /// left out, arrays are repeated fields (one entry per element, not packed), DateTime is
    /// protobuf-net's sub-message, written even at its default.
    /// </summary>
    static class ProtoFields
    {
        /// <summary>
        /// Per-type cache of tag and member pairs; it is shared by all callers, so Members reads
        /// and fills it under a lock.
        /// </summary>
        static readonly Dictionary<Type, KeyValuePair<int, MemberInfo>[]> members = new Dictionary<Type, KeyValuePair<int, MemberInfo>[]>();

        /// <summary>
        /// Collects public and non-public instance members with the attribute and sorts them by
        /// tag, so types with tags 3, 1, 2 are written as 1, 2, 3.
        /// </summary>
        static KeyValuePair<int, MemberInfo>[] Members(Type type)
        {
            lock (members)
            {
                KeyValuePair<int, MemberInfo>[] found;
                if (!members.TryGetValue(type, out found))
                {
                    found = type.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .Where(m => m.IsDefined(typeof(ProtoMemberAttribute)))
                        .Select(m => new KeyValuePair<int, MemberInfo>(m.GetCustomAttribute<ProtoMemberAttribute>().Tag, m))
                        .OrderBy(m => m.Key).ToArray();
                    members[type] = found;
                }
                return found;
            }
        }

        /// <summary>
        /// Anything that is not a field is cast as a property.
        /// </summary>
        static Type TypeOf(MemberInfo member)
        {
            return member is FieldInfo ? ((FieldInfo)member).FieldType : ((PropertyInfo)member).PropertyType;
        }

        static object Get(MemberInfo member, object obj)
        {
            return member is FieldInfo ? ((FieldInfo)member).GetValue(obj) : ((PropertyInfo)member).GetValue(obj);
        }

        static void Set(MemberInfo member, object obj, object value)
        {
            if (member is FieldInfo) ((FieldInfo)member).SetValue(obj, value);
            else ((PropertyInfo)member).SetValue(obj, value);
        }

        /// <summary>
        /// Gives the wire type WriteValue puts in the header; bool, byte, short, int and long all
        /// fall to varint.
        /// </summary>
        static WireType WireTypeOf(Type type)
        {
            if (type == typeof(float)) return WireType.Fixed32;
            if (type == typeof(string) || type == typeof(byte[]) || type == typeof(DateTime)) return WireType.String;
            return WireType.Variant;
        }

        public static void Write(ProtoWriter writer, object obj)
        {
            foreach (KeyValuePair<int, MemberInfo> member in Members(obj.GetType()))
            {
                Type type = TypeOf(member.Value);
                object value = Get(member.Value, obj);
                // A null string, array or byte[] writes nothing, so on Read the field keeps what
                // the target object had.
                if (value == null) continue;
                // A byte[] is one bytes field, not a repeated field of bytes.
                if (type.IsArray && type != typeof(byte[]))
                {
                    // Every element goes out under the same tag without the default check, so
                    // int[]{5,0} writes two entries; an empty array writes none.
                    foreach (object item in (Array)value) WriteValue(writer, member.Key, type.GetElementType(), item);
                }
                else if (!type.IsPrimitive || !value.Equals(Activator.CreateInstance(type)))
                {
                    // Reached for non-primitives (string, DateTime) always, and for primitives
                    // unless they equal the boxed default: int 0, false and 0f are skipped, while
                    // "" is written.
                    WriteValue(writer, member.Key, type, value);
                }
            }
        }

        static void WriteValue(ProtoWriter writer, int tag, Type type, object value)
        {
            ProtoWriter.WriteFieldHeader(tag, WireTypeOf(type), writer);
            // Must stay in step with ReadValue's switch; any other type code is treated as byte[].
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: ProtoWriter.WriteBoolean((bool)value, writer); break;
                case TypeCode.Byte: ProtoWriter.WriteByte((byte)value, writer); break;
                case TypeCode.Int16: ProtoWriter.WriteInt16((short)value, writer); break;
                case TypeCode.Int32: ProtoWriter.WriteInt32((int)value, writer); break;
                case TypeCode.Int64: ProtoWriter.WriteInt64((long)value, writer); break;
                case TypeCode.Single: ProtoWriter.WriteSingle((float)value, writer); break;
                case TypeCode.String: ProtoWriter.WriteString((string)value, writer); break;
                case TypeCode.DateTime: BclHelpers.WriteDateTime((DateTime)value, writer); break;
                default: ProtoWriter.WriteBytes((byte[])value, writer); break;
            }
        }

        public static object Read(ProtoReader reader, object obj)
        {
            KeyValuePair<int, MemberInfo>[] fields = Members(obj.GetType());
            Dictionary<MemberInfo, IList> repeated = new Dictionary<MemberInfo, IList>();
            int tag;
            // A header of 0 marks the end of the message.
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                // With no match, FirstOrDefault gives a default pair whose Value is null.
                MemberInfo member = fields.FirstOrDefault(m => m.Key == tag).Value;
                if (member == null)
                {
                    // Unknown tags are skipped so fields this type lacks don't stop the read.
                    reader.SkipField();
                    continue;
                }
                Type type = TypeOf(member);
                if (type.IsArray && type != typeof(byte[]))
                {
                    IList items;
                    if (!repeated.TryGetValue(member, out items))
                    {
                        // The list is typed to the element type so CopyTo can fill a typed array
                        // later.
                        items = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type.GetElementType()));
                        repeated[member] = items;
                    }
                    items.Add(ReadValue(reader, type.GetElementType()));
                }
                else
                {
                    // A scalar tag seen twice keeps the later value.
                    Set(member, obj, ReadValue(reader, type));
                }
            }
            // Arrays are set after the loop and replace any existing array: tag entries 7 then 9
            // give int[]{7, 9}.
            foreach (KeyValuePair<MemberInfo, IList> items in repeated)
            {
                Array array = Array.CreateInstance(TypeOf(items.Key).GetElementType(), items.Value.Count);
                items.Value.CopyTo(array, 0);
                Set(items.Key, obj, array);
            }
            return obj;
        }

        static object ReadValue(ProtoReader reader, Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return reader.ReadBoolean();
                case TypeCode.Byte: return reader.ReadByte();
                case TypeCode.Int16: return reader.ReadInt16();
                case TypeCode.Int32: return reader.ReadInt32();
                case TypeCode.Int64: return reader.ReadInt64();
                case TypeCode.Single: return reader.ReadSingle();
                case TypeCode.String: return reader.ReadString();
                case TypeCode.DateTime: return BclHelpers.ReadDateTime(reader);
                // AppendBytes with null returns a new array holding just this field's bytes.
                default: return ProtoReader.AppendBytes(null, reader);
            }
        }
    }
}
