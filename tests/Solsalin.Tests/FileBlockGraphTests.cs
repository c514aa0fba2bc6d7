/*
 * Checks the hover tooltip of FileBlockGraph. A nested subclass calls the protected OnMouseMove
 * with a point and reads the control's private toolTip1 by reflection. It returns the tooltip text
 * only while the tooltip is active.
 */
using System.Reflection;
using System.Windows.Forms;
using Controls;
using Xunit;

namespace Solsalin.Tests
{
    public class FileBlockGraphTests
    {
        class Graph : FileBlockGraph
        {
            public string ToolTipAt(int x, int y)
            {
                OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
                ToolTip tip = (ToolTip)typeof(FileBlockGraph).GetField("toolTip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
                return tip.Active ? tip.GetToolTip(this) : null;
            }
        }

        [Fact]
        public void ToolTipNamesTheSectionUnderTheMouse()
        {
            using (Form host = new Form())
            {
                Graph graph = new Graph();
                graph.Width = 100;
                host.Controls.Add(graph);
                host.Show();
                // The file spans 150 sections of 0x200 bytes, with Header at 0 and Meta from 50 *
                // 0x200 = 0x6400. On the second row (y = RowHeight), x = 20 is expected inside
                // Meta and x = 90 to show no tooltip.
                graph.FileLength = 150 * 0x200;
                graph.BlockOffsets.Add(new BlockData(0, DataType.Header));
                graph.BlockOffsets.Add(new BlockData(50 * 0x200, DataType.Meta));

                Assert.Equal("Header\r\nOffset: 0x0", graph.ToolTipAt(10, 0));
                Assert.Equal("Meta\r\nOffset: 0x6400", graph.ToolTipAt(60, 0));
                Assert.Equal("Meta\r\nOffset: 0x6400", graph.ToolTipAt(20, graph.RowHeight));
                Assert.Null(graph.ToolTipAt(90, graph.RowHeight));
            }
        }
    }
}
