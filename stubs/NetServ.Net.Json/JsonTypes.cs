// Stand-in for NetServ.Net.Json: the JSON value types (object, array, string, number, boolean, null).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace NetServ.Net.Json
{
    public interface IJsonType
    {
        void Write(JsonWriter writer);
    }

    public class JsonString : IJsonType
    {
        private readonly string value;

        public JsonString(string value)
        {
            this.value = value ?? "";
        }

        public string Value { get { return value; } }

        public string EncodedValue { get { return Encode(value); } }

        public void Write(JsonWriter writer)
        {
            writer.WriteRaw(EncodedValue);
        }

        public override string ToString()
        {
            return value;
        }

        public static string Encode(string s)
        {
            StringBuilder sb = new StringBuilder("\"");
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    default:
                        if (c < ' ')
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else
                            sb.Append(c);
                        break;
                }
            }
            return sb.Append('"').ToString();
        }
    }

    public class JsonNumber : IJsonType
    {
        private readonly double value;

        public JsonNumber(double value)
        {
            this.value = value;
        }

        public JsonNumber(int value)
        {
            this.value = value;
        }

        public double Value { get { return value; } }

        public void Write(JsonWriter writer)
        {
            writer.WriteRaw(ToString());
        }

        public override string ToString()
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }
    }

    public class JsonBoolean : IJsonType
    {
        public static readonly JsonBoolean True = new JsonBoolean(true);
        public static readonly JsonBoolean False = new JsonBoolean(false);

        private readonly bool value;

        private JsonBoolean(bool value)
        {
            this.value = value;
        }

        public bool Value { get { return value; } }

        public static JsonBoolean Get(bool value)
        {
            return value ? True : False;
        }

        public void Write(JsonWriter writer)
        {
            writer.WriteRaw(ToString());
        }

        public override string ToString()
        {
            return value ? "true" : "false";
        }
    }

    public class JsonNull : IJsonType
    {
        public static readonly JsonNull Null = new JsonNull();

        private JsonNull()
        {
        }

        public void Write(JsonWriter writer)
        {
            writer.WriteRaw("null");
        }

        public override string ToString()
        {
            return "null";
        }
    }

    public class JsonArray : List<IJsonType>, IJsonType
    {
        public void Write(JsonWriter writer)
        {
            writer.WriteBegin('[');
            for (int i = 0; i < Count; i++)
            {
                if (i > 0)
                    writer.WriteSeparator();
                (this[i] ?? JsonNull.Null).Write(writer);
            }
            writer.WriteEnd(']', Count);
        }

        public override string ToString()
        {
            JsonWriter writer = new JsonWriter();
            Write(writer);
            return writer.ToString();
        }
    }

    public class JsonObject : Dictionary<string, IJsonType>, IJsonType
    {
        public void Add(string key, string value)
        {
            Add(key, value == null ? (IJsonType)JsonNull.Null : new JsonString(value));
        }

        public void Add(string key, bool value)
        {
            Add(key, (IJsonType)JsonBoolean.Get(value));
        }

        public void Add(string key, int value)
        {
            Add(key, (IJsonType)new JsonNumber(value));
        }

        public void Add(string key, double value)
        {
            Add(key, (IJsonType)new JsonNumber(value));
        }

        public void Write(JsonWriter writer)
        {
            writer.WriteBegin('{');
            bool first = true;
            foreach (KeyValuePair<string, IJsonType> pair in this)
            {
                if (!first)
                    writer.WriteSeparator();
                first = false;
                writer.WriteName(JsonString.Encode(pair.Key));
                (pair.Value ?? JsonNull.Null).Write(writer);
            }
            writer.WriteEnd('}', Count);
        }

        public override string ToString()
        {
            JsonWriter writer = new JsonWriter();
            Write(writer);
            return writer.ToString();
        }
    }
}
