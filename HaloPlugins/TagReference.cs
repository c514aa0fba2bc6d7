using System.Text;
using Global;
using IO;

namespace HaloPlugins
{
	/// <summary>
	/// A reference to another tag: the class, then the id. Value is the reference path, "Null
	/// Reference" for none. In a record file the id is an index into the engine's "TagReferences"
	/// table (-1 for none); in map data (Magic not 0) it is the tag's ident, found through the
	/// matching positions of Globals.Tags and Globals.Idents.
	/// </summary>
	public class TagReference : MetaNode
	{
		public string Class;
		protected bool HasClass = true;

		public TagReference(string Name, string Class = "", HaloEngine Version = HaloEngine.Halo2, FieldState State = FieldState.None)
			: base(Name, Version, State)
		{
			this.Class = Class;
			this.Value = "Null Reference";
		}

		public override int Size
		{
			get { return 8; }
			set { }
		}

		public override void Read(EndianReader br, int Magic = 0)
		{
			if (CanRead(Magic))
			{
				if (HasClass) Class = Encoding.ASCII.GetString(br.ReadBytes(4));
				int Id = br.ReadInt32();
				if (Magic != 0)
				{
					int Index = Globals.Idents.IndexOf(Id);
					Value = Index == -1 ? "Null Reference" : Globals.Tags[Index];
				}
				else
					Value = Id == -1 ? "Null Reference" : EngineManager.GetEngine()[EngineManager.EngineId]["TagReferences"][Id];
			}
		}

		/// <summary>
		/// Appends the path to "TagReferences" and writes the new last index, as StringId does
		/// with "StringIds".
		/// </summary>
		public override void Write(EndianWriter bw)
		{
			if (CanWrite())
			{
				WriteClass(bw);
				if ((string)Value == "Null Reference")
					bw.Write(-1);
				else
				{
					EngineManager.GetEngine()[EngineManager.EngineId]["TagReferences"].Add((string)Value);
					bw.Write(EngineManager.GetEngine()[EngineManager.EngineId]["TagReferences"].Count - 1);
				}
			}
		}

		/// <summary>
		/// A path not in Globals.Tags compiles to -1.
		/// </summary>
		public override void Compile(EndianWriter bw, int Magic)
		{
			if (CanCompile())
			{
				WriteClass(bw);
				int Index = Globals.Tags.IndexOf((string)Value);
				bw.Write(Index == -1 ? -1 : Globals.Idents[Index]);
			}
		}

		public override void Decompile(EndianWriter bw, int Magic)
		{
			Write(bw);
		}

		private void WriteClass(EndianWriter bw)
		{
			if (HasClass) bw.Write(Encoding.ASCII.GetBytes((Class + "\0\0\0\0").Substring(0, 4)));
		}

		public override object Clone()
		{
			TagReference Copy = new TagReference(Name, Class, Version, State);
			Copy.Value = Value;
			return Copy;
		}
	}
}
