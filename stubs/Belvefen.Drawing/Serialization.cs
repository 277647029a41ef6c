// Stand-in for the Belvefen.Drawing library, written for this project: saving and restoring object graphs
// (pictures, element/style/image arrays) in a binary format of this stand-in's own, with per-type handlers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Belvefen.Drawing;

namespace Belvefen.Serialization
{
	public enum SerializationDiagnosticMode { None, Default, Verbose }

	public enum SerializationTraceMode { None, Default, Verbose }

	/// <summary>Per-type hook of saving and restoring.</summary>
	public abstract class SerializationHandler
	{
		/// <summary>Writes what Create needs to make the object; called before the object's fields are written.</summary>
		public virtual void SaveMandatoryProperties(Writer writer, object o) { }

		/// <summary>Makes the object whose fields are then restored.</summary>
		public virtual object Create(Reader reader) { return reader.CreateInstance(); }
	}

	/// <summary>Handler of object arrays; subclasses make arrays of the registered element type.</summary>
	public class ObjectArraySerializationHandler : SerializationHandler
	{
		protected internal virtual object[] CreateArray(uint length) { return new object[length]; }
	}

	/// <summary>Registry of handlers by type.</summary>
	public static class SerializationManager
	{
		static readonly Dictionary<Type, SerializationHandler> handlers = new Dictionary<Type, SerializationHandler>();

		public static void RegisterHandler(Type type, SerializationHandler handler)
		{
			if (type == null) throw new ArgumentNullException("type");
			lock (handlers)
			{
				if (handler == null) handlers.Remove(type);
				else handlers[type] = handler;
			}
		}

		/// <summary>The handler of the type or its nearest base type, or null.</summary>
		internal static SerializationHandler GetHandler(Type type)
		{
			lock (handlers)
			{
				SerializationHandler h;
				for (Type t = type; t != null; t = t.BaseType)
					if (handlers.TryGetValue(t, out h)) return h;
				if (type.IsArray && handlers.TryGetValue(typeof(object[]), out h)) return h;
			}
			return null;
		}
	}

	/// <summary>String key/value metadata stored with a saved object.</summary>
	public class MetadataItemCollection : IEnumerable
	{
		readonly Dictionary<string, string> items = new Dictionary<string, string>();
		readonly List<string> order = new List<string>();

		public MetadataItemCollection() { }

		/// <summary>The value of the key, or null when absent.</summary>
		public string this[string key]
		{
			get { string v; return items.TryGetValue(key, out v) ? v : null; }
			set
			{
				if (!items.ContainsKey(key)) order.Add(key);
				items[key] = value;
			}
		}

		public int Count { get { return order.Count; } }
		public IEnumerable Keys { get { return order.ToArray(); } }
		public IEnumerator GetEnumerator() { return order.ToArray().GetEnumerator(); }
	}

	/// <summary>Directories searched for files referenced by a restored object.</summary>
	public class DirectoryStringCollection : IEnumerable
	{
		readonly List<string> items = new List<string>();

		public DirectoryStringCollection() { }

		public int Add(string directory) { items.Add(directory); return items.Count - 1; }
		public void Clear() { items.Clear(); }
		public int Count { get { return items.Count; } }
		public string this[int index] { get { return items[index]; } }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>Why a restore failed.</summary>
	public class RestoreProblem
	{
		readonly string message;
		readonly Exception exception;

		public RestoreProblem(string message, Exception exception) { this.message = message; this.exception = exception; }

		public string Message { get { return message; } }
		public Exception Exception { get { return exception; } }
		public override string ToString() { return message; }
	}

	public struct RestoreResult
	{
		readonly object restored;
		readonly MetadataItemCollection metadata;
		readonly RestoreProblem problem;

		public RestoreResult(object restored, MetadataItemCollection metadata, RestoreProblem problem)
		{
			this.restored = restored; this.metadata = metadata; this.problem = problem;
		}

