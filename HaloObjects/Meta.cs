using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Global;

namespace HaloObjects {
	/// <summary>
	/// Root node: Fields is the top-level layout, HeaderSize the byte length of that layout, and
	/// the two lists are the name tables that Ident indexes refer into.
	/// </summary>
	public class Meta : MetaNode, System.ICloneable{
		public MetaNode[] Fields = new MetaNode[0];
		public string CompiledClass = "";
		public string DefaultExtension = "";
		/// <summary>
		/// Byte length reserved for the top-level fields before any Reflexive appends its chunks; a
		/// value smaller than the real layout lets appended chunk data land under later top-level
		/// fields.
		/// </summary>
		public int HeaderSize = 0;
		public List<string> TagReferences = new List<string>();
		public List<string> TagStringIds = new List<string>();

		public Meta(MetaNode[] Fields, string CompiledClass, string DefaultExtension, int HeaderSize) {
			this.Fields = Fields;
			this.CompiledClass = CompiledClass;
			this.DefaultExtension = DefaultExtension;
			this.HeaderSize = HeaderSize;
		}

        /// <summary>
        /// Reads the header from the current position, which must be the start of a file laid out
        /// as Write produces it: two counts and the table offset, then the name tables as
        /// consecutive null-terminated strings.
        /// </summary>
        public void Read(BinaryReader br)
        {
            int ReferenceCount = br.ReadInt32();
            int StringIdCount = br.ReadInt32();
            int TablePointer = br.ReadInt32();
            br.BaseStream.Position = TablePointer;

            string temp;
            char TempChar;
            // Each byte becomes one char through Convert.ToChar, so a name ends at its first zero
            // byte; the lists are appended to, not cleared.
            for (int i = 0; i < ReferenceCount; i++)
            {
                temp = "";
                while ((TempChar = Convert.ToChar(br.ReadByte())) != '\0')
                    temp += TempChar;
                TagReferences.Add(temp);
            }
            for (int i = 0; i < StringIdCount; i++)
            {
                temp = "";
                while ((TempChar = Convert.ToChar(br.ReadByte())) != '\0')
                    temp += TempChar;
                TagStringIds.Add(temp);
            }

            // Set before the fields are read so Ident values resolve through this instance's
            // TagReferences.
            Globals.Plugin = this;
            // Field data always starts right after the fixed 0x200-byte header area, whatever the
            // table offset was.
            br.BaseStream.Position = 0x200;

			for (int i = 0; i < Fields.Length; i++)
				Fields[i].Read(br);
        }
		/// <summary>
		/// Reads the fields from the current position of a map stream; Magic is passed down so
		/// Reflexive pointers become stream offsets, and the name tables are not touched.
		/// </summary>
		public void Read(BinaryReader br,int Magic) {
			for (int i = 0; i < Fields.Length; i++) {
				Fields[i].Read(br, Magic);
			}
		}

		/// <summary>
		/// Writes the standalone form; the stream must be a FileStream, since its name goes into
		/// the header.
		/// </summary>
		public void Write(BinaryWriter bw) {
			Globals.Plugin = this;
			// Zero-fills the header area and the top-level field area first, so the stream already
			// extends past every top-level slot and each Reflexive's appended chunks land after
			// them.
			bw.Write(new byte[0x200]);
			bw.Write(new byte[HeaderSize]);
			bw.BaseStream.Position = 0x200;
			for (int c = 0; c < Fields.Length; c++)
				Fields[c].Write(bw);

			// The header is written last because the table offset is only known once every chunk
			// array has been appended: the current length is where the tables will start. Example:
			// if fields and chunks end at 0x1A40, 0x1A40 is stored and the first name begins
			// there.
			bw.BaseStream.Position = 0;
			bw.Write(TagReferences.Count);
			bw.Write(TagStringIds.Count);
			bw.Write((int)bw.BaseStream.Length);
			// The file name goes right after the three ints, inside the 0x200 area, in the
			// writer's character encoding with no terminator or length.
			bw.Write(((FileStream)bw.BaseStream).Name.ToCharArray());

			// Each name is written as its characters followed by a zero byte, matching the
			// terminator Read scans for.
			bw.BaseStream.Position = bw.BaseStream.Length;
			for (int i = 0; i < TagReferences.Count; i++) {
				bw.Write(TagReferences[i].ToCharArray());
				bw.Write((byte)0);
			}
			for (int i = 0; i < TagStringIds.Count; i++) {
				bw.Write(TagStringIds[i].ToCharArray());
				bw.Write((byte)0);
			}
		}
		/// <summary>
		/// Exposes the field array itself, not a copy.
		/// </summary>
		public object GetValue() {
			return Fields;
		}
		public void SetValue(object Value) {
			Fields = (MetaNode[])Value;
		}
		public int GetSize() {
			return 0;
		}
        
