/*
 * Two 4-byte floats are read and written in the order Min, then Max, which gives the Size of 8.
 */
using IO;

namespace HaloPlugins
{
	/// <summary>
	/// A range of two floats. Value is an object[] of the lower and upper bound.
	/// </summary>
	public class RealBounds : MetaNode
	{
		private float Min;
		private float Max;

		public RealBounds(string Name, HaloEngine Version = HaloEngine.Neutral, FieldState State = FieldState.None)
			: base(Name, Version, State) { }

		public override int Size
		{
			get { return 8; }
			set { }
		}

		public override object Value
		{
			// A new array on each call, so changing it does not change the bounds; set Value to
			// apply a change.
			get { return new object[] { Min, Max }; }
			// Each element must be a boxed float; a boxed double fails the unboxing cast.
			set { Min = (float)((object[])value)[0]; Max = (float)((object[])value)[1]; }
		}

		public override void Read(EndianReader br, int Magic = 0)
		{
			if (CanRead(Magic))
			{
				Min = br.ReadSingle();
				Max = br.ReadSingle();
			}
		}

		public override void Write(EndianWriter bw)
		{
			if (CanWrite()) { bw.Write(Min); bw.Write(Max); }
		}

		public override void Compile(EndianWriter bw, int Magic)
		{
			if (CanCompile()) { bw.Write(Min); bw.Write(Max); }
		}

		public override void Decompile(EndianWriter bw, int Magic)
		{
			Write(bw);
		}

		public override object Clone()
		{
			RealBounds Copy = new RealBounds(Name, Version, State);
			Copy.Min = Min;
			Copy.Max = Max;
			return Copy;
		}
	}
}
