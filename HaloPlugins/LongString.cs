namespace HaloPlugins
{
	/// <summary>
	/// Fixed text of 256 bytes: 256 characters as Asci, 128 as Unicode.
	/// </summary>
	public class LongString : ShortString
	{
		public LongString(string Name, StringType Type = StringType.Asci, HaloEngine Version = HaloEngine.Neutral, FieldState State = FieldState.None)
			: base(Name, Type, Version, State)
		{
			Length = Type == StringType.Unicode ? 128 : 256;
		}

		public override object Clone()
		{
			LongString Copy = new LongString(Name, Type, Version, State);
			Copy.Value = Value;
			return Copy;
		}
	}
}