		/// <summary>
		/// Compiles into a map-style stream at its current position. HeaderSize zero bytes are
		/// written first and the position restored, so nested Reflexives, which append at the
		/// stream's end, place their chunks after the whole top-level block instead of inside it.
		/// </summary>
		public void Compile(BinaryWriter bw,int Magic) {
			int s = (int)bw.BaseStream.Position;
			bw.Write(new byte[HeaderSize]);
			bw.BaseStream.Position = s;
			for (int i = 0; i < Fields.Length; i++)
				Fields[i].Compile(bw, Magic);
        }
        public void Decompile(BinaryWriter bw,int Magic)
        {
			bw.Write(new byte[0x200]);
			bw.Write(new byte[HeaderSize]);
            bw.BaseStream.Position = 0x200;
            for (int c = 0; c < Fields.Length; c++)
                Fields[c].Decompile(bw, Magic);
            bw.BaseStream.Position = 0;
            bw.Write(Globals.TagReferences.Count);
            bw.Write(Globals.TagStringIds.Count);
            bw.Write((int)bw.BaseStream.Length);
            bw.Write(((FileStream)bw.BaseStream).Name.ToCharArray());

            bw.BaseStream.Position = bw.BaseStream.Length;
            for (int i = 0; i < Globals.TagReferences.Count; i++)
            {
                bw.Write(Globals.TagReferences[i].ToCharArray());
                bw.Write((byte)0);
            }
            for (int i = 0; i < Globals.TagStringIds.Count; i++)
            {
                bw.Write(Globals.TagStringIds[i].ToCharArray());
                bw.Write((byte)0);
            }
        }

		public string GetName() {
			return "";
		}

		public object Clone() {
			throw new NotSupportedException();
		}

