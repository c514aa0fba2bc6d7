namespace HaloPlugins
{
	/// <summary>
	/// A TagReference without the class: only the 4-byte id.
	/// </summary>
	public class TagIndex : TagReference
	{
		public TagIndex(string Name, string Class, HaloEngine Version = HaloEngine.Halo2, FieldState State = FieldState.None)
			: base(Name, Class, Version, State)
		{
			HasClass = false;
		}

		public override int Size
		{
			get { return 4; }
			set { }
		}

		public override object Clone()
		{
			TagIndex Copy = new TagIndex(Name, Class, Version, State);
			Copy.Value = Value;
			return Copy;
		}
	}
}