		public object Restored { get { return restored; } }
		public MetadataItemCollection Metadata { get { return metadata; } }
		public RestoreProblem Problem { get { return problem; } }
	}

	/// <summary>A file name read from the stream; the same name gives the same index within one restore.</summary>
	public class FileNameIndex
	{
		readonly string name;
		readonly bool valid;

		internal FileNameIndex(string name, bool valid) { this.name = name ?? ""; this.valid = valid; }

		public bool IsValid { get { return valid; } }
		public string Name { get { return name; } }
		public object Tag { get; set; }
	}

	// Tags of the stream format.
	enum Tag : byte { Null, Ref, Object, Struct, Array, String, Bool, Int32, Int64, Single, Double, Byte, Char, Int16, UInt32, UInt64, Decimal, Enum, Image, Type, UInt16, SByte }

	static class Format
	{
		public const string Header = "BVSER1";
		public const string EndOfFields = "";
		public const string BoundsField = "@bounds";

		static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

		/// <summary>The fields saved for a type: instance fields of the type and its bases, not [NonSerialized], no delegates or handles.</summary>
		public static FieldInfo[] GetFields(Type type)
		{
			lock (fieldCache)
			{
				FieldInfo[] result;
				if (fieldCache.TryGetValue(type, out result)) return result;
				List<FieldInfo> list = new List<FieldInfo>();
				for (Type t = type; t != null && t != typeof(object) && t != typeof(ValueType); t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (f.IsNotSerialized) continue;
						if (!IsSavable(f.FieldType)) continue;
						list.Add(f);
					}
				}
				result = list.ToArray();
				fieldCache[type] = result;
				return result;
			}
		}

		public static bool IsSavable(Type t)
		{
			if (typeof(Delegate).IsAssignableFrom(t)) return false;
			if (t == typeof(IntPtr) || t == typeof(UIntPtr) || t.IsPointer) return false;
			if (typeof(System.ComponentModel.ISite).IsAssignableFrom(t)) return false;
			string ns = t.Namespace ?? "";
			if (ns.StartsWith("System.Windows.Forms") || ns == "System.Reflection" || ns == "System.Threading") return false;
			if (ns == "System.Drawing" || ns.StartsWith("System.Drawing."))
				return t.IsValueType || t == typeof(System.Drawing.Image) || t == typeof(System.Drawing.Bitmap);
			return true;
		}

		public static string FieldKey(FieldInfo f) { return f.DeclaringType.FullName + "." + f.Name; }

		public static string TypeName(Type t) { return t.FullName + ", " + t.Assembly.GetName().Name; }

