namespace HaloPlugins
{
	/// <summary>
	/// Bit flags, one per option, stored like an Enum of the same bit count.
	/// </summary>
	public class Flags : Enum
	{
		public Flags(string Name, string[] Options, int BitCount, HaloEngine Version = HaloEngine.Neutral, FieldState State = FieldState.None)
			: base(Name, Options, BitCount, Version, State) { }

		public override object Clone()
		{
			Flags Copy = new Flags(Name, GetOptions(), GetBitCount(), Version, State);
			Copy.Value = Value;
			return Copy;
		}
	}
}
