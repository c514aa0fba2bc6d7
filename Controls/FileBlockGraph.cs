/*
 * Draws a file as a wrapped strip of pixels, where each pixel column is one block of BlockSize
 * bytes and rows are Width blocks long. BlockData entries mark where each region starts, and each
 * region is painted in its type's colour up to the next entry's offset, or to FileLength for the
 * last entry. Painting and hit-testing both walk the entries in sequence, so they assume ascending
 * offsets. Changing a property, resizing, or adding an entry invalidates the control. Hovering
 * shows the covering entry's text as a tooltip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Controls
{
	#region Class
	#region BlockData
	[Serializable]
	public class BlockData
	{
		#region Properties
		private int offset; 
		public int Offset 
		{ 
			get { return offset; } 
			set { offset = value; } 
		}
		private Color color; 
		public Color Color 
		{ 
			get { return color; } 
			set { color = value; } 
		}
		private string text; 
		public string Text 
		{ 
			get { return text; } 
			set { text = value; } 
		}
		#endregion
		#region Constructors
		public BlockData() : this(0x0, DataType.Header) { }
		/// <summary>
		/// Looks up the colour by the enum's integer value, so type must be within DataColors; Text
		/// reads, for example, "Meta\r\nOffset: 0x1A00".
		/// </summary>
		public BlockData(int offset, DataType type)
		{
			this.offset = offset;
			this.color = FileBlockGraph.DataColors[(int)type];
			this.text = type.ToString() + "\r\nOffset: 0x" + this.offset.ToString("X");
		}
		#endregion
	}
	#endregion
	public class FileBlockGraph : System.Windows.Forms.UserControl
	{
		#region Variable Declarations
		#region Colors
		/// <summary>
		/// Indexed by DataType value; holds 29 entries, one per member, in enum order.
		/// </summary>
		public static Color[] DataColors = new Color[] { 
			Color.Black, 
			Color.Purple, 
			Color.AntiqueWhite,
			Color.DarkRed, 
			Color.Red, 
			Color.Blue, 
			Color.DarkBlue, 
			Color.Cyan,
			Color.DarkCyan, 
			Color.Yellow, 
			Color.Beige, 
			Color.Brown, 
			Color.RoyalBlue, 
			Color.OrangeRed,
			Color.Pink, 
			Color.Chocolate, 
			Color.Coral, 
			Color.CornflowerBlue, 
			Color.Cornsilk, 
			Color.Lavender, 
			Color.Gold,
			Color.DarkSeaGreen, 
			Color.Lime,
			Color.DarkGreen, 
			Color.BlueViolet, 
			Color.Aqua, 
			Color.DarkKhaki, 
			Color.DarkMagenta, 
			Color.Orange };
		#endregion
		private int blockSize = 0x200;
		private int rowHeight = 32;
		private BlockDataCollection blockOffsets = new BlockDataCollection();
		private System.ComponentModel.IContainer components;
		private int fileLength;
		#endregion
		#region Properties
		public int FileLength 
		{
			get { return this.fileLength; }
			set
			{
				this.fileLength = value;
				this.Redraw();
			}
		}
		public int BlockSize 
		{
			get { return this.blockSize; }
			set
			{
				this.blockSize = value;
				this.Redraw();
			}
		}
		public int RowHeight 
		{
			get { return this.rowHeight; }
			set
			{
				this.rowHeight = value;
				this.Redraw();
			}
		}
		/// <summary>
		/// Makes the designer serialize the collection's items rather than replacing the collection
		/// reference.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public BlockDataCollection BlockOffsets 
		{
			get { return this.blockOffsets; }
			set 
			{ 
				// Moves the repaint handler to the new collection so that additions to the
				// discarded one no longer redraw this control.
				this.blockOffsets.ItemAdded -= new EventHandler(blockOffsets_ItemAdded);
				this.blockOffsets = value; 
				this.blockOffsets.ItemAdded += new EventHandler(blockOffsets_ItemAdded);
				this.Invalidate(); 
			}
		}
		#endregion
		#region Constructor
		public FileBlockGraph()
		{
			InitializeComponent();
			
			// Double buffering with all painting done in WM_PAINT avoids flicker from a separate
			// background erase.
			this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
			
			this.blockOffsets.ItemAdded +=new EventHandler(blockOffsets_ItemAdded);
			
			this.SizeChanged +=new EventHandler(FileBlockGraph_SizeChanged);
		}

		private void FileBlockGraph_SizeChanged(object sender, EventArgs e)
		{
			this.Redraw();
		}

		private void blockOffsets_ItemAdded(object sender, EventArgs e)
		{
			this.Redraw();
		}
		#endregion
		#region Methods
		protected void Redraw()
		{
			this.Invalidate();
		}
		
		/// <summary>
		/// Maps a pixel to a block index as row * Width + x; for example, with Width 400 and
		/// rowHeight 32, point (10, 70) gives row 2 and index 810. The first entry starting beyond
		/// that index means the previous entry owns it, and null is returned before the first
		/// entry. Past every start, the last entry covers up to the file's final block.
		/// </summary>
		private BlockData GetBlockDataAt(int x, int y)
		{
			int row = y / rowHeight;
			int index = x + (Width * row);
			
			for(int i = 0; i < this.blockOffsets.Count; i++)
			{
				int start = this.blockOffsets[i].Offset / this.blockSize;
				
				//if starting block is greater than index, use the previous block
				if(start > index)
					return i > 0 ? this.blockOffsets[i-1] : null;
			}
			
			int end = this.fileLength/this.blockSize;
			
			if(index <= end && this.blockOffsets.Count > 0)
				return this.blockOffsets[this.blockOffsets.Count - 1];
				
			return null;
		}
		#endregion
		#region Events
		protected override void OnPaint(PaintEventArgs e)
		{
			if(this.Parent == null)
				return;
				
			// Sets the height to fit every row with at least one row; for example, 0x100000 bytes
			// at 0x200 per block gives 2048 blocks, which on a width of 500 is 5 rows of 32, or
			// 160 pixels.
			int totalblocks = this.fileLength/this.blockSize;
			int rows = (totalblocks / Width) + 1;
			int height = rows * this.rowHeight;
			
			this.Size = new Size(Width, height < this.rowHeight ? this.rowHeight : height);
			
			System.Drawing.Brush backBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, Color.Black, Color.White);
			
			e.Graphics.FillRectangle(backBrush, e.ClipRectangle);
			backBrush.Dispose();
			
			// Persists across entries, so each region continues on the row where the previous one
			// ended.
			int currentrow = 1;
			for(int i = 1; i < this.blockOffsets.Count + 1; i++)
			{
				BlockData data = this.blockOffsets[i-1];
				BlockData nextdata;
				
				// The last region ends at a sentinel placed at FileLength; only its offset is
				// used.
				if(i < this.blockOffsets.Count)
					nextdata = this.blockOffsets[i];
				else //last block
					nextdata = new BlockData(this.fileLength, DataType.Animation);
				
				int start = data.Offset / this.blockSize;
				int end = nextdata.Offset / this.blockSize;
				
				// The gradient runs from 1.9x brightness at the top to 0.4x at the bottom,
				// repeating every rowHeight, so each row gets the same shading.
				backBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, 5, this.rowHeight), AdjustColor(data.Color, 1.9f), AdjustColor(data.Color, .4f), System.Drawing.Drawing2D.LinearGradientMode.Vertical);

				// Block indices are compared against the right edge of the current row, Width *
				// currentrow, to decide whether the region wraps.
				if(end > Width * currentrow) //if end is on a lower row than start
				{
					do
					{
						e.Graphics.FillRectangle(backBrush, start % this.Width, (currentrow - 1) * this.rowHeight, (Width * currentrow) - start, this.rowHeight);
						e.Graphics.FillRectangle(backBrush, 0, currentrow * this.rowHeight, end - (Width * currentrow), this.rowHeight);
						currentrow++;
					} while(end > Width * currentrow);
				}
				else
				{
					e.Graphics.FillRectangle(backBrush, start % this.Width, (currentrow - 1) * this.rowHeight, end - start, this.rowHeight);
				}
				backBrush.Dispose();
			}
			
		}

		/// <summary>
		/// Scales each channel and clamps at 255 while keeping alpha; for example, R 200 becomes
		/// 255 at 1.9 and 80 at 0.4.
		/// </summary>
		protected Color AdjustColor(Color sourceColor, float change)
		{
			int newR = (int)(sourceColor.R * change);
			int newG = (int)(sourceColor.G * change);
			int newB = (int)(sourceColor.B * change);
			
			return Color.FromArgb(sourceColor.A, newR < 256 ? newR : 255, newG < 256 ? newG : 255, newB < 256 ? newB : 255);
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container owns toolTip1, so disposing it also releases the tooltip.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			
			this.Name = "FileBlockGraph";
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FileBlockGraph_MouseMove);
		}
		#endregion
		#endregion

		private void FileBlockGraph_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BlockData data = this.GetBlockDataAt(e.X, e.Y);
			
			// Hides the tooltip when the cursor lies before the first entry or past the file's
			// end.
			if(data == null)
			{
				this.toolTip1.Active = false;
				return;
			}
			
			this.toolTip1.SetToolTip(this, data.Text);
			this.toolTip1.Active = true;
		}
		
		private System.Windows.Forms.ToolTip toolTip1;
	}
	
}
