/*
 * Checks every concrete IMessage in IMessage's assembly. Each one is filled by reflection, saved,
 * checked against GetLength, loaded into a new instance and saved again, and the two byte arrays
 * must match. Fill walks the public instance fields, and MakeValue builds each value. Both share a
 * counter passed by ref, so numbers and strings differ from field to field, and a field that is
 * written or read out of order changes the bytes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using XDR;
using Xunit;

public class MessageRoundTripTests
{
    /// <summary>
    /// One theory case per message type, passed by full name and sorted so the cases come in a
    /// fixed order.
    /// </summary>
    public static IEnumerable<object[]> MessageTypes()
    {
        return typeof(IMessage).Assembly.GetTypes()
            .Where(type => type.IsSubclassOf(typeof(IMessage)) && !type.IsAbstract)
            .OrderBy(type => type.FullName)
            .Select(type => new object[] { type.FullName });
    }

    [Theory]
    [MemberData(nameof(MessageTypes))]
    public void EveryMessageLoadsBackWhatItSaves(string typeName)
    {
        Type type = typeof(IMessage).Assembly.GetType(typeName);
        // Each message type needs a public parameterless constructor.
        var message = (IMessage)Activator.CreateInstance(type);
        int next = 0;
        Fill(message, ref next);

        byte[] saved = SaveBytes(message);
        // GetLength must equal the number of bytes Save writes for the filled message.
        Assert.Equal(message.GetLength(), saved.Length);

        var loaded = (IMessage)Activator.CreateInstance(type);
        var stream = new MemoryStream(saved);
        loaded.Load(new BinaryReader(stream));
        // Load must consume exactly the saved bytes, no more and no fewer.
        Assert.Equal(saved.Length, stream.Position);
        // Comparing the re-saved bytes checks every field without needing equality on the message
        // types.
        Assert.Equal(saved, SaveBytes(loaded));
    }

    private static byte[] SaveBytes(IMessage message)
    {
        var stream = new MemoryStream();
        message.Save(new BinaryWriter(stream));
        return stream.ToArray();
    }

    private static void Fill(IMessage message, ref int next)
    {
        // Arrays, lists and dictionaries are expected to exist already in the new message; they
        // are filled in place, never replaced.
        foreach (FieldInfo field in message.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            object current = field.GetValue(message);
            Type type = field.FieldType;
            if (type.IsArray)
            {
                var array = (Array)current;
                // A fixed array keeps its length: only its elements are replaced, and a message
                // element already present is filled in place.
                for (int i = 0; i < array.Length; i++)
                {
                    array.SetValue(MakeValue(type.GetElementType(), array.GetValue(i), ref next), i);
                }
            }
            else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
            {
                var map = (IDictionary)current;
                for (int i = 0; i < 2; i++)
                {
                    object key = MakeValue(type.GetGenericArguments()[0], null, ref next);
                    map.Add(key, MakeValue(type.GetGenericArguments()[1], null, ref next));
                }
            }
            else if (type.IsGenericType)
            {
                // LinkedList<T> has no public Add(T), so AddLast is looked up for it; any other
                // generic field must have an Add that takes its element type.
                MethodInfo add = type.GetMethod(type.GetGenericTypeDefinition() == typeof(LinkedList<>) ? "AddLast" : "Add", new[] { type.GetGenericArguments()[0] });
                for (int i = 0; i < 2; i++)
                {
                    add.Invoke(current, new[] { MakeValue(type.GetGenericArguments()[0], null, ref next) });
                }
            }
            else
            {
                field.SetValue(message, MakeValue(type, current, ref next));
            }
        }
    }

    private static object MakeValue(Type type, object current, ref int next)
    {
        // Incremented first, so the first value made is 1.
        next++;
        if (typeof(IMessage).IsAssignableFrom(type))
        {
            // A nested message reuses the instance already in the field if there is one, and is
            // filled recursively with the same counter.
            var message = (IMessage)(current ?? Activator.CreateInstance(type));
            Fill(message, ref next);
            return message;
        }
        if (type == typeof(string))
        {
            // The non-ASCII character makes a string's UTF-8 byte count larger than its character
            // count, so a length taken in characters would fail the GetLength check.
            return "값" + next;
        }
        if (type == typeof(bool))
        {
            return true;
        }
        if (type.IsEnum)
        {
            // Enums take underlying value 1, whatever the counter is.
            return Enum.ToObject(type, 1);
        }
        if (type == typeof(byte) || type == typeof(sbyte))
        {
            // Bytes cycle through 1 to 127 so every counter value fits both byte and sbyte; for
            // example, next 300 gives 300 % 127 + 1 = 47.
            return Convert.ChangeType(next % 127 + 1, type);
        }
        // Other primitive types take the counter itself; Convert.ChangeType throws if the value
        // doesn't fit the type.
        return Convert.ChangeType(next, type);
    }
}
