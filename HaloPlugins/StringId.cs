using System;
using System.Drawing;
using IO;

namespace HaloPlugins
{
	public class StringId : MetaNode
	{
		public StringId(string Name, HaloEngine Version = HaloEngine.Halo2, FieldState State = FieldState.None) 
            : base(Name, Version, State){ }

		/// <summary>
		/// Fixed at four bytes in both layouts; assignments are ignored.
		/// </summary>
		public override int Size { 
			get { 
				return 4;
			} 
			set {}  
		}
			
		public override void Read(EndianReader br, int Magic = 0)
		{
            if ((Magic != 0 && State == FieldState.Compiled) || (Magic == 0 && State == FieldState.Decompiled) || State == FieldState.None)
            {
                int Id = 0;
                if (Version == HaloEngine.Halo3)
                    Id = br.ReadInt32();
                else
                {
                    // In the non-Halo3 layout, a 16-bit index is followed by two bytes that are
                    // skipped here.
                    Id = br.ReadInt16();
                    br.BaseStream.Position += 2;
                }

                this.Value = EngineManager.GetEngine()[EngineManager.EngineId]["StringIds"][Id];
            }
		}

        public override void Write(EndianWriter bw)
        {
            if (State == FieldState.Decompiled || State == FieldState.None)
            {
                // Appends even when the string is already present, so the emitted index is always
                // the last slot; for example, a table of 10 entries gives Id 9.
                EngineManager.GetEngine()[EngineManager.EngineId]["StringIds"].Add((string)this.Value);
                int Id = EngineManager.GetEngine()[EngineManager.EngineId]["StringIds"].Count - 1;

                if (Version == HaloEngine.Halo3)
                    bw.Write(Id);
                else
                {
                    bw.Write((short)Id);
                    bw.Write(new byte[2] { 0, (byte)((string)Value).Length });
                }
            }
        }

        public override void Compile(EndianWriter bw, int Magic)
        {
            if (State == FieldState.Compiled || State == FieldState.None)
            {
                int Id = EngineManager.GetEngine()[EngineManager.EngineId]["StringIds"].IndexOf((string)Value);
                if (Version == HaloEngine.Halo3)
                    bw.Write(Id);
                else
                {
                    // IndexOf returns -1 for a missing string; Halo3 writes that -1 unchanged,
                    // while this layout writes index 0 and length 0.
                    bw.Write(Id == -1 ? (short)0 : (short)Id);
                    bw.Write(new byte[2] { 0, Id == -1 ? (byte)0 : (byte)EngineManager.GetEngine()[EngineManager.EngineId]["StringIds"][Id].Length });
                }
            }
        }

        public override void Decompile(EndianWriter bw, int Magic)
        {
            Write(bw);
        }

		public override object Clone()
		{
            StringId Copy = new StringId(Name, Version, State);
            Copy.Value = Value;

            return Copy;
		}

        public override string ToString()
        {
            return "StringId: " + Name + ", Id: " + Value;
        }
	}
}
