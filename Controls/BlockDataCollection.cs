using System;
using System.Collections;

namespace Controls
{
	/// <summary>
	/// The sections of a FileBlockGraph in ascending offset order. Add raises ItemAdded, on which
	/// the graph redraws.
	/// </summary>
	public class BlockDataCollection : CollectionBase
	{
		public event EventHandler ItemAdded;

		public BlockData this[int index]
		{
			get { return (BlockData)this.List[index]; }
		}

		public int Add(BlockData data)
		{
			int index = this.List.Add(data);
			if(this.ItemAdded != null)
				this.ItemAdded(this, EventArgs.Empty);
			return index;
		}
	}
}