		public static Type FindType(string name)
		{
			Type t = Type.GetType(name, false);
			if (t != null) return t;
			int comma = name.IndexOf(',');
			string full = comma < 0 ? name : name.Substring(0, comma);
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				t = a.GetType(full, false);
				if (t != null) return t;
			}
			throw new SerializationException("Type not found: " + name);
		}
	}

	/// <summary>Writes an object graph with metadata to a stream.</summary>
	public class Serializer : IDisposable
	{
		public Serializer() { }

		public SerializationDiagnosticMode DiagnosticMode { get; set; }
		public SerializationTraceMode TraceMode { get; set; }

		/// <summary>The object Save was called with.</summary>
		public object Root { get; private set; }

		public void Save(Stream stream, object o, MetadataItemCollection metadata)
		{
			if (stream == null) throw new ArgumentNullException("stream");
			Root = o;
			BinaryWriter bw = new BinaryWriter(stream, System.Text.Encoding.UTF8);
			bw.Write(Format.Header);
			if (metadata == null)
				bw.Write(0);
			else
			{
				bw.Write(metadata.Count);
				foreach (string key in metadata)
				{
					bw.Write(key);
					bw.Write(metadata[key] ?? "");
				}
			}
			Writer writer = new Writer(this, bw);
			writer.WriteValue(o);
			bw.Flush();
		}

		/// <summary>Whether the picture is written in full (not as a file reference).</summary>
		internal bool IsTopLevel(Picture picture)
		{
			if (picture == Root || picture.Parent == null) return true;
			IList list = Root as IList;
			return list != null && list.Contains(picture);
		}

		public void Dispose() { }
	}

	/// <summary>The output of a Serializer, handed to the handlers.</summary>
	public class Writer
	{
		readonly Serializer serializer;
		readonly BinaryWriter bw;
		readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceComparer.Instance);
		string lastFileName;

		internal Writer(Serializer serializer, BinaryWriter bw) { this.serializer = serializer; this.bw = bw; }

		public Serializer Serializer { get { return serializer; } }

		/// <summary>Writes a file reference; an empty name means the object is stored inline.</summary>
		public void WriteFileName(string fileName)
		{
			lastFileName = fileName ?? "";
			bw.Write(true);
			bw.Write(lastFileName);
		}

		public void WriteString(string value) { WriteValue(value); }

		internal void WriteValue(object o)
		{
			if (o == null) { bw.Write((byte)Tag.Null); return; }
			Type t = o.GetType();
			if (t.IsEnum) { bw.Write((byte)Tag.Enum); bw.Write(Format.TypeName(t)); bw.Write(Convert.ToInt64(o)); return; }
			switch (Type.GetTypeCode(t))
			{
				case TypeCode.String: bw.Write((byte)Tag.String); bw.Write((string)o); return;
				case TypeCode.Boolean: bw.Write((byte)Tag.Bool); bw.Write((bool)o); return;
				case TypeCode.Int32: bw.Write((byte)Tag.Int32); bw.Write((int)o); return;
				case TypeCode.Int64: bw.Write((byte)Tag.Int64); bw.Write((long)o); return;
				case TypeCode.Single: bw.Write((byte)Tag.Single); bw.Write((float)o); return;
				case TypeCode.Double: bw.Write((byte)Tag.Double); bw.Write((double)o); return;
				case TypeCode.Byte: bw.Write((byte)Tag.Byte); bw.Write((byte)o); return;
				case TypeCode.SByte: bw.Write((byte)Tag.SByte); bw.Write((sbyte)o); return;
				case TypeCode.Char: bw.Write((byte)Tag.Char); bw.Write((char)o); return;
				case TypeCode.Int16: bw.Write((byte)Tag.Int16); bw.Write((short)o); return;
				case TypeCode.UInt16: bw.Write((byte)Tag.UInt16); bw.Write((ushort)o); return;
				case TypeCode.UInt32: bw.Write((byte)Tag.UInt32); bw.Write((uint)o); return;
				case TypeCode.UInt64: bw.Write((byte)Tag.UInt64); bw.Write((ulong)o); return;
				case TypeCode.Decimal: bw.Write((byte)Tag.Decimal); bw.Write((decimal)o); return;
				case TypeCode.DateTime: bw.Write((byte)Tag.Int64); bw.Write(((DateTime)o).ToBinary()); return;
			}
			if (o is Type) { bw.Write((byte)Tag.Type); bw.Write(Format.TypeName((Type)o)); return; }
			if (!Format.IsSavable(t)) { bw.Write((byte)Tag.Null); return; }
			if (t.IsValueType)
			{
				bw.Write((byte)Tag.Struct);
				bw.Write(Format.TypeName(t));
				WriteFields(o, Format.GetFields(t));
				return;
			}
			int id;
			if (ids.TryGetValue(o, out id)) { bw.Write((byte)Tag.Ref); bw.Write(id); return; }
			id = ids.Count;
			ids[o] = id;
			if (o is System.Drawing.Image)
			{
				bw.Write((byte)Tag.Image);
				bw.Write(id);
				using (MemoryStream ms = new MemoryStream())
				{
					((System.Drawing.Image)o).Save(ms, System.Drawing.Imaging.ImageFormat.Png);
					byte[] bytes = ms.ToArray();
					bw.Write(bytes.Length);
					bw.Write(bytes);
				}
				return;
			}
			if (t.IsArray)
			{
				Array a = (Array)o;
				bw.Write((byte)Tag.Array);
				bw.Write(id);
				bw.Write(Format.TypeName(t.GetElementType()));
				bw.Write(a.Length);
				SerializationHandler arrayHandler = SerializationManager.GetHandler(t);
				bw.Write(arrayHandler != null);
				if (arrayHandler != null) arrayHandler.SaveMandatoryProperties(this, o);
				foreach (object item in a)
					WriteValue(item);
				return;
			}
			bw.Write((byte)Tag.Object);
			bw.Write(id);
			bw.Write(Format.TypeName(t));
			SerializationHandler handler = SerializationManager.GetHandler(t);
			bw.Write(handler != null);
			lastFileName = null;
			if (handler != null)
				handler.SaveMandatoryProperties(this, o);
			bw.Write(false); // end of the handler's data
			FieldInfo[] fields = Format.GetFields(t);
			if (!string.IsNullOrEmpty(lastFileName) && o is Element)
			{
				// A file reference: only the element's own state and its bounds are kept.
				bw.Write(Format.BoundsField);
				WriteValue(((Element)o).Bounds);
				fields = Array.FindAll(fields, f => f.DeclaringType == typeof(Element));
			}
			WriteFields(o, fields);
		}

		void WriteFields(object o, FieldInfo[] fields)
		{
			foreach (FieldInfo f in fields)
			{
				bw.Write(Format.FieldKey(f));
				WriteValue(f.GetValue(o));
			}
			bw.Write(Format.EndOfFields);
		}
	}

	/// <summary>Reads an object graph written by a Serializer.</summary>
	public class Deserializer : IDisposable
	{
		readonly DirectoryStringCollection commonDirectories = new DirectoryStringCollection();
		internal readonly Dictionary<string, FileNameIndex> FileNames = new Dictionary<string, FileNameIndex>(StringComparer.OrdinalIgnoreCase);
		internal string SourceDirectory;
		int depth;

		public Deserializer() { }

		public DirectoryStringCollection CommonDirectories { get { return commonDirectories; } }
		public SerializationTraceMode TraceMode { get; set; }

		public RestoreResult Restore(Stream stream)
		{
			if (stream == null) throw new ArgumentNullException("stream");
			FileStream fs = stream as FileStream;
			if (fs != null)
				SourceDirectory = Path.GetDirectoryName(Path.GetFullPath(fs.Name));
			MetadataItemCollection metadata = new MetadataItemCollection();
			try
			{
				BinaryReader br = new BinaryReader(stream, System.Text.Encoding.UTF8);
				if (br.ReadString() != Format.Header)
					throw new SerializationException("The stream does not hold a saved object.");
				int count = br.ReadInt32();
				for (int i = 0; i < count; i++)
				{
					string key = br.ReadString();
					metadata[key] = br.ReadString();
				}
				Reader reader = new Reader(this, br);
				object restored = reader.ReadValue();
				return new RestoreResult(restored, metadata, null);
			}
			catch (Exception e)
			{
				if (e is OutOfMemoryException || e is StackOverflowException) throw;
				return new RestoreResult(null, metadata, new RestoreProblem(e.Message, e));
			}
		}

		/// <summary>Restores a referenced file, looked up as given, beside the source, then in the common directories.</summary>
		internal object RestoreFile(string name)
		{
			if (string.IsNullOrEmpty(name) || depth > 16) return null;
			string path = FindFile(name);
			if (path == null) return null;
			using (FileStream fs = File.OpenRead(path))
			{
				Deserializer inner = new Deserializer();
				foreach (string d in commonDirectories) inner.commonDirectories.Add(d);
				inner.depth = depth + 1;
				return inner.Restore(fs).Restored;
			}
		}

		string FindFile(string name)
		{
			if (Path.IsPathRooted(name))
				return File.Exists(name) ? name : null;
			List<string> dirs = new List<string>();
			if (SourceDirectory != null) dirs.Add(SourceDirectory);
			foreach (string d in commonDirectories) dirs.Add(d);
			foreach (string d in dirs)
			{
				string p = Path.Combine(d, name);
				if (File.Exists(p)) return p;
			}
			return null;
		}

		public void Dispose() { }
	}

	/// <summary>The input of a Deserializer, handed to the handlers.</summary>
	public class Reader
	{
		readonly Deserializer deserializer;
		readonly BinaryReader br;
		readonly Dictionary<int, object> objects = new Dictionary<int, object>();
		Type currentType;
		FileNameIndex lastFileName;

		internal Reader(Deserializer deserializer, BinaryReader br) { this.deserializer = deserializer; this.br = br; }

		public Deserializer Deserializer { get { return deserializer; } }

		/// <summary>Reads a file reference written by Writer.WriteFileName (an invalid index when none was written).</summary>
		public FileNameIndex ReadFileName()
		{
			if (!br.ReadBoolean())
			{
				// Nothing written: the end marker of the handler data has been consumed.
				handlerDataEnded = true;
				lastFileName = new FileNameIndex("", false);
				return lastFileName;
			}
			string name = br.ReadString();
			FileNameIndex index;
			if (!deserializer.FileNames.TryGetValue(name, out index))
			{
				index = new FileNameIndex(name, true);
				deserializer.FileNames[name] = index;
			}
			lastFileName = index;
			return index;
		}

		bool handlerDataEnded;

		/// <summary>Restores the object of a referenced file (null for an empty name or a file not found).</summary>
		public object Restore(FileNameIndex index)
		{
			if (index == null || !index.IsValid || index.Name == "") return null;
			return deserializer.RestoreFile(index.Name);
		}

		public string ReadString() { return ReadValue() as string; }

		/// <summary>A new instance of the type being restored (through its parameterless constructor when it has one).</summary>
		public object CreateInstance()
		{
			if (currentType == null) return null;
			if (currentType.IsValueType) return Activator.CreateInstance(currentType);
			ConstructorInfo ctor = currentType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (ctor != null) return ctor.Invoke(null);
			return FormatterServices.GetUninitializedObject(currentType);
		}

		internal object ReadValue()
		{
			Tag tag = (Tag)br.ReadByte();
			switch (tag)
			{
				case Tag.Null: return null;
				case Tag.String: return br.ReadString();
				case Tag.Bool: return br.ReadBoolean();
				case Tag.Int32: return br.ReadInt32();
				case Tag.Int64: return br.ReadInt64();
				case Tag.Single: return br.ReadSingle();
				case Tag.Double: return br.ReadDouble();
				case Tag.Byte: return br.ReadByte();
				case Tag.SByte: return br.ReadSByte();
				case Tag.Char: return br.ReadChar();
				case Tag.Int16: return br.ReadInt16();
				case Tag.UInt16: return br.ReadUInt16();
				case Tag.UInt32: return br.ReadUInt32();
				case Tag.UInt64: return br.ReadUInt64();
				case Tag.Decimal: return br.ReadDecimal();
				case Tag.Type: return Format.FindType(br.ReadString());
				case Tag.Enum:
				{
					Type et = Format.FindType(br.ReadString());
					return Enum.ToObject(et, br.ReadInt64());
				}
				case Tag.Ref: return objects[br.ReadInt32()];
				case Tag.Struct:
				{
					Type st = Format.FindType(br.ReadString());
					object value = Activator.CreateInstance(st);
					ReadFields(value, st);
					return value;
				}
				case Tag.Image:
				{
					int id = br.ReadInt32();
					byte[] bytes = br.ReadBytes(br.ReadInt32());
					System.Drawing.Image img;
					using (MemoryStream ms = new MemoryStream(bytes))
						img = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(ms));
					objects[id] = img;
					return img;
				}
				case Tag.Array:
				{
					int id = br.ReadInt32();
					Type elementType = Format.FindType(br.ReadString());
					int length = br.ReadInt32();
					bool hasHandler = br.ReadBoolean();
					Array a = null;
					if (hasHandler)
					{
						ObjectArraySerializationHandler h = SerializationManager.GetHandler(elementType.MakeArrayType()) as ObjectArraySerializationHandler;
						if (h != null) a = h.CreateArray((uint)length);
					}
					if (a == null || a.Length != length) a = Array.CreateInstance(elementType, length);
					objects[id] = a;
					for (int i = 0; i < length; i++)
						a.SetValue(ReadValue(), i);
					return a;
				}
				case Tag.Object:
				{
					int id = br.ReadInt32();
					Type t = Format.FindType(br.ReadString());
					bool hasHandler = br.ReadBoolean();
					SerializationHandler handler = hasHandler ? SerializationManager.GetHandler(t) : null;
					currentType = t;
					lastFileName = null;
					handlerDataEnded = false;
					object o = handler != null ? handler.Create(this) : CreateInstance();
					FileNameIndex fileName = lastFileName;
					SkipHandlerData();
					objects[id] = o;
					ReadFields(o, t);
					if (fileName != null && fileName.IsValid && fileName.Name != "")
						AfterFileReference(o);
					FixUp(o);
					return o;
				}
			}
			throw new SerializationException("Unknown tag " + tag);
		}

		void SkipHandlerData()
		{
			if (handlerDataEnded) return;
			// Handler data that Create did not read: file names up to the end marker.
			while (br.ReadBoolean())
				br.ReadString();
			handlerDataEnded = true;
		}

		FRectangle? pendingBounds;

		void ReadFields(object o, Type t)
		{
			Dictionary<string, FieldInfo> byKey = new Dictionary<string, FieldInfo>();
			foreach (FieldInfo f in Format.GetFields(t))
				byKey[Format.FieldKey(f)] = f;
			for (;;)
			{
				string key = br.ReadString();
				if (key == Format.EndOfFields) break;
				object value = ReadValue();
				if (key == Format.BoundsField) { pendingBounds = (FRectangle)value; continue; }
				FieldInfo f;
				if (o != null && byKey.TryGetValue(key, out f) && (value == null ? !f.FieldType.IsValueType : f.FieldType.IsInstanceOfType(value)))
					f.SetValue(o, value);
			}
		}

		void AfterFileReference(object o)
		{
			Element e = o as Element;
			if (e != null && pendingBounds.HasValue)
				e.Bounds = pendingBounds.Value;
			pendingBounds = null;
		}

		/// <summary>Restores the links that are not saved (parents of children, owners of point lists).</summary>
		static void FixUp(object o)
		{
			Composite c = o as Composite;
			if (c != null)
				foreach (Element child in c.Elements.ToArray())
					child.SetParent(c);
			SimpleMultiPointShape s = o as SimpleMultiPointShape;
			if (s != null)
				s.Points = s.Points;
		}
	}

	sealed class ReferenceComparer : IEqualityComparer<object>
	{
		public static readonly ReferenceComparer Instance = new ReferenceComparer();
		public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
		public int GetHashCode(object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
	}
}

namespace Belvefen.Drawing.Serialization
{
	using Belvefen.Serialization;

	/// <summary>Handler of pictures; base of the handlers of picture subclasses.</summary>
	public class PictureSerializationHandler : SerializationHandler
	{
		/// <summary>Whether the picture is saved in full rather than as a reference to its file.</summary>
		public bool IsTopLevel(Picture picture, Serializer serializer)
		{
			return serializer == null || serializer.IsTopLevel(picture);
		}
	}
}

namespace Belvefen.Drawing.Design
{
	/// <summary>Plug-in base of importers that turn other formats into pictures.</summary>
	public abstract class PictureImporter
	{
		/// <summary>The clipboard format the importer reads (0: none).</summary>
		public virtual int Win32ClipboardFormat { get { return 0; } }

		public abstract Picture ConvertToPicture(string fileName);

		public virtual Picture ConvertToPicture(IntPtr hGlobal) { return null; }
	}
}