		public void Decompile(BinaryReader br, BinaryWriter bw, BinaryWriter Mbw, int Magic, string Class, int TagOffset) {
			string FileName = ((FileStream)Mbw.BaseStream).Name;
			// Drops the extension, so the side files sit beside the record under its name.
			FileName = Path.ChangeExtension(FileName, null);
            string save = Class;
			Class = "fuck";
			if (Class == "bitm") {//bitmaps
				BinaryWriter Data = new BinaryWriter(new FileStream(FileName + ".bitmapraw", FileMode.Create, FileAccess.Write, FileShare.Write));
				br.BaseStream.Position = TagOffset + 0x44;//bitmap chunk = 0x74
                XReflexive Bitmaps = new XReflexive();
                Bitmaps.Read(br,Magic);
                // Each 0x74-byte chunk holds three pointers at +0x1C, +0x20 and +0x24, with their
                // sizes at +0x34, +0x38 and +0x3C; all three blocks go into one raw file.
                for (int i = 0; i < Bitmaps.ChunkCount; i++) {
                    br.BaseStream.Position = Bitmaps.Translation + i * 0x74 + 0x1C;
					int BitmapPointer = br.ReadInt32();
					int LightmapPointer = br.ReadInt32();
					int ExtendedPointer = br.ReadInt32();
                    // Skips the 12 bytes between the end of the pointer triple at +0x28 and the
                    // size triple at +0x34.
                    br.BaseStream.Position += 12;
                    int BitmapSize = br.ReadInt32();
					int LightmapSize = br.ReadInt32();
					int ExtendedSize = br.ReadInt32();
					// A pointer counts only if its top two bits are clear, its low 30 bits are
					// nonzero and its size is positive; otherwise the slot is left as is and
					// nothing is copied. Example: 0x00012000 with size 0x800 passes, 0x40012000
					// does not.
					if ((BitmapPointer & 0xC0000000) == 0 && (BitmapPointer & 0x3FFFFFFF) > 0 && BitmapSize > 0) {
						BitmapPointer &= 0x3FFFFFFF;
						// The slot in bw, at the same offset as in br, so bw must share br's
						// layout, gets the raw file's current length, which is where the block is
						// about to be appended. Example: after a first 0x800-byte block, the next
						// pointer becomes 0x800.
						bw.BaseStream.Position = Bitmaps.Translation + i * 0x74 + 0x1C;
						bw.Write((int)Data.BaseStream.Length);
						br.BaseStream.Position = BitmapPointer;
						Data.Write(br.ReadBytes(BitmapSize));
					}
					if ((LightmapPointer & 0xC0000000) == 0 && (LightmapPointer & 0x3FFFFFFF) > 0 && LightmapSize > 0) {
						LightmapPointer &= 0x3FFFFFFF;
						bw.BaseStream.Position = Bitmaps.Translation + i * 0x74 + 0x1C + 4;
						bw.Write((int)Data.BaseStream.Length);
						br.BaseStream.Position = LightmapPointer;
						Data.Write(br.ReadBytes(LightmapSize));
					}
					if ((ExtendedPointer & 0xC0000000) == 0 && (ExtendedPointer & 0x3FFFFFFF) > 0 && ExtendedSize > 0) {
						ExtendedPointer &= 0x3FFFFFFF;
						bw.BaseStream.Position = Bitmaps.Translation + i * 0x74 + 0x1C + 8;
						bw.Write((int)Data.BaseStream.Length);
						br.BaseStream.Position = ExtendedPointer;
						Data.Write(br.ReadBytes(ExtendedSize));
					}
				}
				Data.Close();
			} else if (Class == "DECR") {
				// A single pointer and size pair at TagOffset + 0x38; the raw file is created even
				// when the pair fails the check, so it can be left empty.
				br.BaseStream.Position = TagOffset + 0x38;
				int pointer = br.ReadInt32();
				int size = br.ReadInt32();
				BinaryWriter Data = new BinaryWriter(new FileStream(FileName + ".decoratorraw", FileMode.Create, FileAccess.Write, FileShare.Write));
				if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
					pointer &= 0x3FFFFFFF;
					bw.BaseStream.Position = TagOffset + 0x38;
					bw.Write((int)Data.BaseStream.Length);
					br.BaseStream.Position = pointer;
					Data.Write(br.ReadBytes(size));
				}
				Data.Close();
			} else if (Class == "jmad") {
				BinaryWriter Data = new BinaryWriter(new FileStream(FileName + ".animationraw", FileMode.Create, FileAccess.Write, FileShare.Write));
				// Animation entries are 0x14 bytes with the size at +4 before the pointer at +8,
				// so only the +8 slot is rewritten.
				br.BaseStream.Position = TagOffset + 0xAC;
                XReflexive Animations = new XReflexive();
                Animations.Read(br, Magic);
                for (int i = 0; i < Animations.ChunkCount; i++) {
                    br.BaseStream.Position = Animations.Translation + i * 0x14 + 0x4;
					int size = br.ReadInt32();
					int pointer = br.ReadInt32();
					if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
						pointer &= 0x3FFFFFFF;
						bw.BaseStream.Position = Animations.Translation + i * 0x14 + 0x4 + 4;
						bw.Write((int)Data.BaseStream.Length);
						br.BaseStream.Position = pointer;
						Data.Write(br.ReadBytes(size));
					}
				}
				Data.Close();
			} else if (Class == "PRTM") {
				// Same single-pair layout as the DECR branch, at TagOffset + 0xA0.
				br.BaseStream.Position = TagOffset + 0xA0;
				int pointer = br.ReadInt32();
				int size = br.ReadInt32();
				BinaryWriter Data = new BinaryWriter(new FileStream(FileName + ".particleraw", FileMode.Create, FileAccess.Write, FileShare.Write));
				if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
					pointer &= 0x3FFFFFFF;
					bw.BaseStream.Position = TagOffset + 0xA0;
					bw.Write((int)Data.BaseStream.Length);
					br.BaseStream.Position = pointer;
					Data.Write(br.ReadBytes(size));
				}
				Data.Close();
			} else if (Class == "sbsp") {
				// Four separate raw files are produced, one per reflexive, each starting empty, so
				// rewritten pointers are relative to their own file.
				BinaryWriter Data = new BinaryWriter(new FileStream(FileName + ".bsp1raw", FileMode.Create, FileAccess.Write, FileShare.Write));
				br.BaseStream.Position = TagOffset + 0xAC;
                XReflexive Bsp1 = new XReflexive();
                Bsp1.Read(br, Magic);
                for (int i = 0; i < Bsp1.ChunkCount; i++) {
                    br.BaseStream.Position = Bsp1.Translation + i * 0xB0 + 0x28;
					int pointer = br.ReadInt32();
					int size = br.ReadInt32();
					if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
						pointer &= 0x3FFFFFFF;
						bw.BaseStream.Position = Bsp1.Translation + i * 0xB0 + 0x28;
						bw.Write((int)Data.BaseStream.Length);
						br.BaseStream.Position = pointer;
						Data.Write(br.ReadBytes(size));
					}
				}
				Data.Close();

				Data = new BinaryWriter(new FileStream(FileName + ".bsp2raw", FileMode.Create, FileAccess.Write, FileShare.Write));
				br.BaseStream.Position = TagOffset + 0x148;
                XReflexive Bsp2 = new XReflexive();
                Bsp2.Read(br, Magic);
                for (int i = 0; i < Bsp2.ChunkCount; i++)
                {
                    br.BaseStream.Position = Bsp2.Translation + i * 0xC8 + 0x28;
					int pointer = br.ReadInt32();
					int size = br.ReadInt32();
					if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
						pointer &= 0x3FFFFFFF;
						bw.BaseStream.Position = Bsp2.Translation + i * 0xC8 + 0x28;
						bw.Write((int)Data.BaseStream.Length);
						br.BaseStream.Position = pointer;
						Data.Write(br.ReadBytes(size));
					}
				}
				Data.Close();

				Data = new BinaryWriter(new FileStream(FileName + ".bsp3raw", FileMode.Create, FileAccess.Write, FileShare.Write));
				br.BaseStream.Position = TagOffset + 0x224;
                XReflexive Bsp3 = new XReflexive();
                Bsp3.Read(br, Magic);
                for (int i = 0; i < Bsp3.ChunkCount; i++)
                {
                    br.BaseStream.Position = Bsp3.Translation + i * 0xAC + 0x10;
					int pointer = br.ReadInt32();
					int size = br.ReadInt32();
					if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
						pointer &= 0x3FFFFFFF;
						bw.BaseStream.Position = Bsp3.Translation + i * 0xAC + 0x10;
						bw.Write((int)Data.BaseStream.Length);
						br.BaseStream.Position = pointer;
						Data.Write(br.ReadBytes(size));
					}
				}
				Data.Close();

				Data = new BinaryWriter(new FileStream(FileName + ".bsp4raw", FileMode.Create, FileAccess.Write, FileShare.Write));
				// The fourth set is two levels deep: each 0x30-byte chunk holds a reflexive at
				// +0x10 whose 0x2C-byte entries start with the pointer and size.
				br.BaseStream.Position = TagOffset + 0x244;
                XReflexive Bsp4 = new XReflexive();
                Bsp4.Read(br, Magic);
                for (int i = 0; i < Bsp4.ChunkCount; i++) {
                    br.BaseStream.Position = Bsp4.Translation + i * 0x30 + 0x10;
					XReflexive Temp = new XReflexive();
					Temp.Read(br, Magic);
					for (int j = 0; j < Temp.ChunkCount; j++) {
                        br.BaseStream.Position = Temp.Translation + j * 0x2C;
						int pointer = br.ReadInt32();
						int size = br.ReadInt32();
						if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
							pointer &= 0x3FFFFFFF;
							bw.BaseStream.Position = Temp.Translation + j * 0x2C;
							bw.Write((int)Data.BaseStream.Length);
							br.BaseStream.Position = pointer;
							Data.Write(br.ReadBytes(size));
						}
					}
				}
				Data.Close();
			} else if (Class == "ltmp") {
				// Each 0x68-byte chunk holds three reflexives, at +0x20, +0x30 and +0x40; all
				// three feed the same raw file, so their offsets continue one after another.
				BinaryWriter Data = new BinaryWriter(new FileStream(FileName + ".lightmapraw", FileMode.Create, FileAccess.Write, FileShare.Write));
				br.BaseStream.Position = TagOffset + 0x80;
                XReflexive Lightmaps = new XReflexive();
                Lightmaps.Read(br, Magic);
                for (int i = 0; i < Lightmaps.ChunkCount; i++) {
                    br.BaseStream.Position = Lightmaps.Translation + i * 0x68 + 0x20;
					XReflexive Temp = new XReflexive();
					Temp.Read(br, Magic);
					for (int j = 0; j < Temp.ChunkCount; j++) {
                        br.BaseStream.Position = Temp.Translation + j * 0x54 + 0x28;
						int pointer = br.ReadInt32();
						int size = br.ReadInt32();
						if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
							pointer &= 0x3FFFFFFF;
							bw.BaseStream.Position = Temp.Translation + j * 0x54 + 0x28;
							bw.Write((int)Data.BaseStream.Length);
							br.BaseStream.Position = pointer;
							Data.Write(br.ReadBytes(size));
						}
					}
					br.BaseStream.Position = Lightmaps.Translation + i * 0x68 + 0x30;
					Temp = new XReflexive();
					Temp.Read(br, Magic);
					for (int j = 0; j < Temp.ChunkCount; j++) {
						br.BaseStream.Position = Temp.Translation + j * 0x54 + 0x28;
						int pointer = br.ReadInt32();
						int size = br.ReadInt32();
						if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
							pointer &= 0x3FFFFFFF;
							bw.BaseStream.Position = Temp.Translation + j * 0x54 + 0x28;
							bw.Write((int)Data.BaseStream.Length);
							br.BaseStream.Position = pointer;
							Data.Write(br.ReadBytes(size));
						}
					}
					br.BaseStream.Position = Lightmaps.Translation + i * 0x68 + 0x40;
					Temp = new XReflexive();
					Temp.Read(br, Magic);
					for (int j = 0; j < Temp.ChunkCount; j++) {
						// Entries of this third reflexive are 0x38 bytes with the pair at +0xC,
						// unlike the 0x54-byte entries with the pair at +0x28 above.
						br.BaseStream.Position = Temp.Translation + j * 0x38 + 0xC;
						int pointer = br.ReadInt32();
						int size = br.ReadInt32();
						if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
							pointer &= 0x3FFFFFFF;
							bw.BaseStream.Position = Temp.Translation + j * 0x38 + 0xC;
							bw.Write((int)Data.BaseStream.Length);
							br.BaseStream.Position = pointer;
							Data.Write(br.ReadBytes(size));
						}
					}
				}
				Data.Close();
            } else if (Class == "mode") {
				// Model data goes to two files: entries of 0x5C bytes with the pair at +0x38, then
				// entries of 0x58 bytes with the pair at +0x34 from the reflexive at TagOffset +
				// 0x74.
				BinaryWriter Data = new BinaryWriter(new FileStream(FileName + ".model1raw", FileMode.Create, FileAccess.Write, FileShare.Write));
				br.BaseStream.Position = TagOffset + 0x24;
                XReflexive Model1 = new XReflexive();
                Model1.Read(br, Magic);
                for (int i = 0; i < Model1.ChunkCount; i++) {
                    br.BaseStream.Position = Model1.Translation + i * 0x5C + 0x38;
					int pointer = br.ReadInt32();
					int size = br.ReadInt32();
					if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
						pointer &= 0x3FFFFFFF;
						bw.BaseStream.Position = Model1.Translation + i * 0x5C + 0x38;
						bw.Write((int)Data.BaseStream.Length);
						br.BaseStream.Position = pointer;
						Data.Write(br.ReadBytes(size));
					}
				}
				Data.Close();

				Data = new BinaryWriter(new FileStream(FileName + ".model2raw", FileMode.Create, FileAccess.Write, FileShare.Write));
				br.BaseStream.Position = TagOffset + 0x74;
                XReflexive Model2 = new XReflexive();
                Model2.Read(br, Magic);
                for (int i = 0; i < Model2.ChunkCount; i++) {
                    br.BaseStream.Position = Model2.Translation + i * 0x58 + 0x34;
					int pointer = br.ReadInt32();
					int size = br.ReadInt32();
					if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
						pointer &= 0x3FFFFFFF;
						bw.BaseStream.Position = Model2.Translation + i * 0x58 + 0x34;
						bw.Write((int)Data.BaseStream.Length);
						br.BaseStream.Position = pointer;
						Data.Write(br.ReadBytes(size));
					}
				}
				Data.Close();
            } else if (Class == "ugh!") {
				BinaryWriter Data = new BinaryWriter(new FileStream(FileName + ".soundraw", FileMode.Create, FileAccess.Write, FileShare.Write));
				// Sample entries are 0xC bytes with the pointer first and the size right after it.
				br.BaseStream.Position = TagOffset + 0x40;
                XReflexive SoundSamples = new XReflexive();
                SoundSamples.Read(br, Magic);
                for (int i = 0; i < SoundSamples.ChunkCount; i++) {
                    br.BaseStream.Position = SoundSamples.Translation + i * 0xC;
					int pointer = br.ReadInt32();
					// The size's top bit is cleared before use, so a flagged size still counts as
					// positive. Example: 0x80000400 gives 0x400.
					int size = br.ReadInt32() & int.MaxValue;//0x7FFFFFFF
					if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
						pointer &= 0x3FFFFFFF;
						bw.BaseStream.Position = SoundSamples.Translation + i * 0xC;
						bw.Write((int)Data.BaseStream.Length);
						br.BaseStream.Position = pointer;
						Data.Write(br.ReadBytes(size));
					}
				}
				Data.Close();

				Data = new BinaryWriter(new FileStream(FileName + ".modelraw", FileMode.Create, FileAccess.Write, FileShare.Write));
				br.BaseStream.Position = TagOffset + 0x50;
                XReflexive Model = new XReflexive();
                Model.Read(br, Magic);
                for (int i = 0; i < Model.ChunkCount; i++)
                {
                    br.BaseStream.Position = Model.Translation + i * 0x2C + 0x8;
					int pointer = br.ReadInt32();
					int size = br.ReadInt32();
					if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
						pointer &= 0x3FFFFFFF;
						bw.BaseStream.Position = Model.Translation + i * 0x2C + 0x8;
						bw.Write((int)Data.BaseStream.Length);
						br.BaseStream.Position = pointer;
						Data.Write(br.ReadBytes(size));
					}
				}
				Data.Close();
			} else if (Class == "weat") {
				BinaryWriter Data = new BinaryWriter(new FileStream(FileName + ".weatherraw", FileMode.Create, FileAccess.Write, FileShare.Write));
				// The reflexive sits at the very start of the tag; entries are 0x8C bytes with the
				// pair at +0x40.
				br.BaseStream.Position = TagOffset;
                XReflexive Particle = new XReflexive();
                Particle.Read(br, Magic);
                for (int i = 0; i < Particle.ChunkCount; i++) {
                    br.BaseStream.Position = Particle.Translation + i * 0x8C + 0x40;
					int pointer = br.ReadInt32();
					int size = br.ReadInt32();
					if ((pointer & 0xC0000000) == 0 && (pointer & 0x3FFFFFFF) > 0 && size > 0) {
						pointer &= 0x3FFFFFFF;
						bw.BaseStream.Position = Particle.Translation + i * 0x8C + 0x40;
						bw.Write((int)Data.BaseStream.Length);
						br.BaseStream.Position = pointer;
						Data.Write(br.ReadBytes(size));
					}
				}
				Data.Close();
			}
			Class = save;
            // The fields are parsed from the tag's start with Magic-relative pointers and then
            // written out in standalone form.
            br.BaseStream.Position = TagOffset;
            Read(br,Magic);
            Decompile(Mbw, Magic);
        }
    }

    public class Ident : MetaNode, System.ICloneable{
        string Name = "Ident";
        /// <summary>
        /// -1 marks an empty reference.
        /// </summary>
        int Id = -1;

        public Ident(string Name) {
            this.Name = Name;
        }

        /// <summary>
        /// Both Read overloads just store the raw 32-bit value; no translation happens on read.
        /// </summary>
        public void Read(BinaryReader br)
        {
            Id = br.ReadInt32();
        }
		public void Read(BinaryReader br, int Magic) {
			Id = br.ReadInt32();
		}

		public void Write(BinaryWriter bw) {
            bw.Write(Id);
        }
        
		/// <summary>
		/// Maps -1 to the text Null Reference; any other Id indexes the current plugin's
		/// TagReferences, and a failed lookup shows a message box and yields the same text.
		/// </summary>
		public object GetValue() {
			if (Id == -1)
				return "Null Reference";
			else {
				try {
					return Globals.Plugin.TagReferences[Id];
				} catch {
					System.Windows.Forms.MessageBox.Show("Tag Ident Fuck Up in this Reflexive/Tag!\nReport this to Dana!");
					return "Null Reference";
				}
			}
		}
		/// <summary>
		/// The text Null Reference clears the reference. Any other name is appended and Id set to
		/// its first occurrence, so a repeated name reuses the earlier index while the list still
		/// grows. Example: with [a, b], setting a leaves [a, b, a] and Id 0.
		/// </summary>
		public void SetValue(object Value) {
			if ((string)Value == "Null Reference") Id = -1;
			else {
				Globals.Plugin.TagReferences.Add((string)Value);
				Id = Globals.Plugin.TagReferences.IndexOf((string)Value);
			}
        }
        public int GetSize() {
            return 4;
        }

		/// <summary>
		/// Turns the plugin index into a map ident: the name is looked up in Globals.Tags and the
		/// ident at that position in Globals.Idents is written; a name not found there, or Id -1,
		/// writes -1.
		/// </summary>
		public void Compile(BinaryWriter bw,int Magic) {
            if (Id == -1)
                    bw.Write(-1);
            else
            {
                int index = Globals.Tags.IndexOf(Globals.Plugin.TagReferences[Id]);
                if (index == -1)
                    bw.Write(-1);
                else
                    bw.Write(Globals.Idents[index]);
            }
        }
        public void Decompile(BinaryWriter bw,int Magic)
        {
            int index = Globals.Idents.IndexOf(Id);
            if (!(index == -1))
            {
                Globals.TagReferences.Add(Globals.Tags[index]);
                bw.Write(Globals.TagReferences.Count - 1);
            }
            else
                bw.Write(-1);
        }

        public string GetName() {
            return Name;
        }
		public object Clone() {
			Ident c = new Ident(Name);
			c.Id = Id;
			return c;
		}
	}

    /// <summary>
    /// Fixed 256-character text field. Read keeps every character, trailing zeros included, so
    /// GetValue returns the padded string.
    /// </summary>
    public class String256 : MetaNode, System.ICloneable{
		string Value = "";
		string Name = "String256";

        public String256(string Name) {
			this.Name = Name;
        }

        public void Read(BinaryReader br)
        {
            // ReadChars counts characters in the reader's encoding, not bytes; the two match only
            // for single-byte characters.
            this.Value = new string(br.ReadChars(256));
        }
        public void Read(BinaryReader br, int Magic) {
            this.Value = new string(br.ReadChars(256));
        }
        public void Write(BinaryWriter bw)
        {
            bw.Write(this.Value.ToCharArray());
            // Pads with zero bytes up to 256; Value must be at most 256 characters, since a longer
            // one gives a negative array size and the allocation throws.
            bw.Write(new byte[256 - this.Value.Length]);
        }
        public object GetValue()
        {
            return this.Value;
        }
        public void SetValue(object Value)
        {
            this.Value = (string)Value;
        }
        public int GetSize()
        {
            return 256;
        }

        public void Compile(BinaryWriter bw, int Magic)
        {
            bw.Write(this.Value.ToCharArray());
            bw.Write(new byte[256 - this.Value.Length]);
        }
        public void Decompile(BinaryWriter bw, int Magic)
        {
            bw.Write(this.Value.ToCharArray());
            bw.Write(new byte[256 - this.Value.Length]);
        }

        public string GetName()
        {
            return Name;
        }
		public object Clone() {
			String256 c = new String256(Name);
			c.Value = this.Value;
			return c;
		}
	}

    /// <summary>
    /// Counted array of fixed-size chunks reached through an 8-byte count-and-pointer slot. Fields
    /// is the template cloned for each chunk read, Chunks holds the per-chunk field arrays, and
    /// Index is the chunk that GetValue, SetValue and DeleteChunk act on.
    /// </summary>
    public class Reflexive : MetaNode, System.ICloneable{
		public int ChunkCount = 0;
		public int ChunkSize = 0;
		/// <summary>
		/// Stream offset of the first chunk; chunk i lies at Translation + i * ChunkSize.
		/// </summary>
		public int Translation = 0;

		public int Index = 0;

		/// <summary>
		/// Alignment in bytes for the chunk block in Compile; 0 or less turns it off.
		/// </summary>
		public int Padding = 4;

        string Name = "Reflexive";
        MetaNode[] Fields = new MetaNode[0];
        List<MetaNode[]> Chunks = new List<MetaNode[]>();

        /// <summary>
        /// This constructor keeps the default Padding of 4.
        /// </summary>
        public Reflexive(string Name, int ChunkSize, params MetaNode[] Fields) {
            this.Fields = Fields;
            this.ChunkSize = ChunkSize;
            this.Name = Name;
        }
        public Reflexive(string Name, int ChunkSize, int Padding, MetaNode[] Fields) {
            this.Fields = Fields;
            this.ChunkSize = ChunkSize;
			this.Padding = Padding;
			this.Name = Name;
        }
        /// <summary>
        /// Clones each template node; every node type used in Fields must support Clone, which Meta
        /// does not.
        /// </summary>
        public MetaNode[] DeepClone()
        {
            MetaNode[] temp = new MetaNode[Fields.Length];
            for (int i = 0; i < Fields.Length; i++)
            {
                temp[i] = (MetaNode)Fields[i].Clone();
            }
            return temp;
        }
        public MetaNode[] DeepClone(MetaNode[] Value)
        {
            MetaNode[] temp = new MetaNode[Value.Length];
            for (int i = 0; i < Value.Length; i++)
            {
                temp[i] = (MetaNode)Value[i].Clone();
            }
            return temp;
        }

        /// <summary>
        /// Reads the count and a plain stream offset, then each chunk from a fresh template clone.
        /// The position is restored to just after the 8-byte slot so the parent continues with its
        /// next field. Example: 3 chunks of 0x10 at 0x400 are read from 0x400, 0x410 and 0x420.
        /// </summary>
        public void Read(BinaryReader br)
        {
            this.ChunkCount = br.ReadInt32();
            this.Translation = br.ReadInt32();
            int temp = (int)br.BaseStream.Position;

            if (this.ChunkCount > 0)
            {
                for (int i = 0; i < ChunkCount; i++)
                {
                    br.BaseStream.Position = this.Translation + i * this.ChunkSize;

                    MetaNode[] TempFields = DeepClone();
                    for (int g = 0; g < TempFields.Length; g++)
                        TempFields[g].Read(br);
                    // Chunks is appended to, not reset, so reading the same instance again adds to
                    // the chunks it already holds.
                    Chunks.Add(DeepClone(TempFields));
                }
            }
            br.BaseStream.Position = temp;
        }
        public void Read(BinaryReader br, int Magic) {
            this.ChunkCount = br.ReadInt32();
            // In map form the stored pointer includes Magic, so it is subtracted to get a stream
            // offset.
            this.Translation = br.ReadInt32() - Magic;
            int temp = (int)br.BaseStream.Position;

            if (this.ChunkCount > 0) {
                for (int i = 0; i < ChunkCount; i++) {
                    br.BaseStream.Position = this.Translation + i * this.ChunkSize;

                    MetaNode[] TempFields = DeepClone();
                    for (int g = 0; g < TempFields.Length; g++) {
                        TempFields[g].Read(br, Magic);
                    }
                    Chunks.Add(DeepClone(TempFields));
                }
            }
            br.BaseStream.Position = temp;
        }
        /// <summary>
        /// Standalone form: writes the chunk count and the current stream length as the pointer,
        /// then appends the chunk block at that length. The two agree only if the 8-byte slot
        /// already lies inside the stream, which is why Meta and parent chunks zero-fill their
        /// areas first; written at the very end, the slot itself would lengthen the stream and the
        /// pointer would be 4 short.
        /// </summary>
        public void Write(BinaryWriter bw)
        {
            bw.Write(this.Chunks.Count);
            bw.Write((int)bw.BaseStream.Length);

            int temp = (int)bw.BaseStream.Position;
            bw.BaseStream.Position = bw.BaseStream.Length;
            this.Translation = (int)bw.BaseStream.Position;
            // The whole block is zero-filled before any chunk is written, so nested reflexives
            // inside a chunk append after it rather than into a later chunk.
            bw.Write(new byte[this.Chunks.Count * this.ChunkSize]);

            bw.BaseStream.Position = this.Translation;
            for (int i = 0; i < this.Chunks.Count; i++)
            {
                bw.BaseStream.Position = this.Translation + i * this.ChunkSize;
                // Loops over the template's field count, so each stored chunk must hold at least
                // that many nodes.
                for (int g = 0; g < Fields.Length; g++)
                    Chunks[i][g].Write(bw);
            }
            bw.BaseStream.Position = temp;
        }
        /// <summary>
        /// Returns a deep copy of the current chunk, or of the template when there are none, so
        /// edits to the result reach this node only through SetValue.
        /// </summary>
        public object GetValue()
        {
            if (Chunks.Count > 0)
                return DeepClone(Chunks[Index]);
            return DeepClone();
        }
        public void SetValue(object Value)
        {
            // Another Reflexive replaces all state, sharing its Chunks list and Fields array
            // rather than copying them; anything else must be a MetaNode array and replaces the
            // chunk at Index.
            if(Value.GetType() == typeof(Reflexive)) {
                Reflexive temp = (Reflexive)Value;
                this.ChunkCount = temp.ChunkCount;
                this.Chunks = temp.Chunks;
                this.ChunkSize = temp.ChunkSize;
                this.Fields = temp.Fields;
                this.Index = temp.Index;
                this.Name = temp.Name;
                this.Translation = temp.Translation;
                this.Padding = temp.Padding;
            }else
				Chunks[Index] = (MetaNode[])Value;
        }

        /// <summary>
        /// Size of the inline slot: a 4-byte count and a 4-byte pointer.
        /// </summary>
        public int GetSize()
        {
            return 8;
        }
        /// <summary>
        /// Writes the count and a zero placeholder, aligns the stream end to Padding, zero-fills
        /// and compiles the chunks there, then goes back to patch the placeholder with Translation
        /// + Magic, or zero when there are no chunks. Example: an end at 0x1006 with Padding 4
        /// gives 2 pad bytes and Translation 0x1008; at 0x1008 the computed size equals Padding and
        /// nothing is added.
        /// </summary>
        public void Compile(BinaryWriter bw, int Magic)
        {
            bw.Write(this.ChunkCount);
            int temp = (int)bw.BaseStream.Position;
            bw.Write(0);

            bw.BaseStream.Position = bw.BaseStream.Length;
            if (this.Padding > 0 && this.ChunkCount > 0) {
                int size = this.Padding - (((int)bw.BaseStream.Position) % this.Padding);
                if (size != this.Padding)
                    bw.Write(new byte[size]);
            }
            this.Translation = (int)bw.BaseStream.Position;
            bw.Write(new byte[this.ChunkCount * this.ChunkSize]);

            bw.BaseStream.Position = this.Translation;
            // Uses ChunkCount rather than Chunks.Count, so ChunkCount must not exceed the number
            // of chunks held.
            for (int i = 0; i < this.ChunkCount; i++)
            {
                bw.BaseStream.Position = this.Translation + i * this.ChunkSize;
                for (int g = 0; g < Fields.Length; g++)
                    Chunks[i][g].Compile(bw, Magic);
            }
            bw.BaseStream.Position = temp;
            if (ChunkCount > 0)
                bw.Write(this.Translation + Magic);
            else
                bw.Write(new byte[4]);
        }
        /// <summary>
        /// Same layout as Write, but sized by ChunkCount, and the file-relative pointer is stored
        /// without Magic.
        /// </summary>
        public void Decompile(BinaryWriter bw, int Magic)
        {
            bw.Write(this.ChunkCount);
            bw.Write((int)bw.BaseStream.Length);

            int temp = (int)bw.BaseStream.Position;
            bw.BaseStream.Position = bw.BaseStream.Length;
            this.Translation = (int)bw.BaseStream.Position;
            bw.Write(new byte[this.ChunkCount * this.ChunkSize]);

            bw.BaseStream.Position = this.Translation;
            for (int i = 0; i < this.ChunkCount; i++)
            {
                bw.BaseStream.Position = this.Translation + i * this.ChunkSize;
                for (int g = 0; g < Fields.Length; g++)
                    Chunks[i][g].Decompile(bw, Magic);
            }
            bw.BaseStream.Position = temp;
        }

        public string GetName()
        {
            return Name;
        }

        /// <summary>
        /// Appends the template array itself, not a clone, so chunks added this way share node
        /// objects with Fields and with each other.
        /// </summary>
        public void AddChunk()
        {
            Chunks.Add(Fields);
            ChunkCount = Chunks.Count;
        }
        public void InsertChunk(int Index)
        {
            // The inserted chunk becomes the current one.
            this.Index = Index;
            Chunks.Insert(Index, Fields);
            ChunkCount = Chunks.Count;
        }
        /// <summary>
        /// Removes the current chunk; Index is not changed.
        /// </summary>
        public void DeleteChunk()
        {
            Chunks.RemoveAt(Index);
            ChunkCount = Chunks.Count;
        }
        public void DeleteAll()
        {
            Chunks = new List<MetaNode[]>();
            ChunkCount = 0;
            Index = 0;
        }
        public void ChangeIndex(int Index)
        {
            this.Index = Index;
        }
        /// <summary>
        /// Returns the count as read, set through SetValue or changed by adding and deleting
        /// chunks.
        /// </summary>
        public int GetChunkCount() {
            return ChunkCount;
        }
		/// <summary>
		/// The copy shares the Fields template but gets deep copies of every chunk; Padding is
		/// copied over the constructor's default.
		/// </summary>
		public object Clone() {
			Reflexive c = new Reflexive(Name, ChunkSize, Fields);
			c.ChunkCount = this.ChunkCount;
			List<MetaNode[]> temp = new List<MetaNode[]>();
			for (int i = 0; i < Chunks.Count; i++) {
				temp.Add(DeepClone(Chunks[i]));
			}
			c.Chunks = temp;
			c.Index = this.Index;
			c.Translation = this.Translation;
			c.Padding = this.Padding;
			return c;
		}
	}
}
