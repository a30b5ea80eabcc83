using System.Drawing;

partial class GraphControl
{
	/// <summary>
	/// The setters ChannelSettingsPanel fills its series with (GraphControl stands in 003).
	/// </summary>
	public sealed partial class DataSeries
	{
		public void SetPen(Pen value) { borderPen = value; }
		public void SetName(string value) { name = value; }
		public void SetMaxHeight(float value) { maxHeightValue = value; }
		public void SetLength(int value) { curveLength = value; }
	}
}
