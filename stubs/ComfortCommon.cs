// Stand-in for Comfort.Common, the maker's own library that no registry serves: singletons and the byte-buffer writer and reader.
using System.IO;

namespace Comfort.Common
{
	public static class Singleton<T> where T : class
	{
		public static T Instance { get; private set; }

		public static void Create(T instance)
		{
			Singleton<T>.Instance = instance;
		}
	}

	public interface IStreamWriter
	{
		void Write(int value);

		void Write(string value);
	}

	public interface IDataReader
	{
		int ReadInt32();

		string ReadString();
	}

	public class BufferWriter : BinaryWriter, IStreamWriter
	{
		public BufferWriter() : base(new MemoryStream())
		{
		}

		public byte[] ToArray()
		{
			return ((MemoryStream)this.BaseStream).ToArray();
		}
	}

	public class BufferReader : BinaryReader, IDataReader
	{
		public BufferReader(byte[] buffer) : base(new MemoryStream(buffer))
		{
		}
	}
}
