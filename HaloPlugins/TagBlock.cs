/*
 * Models a repeating meta structure as a list of blocks, each a cloned copy of a template field
 * array. Read follows a count and pointer header to the block array and reads each field of each
 * block. Write and Compile emit the header and reserve the block array at the end of the stream.
 * They then serialize each child in place and return to just after the header, so the parent keeps
 * writing in sequence. State picks which path runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IO;

namespace HaloPlugins
{
	public class TagBlock : MetaNode
	{
		/// <summary>
		/// Each entry holds one block's own cloned fields, so editing one block never touches the
		/// template or the other blocks.
		/// </summary>
		private List<MetaNode[]> Blocks = new List<MetaNode[]>();
		
		/// <summary>
		/// The count always comes from the list; assignments are ignored.
		/// </summary>
		public int BlockCount { get { return Blocks.Count; } set { } }
		private int blockSize;
		public int BlockSize { get { return blockSize; } set { blockSize = value; } }
		private int padding;
		public int Padding { get { return padding; } set { padding = value; } }
		private int maxCount;
		public int MaxCount { get { return maxCount; } set { maxCount = value; } }
		private MetaNode[] fields;
		public MetaNode[] Fields { get { return fields; } set { fields = value; } }
		
		public TagBlock(string Name, int BlockSize, MetaNode[] Fields, int MaxCount = -1, int Padding = 4, HaloEngine Version = HaloEngine.Halo2, FieldState State = FieldState.None) : base(Name, Version, State)
		{
			this.BlockSize = BlockSize;
			this.MaxCount = MaxCount;
			this.Padding = Padding;
			this.Fields = Fields;
		}
		
		public void AddBlock()
		{
			MetaNode[] Fields = new MetaNode[this.Fields.Length];
			for (int i = 0; i < this.Fields.Length; i++) Fields[i] = (MetaNode)this.Fields[i].Clone();	
			Blocks.Add(Fields);
		}
		
		public void AddBlock(MetaNode[] Fields)
		{
			MetaNode[] NewFields = new MetaNode[Fields.Length];
			for (int i = 0; i < Fields.Length; i++) NewFields[i] = (MetaNode)Fields[i].Clone();	
			Blocks.Add(NewFields);
		}
		
		public void InsertBlock(int BlockIndex)
		{
			MetaNode[] Fields = new MetaNode[this.Fields.Length];
			for (int i = 0; i < this.Fields.Length; i++) Fields[i] = (MetaNode)this.Fields[i].Clone();	
			Blocks.Insert(BlockIndex, Fields);
		}
		
		public void RemoveBlock(int BlockIndex)
		{
			Blocks.RemoveAt(BlockIndex);
		}
		
		public void RemoveAll()
		{
			Blocks.Clear();
		}
		
		/// <summary>
		/// The setter clones only the first Fields.Length elements of the given array into the
		/// existing block.
		/// </summary>
		public MetaNode[] this[int BlockIndex] { get { return Blocks[BlockIndex]; } set { for (int i = 0; i < Fields.Length; i++) Blocks[BlockIndex][i] = (MetaNode)value[i].Clone(); } }
		
		public MetaNode this[int BlockIndex, int NodeIndex] { get { return Blocks[BlockIndex][NodeIndex]; } set { Blocks[BlockIndex][NodeIndex] = (MetaNode)value.Clone(); } }
		
		/// <summary>
		/// The on-disk header is a count and a pointer (8 bytes); other engines add a third 4-byte
		/// word.
		/// </summary>
		public override int Size { get { return Version == HaloEngine.Halo2 ? 8 : 12; } set { } }
		
		/// <summary>
		/// Returns the first block's fields, or the template when no blocks exist.
		/// </summary>
		public override object Value { get { return (BlockCount > 0) ? Blocks[0] : Fields; } set { } }
		
		public override void Read(EndianReader br, int Magic = 0)
		{
			if ((Magic != 0 && State == FieldState.Compiled) || (Magic == 0 && State == FieldState.Decompiled) || State == FieldState.None)
			{
				int Count = br.ReadInt32();
				int Offset = br.ReadInt32() - Magic;
				if (Version != HaloEngine.Halo2) br.BaseStream.Position += 4;
				int CPtr = (int)br.BaseStream.Position;
				for (int i = 0; i < Count; i++)
				{
					// Blocks are read as a contiguous array at the given stride; the position is
					// reset each time because child reads move it.
					br.BaseStream.Position = Offset + (i * BlockSize);
					AddBlock();
					for (int x = 0; x < Fields.Length; x++) Blocks[i][x].Read(br, Magic);
				}
				// Returns to just past the header so the caller continues with the next sibling
				// field.
				br.BaseStream.Position = CPtr;
			}
		}
		
		public override void Write(EndianWriter bw)
		{
			if (State == FieldState.Decompiled || State == FieldState.None)
			{
				bw.Write(Blocks.Count);
				// The pointer is the current stream length, which is where the block array is
				// about to be appended.
				bw.Write((int)bw.BaseStream.Length);
				if (Version != HaloEngine.Halo2) bw.Write(0);
				int OffsetLoc = (int)bw.BaseStream.Position;
				bw.BaseStream.Position = bw.BaseStream.Length;
				int Offset = (int)bw.BaseStream.Position;
				// Reserves the whole array first, so nested blocks that append to the stream end
				// land after it and do not overlap it.
				bw.Write(new byte[Blocks.Count * BlockSize]);
				bw.BaseStream.Position = Offset;
				for (int i = 0; i < Blocks.Count; i++)
				{
					bw.BaseStream.Position = Offset + (i * BlockSize); //Assume Sequential Blocks
					for (int x = 0; x < Fields.Length; x++) Blocks[i][x].Write(bw);
				}
				bw.BaseStream.Position = OffsetLoc;
			}
		}
		
		public override void Compile(EndianWriter bw, int Magic)
		{
			if (State == FieldState.Compiled || State == FieldState.None)
			{
				bw.Write(Blocks.Count);
				bw.Write(0);
				if (Version != HaloEngine.Halo2) bw.Write(0);
				int OffsetLoc = (int)bw.BaseStream.Position;
				bw.BaseStream.Position = bw.BaseStream.Length;
				if (Blocks.Count > 0)
				{
					// Aligns the array start. With a padding of 4 and position 10, 2 bytes are
					// written to reach 12; at position 12 the result equals Padding and nothing is
					// written.
					int COff = Padding - ((int)bw.BaseStream.Position % Padding);
					if (COff != Padding) bw.Write(new byte[COff]);
				}
				int Offset = (int)bw.BaseStream.Position;
				bw.Write(new byte[Blocks.Count * BlockSize]);
				bw.BaseStream.Position = Offset;
				for (int i = 0; i < Blocks.Count; i++)
				{
					bw.BaseStream.Position = Offset + (i * BlockSize); //Assume Sequential Blocks
					for (int x = 0; x < Fields.Length; x++) Blocks[i][x].Compile(bw, Magic);
				}
				// Goes back to the zero placeholder for the pointer and stores the real offset
				// plus Magic; an empty block keeps a zero pointer.
				bw.BaseStream.Position = OffsetLoc - (Version == HaloEngine.Halo2 ? 4 : 8);
				if (Blocks.Count > 0) bw.Write(Offset + Magic); else bw.Write(new byte[4]);
				if (Version != HaloEngine.Halo2) bw.BaseStream.Position += 4;
			}
		}
		
		public override void Decompile(EndianWriter bw, int Magic)
		{
			Write(bw);
		}
		
		public override object Clone()
		{
			// The new block shares the same template array, and each block's fields are
			// deep-cloned from this one.
			TagBlock Block = new TagBlock(Name, BlockSize, Fields, MaxCount, Padding, Version, State);
			for (int i = 0; i < Blocks.Count; i++)
			{
				Block.AddBlock();
				for (int x = 0; x < Fields.Length; x++) Block[i][x] = (MetaNode)Blocks[i][x].Clone();
			}
			return Block;
		}
		
		public override string ToString()
		{
			return "TagBlock: " + Name + ", BlockCount: " + Blocks.Count + ", BlockSize: " + BlockSize + ", Padding: " + Padding + ", MaxCount: " + MaxCount;
		}
	}
}
