using System.Collections.Generic;
using System.IO;

namespace HaloPlugins
{
	/// <summary>
	/// The raw data of a tag kept outside it, as named streams.
	/// </summary>
	public class RawDefinition
	{
		public TagDefinition Owner;
		private Dictionary<string, MemoryStream> Streams = new Dictionary<string, MemoryStream>();

		public RawDefinition() { }

		public RawDefinition(TagDefinition Owner)
		{
			this.Owner = Owner;
		}

		public void AddStream(string Name)
		{
			Streams[Name] = new MemoryStream();
		}

		public MemoryStream this[string Name]
		{
			get { return Streams[Name]; }
		}

		/// <summary>
		/// Called once the named stream is placed at Ptr, so that pointers to it can be moved
		/// there; a definition with such pointers overrides it.
		/// </summary>
		public virtual void FlushStream(string StreamName, int Ptr) { }
	}
}
