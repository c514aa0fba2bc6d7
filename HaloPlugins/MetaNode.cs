using System;
using System.Collections.Generic;
using System.IO;
using Global;
using IO;

namespace HaloPlugins
{
	/// <summary>
	/// Base of the field nodes. Through HaloObjects.MetaNode the old root Meta reads, writes,
	/// compiles and decompiles them: each of those calls first points the engine's "StringIds" and
	/// "TagReferences" tables at the lists the old family uses for the same step, then calls the
	/// node's own method on a little-endian reader or writer over the same stream.
	/// </summary>
	public abstract class MetaNode : HaloObjects.MetaNode
	{
		public string Name { get; set; }
		public HaloEngine Version { get; set; }
		public FieldState State { get; set; }

		public MetaNode(string Name, HaloEngine Version, FieldState State)
		{
			this.Name = Name;
			this.Version = Version;
			this.State = State;
		}

		public abstract int Size { get; set; }

		public virtual object Value { get; set; }

		public abstract void Read(EndianReader br, int Magic = 0);

		public abstract void Write(EndianWriter bw);

		public abstract void Compile(EndianWriter bw, int Magic);

		public abstract void Decompile(EndianWriter bw, int Magic);

		public abstract object Clone();

		/// <summary>
		/// The checks StringId and RealVector3d make: a Compiled field is only in map data (Magic
		/// not 0), a Decompiled one only in record files, and a None field in both.
		/// </summary>
		protected bool CanRead(int Magic)
		{
			return (Magic != 0 && State == FieldState.Compiled) || (Magic == 0 && State == FieldState.Decompiled) || State == FieldState.None;
		}

		protected bool CanWrite()
		{
			return State == FieldState.Decompiled || State == FieldState.None;
		}

		protected bool CanCompile()
		{
			return State == FieldState.Compiled || State == FieldState.None;
		}

		public string GetName()
		{
			return Name;
		}

		public object GetValue()
		{
			return Value;
		}

		public void SetValue(object Value)
		{
			this.Value = Value;
		}

		public int GetSize()
		{
			return Size;
		}

		void HaloObjects.MetaNode.Read(BinaryReader br)
		{
			PointTables(Globals.Plugin.TagStringIds, Globals.Plugin.TagReferences);
			Read(Reader(br), 0);
		}

		void HaloObjects.MetaNode.Read(BinaryReader br, int Magic)
		{
			PointTables(Globals.Strings, null);
			Read(Reader(br), Magic);
		}

		void HaloObjects.MetaNode.Write(BinaryWriter bw)
		{
			PointTables(Globals.Plugin.TagStringIds, Globals.Plugin.TagReferences);
			Write(Writer(bw));
		}

		void HaloObjects.MetaNode.Compile(BinaryWriter bw, int Magic)
		{
			PointTables(Globals.Strings, null);
			Compile(Writer(bw), Magic);
		}

		void HaloObjects.MetaNode.Decompile(BinaryWriter bw, int Magic)
		{
			PointTables(Globals.TagStringIds, Globals.TagReferences);
			Decompile(Writer(bw), Magic);
		}

		/// <summary>
		/// In map data references go through Globals.Tags and Globals.Idents, so a null
		/// TagReferences leaves that table as it is.
		/// </summary>
		private static void PointTables(List<string> StringIds, List<string> TagReferences)
		{
			Dictionary<string, List<string>> Engine = EngineManager.GetEngine()[EngineManager.EngineId];
			Engine["StringIds"] = StringIds;
			if (TagReferences != null) Engine["TagReferences"] = TagReferences;
		}

		private static EndianReader Reader(BinaryReader br)
		{
			EndianReader Reader = br as EndianReader;
			return Reader != null ? Reader : new EndianReader(Endianness.LittleEndian, br.BaseStream);
		}

		private static EndianWriter Writer(BinaryWriter bw)
		{
			EndianWriter Writer = bw as EndianWriter;
			return Writer != null ? Writer : new EndianWriter(Endianness.LittleEndian, bw.BaseStream);
		}
	}
}
